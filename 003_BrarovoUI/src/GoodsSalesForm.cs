/*
 * Shows goods sale lines in a read-only grid bound to one in-memory list. SetByInvoiceRecords
 * rebuilds that list from invoice records, copying the product, quantity, price, cost, discount
 * and VAT figures into each row, then refreshes the grid. The grid's context menu carries one
 * item, which opens the product editor for the focused row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
	public partial class GoodsSalesForm : XtraForm
	{
		private readonly List<GoodsSalesRecord> records = new List<GoodsSalesRecord>();
		public GoodsSalesForm()
		{
			this.InitializeComponent();
			// The grid keeps this same list instance, so every later change fills it in place
			// rather than replacing it.
			this.gridCtrlGoods.DataSource = this.records;
			this.gridCtrlGoods.UpdateSettings();
			this.SetContextMenu();
		}
		public void SetByInvoiceRecords(IEnumerable<InvoiceRecord> invoiceRecords)
		{
			if (invoiceRecords == null)
			{
				// A null argument leaves the current rows untouched, while an empty sequence
				// clears them.
				return;
			}
			this.records.Clear();
			foreach (InvoiceRecord current in invoiceRecords)
			{
				if (current.Product != null)
				{
					this.records.Add(new GoodsSalesRecord(current.Product)
					{
						MeasureUnit = current.InCountM,
						Amount = current.InCount,
						Price = current.Price,
						Currency = CurrencyHelper.GuiCurrencyName,
						FullPrice = current.InPrice,
						CostPrice = current.CostPrice.Value.GetValueOrFakeDefault<decimal>(),
						FullCostPrice = current.CostPriceSummary.Value.GetValueOrFakeDefault<decimal>(),
						Discount = current.Discount,
						NDSSum = current.NDSSumm,
						NDSPercent = current.Nds,
						FullPriceWithoutNDS = current.SummWithoutNDS
					});
				}
			}
			// A plain List raises no change events, so the grid redraws only after this call.
			this.gridCtrlGoods.RefreshDataSource();
			this.gridViewGoods.BestFitColumns();
		}
		private void miNomenclatureCard_Click(object sender, EventArgs e)
		{
			Product currentProduct = this.GetCurrentProduct();
			if (currentProduct != null)
			{
				NomenclatureEditorsInstance.Instance.OpenProductEditor(currentProduct);
			}
		}
		private void SetContextMenu()
		{
			this.gridCtrlGoods.ContextMenuItems.Clear();
			ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem(Resources.GoodsSalesFormNomenclatureCard);
			toolStripMenuItem.Click += new EventHandler(this.miNomenclatureCard_Click);
			this.gridCtrlGoods.ContextMenuItems.Add(toolStripMenuItem);
		}
		private Product GetCurrentProduct()
		{
			// The result is null when no row is focused, and the click handler then does nothing.
			GoodsSalesRecord goodsSalesRecord = this.gridViewGoods.GetFocusedRow() as GoodsSalesRecord;
			if (goodsSalesRecord != null)
			{
				return goodsSalesRecord.Product;
			}
			return null;
		}
	}
}
