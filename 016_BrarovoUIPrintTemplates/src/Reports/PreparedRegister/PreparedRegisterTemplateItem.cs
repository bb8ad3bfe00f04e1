namespace Brarovo.UI.PrintTemplates.Reports.PreparedRegister
{
    /// <summary>
    /// Класс, представляющий позицию для шаблона, для отбивки отпущенных блюд, от поваров
    /// </summary>
    public class PreparedRegisterTemplateItem
    {
        private readonly string code;
        private readonly string name;
        /// <summary>
        /// Amount is a decimal, so fractional quantities are kept exactly as passed in.
        /// </summary>
        private readonly decimal amount;
        private readonly string measureUnit;
        private readonly string cookingPlaceType;
        private readonly string sessionWorkshop;

        /// <summary>
        /// Values are stored as given without checks, and the row cannot change after construction.
        /// </summary>
        public PreparedRegisterTemplateItem(string code, string name, decimal amount, string measureUnit,
                                  string cookingPlaceType, string sessionWorkshop)
		{
            this.code = code;
            this.name = name;
            this.amount = amount;
            this.measureUnit = measureUnit;
            this.cookingPlaceType = cookingPlaceType;
            this.sessionWorkshop = sessionWorkshop;
		}

        /// <summary>
        /// Артикул блюда
        /// </summary>
        public string Code => code;
        
        /// <summary>
        /// Название блюда
        /// </summary>
        public string Name => name;

        /// <summary>
        /// Количество блюд
        /// </summary>
        public decimal Amount => amount;

        /// <summary>
        /// Единица измерения
        /// </summary>
        public string MeasureUnit => measureUnit;

		/// <summary>
        /// Цех приготовления
        /// </summary>
        public string CookingPlaceType => cookingPlaceType;

        /// <summary>
        /// Название очереди раздачи
        /// </summary>
        public string SessionWorkshop => sessionWorkshop;

    }
}
