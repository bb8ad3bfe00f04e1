/*
 * Shows the list of write-off acts inside the shared document-manager base. The constructor builds
 * the layout, then relabels and shows or hides grid columns. The overrides tell the base how to
 * create, duplicate and print acts: a new act opens in its own tab, a duplicate is handed to the
 * shared store instance, and printing uses a write-off data provider, model type and list-print
 * items, some of them behind a license check. InternalTransferReportHelper is a separate static
 * class that builds TORG-13 and M-11 header and row objects for a transfer from one source store
 * to one target store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.UI.Common;
using Brarovo.Framework.Utils;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.DocumentManager.Properties;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Documents.Torg13;
using Brarovo.UI.PrintTemplates.Utils;

using LocalizableDocumentType = Brarovo.Data.EditableDocumentType;
using StoreCommonInstance = Brarovo.UI.Common.StoreCommonInstance;

namespace Brarovo.UI
{
    /// <summary>
    /// Менеджер списков актов списания. В нем можно создавать, редактировать и удалять акты списания.
    /// </summary>
    public class WriteOffManager : AbstractDocumentManager
    {
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = (IContainer) null;

        /// <summary>
        /// Создает экземпляр менеджера с датами по умолчанию.
        /// </summary>
        public WriteOffManager()
          : this(DefaultDateFrom, DefaultDateTo)
        {
        }

        /// <summary>
        /// Создает экземпляр менеджера с временным интервалом.
        /// </summary>
        /// <param name="dateFrom">Дата начала</param>
        /// <param name="dateTo">Дата окончания</param>
        public WriteOffManager(DateTime dateFrom, DateTime dateTo)
          : base(Brarovo.Data.DocumentType.WRITEOFF_DOCUMENT, dateFrom, dateTo)
        {
            // The layout must exist before CustomizeColumnsSet relabels and toggles columns. The
            // layout name is the type name, so saved grid layouts are kept per manager type.
            InitializeComponent();
            CustomizeColumnsSet();
            UniqueLayoutName = typeof (WriteOffManager).Name;
        }

        /// <summary>
        /// Косметические изменения внешнего вида GridView
        /// </summary>
        protected void CustomizeColumnsSet()
        {
            // Columns are looked up by field name; a name absent from the grid would fail here at
            // construction.
            Columns["Date"].Caption = Resources.WriteOffManagerDate;
            Columns["Processed"].Caption = Resources.DocumentListProcessingDocumentStatusProcessedCaption;
            Columns["Deleted"].Caption = Resources.DocumentListProcessingDocumentStatusDeletedCaption;
            columnDocumentSummary.Caption = Resources.WriteOffManagerGoods;
            Columns["StoreFromAsString"].Caption = Resources.WriteOffManagerStore;
            // The target-store column is turned off. The sum, summary, account and editable-type
            // columns are turned on.
            TurnOnOffColumn(Columns["StoreToAsString"], false);
            TurnOnOffColumn(Columns["SumToShow"], true);
            TurnOnOffColumn(columnDocumentSummary, true);
            TurnOnOffColumn(Columns["AccountToAsString"], true);
            TurnOnOffColumn(columnEditableDocumentType, true);
            // The editable document type is moved to visible position 1 after being turned on.
            columnEditableDocumentType.VisibleIndex = 1;
        }

        /// <summary>
        /// Отфильтровывает из списка документов только автоматические закрытые неотработанные акты списания
        /// </summary>
        public void ShowOnlyAutomaticUnprocessed()
        {
            // The filter edits are wrapped in BeginUpdate/EndUpdate so the grid refilters once.
            // Clear drops any filter the user had set first.
            gridViewControl.ActiveFilter.BeginUpdate();
            gridViewControl.ActiveFilter.Clear();

            // Each column gets its own condition, and the grid requires rows to match both: not
            // processed, and of the closed-automatic editable type.
            var f = new ColumnFilterInfo(columnProcessed, false);
            gridViewControl.ActiveFilter.Add(columnProcessed, f);
            f = new ColumnFilterInfo(columnEditableDocumentType, LocalizableDocumentType.CLOSED_AUTO_DOCUMENT);
            
            gridViewControl.ActiveFilter.Add(columnEditableDocumentType, f);
            
            gridViewControl.ActiveFilter.EndUpdate();
        }

        /// <summary>
        /// Реализует ли менеджер опцию "Создать на основе текущего".
        /// </summary>
        protected override bool ImplementsExtendedCopy => true;

        /// <summary>
        /// Событие нажатия кнопки "Добавить"
        /// </summary>
        /// <param name="e">Параметры события</param>
        protected override void NewButtonClicked(EventArgs e)
        {
            // A new act starts from SetData(null). A fresh GUID as the tab id means every new act
            // opens in a separate tab instead of reusing one. CheckForClose is passed as the close
            // callback, and focus is set after the page is added.
            var form = new WriteOffForm();
            form.SetData(null);
            var tabId = GuidGenerator.Next().ToString();
            form.Dock = DockStyle.Fill;
            TabManager.INSTANCE.AddOrSelectPage(form, Resources.WriteOffManagerNewWriteOffAct, tabId,
                                                ControlExtensions.CheckForClose, null, 207);
            form.SetFocus();
        }

        /// <summary>
        /// Создает экземпляр открытого акта списания на основе копируемого при режиме копирования.
        /// </summary>
        /// <param name="document">Акт списания, на основе которого создается дубликат</param>
        protected override void OpenDuplicatedDocument(AbstractDocument document)
        {
            // The base handling runs first. Only an actual WriteoffDocument is then opened for
            // editing; other document types are left to the base.
            base.OpenDuplicatedDocument(document);
            var doc = document as WriteoffDocument;
            if (doc != null)
            {
                StoreCommonInstance.INSTANCE.OpenWriteOff(doc);
            }
        }

        /// <summary>
        /// Интегрируем с PrintTemplates
        /// </summary>
        protected override IDocumentTemplateDataProvider CreateTemplateDataProvider()
        {
            // This provider pairs with the write-off model type below to supply print-template
            // data.
            return new WriteoffDataProvider();
        }

        protected override Brarovo.UI.PrintTemplates.Models.Common.TemplateModelType GetTemplateModelType()
        {
            return Brarovo.UI.PrintTemplates.Models.Common.TemplateModelType.WriteOff;
        }
        
        /// <summary>
        /// Добавление пункта контекстного меню "Печать списков"
        /// </summary>
        protected override IList<Brarovo.UI.MultiPrintMenuItem.AbstractMultiPrintItem> GetMultiPrintItems()
        {
            // The write-off list item is always added to the base items. The Op8, Op21, Torg15,
            // Torg16 and M11 items are added only when the license service reports that module
            // present.
            var list = base.GetMultiPrintItems();
            list.Add(new WriteOffMultiPrintItem());
            if (Brarovo.Common.Licensing.LicenseServiceInstance.Instance.IsModulePresent(21073802))
            {
                list.Add(new Op8MultiPrintItem());
                list.Add(new Op21MultiPrintItem());
                list.Add(new Torg15MultiPrintItem());
                list.Add(new Torg16MultiPrintItem());
                list.Add(new M11MultiPrintItem());
            }
            return list;
        }
        

        /// <summary>
        /// Освобождает все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // Follows the standard dispose pattern: managed parts are released only when
            // disposing, and the base always runs.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended and resumed around the setup, and the split container's
        /// initialization is bracketed by BeginInit/EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            this.Name = "WriteOffManager";
            this.toolTipDocumentController.SetSuperTip(this, null);
            ((ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Builds TORG-13 and M-11 print data for single-store transfers. These are the one-store
    /// counterparts of InvoiceReportHelper's M-11 methods.
    /// </summary>
    public static class InternalTransferReportHelper
    {

        public static Torg13TemplateProperties GetTorg13TemplateProperties(Store storeFrom, string documentNumber, DateTime docDate, Store storeTo,
                                                                           decimal summ)
        {
            // Both stores are wrapped in one-element arrays so they can reuse Create. Only the
            // target's Development value is used. The total sum is formatted into a currency
            // string.
            return new Torg13TemplateProperties(
                PrintTemplateHeaderSettingsHelper.Create(new[] { storeFrom }),
                documentNumber,
                docDate,
                PrintTemplateHeaderSettingsHelper.Create(new[] { storeTo }).Development,
                CurrencyHelper.CreateCurrencyStr(summ));
        }

        public static Brarovo.UI.PrintTemplates.Documents.M11.M11TemplateProperties GetM11TemplateProperties(Store storeFrom, string documentNumber, DateTime docDate, Store storeTo,
                                                                   Account account)
        {
            // This mirrors InvoiceReportHelper.GetM11TemplateProperties with a single source
            // store. A null target store or a null account gives empty strings.
            string storeToDev = storeTo != null ? PrintTemplateHeaderSettingsHelper.Create(new[] { storeTo }).Development : string.Empty;
            string accountToName = account != null ? account.NameLocal : string.Empty;
            string accountToCode = account != null ? account.Code : string.Empty;
            return new Brarovo.UI.PrintTemplates.Documents.M11.M11TemplateProperties(
                PrintTemplateHeaderSettingsHelper.Create(new[] { storeFrom }),
                documentNumber,
                docDate,
                storeToDev,
                accountToName,
                accountToCode);

        }

        public static Torg13TemplateItem ToTorg13TemplateItem(this Brarovo.Common.Models.IncomingDocumentRecord rec)
        {
            // Weight is the amount times the product's unit weight multiplier, rounded to 3 places
            // away from zero. For example, 2.5 × 0.4002 = 1.0005 rounds to 1.001, where banker's
            // rounding would give 1.000.
            var weightAmount = Math.Round(rec.Amount * rec.Product.UnitWeightMultiplier, 3, MidpointRounding.AwayFromZero);
            // The same weight value fills both weight arguments, and the constant 1 and two empty
            // strings fill their fixed positions.
            return new Torg13TemplateItem(
                rec.Product.NameLocal,
                rec.Product.Num,
                string.Empty,
                rec.Product.MainUnit.NameLocal,
                string.Empty,
                rec.Amount,
                1,
                weightAmount, weightAmount,
                rec.CostForOne,
                rec.CostWhole);
        }

        /// <summary>
        /// The row number is taken as given (callers number their rows from 1).
        /// </summary>
        public static Brarovo.UI.PrintTemplates.Documents.M11.M11TemplateItem ToM11TemplateItem(this Brarovo.Common.Models.IncomingDocumentRecord rec, int i)
        {
            // The unit price is the whole cost divided by the container amount, rounded by
            // MoneyPrecisionMoneyRound. A zero container amount yields 0 instead of a decimal
            // division-by-zero exception.
            return new Brarovo.UI.PrintTemplates.Documents.M11.M11TemplateItem(
                rec.Product.NameLocal,
                rec.Product.Num,
                rec.Container.Name,
                rec.ContainerAmount,
                rec.ContainerAmount != 0
                ? CurrencyHelper.MoneyPrecisionMoneyRound(rec.CostWhole / rec.ContainerAmount)
                : 0,
                rec.CostWhole,
                i);
        }
    }
}
