/*
 * Shows one mark balance query document and lets the user enter its query parameter before saving
 * or sending it. SetData loads a document: the base form opens it, ModelToUi copies its fields to
 * the editors, and the grid is refilled from the document's items. OnBeforeSave runs
 * ValidateContols and then UiToModel, which writes the parameter dictionary from
 * GetQueryParameters back into the query. Editor change events mark the form as changed and
 * recolor the parameter field, and the button handlers pass saving, refreshing and sending to the
 * base form.
 */
namespace Brarovo.UI.EGAIS.Queries {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using Brarovo.Common;
    using Brarovo.Data;
    using Brarovo.Framework.Common;
    using Brarovo.UI.Common;
    using Brarovo.UI.Common.Controls.Buttons;
    using Brarovo.UI.Common.Controls.EGAIS;
    using Brarovo.UI.Common.Controls.BrarovoGrid;
    using Brarovo.UI.Common.Helpers;
    using Brarovo.UI.Egais.Queries;
    using Brarovo.UI.Properties;
    using Brarovo.UI.Validation;

    public partial class EgaisQueryMarkBalanceForm : EgaisQueryBaseForm {
        /// <summary>
        /// Backing list for the grid. It is bound once in the constructor and afterwards only
        /// cleared and refilled, so the grid's data source never changes.
        /// </summary>
        private readonly List<EgaisQueryMarkBalanceRecord> records = new List<EgaisQueryMarkBalanceRecord>();

        public EgaisQueryMarkBalanceForm() {
            this.InitializeComponent();
            // At design time the form only builds its controls and skips the color, binding and
            // layout setup below.
            if (VsHelper.IsDesigntime) return;

            // The default colors are saved before the fields get the Information color, so they
            // can be restored later.
            this.configUiExecutor.SaveDefaultBackColor(this.textEditEgaisDocNumber, this.textEditBRegId, this.TextEditDocumentNumber, this.egaisFsRarIdComboBox);
            this.configUiExecutor.SetControlBackColor(this.textEditEgaisDocNumber, ValidationResultType.Information);
            this.configUiExecutor.SetControlBackColor(this.textEditBRegId, ValidationResultType.Information);
            this.configUiExecutor.SetControlBackColor(this.TextEditDocumentNumber, ValidationResultType.Information);
            this.configUiExecutor.SetControlBackColor(this.egaisFsRarIdComboBox, ValidationResultType.Information);

            this.gridControl.DataSource = this.records;
            this.excelExportControl.DataSource = this.gridControl;
            // Restores the grid layout saved under this form's type name.
            this.gridControl.UpdateSettings(this.GetType().Name);
        }

        public EgaisMarkBalanceQuery MarkBalanceQuery {
            // Casts the document opened by the base form, so it is only valid once a mark balance
            // query has been passed to SetData.
            get { return (EgaisMarkBalanceQuery)this.openedDocument; }
        }

        protected override DateTime DocumentDate {
            get {
                return this.dateEditDate.DateTime;
            }
            set {
                this.dateEditDate.EditValue = value;
            }
        }

        public override string DocumentNumber {
            get {
                return this.textEditEgaisDocNumber.Text;
            }
            set {
                this.textEditEgaisDocNumber.Text = value;
            }
        }

        public override ButtonsPanelControl ButtonsPanelControl {
            get {
                return this.buttonsPanelControl;
            }
        }

        protected override Framework.UI.Common.ActiveButton ButtonSendToEgais {
            get {
                return this.buttonSendToEgais;
            }
        }

        protected override EgaisFsRarIdComboBox EgaisFsRarIdComboBox {
            get {
                return this.egaisFsRarIdComboBox;
            }
        }

        protected override TextEdit TextEditDocumentNumber {
            get { return this.textEditEgaisDocNumber; }
        }

        private string BRegId {
            get {
                return this.textEditBRegId.Text;
            }
            set {
                this.textEditBRegId.Text = value;
            }
        }

        /// <summary>
        /// Rebuilds the grid with one numbered row per mark. The numbers run across all items: two
        /// items with 2 and 3 marks give rows 1–2 and 3–5. Items that are not
        /// EgaisMarkBalanceQueryItem are skipped. This method always returns true.
        /// </summary>
        public override bool SetData(EgaisAbstractDocument document, bool notSavedDocument) {
            base.SetData(document, notSavedDocument);
            // The flag is raised before ModelToUi writes the editors, which raises their change
            // events while data is being loaded.
            this.isDataUpdating = true;
            this.gridView.BeginUpdate();
            try {
                this.records.Clear();
                this.ModelToUi(notSavedDocument);
                var num = 0;
                foreach (var queryItem in this.MarkBalanceQuery.Items.OfType<EgaisMarkBalanceQueryItem>()) {
                    foreach (var mark in queryItem.Marks) {
                        this.records.Add(new EgaisQueryMarkBalanceRecord(++num, mark, queryItem.Volume, this.MarkBalanceQuery.GetBRegId()));
                    }
                }

                this.SetControlsReadOnlyByDocumentEditable(this.textEditEgaisDocNumber, this.egaisFsRarIdComboBox, this.textEditBRegId, this.TextEditDocumentNumber);
                this.TrySetDocumentNumber(DocumentType.EGAIS_BALANCE_QUERY);
                // Refresh stays disabled for a document that has not been saved yet.
                this.buttonsPanelControl.ButtonRefresh.Enabled = !notSavedDocument;

                this.egaisStatusLabel.Document = this.MarkBalanceQuery;
            } finally {
                this.isDataUpdating = false;
                this.gridView.EndUpdate();
                this.gridView.RefreshData();
                // Sending is allowed only when the query is ready to send, is saved, and has no
                // unsaved edits.
                this.buttonSendToEgais.Enabled = this.MarkBalanceQuery.ReadyToSend && !notSavedDocument && !this.isChanged;
            }
            return true;
        }

        protected override bool OnBeforeSave() {
            // The && stops early, so UiToModel writes to the model only after validation passes.
            return this.ValidateContols() && this.UiToModel();
        }

        protected override void ModelToUi(bool notSavedDocument) {
            base.ModelToUi(notSavedDocument);

            // Writing this text raises EditValueChanged, which calls OnQueryParametersChanged and
            // so recolors the field.
            this.BRegId = this.MarkBalanceQuery.GetBRegId();
        }

        protected override bool UiToModel() {
            // The base result is ignored and this method always returns true.
            base.UiToModel();
            this.MarkBalanceQuery.Parameters.Set(this.GetQueryParameters());
            return true;
        }

        private void ColorQueryParameterControls() {
            // A non-blank value is shown as Success, and an empty or whitespace value as
            // Information.
            var brregIdValidationResultType = !this.BRegId.IsNullOrWhiteSpace() ? ValidationResultType.Success : ValidationResultType.Information;
            this.configUiExecutor.SetControlBackColor(this.textEditBRegId, brregIdValidationResultType);
        }

        /// <summary>
        /// Returns an empty dictionary when the BRegId field is blank. Otherwise it returns two
        /// entries: the trimmed value under BY_FORM2, so "  X1 " becomes "X1", and "true" under
        /// BY_CATERING.
        /// </summary>
        private Dictionary<string, string> GetQueryParameters() {
            var parameters = new Dictionary<string, string>();
            if (!this.BRegId.IsNullOrWhiteSpace()) {
                parameters.Add(EgaisQueryParameter.BY_FORM2.Code, this.BRegId.Trim());
                parameters.Add(EgaisQueryParameter.BY_CATERING.Code, "true");
            }

            return parameters;
        }

        /// <summary>
        /// Checks the organization first and then BRegId. It stops at the first failure, shows its
        /// message and focuses that field, and for the organization it also opens the combo box
        /// list.
        /// </summary>
        private bool ValidateContols() {
            if (this.FsRarId.IsNullOrWhiteSpace()) {
                GuiUtil.ShowErrorMessage(this, Resources.EgaisQueryFormErrorMessageOrganizationIsEmpty);
                this.egaisFsRarIdComboBox.Focus();
                this.egaisFsRarIdComboBox.ShowPopup();
                return false;
            }

            if (this.BRegId.IsNullOrWhiteSpace()) {
                GuiUtil.ShowErrorMessage(this, Resources.EgaisQueryMarkBalanceFormNoParameterErrorMessage);
                this.textEditBRegId.Focus();
                return false;
            }

            return true;
        }

        private void buttonSendToEgais_Click(object sender, EventArgs e) {
            this.SendToEgaisClicked();
        }

        /// <summary>
        /// Wired only to the BRegId editor. It recolors the field and marks the document as
        /// changed.
        /// </summary>
        private void OnQueryParametersChanged(object sender, EventArgs e) {
            this.ColorQueryParameterControls();
            this.UpdateChangedState(true);
        }

        private void egaisFsRarIdComboBox_EditValueChanged(object sender, EventArgs e) {
            this.FsRarChanged();
        }

        private void textEditEgaisDocNumber_EditValueChanged(object sender, EventArgs e) {
            this.DocumentNumberChanged();
        }

        private void buttonsPanelControl_ClickExitWithoutSave(object sender, EventArgs e) {
            this.Close();
        }

        private void buttonsPanelControl_ClickRefresh(object sender, EventArgs e) {
            // Refreshes only if the base form allows it.
            if (this.AllowRefresh()) this.RefreshDocument();
        }

        private void buttonsPanelControl_ClickSave(object sender, EventArgs e) {
            // Saves and keeps the form open; the Save and Close handler passes true to close it
            // after saving.
            this.SaveDocument(false);
        }

        private void buttonsPanelControl_ClickSaveAndClose(object sender, EventArgs e) {
            this.SaveDocument(true);
        }
    }
}
