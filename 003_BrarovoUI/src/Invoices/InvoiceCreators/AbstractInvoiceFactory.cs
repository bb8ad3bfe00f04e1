/*
 * Opens a return invoice in a tab. It creates the view, adds or selects a page by TabId, creates
 * the controller and assigns it before InitializeView, then passes the document to SetData. A new
 * invoice gets a fresh Guid as TabId, while an existing one uses its Id. Subclasses supply the
 * view, the controller and the help index.
 */
using System;
using System.Windows.Forms;

using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Framework.UI.Common;

using Brarovo.Data;

using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Invoices.Controllers;
using Brarovo.UI.Invoices.Views;

namespace Brarovo.UI.Invoices.InvoiceCreators
{
	[UsedImplicitly]
	public abstract class AbstractInvoiceFactory<T, TItem>
		where T : AbstractReturnedInvoiceModel
		where TItem : AbstractInvoiceItem
	{
		protected AbstractInvoiceDocument InvoiceDocument { get; set; }

		protected String TabName { get; set; }

		protected String TabId { get; set; }

		/// <summary>
		/// Subclasses must set TabName before calling this. InvoiceDocument is not assigned here.
		/// </summary>
		public virtual void ShowNewInvoice()
		{
			TabId = Guid.NewGuid().ToString();

			DoShowInvoice(false);
		}

		public virtual void ShowInvoice(AbstractInvoiceDocument invoice, Boolean isAutomatic)
		{
			InvoiceDocument = invoice;

			TabName = invoice.DocumentFullCaption;
			TabId = invoice.Id.ToString();

			DoShowInvoice(isAutomatic);
		}

		/// <summary>
		/// For automatic invoices, controls are hidden and moved after InitializeView and before
		/// the data is set.
		/// </summary>
		protected void DoShowInvoice(Boolean isAutomatic)
		{
			BaseReturnedInvoiceView invoiceView = GetInvoiceView();
			invoiceView.Dock = DockStyle.Fill;
			TabManager.INSTANCE.AddOrSelectPage(invoiceView, TabName, TabId, ControlExtensions.CheckForClose, null, GetTabHelperIndex());

			AbstractReturnedInvoiceController<T, TItem> invoiceController = GetInvoiceController(invoiceView);
			invoiceView.AssignController(invoiceController);
			invoiceView.InitializeView();

			if (isAutomatic)
			{
				invoiceView.HideControlsAutomatic();
				invoiceView.MoveControlsAutomatic();
			}

			invoiceView.SetData(InvoiceDocument);
		}

		protected abstract BaseReturnedInvoiceView GetInvoiceView();

		protected abstract AbstractReturnedInvoiceController<T, TItem> GetInvoiceController(IReturnedInvoiceView invoiceView);

		protected abstract Int32? GetTabHelperIndex();
	}
}
