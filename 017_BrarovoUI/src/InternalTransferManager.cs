/*
 * Provides the internal-transfer document list and the tab that hosts it. InternalTransferManager
 * adapts the shared document manager to internal transfers: it relabels and shows grid columns,
 * opens new or duplicated transfers in tabs, and chooses the print data provider, template type
 * and print menu items. Some of those print items appear only when a licensed module is present.
 * InternalTransferTab builds the manager when CreateControl is called and loads it by refreshing
 * its grid.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.Common.Licensing;
using Brarovo.UI.Common;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.MultiPrintMenuItem;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Models.Common;

namespace Brarovo.UI
{
	public class InternalTransferManager : AbstractDocumentManager
	{
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The base receives the document type, designer setup runs next, and the columns are
        /// adjusted after that. The layout name is taken from the type name, so it is
        /// "InternalTransferManager".
        /// </summary>
        public InternalTransferManager() : base(DocumentType.INTERNAL_TRANSFER)
        {
            InitializeComponent();
            CustomizeColumnsSet();
            UniqueLayoutName = typeof(InternalTransferManager).Name;
        }

        /// <summary>
        /// Looks up columns by field name, replaces four captions with localized text and makes the
        /// editable-type and sum columns visible. It then moves the editable-type column to
        /// zero-based visible index 1, the second visible position.
        /// </summary>
        protected void CustomizeColumnsSet()
        {
            Columns["Date"].Caption = DocumentManager.Properties.Resources.InternalTransferManagerPostingDate;
            Columns["StoreFromAsString"].Caption = DocumentManager.Properties.Resources.InternalTransferManagerFromStore;
            Columns["Processed"].Caption = DocumentManager.Properties.Resources.InternalTransferManagerProcessed;
            Columns["Deleted"].Caption = DocumentManager.Properties.Resources.InternalTransferManagerDeleted;

            TurnOnOffColumn(columnEditableDocumentType, true);
            TurnOnOffColumn(Columns["SumToShow"], true);

            columnEditableDocumentType.VisibleIndex = 1;
        }

        protected override bool ImplementsExtendedCopy {
            get { return true; }
        }

        /// <summary>
        /// Opens an empty transfer form, using SetData(null), in a tab. Each click creates a fresh
        /// GUID as the page id, so repeated clicks add separate tabs instead of reselecting one.
        /// </summary>
        protected override void NewButtonClicked(EventArgs e)
		{
            var newInternalTransfer = new InternalTransferForm();
            newInternalTransfer.SetData(null);
            var tabPageId = GuidGenerator.Next().ToString();
            newInternalTransfer.Dock = System.Windows.Forms.DockStyle.Fill;
            TabManager.INSTANCE.AddOrSelectPage(newInternalTransfer, DocumentManager.Properties.Resources.InternalTransferManagerNewInternalTransfer, tabPageId, ControlExtensions.CheckForClose, null, 208);
            newInternalTransfer.SetFocus();
		}

        /// <summary>
        /// Base handling runs first. The transfer-specific open runs only when the document really
        /// is an InternalTransfer; any other type is skipped here.
        /// </summary>
        protected override void OpenDuplicatedDocument(AbstractDocument document)
        {
            base.OpenDuplicatedDocument(document);

            var internalTransfer = document as InternalTransfer;
            if(internalTransfer != null)
            {
                StoreCommonInstance.INSTANCE.OpenInternalTransfer(internalTransfer);
            }
        }

        protected override IDocumentTemplateDataProvider CreateTemplateDataProvider()
        {
            return new InternalTransferDataProvider();
        }

        protected override TemplateModelType GetTemplateModelType()
        {
            return TemplateModelType.InternalTransfer;
        }

        /// <summary>
        /// Adds to the base list. The internal-transfer item is always added, and the four further
        /// print items only when the license service reports the module present.
        /// </summary>
        protected override IList<AbstractMultiPrintItem> GetMultiPrintItems()
        {
            var items = base.GetMultiPrintItems();

            items.Add(new InternalTransferMultiPrintItem());
            if (LicenseServiceInstance.Instance.IsModulePresent(21073802))
            {
                items.Add(new Torg13MultiPrintItem());
                items.Add(new StockmanRequestMultiPrintItem());
                items.Add(new M11MultiPrintItem());
                items.Add(new M15ReportMultiPrintItem());
            }

            return items;
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)splitContainer).BeginInit();
            splitContainer.SuspendLayout();
            SuspendLayout();
            Name = "InternalTransferManager";
            toolTipDocumentController.SetSuperTip(this, null);
            ((System.ComponentModel.ISupportInitialize)splitContainer).EndInit();
            splitContainer.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Disposes the designer container if one exists, then lets the base release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

	/// <summary>
	/// Every instance shares the static Id.
	/// </summary>
	public class InternalTransferTab : BaseTabPage
	{
		public static string Id = "internalTransferManager";

        public InternalTransferTab(string baseName)
            : base(baseName)
        {
            tabHelpIndex = 208;
        }

		public override System.Windows.Forms.UserControl CreateControl()
		{
			return new InternalTransferManager();
		}

		public override string GetTabPageName()
		{
			return tabBaseName;
		}

		public override string GetTabPageId()
		{
			return Id;
		}

		/// <summary>
		/// The cast assumes the control came from CreateControl. The result is whatever
		/// RefreshGrid(false) returns.
		/// </summary>
		public override bool LoadData(System.Windows.Forms.UserControl control)
		{
			InternalTransferManager form = (InternalTransferManager)control;
            return form.RefreshGrid(false);
		}
	}
}
