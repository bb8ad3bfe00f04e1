/*
 * Turns ingredient rows into string dictionaries for a report template. GetReportValues supplies
 * the header fields, and GetReportTable supplies one row per record under the ROWTEMPLATE key. Row
 * values are formatted with the shared amount, percent and money format strings. Both methods are
 * virtual, so a subclass can change the fields.
 */
using System;
using System.Collections.Generic;
using Brarovo.Common;
using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement
{
	/// <summary>
	/// Класс реализующий формирование данных, выводимых в ингридиентной ведомости по товару.
	/// </summary>
	public class IngridientReportDataFormer
	{
		private readonly Product _reportProduct = new Product();

		public IngridientReportDataFormer(Product product)
		{
			_reportProduct = product;
		}

		public virtual Dictionary<string, string> GetReportValues()
		{
			// This sets Store on the shared setup instance to null before the company's legal name
			// is read, and the change remains after the method returns.
			CompanySetup.INSTANCE.Store = null;
			var resultData = new Dictionary<string, string> {["COMPANYNAME"] = CompanySetup.INSTANCE.LegalName,
				["REPORTDATE"] = DateTime.Now.ToShortDateString(),
				["PRODUCTNAME"] = _reportProduct.NameLocal};
			return resultData;
		}

		public virtual Dictionary<string, List<Dictionary<string, string>>> GetReportTable(List<IngredientEntryRecord> records)
		{
			var resultData = new Dictionary<string, List<Dictionary<string, string>>>();
			var rows = new List<Dictionary<string, string>>();
			resultData["ROWTEMPLATE"] = rows;
			// Sorts the caller's list in place by name, so the caller sees the new order.
			records.Sort((record1, record2) => record1.Name.CompareTo(record2.Name));
			foreach (IngredientEntryRecord record in records)
			{
				var row = new Dictionary<string, string>();
				row["RNAME"] = record.Name;
				row["GROSSPERKG"] = record.AmountInMainUnit.ToString(GuiSettings.AmountsFormatString);
				row["COLDLOSS"] = record.ColdLoss.ToString(GuiSettings.PercentFormatString);
				row["RNET"] = record.AmountMiddleMainUnit.ToString(GuiSettings.AmountsFormatString);
				row["HOTLOSS"] = record.HotLoss.ToString(GuiSettings.PercentFormatString);
				row["RTOTAL"] = record.AmountOutMainUnit.ToString(GuiSettings.AmountsFormatString);
				// Three money columns map to differently named fields: RDISHCOST reads
				// DishCostNorm, RNORMCOST reads CostNorm, and RPRODUCTCOST reads
				// SourceProductCostNorm.
				row["RDISHCOST"] = record.DishCostNorm.ToString(GuiSettings.MoneyFormatString);
				row["RNORMCOST"] = record.CostNorm.ToString(GuiSettings.MoneyFormatString);
				row["MEASUREUNIT"] = record.Unit;
				row["GROSSPERUNIT"] = record.AmountInMeasureUnit.ToString(GuiSettings.AmountsFormatString);
				row["RDISHSALECOST"] = record.DishSalePrice.ToString(GuiSettings.MoneyFormatString);
				row["PRODUCTINDISHCOST"] = record.ProductInDishCost.ToString(GuiSettings.MoneyFormatString);
				row["RPRODUCTCOST"] = record.SourceProductCostNorm.ToString(GuiSettings.MoneyFormatString);
				rows.Add(row);
			}
			return resultData;
		}
	}
}
