namespace Brarovo.UI.PrintTemplates.Documents.ProductDevelopmentAct
{
    /// <summary>
    /// One ingredient of the act: gross amount, net amount, the cold loss in percent and the net
    /// to gross ratio.
    /// </summary>
    public class ProductDevelopmentActTemplateItem
    {
        public ProductDevelopmentActTemplateItem(string productCode, string name, decimal amountInMeasureUnit, decimal amountInMainUnit,
                                                 decimal amountMiddleMainUnit, decimal loss, decimal middleRatio)
        {
            ProductCode = productCode;
            Name = name;
            AmountInMeasureUnit = amountInMeasureUnit;
            AmountInMainUnit = amountInMainUnit;
            AmountMiddleMainUnit = amountMiddleMainUnit;
            Loss = loss;
            MiddleRatio = middleRatio;
        }

        public string ProductCode { get; }

        public string Name { get; }

        public decimal AmountInMeasureUnit { get; }

        public decimal AmountInMainUnit { get; }

        public decimal AmountMiddleMainUnit { get; }

        public decimal Loss { get; }

        public decimal MiddleRatio { get; }
    }
}
