namespace Brarovo.UI.PrintTemplates.Data.WriteOff
{
    /// <summary>
    /// Значения, входящие в одну строку таблицы продуктов печатного шаблона.
    /// </summary>
    public class WriteOffTemplateItem
    {
        /// <summary>
        /// All values are fixed at construction and exposed read-only, so a changed row needs a new
        /// instance.
        /// </summary>
        private readonly int number;
        private readonly string code;
        private readonly string name;
        private readonly string mainUnit;
        private readonly decimal count;
        private readonly decimal costPrice;
        private readonly decimal costWhole;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="number">Номер</param>
        /// <param name="code">Артикул</param>
        /// <param name="name">Наименование</param>
        /// <param name="mainUnit">Единица измерения</param>
        /// <param name="count">Количество</param>
        /// <param name="costPrice">Себестоимость за ед.</param>
        /// <param name="costWhole">Себестоимость всего</param>
        public WriteOffTemplateItem(int number, string code, string name, string mainUnit, decimal count, decimal costPrice, decimal costWhole)
        {
            // costWhole is stored as passed and is not worked out from count and costPrice here,
            // so the caller must keep the three consistent. number is not checked for order or
            // repeats.
            this.number = number;
            this.code = code;
            this.name = name;
            this.mainUnit = mainUnit;
            this.count = count;
            this.costPrice = costPrice;
            this.costWhole = costWhole;
        }

        /// <summary>
        /// Номер
        /// </summary>
        public int Number
        {
            get { return number; }
        }

        /// <summary>
        /// Артикул
        /// </summary>
        public string Code
        {
            get { return code; }
        }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Единица измерения
        /// </summary>
        public string MainUnit
        {
            get { return mainUnit; }
        }

        /// <summary>
        /// Количество
        /// </summary>
        public decimal Count
        {
            get { return count; }
        }

        /// <summary>
        /// Себестоимость ед.
        /// </summary>
        public decimal СostPrice
        {
            get { return costPrice; }
        }

        /// <summary>
        /// Себестоимость всего
        /// </summary>
        public decimal CostWhole
        {
            get { return costWhole; }
        }
    }
}
