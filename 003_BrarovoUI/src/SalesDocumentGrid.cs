/*
 * Lists sales documents in a grid built on the shared document manager. The constructor runs the
 * designer setup, then, outside design time, adjusts columns, sets the layout name and hooks the
 * "show generated sales" check box. Toggling that box refreshes the view, and IsRecordVisible then
 * hides automatic records while the box is unchecked. The overrides supply the sales-specific
 * template provider, template model, parameter container and print items, and they open new or
 * duplicated documents in tabs. ShowOnlyAutomaticUnprocessed replaces the active filter with two
 * column filters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.MultiPrintMenuItem;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Models.Common;
using Brarovo.UI.Properties;
using Brarovo.Common.Licensing;

namespace Brarovo.UI
{
    public class SalesDocumentGrid : AbstractDocumentManager
    {
        /// <summary>
        /// Module id passed to IsModulePresent in GetMultiPrintItems; only when it is present are
        /// the Op12 and Op21 print items offered.
        /// </summary>
        private const int Op12LicenseModuleType = 21073802;

        private IContainer components;

        public SalesDocumentGrid()
            : this(DefaultDateFrom, DefaultDateTo)
        {
        }

        public SalesDocumentGrid(DateTime dateFrom, DateTime dateTo) 
            : base(DocumentType.SALES_DOCUMENT, dateFrom, dateTo)
        {
            InitializeComponent();
            
            // Everything below reads live data, such as the Corporation singleton, so the designer
            // stops after InitializeComponent.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            CustomizeColumnsSet();
            // Layout is keyed by the class name, so every instance of this grid shares one saved
            // layout.
            UniqueLayoutName = typeof (SalesDocumentGrid).Name;
            
            // The check box is made visible here; its checked state is read by IsRecordVisible.
            checkEditShowGeneratedSales.CheckedChanged += checkEditShowGeneratedSales_CheckedChanged;
            checkEditShowGeneratedSales.Visible = true;
            
        }

        protected void CustomizeColumnsSet()
        {
            Columns["Processed"].Caption = Resources.IncomingInvoiceGridProcessed;
            Columns["Deleted"].Caption = Resources.IncomingInvoiceGridDeleted;

            var corporation = EntityManager.INSTANCE.GetSingleton<Corporation>();

            // Captions switch to the general "taxes" wording only when at least one of the five
            // local taxes is set; with null settings or all five null the default captions stay.
            if (corporation.LocalTaxSettings != null &&
                (corporation.LocalTaxSettings.LocalTax1 != null 
                || corporation.LocalTaxSettings.LocalTax2 != null
                || corporation.LocalTaxSettings.LocalTax3 != null
                || corporation.LocalTaxSettings.LocalTax4 != null
                || corporation.LocalTaxSettings.LocalTax5 != null))
            {
                columnNDSSumm.Caption = Resources.TaxesSum;
                gridIncomingDocControl.SetDefaultCurrencyCaption(columnNDSSumm);

                columnSumWithoutNDS.Caption = Resources.SumWithoutTaxes;
                gridIncomingDocControl.SetDefaultCurrencyCaption(columnSumWithoutNDS);
            }
            
            // The sales columns are passed true and the two store-from/store-to columns false.
            TurnOnOffColumn(Columns["DiscountSumValue"], true);
            TurnOnOffColumn(columnSalesStore, true);
            TurnOnOffColumn(columnNDSSumm, true);
            TurnOnOffColumn(columnSumWithoutNDS, true);
            TurnOnOffColumn(columnCashNumber, true);
            TurnOnOffColumn(columnSessionNumber, true);
            TurnOnOffColumn(columnRevenueAccount, true);
            TurnOnOffColumn(columnEditableDocumentType, true);
            TurnOnOffColumn(columnTotalCost, true);
            TurnOnOffColumn(Columns["StoreFromAsString"], false);
            TurnOnOffColumn(Columns["StoreToAsString"], false);
            // Index 1 puts the editable document type column second among the visible columns.
            columnEditableDocumentType.VisibleIndex = 1;
        }

        protected override IDocumentTemplateDataProvider CreateTemplateDataProvider()
        {
            return new SalesInvoiceDataProvider();
        }

        protected override TemplateModelType GetTemplateModelType()
        {
            return TemplateModelType.SalesDocument;
        }

        private void checkEditShowGeneratedSales_CheckedChanged(object sender, EventArgs e)
        {
            // Re-evaluates the rows so that the new check state takes effect on what is displayed.
            this.gridViewControl.RefreshData();
        }

        public void ShowOnlyAutomaticUnprocessed()
        {
            // BeginUpdate/EndUpdate make the two filters apply as one change, and Clear drops any
            // filter the user had set first.
            gridViewControl.ActiveFilter.BeginUpdate();
            gridViewControl.ActiveFilter.Clear();

            // Column filters are combined with AND, so only rows that are unprocessed and of type
            // CLOSED_AUTO_DOCUMENT remain.
            ColumnFilterInfo columnFlt = new ColumnFilterInfo(this.columnProcessed, false);
            gridViewControl.ActiveFilter.Add(this.columnProcessed, columnFlt);

            columnFlt = new ColumnFilterInfo(this.columnEditableDocumentType, EditableDocumentType.CLOSED_AUTO_DOCUMENT);
            gridViewControl.ActiveFilter.Add(this.columnEditableDocumentType, columnFlt);

            gridViewControl.ActiveFilter.EndUpdate();
        }

        protected override IDocumentsParamsContainer GetParamsContainer()
        {
            return new SalesDocumentParamsContainer();
        }

        protected override bool AllowGroupDocumentEdit()
        {
            return true;
        }

        protected override bool ImplementsExtendedCopy
        {
            get
            {
                return true;
            }
        }

        protected override bool IsRecordVisible(AbstractDocumentListRecord record)
        {
            // Base visibility rules apply first; a record they reject is never shown.
            if (!base.IsRecordVisible(record))
            {
                return false;
            }
            // The cast assumes every record in this grid is a SalesDocumentListRecord.
            SalesDocumentListRecord salesDocumentListRecord = (SalesDocumentListRecord)record;
            // An automatic record with the box unchecked is hidden; once the box is checked, the
            // same record passes.
            if (salesDocumentListRecord.IsAutomatic && !this.checkEditShowGeneratedSales.Checked)
            {
                return false;
            }
            return true;
        }

        protected override void NewButtonClicked(EventArgs e)
        {
            SalesDocumentControl newDocument = new SalesDocumentControl();
            // Null data gives the control an empty new document.
            newDocument.SetData(null);
            newDocument.Dock = DockStyle.Fill;
            // A fresh Guid as the page key means each click opens a new tab instead of reselecting
            // an existing one.
            TabManager.INSTANCE.AddOrSelectPage(newDocument, Resources.SalesDocumentGridNewRealizationAct, Guid.NewGuid().ToString(), ControlExtensions.CheckForClose, null, 215);
        }

        protected override void OpenDuplicatedDocument(AbstractDocument document)
        {
            base.OpenDuplicatedDocument(document);

            // The "as" cast passes null if the document is not a SalesDocument.
            StoreCommonInstance.INSTANCE.OpenSalesDocument(document as SalesDocument);
        }

        protected override IList<AbstractMultiPrintItem> GetMultiPrintItems()
        {
            IList<AbstractMultiPrintItem> items = base.GetMultiPrintItems();
            // The sales print item is always added; the Op12 and Op21 items depend on the license
            // module.
            items.Add(new SalesMultiPrintItem());
            if (LicenseServiceInstance.Instance.IsModulePresent(Op12LicenseModuleType))
            {
                items.Add(new Op12MultiPrintItem());
                items.Add(new Op21MultiPrintItem());
            }
            return items;
        } 

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (this.components != null)) 
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesDocumentGrid));
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuOperations)).BeginInit();
            this.SuspendLayout();
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SalesDocumentGrid";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuOperations)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
