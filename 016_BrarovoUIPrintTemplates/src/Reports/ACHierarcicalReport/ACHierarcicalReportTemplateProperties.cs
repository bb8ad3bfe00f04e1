/*
 * Supplies the report-wide header values for the hierarchical assembly chart. The constructor
 * stores seven values and read-only properties return them, with the three product names derived
 * from the ProductSizeKey on each read.
 */
using System;
using Brarovo.Data;
using Brarovo.UI.PrintTemplates.Manager;
using BRAROVO.Utils.LinqUtils;

namespace Brarovo.UI.PrintTemplates.Reports.ACHierarcicalReport
{
	public class ACHierarcicalReportTemplateProperties
	{
		readonly ProductSizeKey productSizeKey;
		readonly string resturnat;
		readonly string nomenclatureCode;
		readonly string department;
		readonly string amountAndMULabel;
		readonly decimal fullOut;
		readonly string customoutString;

		public ACHierarcicalReportTemplateProperties(
			ProductSizeKey productSizeKey,
			string resturnat,
			string nomenclatureCode,
			string department,
			string amountAndMULabel,
			decimal fullOut,
			string customoutString
			)
		{
			this.productSizeKey = productSizeKey;
			this.resturnat = resturnat;
			this.nomenclatureCode = nomenclatureCode;
			this.department = department;
			this.amountAndMULabel = amountAndMULabel;
			this.fullOut = fullOut;
			this.customoutString = customoutString;
		}

		/// <summary>
		/// Requires productSizeKey and its Product to be set, and the constructor checks neither.
		/// </summary>
		public string Product => productSizeKey.Product.NameLocal;

		/// <summary>
		/// A key without a size gives an empty string rather than null.
		/// </summary>
		public string ProductSizeName => productSizeKey.ProductSize == null ? String.Empty : productSizeKey.ProductSize.NameLocal;

		public string ProductNameWithSize => productSizeKey.ToString();

		public string Resturnat => resturnat;

		public string NomenclatureCode => nomenclatureCode;

		public string Department => department;

		public string AmountAndMULabel => amountAndMULabel;

		public decimal FullOut => fullOut;

		public string CustomoutString => customoutString;
	}
}
