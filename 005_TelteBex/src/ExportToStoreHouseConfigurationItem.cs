/*
 * Serializable settings row that pairs a cash register number with a department and a checked
 * flag. Only the constructor can set the register; the flag and department stay writable.
 */
using System;

namespace TelteBex
{
    // Класс настроек приводимых документов в соответствие с департаментами и кассами
    [Serializable]
    public class ExportToStoreHouseConfigurationItem
    {
        public ExportToStoreHouseConfigurationItem(bool isChecked, int cashRegister, string department)
        {
            Checked = isChecked;
            CashRegister = cashRegister;
            Department = department;
        }

        public bool Checked { get; set; }
        public int CashRegister { get; private set; }
        public string Department { get; set; }   
    }
}
