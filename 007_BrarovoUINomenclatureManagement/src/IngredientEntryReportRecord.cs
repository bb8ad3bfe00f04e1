/*
 * Holds the numeric and naming fields of one ingredient report row and converts them into items
 * for two print templates: the product development act and the ingredient report. The derived row
 * class fills these fields. The act generator derives a loss and a ratio, and the report generator
 * passes the stored values through unchanged.
 */
using Brarovo.Data;
using Brarovo.UI.PrintTemplates.Documents.ProductDevelopmentAct;

namespace Brarovo.UI.NomenclatureManagement
{
	public class IngredientEntryReportRecord
	{
		public decimal SourceProductCostNorm { get; set; }
		public decimal DishCostNorm { get; set; }
		public decimal DishSalePrice { get; set; }
		public decimal ProductInDishCost { get; set; }
		public decimal AmountOutMainUnit { get; set; }
		public decimal CostNorm { get; set; }
		public decimal HotLoss { get; set; }
		public decimal AmountMiddleMainUnit { get; set; }
		public decimal AmountMiddleMeasureUnit { get; set; }
		public decimal AmountOutMeasureUnit { get; set; }
		public decimal ColdLoss { get; set; }
		public decimal AmountInMainUnit { get; set; }
		public decimal AmountInMeasureUnit { get; set; }
		public CookingPlaceType CookingPlaceType { get; set; }

		public string Unit { get; set; }
		public int TreeLevel { get; set; }

		public System.Guid Id { get; set; }
		public System.Guid ParentId { get; set; }
		public string Name { get; set; }
		public string ProductCode { get; set; }
		public string Num { get; set; }
	    
	    public UI.PrintTemplates.Documents.ProductDevelopmentAct.ProductDevelopmentActTemplateItem GenerateProductDevelopmentActTemplateItem()
	    {
	        var loss = 0m;
	        var middleRatio = 0.0m;

	        // Loss is the percent drop from gross to net in measure units, and middleRatio is net
	        // over gross: gross 2 and net 1.5 give loss 25 and ratio 0.75. With zero gross, both
	        // stay 0.
	        if (AmountInMeasureUnit != decimal.Zero)
	        {
	            loss = 100 * (AmountInMeasureUnit - AmountMiddleMeasureUnit) / AmountInMeasureUnit;
	            middleRatio = AmountMiddleMeasureUnit / AmountInMeasureUnit;
	        }

	        // The act item takes the gross amount in both units but the net amount only in the
	        // main unit.
	        return new ProductDevelopmentActTemplateItem(
	                ProductCode,
	                Name,
                    AmountInMeasureUnit,
                    AmountInMainUnit,
                    AmountMiddleMainUnit,
                    loss,
	                middleRatio);	        
	    }
	    
	    public Brarovo.UI.PrintTemplates.Reports.IngredientReport.IngredientReportTemplateItem GenerateIngredientReportTemplateItem()
	    {
	        // The arguments are positional, so their order must match the template item's
	        // constructor.
	        return new PrintTemplates.Reports.IngredientReport.IngredientReportTemplateItem(
	            Name,
                TreeLevel,
                Unit,
                AmountInMeasureUnit,
                AmountInMainUnit,
                ColdLoss,
                AmountMiddleMainUnit,
                HotLoss,
                AmountOutMainUnit,
                DishSalePrice,
                DishCostNorm,
                ProductInDishCost,
                SourceProductCostNorm,
                CostNorm);
	    }
	}
}
