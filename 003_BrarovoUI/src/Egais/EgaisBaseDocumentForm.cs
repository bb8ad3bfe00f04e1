/*
 * Serves as the base control for EGAIS document tabs, tracking one opened document and whether it
 * has unsaved edits. SetData loads a document and sets the save buttons, UpdateChangedState
 * records edits, and RefreshDocument reloads the document from the service and feeds it back
 * through SetData. CheckForClose asks about unsaved edits before the tab closes, saving through
 * the overridable SaveDocument, then returns to the documents tab. Subclasses supply the buttons
 * panel and the save logic, whose base versions return null and true.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

using Brarovo.Common.Egais.Regisration;
using Brarovo.Common.Interfaces;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Buttons;
using Brarovo.UI.Common.Helpers;

using Brarovo.UI.Egais.Controls;
using Brarovo.UI.EGAIS;
using Brarovo.UI.Properties;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.Egais {
    public class EgaisBaseDocumentForm : XtraUserControl, ICheckForClose, IDocumentNumber {
        /// <summary>
        /// Set by UpdateChangedState and cleared by SetData for saved documents; CheckForClose and
        /// AllowRefresh prompt the user only while it is true.
        /// </summary>
        protected bool isChanged;
        /// <summary>
        /// While true, UpdateChangedState ignores notifications, so they neither mark the document
        /// changed nor toggle the save buttons.
        /// </summary>
        protected bool isDataUpdating;

        /// <summary>
        /// Read by RefreshDocument and RiseUpdateDocument, so SetData must run before either of
        /// them.
        /// </summary>
        protected EgaisAbstractDocument openedDocument;

        private System.ComponentModel.IContainer components;

        protected readonly EgaisConfigUiExecutor configUiExecutor = new EgaisConfigUiExecutor();

        public EgaisBaseDocumentForm() {
            InitializeComponent();
        }

        public virtual string DocumentNumber { get; set; }

        public virtual string TabToSelectAfterClose {
            get {
                return "EgaisDocuments";
            }
        }

        public virtual ButtonsPanelControl ButtonsPanelControl {
            get {
                return null;
            }
        }

        /// <summary>
        /// Устанавливает данные на форму.
        /// </summary>
        /// <param name="document">Данные</param>
        /// <param name="notSavedDocument">Флаг, указывающий что данные на форме </param>
        /// <returns>True, в случае успеха, False - в противном случае.</returns>
        public virtual bool SetData(EgaisAbstractDocument document, bool notSavedDocument) {
            // A loaded saved document starts unchanged; for an unsaved one the previous flag is
            // kept while the save buttons are enabled so it can be saved.
            if (!notSavedDocument) { isChanged = false; }
            openedDocument = document;
            SetSaveButtonsEnabled(notSavedDocument);
            return true;
        }

        /// <summary>
        /// Произвести сохранение изменений, если это возможно.
        /// </summary>
        /// <param name="closeAfter">Закрыть форму после сохранения?</param>
        /// <returns>true, если сохранение прошло успешно, и false - если возник некоторый сбой
        /// (не все данные указаны и т.п..).</returns>
        protected virtual bool SaveDocument(bool closeAfter = false) {
            return true;
        }

        /// <summary>
        /// Выставить доступность кнопок "Сохранить" и "Сохранить и закрыть"
        /// </summary>
        protected void SetSaveButtonsEnabled(bool enabled) {
            // The base panel is null, so the buttons change only in subclasses that return a
            // panel.
            if (ButtonsPanelControl != null) {
                ButtonsPanelControl.ButtonSave.Enabled = ButtonsPanelControl.ButtonSaveAndClose.Enabled = enabled;
            }
        }

        /// <summary>
        /// Обновить состояние формы.
        /// </summary>
        /// <param name="isChanged">Флаг, показывающий, что документ изменился.</param>
        protected virtual void UpdateChangedState(bool isChanged) {
            if (isDataUpdating) {
                return;
            }

            this.isChanged = isChanged;
            SetSaveButtonsEnabled(isChanged);
        }

        /// <summary>
        /// Обновление документа.
        /// </summary>
        /// <returns>True, в случае успеха, False - в противном случае.</returns>
        protected virtual bool RefreshDocument() {
            // A document with an empty Id has nothing to fetch, so the refresh counts as
            // successful without a request.
            if (openedDocument.Id.IsEmpty()) { return true; }
            var request = ServiceClientFactory.EgaisDocumentsService.GetEgaisDocument(openedDocument.Type, openedDocument.Id);
            var call = new AsyncCallHelper<EgaisAbstractDocument>();
            // On a failed call the form keeps its current data and returns false after showing the
            // error.
            if (!call.Call(request)) {
                GuiUtil.ShowErrorMessage(this, Resources.RefreshDocumentError);
                return false;
            }

            // Passing false clears isChanged and disables the save buttons, since the form now
            // holds the fetched copy.
            SetData(call.Value, false);
            return true;
        }

        /// <summary>
        /// Закрыть эту форму.
        /// </summary>
        protected void Close() {
            // Deletes whichever tab is current rather than a tab looked up for this form.
            TabManager.INSTANCE.DeleteCurrentTab();
        }

        protected bool AllowRefresh() {
            // Without unsaved edits the refresh proceeds silently; otherwise only when the user
            // answers Yes.
            return !isChanged || GuiUtil.ShowYesCancelMessageBox(this, Resources.EgaisRefreshDocumentConfirmation) == DialogResult.Yes;
        }

        protected void RiseUpdateDocument() {
            EgaisGridUpdaterByDocument.Instance.RiseUpdateDocument(this, openedDocument);
        }

        protected ToolTipControlInfo GetTooltipInfoData(CellToolTipInfo cellInfo, string text, ToolTipIconType iconType) {
            return new ToolTipControlInfo(cellInfo, text, Resources.Attention, iconType);
        }

        protected bool ProductCodeHardFilter(object data) {
            // Only completion entries wrapping a product can pass; anything else is filtered out.
            var productCompletion = data as ProductNumCompletionData;
            if (productCompletion == null) {
                return false;
            }

            Product product = productCompletion.Product;
            return IsValidProduct(product);
        }

        protected bool ProductHardFilter(object data) {
            var product = data as Product;
            return IsValidProduct(product);
        }

        protected bool IsValidProduct(Product product) {
            // Accepts only goods that carry an alcohol class; null or non-Product input is
            // rejected.
            return product != null && product.Type == ProductType.GOODS && product.AlcoholClass != null;
        }

        protected bool CreateCounteragent(EgaisOrganizationInfo organization, SupplierType type) {
            // A null type returns false before the type check, so only a non-null type other than
            // producer or importer throws.
            if (type == null) {
                return false;
            }

            if (type != SupplierType.PRODUCER && type != SupplierType.IMPORTER) { throw new ArgumentException("type must be SupplierType.PRODUCER or SupplierType.IMPORTER"); }
            if (organization == null) { 
                GuiUtil.ShowInfoMessage(this, Resources.EgaisCreateCounteragentEmptyData);
                return false;
            }
            // Returns true only when the user confirms the card dialog with OK; closing it any
            // other way returns false.
            using (var dialog = new UserCardDialog()) {
                dialog.UserCardView.SetData(organization, type);
                if (dialog.ShowDialog(Brarovo.Framework.Common.MainFormInstance.MainForm) == DialogResult.OK) {
                    return true;
                }
            }
            return false;
        }

        protected string GetDescription(ILocalizableDescription item) {
            // A null item yields an empty string instead of throwing.
            return item != null ?item.GetLocalDescription() :string.Empty;
        }

        public bool CheckForClose() {
            if (isChanged) {
                var user = GuiUtil.ShowMessageBox(
                    this,
                    Resources.EgaisDocumentFormCheckForClose,
                    Brarovo.Framework.Properties.Resources.GuiUtilWarningMessageCaption,
                    new[] {
                        DialogResult.Yes,
                        DialogResult.No,
                        DialogResult.Cancel
                    },
                    MessageBoxIcon.Exclamation,
                    DialogResult.Cancel,
                    DialogResult.Cancel,
                    new Dictionary<DialogResult, string> {
                         {DialogResult.Yes, Resources.EgaisDocumentFormSave},
                         {DialogResult.No, Resources.EgaisDocumentFormDoNotSave},
                         {DialogResult.Cancel, Resources.EgaisDocumentFormCancel}
                    });

                // No closes without saving, Yes closes only if SaveDocument succeeds, and Cancel
                // or any other result keeps the tab open.
                switch (user) {
                    case DialogResult.No:
                        break;
                    case DialogResult.Yes:
                        if (!SaveDocument()) { return false; }
                        break;
                    default:
                        return false;
                }
            }

            // The documents list is selected only when its tab exists, and EGAIS entities are
            // reset on every permitted close, changed or not.
            var egaisDocumentsControl = TabManager.INSTANCE.GetControlById("EgaisDocuments");
            if (egaisDocumentsControl != null) { TabManager.INSTANCE.AddOrSelectPage(egaisDocumentsControl, string.Empty, TabToSelectAfterClose, null); }
            EgaisDocumentHelper.ResetEgaisEntities();
            return true;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
