namespace Brarovo.UI.PrintTemplates.Documents.CostPriceCard
{
    /// <summary>
    /// One ingredient row of the cost price card; amounts and cost are per portion.
    /// </summary>
    public class CostPriceCardTemplateItem
    {
        public CostPriceCardTemplateItem(int num, string name, string productType, string mainUnit,
                                         decimal amountIn, decimal amountInMU, decimal amountMiddleMU, decimal amountOutMU,
                                         decimal costPrice)
        {
            Num = num;
            Name = name;
            ProductType = productType;
            MainUnit = mainUnit;
            AmountIn = amountIn;
            AmountInMU = amountInMU;
            AmountMiddleMU = amountMiddleMU;
            AmountOutMU = amountOutMU;
            CostPrice = costPrice;
        }

        public int Num { get; }

        public string Name { get; }

        public string ProductType { get; }

        public string MainUnit { get; }

        public decimal AmountIn { get; }

        public decimal AmountInMU { get; }

        public decimal AmountMiddleMU { get; }

        public decimal AmountOutMU { get; }

        public decimal CostPrice { get; }
    }
}
