/*
 * Defines a tab page that opens the ingredient entry control, optionally preset to one product and
 * date.
 */
using System;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.NomenclatureManagement
{
    public class IngridientEntryTabForm : BaseTabPage
	{
		public string Id = "IngridientEntryTabForm";
        private readonly Product reportProduct;
        private readonly DateTime? reportDate;

		public IngridientEntryTabForm(string baseTabName)
			: base(baseTabName)
		{
			tabHelpIndex = 210;
		}

        public IngridientEntryTabForm(string baseName, Product reportProduct, DateTime? reportDate) : this(baseName)
        {
            this.reportProduct = reportProduct;
            this.reportDate = reportDate;

            // When a product is given, the tab Id includes the product's Id and the date, so each
            // product and date pair gets its own Id; otherwise the default Id is kept.
            if (reportProduct != null)
                Id = $"IngridientEntryTabForm({reportProduct.Id},{Convert.ToString(reportDate)})";
        }

		public override string GetTabPageName()
		{
			return tabBaseName;
		}

		public override string GetTabPageId()
		{
			return Id;
		}

		public override UserControl CreateControl()
		{
			var pControl = new IngredientEntryControl();
			// The third argument tells the control whether a product was given.
			pControl.SetData(reportDate, reportProduct, reportProduct != null);
			return pControl;
		}


	}
}
