/*
 * Lists returned invoices in the document manager grid and ties its actions to returned-invoice
 * editing. The constructor reshapes the shared document columns. It shows the goods sum and
 * relabels the date, processed and deleted columns. It hides the surplus, shortage, sales-store
 * and store-from/to columns and places the supplier name third. Some print options depend on a
 * licensed module. The New button and duplicated documents open the returned-invoice editor, and
 * supplier cells for hidden suppliers get their own appearance.
 */
using System;

using DocumentManager.Common;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.MultiPrintMenuItem;
using Brarovo.UI.Properties;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Models.Common;

namespace Brarovo.UI.Invoices
{
    public class ReturnedInvoiceDocumentManager : AbstractDocumentManager
    {
        public ReturnedInvoiceDocumentManager() : 
            base(DocumentType.RETURNED_INVOICE)
        {
            // The date column is captioned as the accounting date and the summary column as goods.
            columnDate.Caption = Resources.ReturnedInvoiceDocumentManagerAccountingDate;
            columnDocumentSummary.Caption = Resources.ReturnedInvoiceDocumentManagerGoods;

            columnDocumentSummary.Visible = true;
            Columns["SumToShow"].Visible = true;
            
            Columns["Processed"].Caption = Resources.IncomingInvoiceGridProcessed;
            Columns["Deleted"].Caption = Resources.IncomingInvoiceGridDeleted;

            columnSurplusAccount.Visible = false;
            columnShortageAccount.Visible = false;
            columnSurplusSumm.Visible = false;
            columnShortageSumm.Visible = false;
            columnSalesStore.Visible = false;
            columnName.Caption = Resources.IncomingInvoiceGridSupplier;
            // VisibleIndex is zero-based, so 2 places the supplier column third among visible
            // columns.
            columnName.VisibleIndex = 2;
            columnName.Width = 150;
            
            // The incoming-invoice caption and store list are turned on; the store-from/to and
            // outgoing-invoice caption columns are turned off.
            TurnOnOffColumn(columnStoreFromAsString, false);
            TurnOnOffColumn(columnStoreToAsString, false);

            TurnOnOffColumn(columnIncomingInvoiceCaption, true);
            TurnOnOffColumn(columnOutgoingInvoiceCaption, false);
            TurnOnOffColumn(columnStoresList, true);
            

           
            TurnOnOffColumn(columnName, true);
            // Важно: если добавляем новую грид-вью, то надо менять UniqueName.
            UniqueLayoutName = GetType().ToString();
        }

        [Pure]
        protected override System.Collections.Generic.IList<AbstractMultiPrintItem> GetMultiPrintItems()
        {
            var result = base.GetMultiPrintItems();
            // Both extra print items hinge on the same module check; the returned-invoice print
            // item is always present and sits between them in the list.
            if (LicenseServiceInstance.Instance.IsModulePresent(21073802))
            {
                result.Add(new Torg12ReportMultiPrintItem());
            }
            result.Add(new ReturnedInvoiceMultiPrintItem());
            if (LicenseServiceInstance.Instance.IsModulePresent(21073802))
            {
                result.Add(new InvoiceReportMultiPrintItem());
            }
            return result;
        }

        protected override void NewButtonClicked(EventArgs e)
        {
            ((IStoreCommon)StoreCommonInstance.INSTANCE).CreateNewReturnedInvoice();
        }

        protected override void OpenDuplicatedDocument(AbstractDocument document)
        {
            // Base handling runs first, then the copy opens in the returned-invoice editor.
            base.OpenDuplicatedDocument(document);
            StoreCommonInstance.INSTANCE.OpenReturnedInvoice(document as ReturnedInvoice);
        }

        protected override IDocumentTemplateDataProvider CreateTemplateDataProvider()
        {
            return new ReturnedInvoiceDataProvider();
        }

        protected override TemplateModelType GetTemplateModelType()
        {
            return TemplateModelType.ReturnedInvoice;
        }

        protected override void SetRowCellStyle(AbstractDocumentListRecord record, RowCellStyleEventArgs e)
        {
            base.SetRowCellStyle(record, e);
            // Only the supplier column is restyled; other cells keep the base style.
            if (e.Column != columnName)
            {
                return;
            }
            User supplier = ((AccountingDocumentListRecord)record).Counteragent;
            // A supplier that UserHelper reports as not visible gets the invisible-supplier
            // appearance.
            if (supplier != null && !UserHelper.IsVisible(supplier))
            {
                BrarovoGridExtentions.SetInvisibleSupplier(e.Appearance);
            }
        }

        #region Дизайнерный код
        
        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReturnedInvoiceDocumentManager
            // 
            this.Name = "ReturnedInvoiceDocumentManager";
            this.toolTipDocumentController.SetSuperTip(this, null);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
