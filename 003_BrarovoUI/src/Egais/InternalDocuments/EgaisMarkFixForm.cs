/*
 * Edits one EGAIS mark document, which is handled as a mark-fix document when the opened document
 * is an EgaisMarkFix and as a mark-unfix document otherwise. SetData copies the document header
 * into the editors and loads its items into the grid, raising isDataUpdating so the editors'
 * change handlers skip change tracking meanwhile. OnBeforeSave validates the header and grid, then
 * writes both back into the document before the base save runs. The edit handlers color controls
 * by validity, mark the form changed and reload the grid's BRegId data when date or organisation
 * changes. The send button is enabled only while the document is unchanged and reports
 * ReadyToSend.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors; 
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.DataGridUtils;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Egais.Controls;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Buttons;
using Brarovo.UI.Common.Dialogs;
using Brarovo.UI.Common;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;

using DevExpressExtenssions;

namespace Brarovo.UI.Egais.InternalDocuments
{
    public class EgaisMarkFixForm : EgaisBaseInternalDocumentForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl buttonsPanelControl;
        private DevExpress.XtraEditors.LabelControl labelDocNumber;
        private DevExpress.XtraEditors.LabelControl labelDate;
        protected DevExpress.XtraEditors.TextEdit textEditEgaisDocNumber;
        protected Brarovo.UI.Common.BrarovoDateEdit dateEditDate;
        private DevExpress.XtraEditors.LabelControl labelOrganisation;
        private Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox egaisFsRarIdComboBox;
        protected Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private DevExpress.XtraEditors.SimpleButton buttonSend;
        private Brarovo.UI.Egais.Controls.EgaisStatusLabel egaisStatusLabel;
        private Brarovo.UI.Egais.Controls.EgaisInternalDocumentGridControl documentGrid;
        private DevExpress.XtraEditors.LabelControl labelDocumentRegId;
        private DevExpress.XtraEditors.TextEdit textEditDocumentRegId;

        /// <summary>
        /// Returns early at design time so the designer never runs the grid and color setup. The
        /// grid gets the form's counteragent factory and the duplicate-BRegId check for each row.
        /// Default back colors are saved before any are changed; the number field starts
        /// error-colored, and send stays disabled until SetData decides.
        /// </summary>
        public EgaisMarkFixForm()
        {
            InitializeComponent();

            if (VsHelper.IsDesigntime)
                return;

            excelExportControl.DataSource = documentGrid.ExcelExportDataSource;
            documentGrid.CreateCounteragent = CreateCounteragent;
            documentGrid.CheckDataRecord = item => IsDuplicateRecord((EgaisAbstractMarkDocumentItem)item);
            documentGrid.UpdateSettings(this.GetType().Name);

            configUiExecutor.SaveDefaultBackColor(textEditEgaisDocNumber, dateEditDate, egaisFsRarIdComboBox);
            configUiExecutor.SetControlBackColor(textEditEgaisDocNumber, ValidationResultType.Error);
            configUiExecutor.SetControlBackColor(dateEditDate, false);
            configUiExecutor.SetControlBackColor(egaisFsRarIdComboBox, false);

            buttonSend.Enabled = false;
        }

        /// <summary>
        /// Null for an unfix document, so every fix/unfix branch in the form tests this property
        /// against null.
        /// </summary>
        private EgaisMarkFix MarkFixDocument
        {
            get { return openedDocument as EgaisMarkFix; }
        }

        /// <summary>
        /// Hard cast, unlike MarkFixDocument, because both fix and unfix documents share this base
        /// type.
        /// </summary>
        private EgaisAbstractMarkDocument AbstractMarkDocument
        {
            get { return (EgaisAbstractMarkDocument)openedDocument; }
        }

        public override string DocumentNumber
        {
            get { return textEditEgaisDocNumber.Text; }
            set { textEditEgaisDocNumber.EditValue = value; }
        }

        /// <summary>
        /// Null when the editor is empty, which the date editor allows through AllowNull.
        /// </summary>
        private DateTime? DocumentDate
        {
            get { return dateEditDate.EditValue as DateTime?; }
            set { dateEditDate.EditValue = value; }
        }

        private string FsRarId
        {
            get { return egaisFsRarIdComboBox.FsRarId; }
        }

        public override ButtonsPanelControl ButtonsPanelControl
        {
            get { return buttonsPanelControl; }
        }

        /// <summary>
        /// Loads the header first, since the grid calls below need FsRarId and DocumentDate already
        /// set in the editors.
        /// </summary>
        public override Boolean SetData(EgaisAbstractDocument document, Boolean notSavedDocument)
        {
            base.SetData(document, notSavedDocument);
            // Setting the editors below fires their EditValueChanged handlers; while this flag is
            // raised they only recolor and neither mark the form changed nor reload the grid.
            isDataUpdating = true;
            try
            {
                DocumentNumber = AbstractMarkDocument.DocumentNumber;
                DocumentDate = AbstractMarkDocument.DateIncoming;
                textEditDocumentRegId.EditValue = AbstractMarkDocument.DocumentRegId;
                SetOrganizationFsRarId(egaisFsRarIdComboBox, AbstractMarkDocument,notSavedDocument);
                egaisStatusLabel.Document = AbstractMarkDocument;

                // The inventory report covers one day, from the document date to the next: a date
                // of 5 March gives the range 5 March to 6 March. It is rebuilt only when both
                // organisation and date are set.
                if (!FsRarId.IsNullOrWhiteSpace())
                {
                    if (DocumentDate != null)
                        documentGrid.RebuildInventoryReport(FsRarId, DocumentDate.Value, DocumentDate.Value.AddDays(1),AbstractMarkDocument.IsEditable);
                }

                // Items are cast to the concrete item type that matches the document kind before
                // binding.
                if (MarkFixDocument != null)
                    documentGrid.SetDataSource(AbstractMarkDocument.Items.Cast<EgaisMarkFixItem>());
                else
                    documentGrid.SetDataSource(AbstractMarkDocument.Items.Cast<EgaisMarkUnFixItem>());

                // A number is generated only for a blank number on a document with NO_ACK status,
                // using the fix or unfix document type.
                if (DocumentNumber.IsNullOrWhiteSpace() && AbstractMarkDocument.Status == EgaisInternalDocumentStatus.NO_ACK)
                    DocumentNumber = DocumentNumbers.NextDocumentNumber(MarkFixDocument != null ? DocumentType.EGAIS_MARK_FIX : DocumentType.EGAIS_MARK_UNFIX);

                // The grid and header editors follow the status: a non-editable status makes all
                // of them read-only.
                documentGrid.ReadOnly = !AbstractMarkDocument.Status.Editable;
                buttonsPanelControl.ButtonRefresh.Enabled = !notSavedDocument;

                var documentNumberRep = textEditEgaisDocNumber.Properties;
                dateEditDate.Properties.ReadOnly =
                egaisFsRarIdComboBox.ReadOnly =
                documentNumberRep.ReadOnly = !AbstractMarkDocument.Status.Editable;
                // Same one-day window as above; the last argument is false here, whereas the date
                // and organisation handlers pass true.
                if (DocumentDate != null)
                    documentGrid.SetBRegIdDataModel(FsRarId, DocumentDate.Value, DocumentDate.Value.AddDays(1),AbstractMarkDocument.IsEditable,false);
            }
            finally
            {
                isDataUpdating = false;
                // Set in finally so the send button state is settled even if loading throws; a
                // new, unsaved document can never be sent.
                buttonSend.Enabled = AbstractMarkDocument.ReadyToSend && !notSavedDocument && !isChanged;
            }
            return true;
        }
         
        /// <summary>
        /// Returns false and saves nothing if validation fails; otherwise the header fields and all
        /// grid records replace the document's contents.
        /// </summary>
        protected override bool OnBeforeSave()
        {
            if (!ValidateDocument())
                return false;

            FillDocumentHeader();

            // The cast gives access to Items.Set, which replaces the item list with the grid
            // records of the matching item type.
            if (MarkFixDocument != null)
                ((AbstractExternalDocument)AbstractMarkDocument).Items.Set(documentGrid.GetDataRecords<EgaisMarkFixItem>());
            else
                ((AbstractExternalDocument)AbstractMarkDocument).Items.Set(documentGrid.GetDataRecords<EgaisMarkUnFixItem>());
            return true;
        }

        protected override bool RefreshDocument()
        {
            if (!base.RefreshDocument())
                return false;

            egaisFsRarIdComboBox.RefreshData();
            return true;
        }

        /// <summary>
        /// During SetData the base state is still updated, but the send button is left for
        /// SetData's finally block to set.
        /// </summary>
        protected override void UpdateChangedState(bool changed)
        {
            base.UpdateChangedState(changed);

            if (isDataUpdating)
                return;

            buttonSend.Enabled = !isChanged && AbstractMarkDocument.ReadyToSend;
        }

        /// <summary>
        /// Gives every grid item an empty EgaisProductInfo where it has none, before the base save
        /// runs.
        /// </summary>
        protected override bool SaveDocument(Boolean closeAfter = false)
        {
            foreach(var item in documentGrid.GetDataRecords<EgaisAbstractMarkDocumentItem>())
            {
                if (item.NullableProductInfo == null)
                    item.NullableProductInfo = new EgaisProductInfo();
            }
            return base.SaveDocument(closeAfter);
        }

        private void FillDocumentHeader()
        {
            // The number is trimmed, so surrounding spaces typed by the user are not stored.
            AbstractMarkDocument.DocumentNumber = DocumentNumber.Trim();
            AbstractMarkDocument.DateIncoming = DocumentDate;
            AbstractMarkDocument.SourceRarId = FsRarId;
            AbstractMarkDocument.DepartmentId = egaisFsRarIdComboBox.DepartmentId;
        }

        /// <summary>
        /// Checks date, then organisation, then grid rows; the first failure shows its message,
        /// focuses the offending control and stops the save.
        /// </summary>
        private Boolean ValidateDocument()
        {
            if (DocumentDate == null)
            {
                GuiUtil.ShowErrorMessage(this, Resources.EgaisInternalDocumentEmptyDateError);
                dateEditDate.Focus();
                return false;
            }

            // An organisation needs both a non-blank FsRarId and a department.
            if (FsRarId.IsNullOrWhiteSpace() || egaisFsRarIdComboBox.DepartmentId == null)
            {
                GuiUtil.ShowErrorMessage(this, Resources.EgaisInternalDocumentEmptyFsRarIdError);
                egaisFsRarIdComboBox.Focus();
                return false;
            }

            if (!documentGrid.IsCorrectData)
            {
                GuiUtil.ShowErrorMessage(this, Resources.EgaisMarkFixFormValidateDocumentIncorrectItemsError);
                documentGrid.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Flags a row whose non-blank BRegId occurs more than once in the grid: two rows with the
        /// same BRegId give a count of 2, so both get the error. Rows with a blank BRegId are never
        /// flagged. A null record list is also reported as an error.
        /// </summary>
        private ValidationResult IsDuplicateRecord(EgaisAbstractMarkDocumentItem markItem)
        {
            var markItems = documentGrid.GetDataRecords<EgaisAbstractMarkDocumentItem>();
            if (markItems == null || (!markItem.BRegId.IsNullOrWhiteSpace() &&
                markItems.Count(item => item.BRegId == markItem.BRegId) > 1))
                return
                    new ValidationResult(ValidationResultType.Error,
                        Resources.EgaisMarkFixFormBRegIdAppearsMoreThanOnceMessage);
            return ValidationResult.SuccessfulValidation;
        }

        private void documentGrid_Changed(object sender, EventArgs<List<EgaisAbstractDocumentItem>> e)
        {
            UpdateChangedState(true);
        }

        /// <summary>
        /// Handles the number field: any edit marks the form changed, and the field turns
        /// error-colored only when the number is empty.
        /// </summary>
        private void control_EditValueChanged(object sender, EventArgs e)
        {
            UpdateChangedState(true);
            var control = sender as Control;

            if (control == null)
                return;

            var errorType = ValidationResultType.Success;

            if (control == textEditEgaisDocNumber)
            {
                if (DocumentNumber.IsNullOrEmpty())
                    errorType = ValidationResultType.Error;
            }
            configUiExecutor.SetControlBackColor(control, errorType);
        }

        /// <summary>
        /// Recolors before the isDataUpdating check so the color is correct while SetData loads
        /// too. An empty date is a warning, not an error.
        /// </summary>
        private void dateEditDate_EditValueChanged(object sender, EventArgs e)
        {
            var errorType = ValidationResultType.Success;

            if (DocumentDate == null)
                errorType = ValidationResultType.Warning;

            configUiExecutor.SetControlBackColor(dateEditDate, errorType);

            if (isDataUpdating)
                return;

            UpdateChangedState(true);
            // A new date reloads the grid's BRegId data for the one-day window starting at that
            // date.
            if (DocumentDate != null)
                documentGrid.SetBRegIdDataModel(FsRarId, DocumentDate.Value, DocumentDate.Value.AddDays(1),
                    AbstractMarkDocument.IsEditable, true);

        }

        /// <summary>
        /// Mirrors the date handler: an empty organisation is a warning, and outside loading the
        /// grid's BRegId data is reloaded for the new organisation, but only when a date is set.
        /// </summary>
        private void egaisFsRarIdComboBox_EditValueChanged(object sender, EventArgs e)
        {
            var errorType = ValidationResultType.Success;

            if (FsRarId.IsNullOrEmpty())
                errorType = ValidationResultType.Warning;

            configUiExecutor.SetControlBackColor(egaisFsRarIdComboBox, errorType);

            if (isDataUpdating)
                return;

            UpdateChangedState(true);
            if (DocumentDate != null)
                documentGrid.SetBRegIdDataModel(FsRarId, DocumentDate.Value, DocumentDate.Value.AddDays(1),
                AbstractMarkDocument.IsEditable, true);
        }

        /// <summary>
        /// After a successful send the document is reloaded, and RiseUpdateDocument is then called;
        /// on failure the form stays as it is.
        /// </summary>
        private void buttonSend_Click(object sender, EventArgs e)
        {
            if (EgaisDocumentSender.SendDocument(AbstractMarkDocument))
            {
                RefreshDocument();
                RiseUpdateDocument();
            }
        }

        /// <summary>
        /// Reloads only when AllowRefresh permits it.
        /// </summary>
        private void buttonsPanelControl_ClickRefresh(object sender, EventArgs e)
        {
            if (AllowRefresh())
                RefreshDocument();
        }

        private void buttonsPanelControl_ClickSave(object sender, EventArgs e)
        {
            SaveDocument();
        }

        private void buttonsPanelControl_ClickExitWithoutSave(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonsPanelControl_ClickSaveAndClose(object sender, EventArgs e)
        {
            SaveDocument(true);
        }

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisMarkFixForm));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.egaisFsRarIdComboBox = new Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox();
            this.labelOrganisation = new DevExpress.XtraEditors.LabelControl();
            this.labelDate = new DevExpress.XtraEditors.LabelControl();
            this.labelDocNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEditEgaisDocNumber = new DevExpress.XtraEditors.TextEdit();
            this.dateEditDate = new Brarovo.UI.Common.BrarovoDateEdit();
            this.buttonSend = new DevExpress.XtraEditors.SimpleButton();
            this.egaisStatusLabel = new Brarovo.UI.Egais.Controls.EgaisStatusLabel();
            this.labelDocumentRegId = new DevExpress.XtraEditors.LabelControl();
            this.textEditDocumentRegId = new DevExpress.XtraEditors.TextEdit();
            this.buttonsPanelControl = new Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl();
            this.documentGrid = new Brarovo.UI.Egais.Controls.EgaisInternalDocumentGridControl();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEgaisDocNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDocumentRegId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.excelExportControl, 5, 0);
            this.tableLayoutPanel.Controls.Add(this.egaisFsRarIdComboBox, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.labelOrganisation, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.labelDate, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.labelDocNumber, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.textEditEgaisDocNumber, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.dateEditDate, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.buttonSend, 5, 1);
            this.tableLayoutPanel.Controls.Add(this.egaisStatusLabel, 4, 0);
            this.tableLayoutPanel.Controls.Add(this.labelDocumentRegId, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.textEditDocumentRegId, 3, 1);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.Name = "excelExportControl";
            // 
            // egaisFsRarIdComboBox
            // 
            resources.ApplyResources(this.egaisFsRarIdComboBox, "egaisFsRarIdComboBox");
            this.egaisFsRarIdComboBox.Name = "egaisFsRarIdComboBox";
            this.egaisFsRarIdComboBox.EditValueChanged += new System.EventHandler(this.egaisFsRarIdComboBox_EditValueChanged);
            // 
            // labelOrganisation
            // 
            resources.ApplyResources(this.labelOrganisation, "labelOrganisation");
            this.labelOrganisation.Name = "labelOrganisation";
            // 
            // labelDate
            // 
            resources.ApplyResources(this.labelDate, "labelDate");
            this.labelDate.Name = "labelDate";
            // 
            // labelDocNumber
            // 
            resources.ApplyResources(this.labelDocNumber, "labelDocNumber");
            this.labelDocNumber.Name = "labelDocNumber";
            // 
            // textEditEgaisDocNumber
            // 
            resources.ApplyResources(this.textEditEgaisDocNumber, "textEditEgaisDocNumber");
            this.textEditEgaisDocNumber.Name = "textEditEgaisDocNumber";
            this.textEditEgaisDocNumber.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditEgaisDocNumber.Properties.AppearanceReadOnly.BackColor")));
            this.textEditEgaisDocNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditEgaisDocNumber.Properties.MaxLength = 20;
            this.textEditEgaisDocNumber.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // dateEditDate
            // 
            resources.ApplyResources(this.dateEditDate, "dateEditDate");
            this.dateEditDate.Name = "dateEditDate";
            this.dateEditDate.Properties.AllowEnterDateBeforeCurrentPeriod = true;
            this.dateEditDate.Properties.AllowNull = true;
            this.dateEditDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateEditDate.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditDate.Properties.Appearance.BackColor")));
            this.dateEditDate.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDate.Properties.CurrentPeriodOnly = true;
            this.dateEditDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dateEditDate.Properties.KeepCurrentValueOnReset = true;
            this.dateEditDate.Properties.KeepTimeOnTodayButtonPressed = true;
            this.dateEditDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditDate.Properties.Mask.MaskType")));
            this.dateEditDate.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditDate.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateEditDate.Properties.ShowClearButton = false;
            this.dateEditDate.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.dateEditDate.Properties.ShowPopupShadow = false;
            this.dateEditDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateEditDate.EditValueChanged += new System.EventHandler(this.dateEditDate_EditValueChanged);
            // 
            // buttonSend
            // 
            resources.ApplyResources(this.buttonSend, "buttonSend");
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // egaisStatusLabel
            // 
            this.egaisStatusLabel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("egaisStatusLabel.Appearance.BackColor")));
            this.egaisStatusLabel.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.egaisStatusLabel, "egaisStatusLabel");
            this.egaisStatusLabel.Document = null;
            this.egaisStatusLabel.Name = "egaisStatusLabel";
            this.tableLayoutPanel.SetRowSpan(this.egaisStatusLabel, 2);
            // 
            // labelDocumentRegId
            // 
            resources.ApplyResources(this.labelDocumentRegId, "labelDocumentRegId");
            this.labelDocumentRegId.Name = "labelDocumentRegId";
            // 
            // textEditDocumentRegId
            // 
            resources.ApplyResources(this.textEditDocumentRegId, "textEditDocumentRegId");
            this.textEditDocumentRegId.Name = "textEditDocumentRegId";
            this.textEditDocumentRegId.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditDocumentRegId.Properties.Appearance.BackColor")));
            this.textEditDocumentRegId.Properties.Appearance.Options.UseBackColor = true;
            this.textEditDocumentRegId.Properties.ReadOnly = true;
            // 
            // buttonsPanelControl
            // 
            // 
            // buttonsPanelControl.ButtonApply
            // 
            this.buttonsPanelControl.ButtonApply.Enabled = true;
            this.buttonsPanelControl.ButtonApply.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Apply;
            this.buttonsPanelControl.ButtonApply.Visible = false;
            // 
            // buttonsPanelControl.ButtonCancel
            // 
            this.buttonsPanelControl.ButtonCancel.Enabled = true;
            this.buttonsPanelControl.ButtonCancel.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Cancel;
            this.buttonsPanelControl.ButtonCancel.Visible = false;
            // 
            // buttonsPanelControl.ButtonClose
            // 
            this.buttonsPanelControl.ButtonClose.Enabled = true;
            this.buttonsPanelControl.ButtonClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Close;
            this.buttonsPanelControl.ButtonClose.Visible = false;
            // 
            // buttonsPanelControl.ButtonExitWithoutSave
            // 
            this.buttonsPanelControl.ButtonExitWithoutSave.Enabled = true;
            this.buttonsPanelControl.ButtonExitWithoutSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.ExitWithoutSave;
            this.buttonsPanelControl.ButtonExitWithoutSave.Visible = true;
            // 
            // buttonsPanelControl.ButtonOk
            // 
            this.buttonsPanelControl.ButtonOk.Enabled = false;
            this.buttonsPanelControl.ButtonOk.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Ok;
            this.buttonsPanelControl.ButtonOk.Visible = false;
            // 
            // buttonsPanelControl.ButtonRefresh
            // 
            this.buttonsPanelControl.ButtonRefresh.Enabled = true;
            this.buttonsPanelControl.ButtonRefresh.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Refresh;
            this.buttonsPanelControl.ButtonRefresh.Visible = true;
            // 
            // buttonsPanelControl.ButtonSave
            // 
            this.buttonsPanelControl.ButtonSave.Enabled = false;
            this.buttonsPanelControl.ButtonSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Save;
            this.buttonsPanelControl.ButtonSave.Visible = true;
            // 
            // buttonsPanelControl.ButtonSaveAndClose
            // 
            this.buttonsPanelControl.ButtonSaveAndClose.Enabled = false;
            this.buttonsPanelControl.ButtonSaveAndClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.SaveAndClose;
            this.buttonsPanelControl.ButtonSaveAndClose.Visible = true;
            resources.ApplyResources(this.buttonsPanelControl, "buttonsPanelControl");
            this.buttonsPanelControl.Name = "buttonsPanelControl";
            this.buttonsPanelControl.ClickExitWithoutSave += new System.EventHandler(this.buttonsPanelControl_ClickExitWithoutSave);
            this.buttonsPanelControl.ClickRefresh += new System.EventHandler(this.buttonsPanelControl_ClickRefresh);
            this.buttonsPanelControl.ClickSave += new System.EventHandler(this.buttonsPanelControl_ClickSave);
            this.buttonsPanelControl.ClickSaveAndClose += new System.EventHandler(this.buttonsPanelControl_ClickSaveAndClose);
            // 
            // documentGrid
            // 
            this.documentGrid.CheckCustomColumnValue = null;
            this.documentGrid.CheckDataRecord = null;
            this.documentGrid.CreateCounteragent = null;
            resources.ApplyResources(this.documentGrid, "documentGrid");
            this.documentGrid.Name = "documentGrid";
            this.documentGrid.ReadOnly = false;
            this.documentGrid.Changed += new System.EventHandler<Brarovo.Framework.Common.EventArgs<System.Collections.Generic.List<Brarovo.Data.EgaisAbstractDocumentItem>>>(this.documentGrid_Changed);
            // 
            // EgaisMarkFixForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.documentGrid);
            this.Controls.Add(this.buttonsPanelControl);
            this.Controls.Add(this.tableLayoutPanel);
            this.MinimumSize = new System.Drawing.Size(850, 400);
            this.Name = "EgaisMarkFixForm";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEgaisDocNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDocumentRegId.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
