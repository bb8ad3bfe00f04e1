namespace Brarovo.UI.PrintTemplates.Reports.IngredientReport
{
    /// <summary>
    /// One ingredient of the dish in the ingredient report, at its level of the recipe tree.
    /// </summary>
    public class IngredientReportTemplateItem
    {
        public IngredientReportTemplateItem(string name,
                                            int treeLevel,
                                            string unit,
                                            decimal amountInMeasureUnit,
                                            decimal amountInMainUnit,
                                            decimal coldLoss,
                                            decimal amountMiddleMainUnit,
                                            decimal hotLoss,
                                            decimal amountOutMainUnit,
                                            decimal dishSalePrice,
                                            decimal dishCostNorm,
                                            decimal productInDishCost,
                                            decimal sourceProductCostNorm,
                                            decimal costNorm)
        {
            Name = name;
            TreeLevel = treeLevel;
            Unit = unit;
            AmountInMeasureUnit = amountInMeasureUnit;
            AmountInMainUnit = amountInMainUnit;
            ColdLoss = coldLoss;
            AmountMiddleMainUnit = amountMiddleMainUnit;
            HotLoss = hotLoss;
            AmountOutMainUnit = amountOutMainUnit;
            DishSalePrice = dishSalePrice;
            DishCostNorm = dishCostNorm;
            ProductInDishCost = productInDishCost;
            SourceProductCostNorm = sourceProductCostNorm;
            CostNorm = costNorm;
        }

        public string Name { get; }

        public int TreeLevel { get; }

        public string Unit { get; }

        public decimal AmountInMeasureUnit { get; }

        public decimal AmountInMainUnit { get; }

        public decimal ColdLoss { get; }

        public decimal AmountMiddleMainUnit { get; }

        public decimal HotLoss { get; }

        public decimal AmountOutMainUnit { get; }

        public decimal DishSalePrice { get; }

        public decimal DishCostNorm { get; }

        public decimal ProductInDishCost { get; }

        public decimal SourceProductCostNorm { get; }

        public decimal CostNorm { get; }
    }
}
