using Brarovo.UI.Properties;

namespace Brarovo.UI.EGAIS.RequestMarkBalances 
{
    /// <summary>
    /// Отчетная форма для отображения информации об остатках
    /// </summary>
    internal sealed class EgaisRequestMarkBalancesRecord 
    {
        #region Конструкторы

        public EgaisRequestMarkBalancesRecord(int num, string alcCode, string alcClass, string name, 
                                              decimal amount, string capacity, bool packed, string bRegId, int markCount)
        {
            Num = num;
            AlcCode = alcCode;
            AlcClass = alcClass;
            Name = name;
            Amount = amount;
            Capacity = capacity;
            Packed = packed;
            BRegId = bRegId;
            MarkCount = markCount;   

            // Compares the register's decimal amount with the whole number of counted marks:
            // amount 5 and 5 marks gives none, 5 and 7 gives an excess of marks, 5 and 3 gives a
            // shortage.
            if (amount == markCount) 
            {
                // Deviation holds only a text label from resources, not the size of the
                // difference.
                Deviation = Resources.EgaisRequestMarksDeviationNone;
            } else if (amount < markCount) 
            {
                Deviation = Resources.EgaisRequestMarksDeviationMarksExcess;
            } else 
            {
                Deviation = Resources.EgaisRequestMarksDeviationMarksShortage;
            }
        }

        #endregion

        #region Свойства

        /// <summary>
        /// Номер строки 
        /// </summary>
        public int Num { get; }

        /// <summary>
        /// Код алкогольной продукции
        /// </summary>
        public string AlcCode { get; }

        /// <summary>
        /// Код вида продукции
        /// </summary>
        public string AlcClass { get; }

        /// <summary>
        /// Наименование продукции
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Количество по данным ЕГАИС
        /// </summary>
        public decimal Amount { get; }

        /// <summary>
        /// Емкость
        /// </summary>
        public string Capacity { get; }

        /// <summary>
        /// Признак упаковки
        /// </summary>
        public bool Packed { get; }

        /// <summary>
        /// ИД алкогольного баланса
        /// </summary>
        public string BRegId { get; }

        /// <summary>
        /// Кол. марок по учётным данным
        /// </summary>
        public int MarkCount { get; }

        /// <summary>
        /// Величина отклонения фактических марок от данных ЕГАИС
        /// </summary>
        public string Deviation { get; }

        #endregion
    }
}
