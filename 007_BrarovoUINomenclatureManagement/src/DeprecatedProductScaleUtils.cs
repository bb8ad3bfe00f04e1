/*
 * Static helpers that remove a product's scale and modifier schema when its type cannot have
 * sizes, asking the user first through a Yes/No warning dialog. ConfirmAndDeleteProductScale
 * clears these on a product object and sends it to the products service.
 * ResetModifierSchemaAndProductScaleIfNeed clears them on an editor data model without saving.
 * CheckIngredientsWithDeprecatedProductScale changes nothing and only shows a warning listing the
 * assembly-chart ingredients that the service reports.
 */
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using resources = Brarovo.UI.NomenclatureManagement.Properties.Resources;

namespace Brarovo.UI.NomenclatureManagement
{
	public class DeprecatedProductScaleUtils
	{
		/// <summary>
		/// Returns false without asking when the product is null, has neither scale nor schema, or
		/// CanHaveSize is true. Returns true when the user does not answer Yes. Otherwise returns
		/// the negation of what AsyncCallHelper.Call reports.
		/// </summary>
		public static bool ConfirmAndDeleteProductScale(Control parentControl, Product product)
		{
			if (product == null || product.ScaleOfProductOrModifierSchema == null || product.CanHaveSize)
				return false;
			var message = string.Format(resources.DeleteProductScaleConfirmation, product.Type, product.NameLocal);
			if (GuiUtil.ShowWarningMessage(parentControl, message, false) != DialogResult.Yes)
				return true;

			product.ModifierSchema = null;
			product.ProductScale = null;
			var updateProductResult = ServiceClientFactory.ProductsService.UpdateProduct(new ByValue<Product>(product), /*onlyIsIncludedFlag*/ false, /*recalculateNutritionValues*/ false);
			var result = new AsyncCallHelper<Product>(parentControl).Call(updateProductResult);
			return !result;
		}

		/// <summary>
		/// Returns false only when the user declines a reset; a type that can have size, or a model
		/// with neither schema nor scale, returns true without asking. The schema is checked first,
		/// so a model with both shows the schema message and loses both.
		/// </summary>
		public static bool ResetModifierSchemaAndProductScaleIfNeed(Control parentControl, ProductDataModel productDataModel)
		{
			if (productDataModel.Product.Type.CanHaveSize)
				return true;

			if (productDataModel.ModifierSchema != null)
			{
				var message = string.Format(resources.ProductEditorMainModifierSchemaWillBeReset, productDataModel.Product.Type, productDataModel.Product.Name);
				if (GuiUtil.ShowWarningMessage(parentControl, message, false) == DialogResult.Yes)
				{
					productDataModel.ModifierSchema = null;
					productDataModel.ProductScale = null;
			
					// Drops every nutrition value that refers to a product size or to departments,
					// and turns off automatic nutrition calculation.
					productDataModel.NutritionValues.RemoveAll(nv => nv.ProductSize != null || nv.Departments != null);
					productDataModel.Product.IsNutritionValueAutoCalculated = false;
					return true;
				}
				else
					return false;
			}
			else if (productDataModel.ProductScale != null)
			{
				var message = string.Format(resources.ProductEditorMainProductScaleWillBeReset, productDataModel.Product.Type, productDataModel.Product.Name);
				if (GuiUtil.ShowWarningMessage(parentControl, message, false) == DialogResult.Yes)
				{
					// Only the scale is cleared, because ModifierSchema is already null in this
					// branch.
					productDataModel.ProductScale = null;
					productDataModel.NutritionValues.RemoveAll(nv => nv.ProductSize != null || nv.Departments != null);
					productDataModel.Product.IsNutritionValueAutoCalculated = false;
					return true;
				}
				else
					return false;
			}
			return true;
		}

		public static void CheckIngredientsWithDeprecatedProductScale(Control parentControl, AssemblyChartRecord chart)
		{
			if (chart == null)
				return;
			// Chart entries whose Product is null are dropped before the service query, which is
			// made for chart.From.
			var products = chart.Products.Select(item => item.Product).Where(product => product != null).ToList();
			var getDeprecatedScaleProductsResult = new AsyncCallHelper<HashSet<string>>(parentControl);
			var getDeprecatedScaleProductsCall = ServiceClientFactory.ProductsAssemblyInfoService.GetProductsWithDeprecatedProductScale(chart.From, products);
			// The warning appears only when the call succeeds and the returned set is not empty.
			if (getDeprecatedScaleProductsResult.Call(getDeprecatedScaleProductsCall) && !getDeprecatedScaleProductsResult.Value.IsEmpty())
			{
				// Starts from a newline and appends one dash-prefixed line per name, so {"A","B"}
				// gives "\n- A\n- B\n" in the set's enumeration order.
				var namesAggregated = getDeprecatedScaleProductsResult.Value.Aggregate(System.Environment.NewLine, (names, name) => names + "- " + name + System.Environment.NewLine);
				GuiUtil.ShowMessageBox(parentControl, string.Format(resources.ProductsWithDeprecatedProductScaleWarning, namesAggregated), Brarovo.Framework.Properties.Resources.GuiUtilWarningMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}
}
