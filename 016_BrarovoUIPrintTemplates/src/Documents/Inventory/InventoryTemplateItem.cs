/*
 * Flattens an InventoryFormRecord into one printable inventory row: product name, cost price,
 * actual and expected remaining amounts and sums, and the product's parent group used for
 * grouping.
 */
using Brarovo.Common.Models;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Documents.Inventory
{
    public class InventoryTemplateItem
    {
	    public InventoryTemplateItem(InventoryFormRecord record)
        {
            Product = record.Product.NameLocal;
	        // The nullable result falls back to 0 through GetValueOrDefault, so a missing cost
	        // prints as zero. The two sums below follow the same rule.
	        CostPrice = EvaluableDecimalValue.GetNullableDecimal(record.CostPrice).GetValueOrDefault();	        
            // Actual amount comes from CurrentAmountWithAdditions and expected amount from
            // BookCount.
            ActualRemainAmount = record.CurrentAmountWithAdditions;
	        ExpectedRemainAmount = record.BookCount;
	        ActualRemainSum = EvaluableDecimalValue.GetNullableDecimal(record.SumAfter).GetValueOrDefault();
	        ExpectedRemainSum = EvaluableDecimalValue.GetNullableDecimal(record.SumBefore).GetValueOrDefault();
	        var parent = record.Product.Parent;
	        if (parent != null)
	        {
	            GroupName = parent.NameLocal;
	            // GroupId joins the name and the Id, so two groups with the same name still group
	            // apart. For example, name 'Drinks' with an Id that renders as 7 gives 'Drinks7'.
	            GroupId = GroupName + parent.Id;
	        }
	        else
	        {
	            // Products without a parent all share an empty name and id, so they fall into one
	            // group.
	            GroupName = string.Empty;
	            GroupId = string.Empty;
	        }	        
        }

        #region Properties

        public string Product { get; private set; }

		public decimal CostPrice { get; private set; }

	    public decimal ActualRemainAmount { get; private set; }

        public decimal ActualRemainSum { get; private set; }
 
        public decimal ExpectedRemainAmount { get; private set; }

        public decimal ExpectedRemainSum { get; private set; }

        public string GroupName { get; private set; }

        public string GroupId { get; private set; }

        #endregion
    }
}
