using System;

namespace Brarovo.UI
{
    /// <summary>
    /// Описывает структуру модуля, с которым идёт работа в ChooseWorkModeForm/ChooseModuleForm
    /// </summary>
    internal class ModuleRecord
    {
        /// <summary>
        /// Создаёт объект записи о модуле. Используется десериализатором при открытии меню со списком модулей.
        /// (Вызов конструктора по-умолчанию + установка значений полей)
        /// </summary>
        public ModuleRecord()
        { }

        /// <summary>
        /// Создаёт объект записи о модуле.
        /// </summary>
        /// <param name="name">Название модуля</param>
        /// <param name="count">Количество лицензий</param>
        /// <param name="licenseDateFrom">Дата отсчёта активации лицензии</param>
        /// <param name="licenseDateTo">Дата окончания действия лицензии</param>
        public ModuleRecord( string name, int? count, DateTime? licenseDateFrom, DateTime? licenseDateTo )
        {
            // No checks here: any value may be null, and nothing enforces that LicenseDateFrom
            // precedes LicenseDateTo or that Count is non-negative.
            this.Name = name;
            this.Count = count;
            // A null date is stored as given; this class applies no default for it.
            this.LicenseDateFrom = licenseDateFrom;
            this.LicenseDateTo = licenseDateTo;
        }

        /// <summary>
        /// Название модуля
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Количество лицензий
        /// </summary>
        public int? Count { get; set; }

        /// <summary>
        /// Дата отсчёта активации лицензии
        /// </summary>
        public DateTime? LicenseDateFrom { get; set; }

        /// <summary>
        /// Дата окончания действия лицензии
        /// </summary>
        public DateTime? LicenseDateTo { get; set; }
    }
}
