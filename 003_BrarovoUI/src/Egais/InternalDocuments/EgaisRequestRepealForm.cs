/*
 * Edits an EGAIS request-repeal document in a WinForms form. SetData loads the opened document
 * into the header fields and a read-only item grid. Edits mark the form as changed and recolour
 * the edited control by its validation result. Saving runs ValidateDocument and then
 * FillDocumentHeader, which copies the fields back into the document. While SetData fills the
 * controls, the isDataUpdating flag stops the date and FsRarId handlers from marking the form
 * changed or reloading the grid, and it holds back the send-button update in UpdateChangedState.
 * Sending, confirming or rejecting refreshes the document and then calls RiseUpdateDocument, but
 * only when the operation succeeds.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.EGAIS.Controls;
using Brarovo.UI.Common.Controls.Buttons;
using Brarovo.UI.EGAIS.Utils;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;

namespace Brarovo.UI.Egais.InternalDocuments
{
    /// <summary>
    /// Форма внутреннего документа ЕГАИС - запрос отмены распроведения(отказа от складирования).
    /// </summary>
    public class EgaisRequestRepealForm : EgaisBaseInternalDocumentForm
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
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditRepealedRegId;
        /// <summary>
        /// Holds EgaisDocumentTypeComboBoxWrapper items, which the constructor fills with exactly
        /// two document types.
        /// </summary>
        private Brarovo.UI.Common.Controls.ComboBox.BrarovoComboBox comboBoxDocumentType;
        private DevExpress.XtraEditors.LabelControl labelRepealedDocumentType;
        private DevExpress.XtraEditors.DropDownButton dropDownButtonActions;
        private DevExpress.XtraBars.PopupMenu popupMenuActions;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConfirm;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReject;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;

        /// <summary>
        /// The getter reads the editor's Text while the setter writes its EditValue, so a value
        /// that is set is read back as the displayed text.
        /// </summary>
        public override string DocumentNumber
        {
            get { return textEditEgaisDocNumber.Text; }
            set { textEditEgaisDocNumber.EditValue = value; }
        }
        
        /// <summary>
        /// Casts the inherited openedDocument on every access, so it throws InvalidCastException if
        /// that field holds another document type.
        /// </summary>
        private EgaisRequestRepeal RequestRepealDocument
        {
            get { return (EgaisRequestRepeal) openedDocument; }
        }

        /// <summary>
        /// The "as DateTime?" cast yields null when the editor is empty or holds something other
        /// than a date, and assigning null clears the editor, which AllowNull permits.
        /// </summary>
        private DateTime? DocumentDate
        {
            get
            {
                return dateEditDate.EditValue as DateTime?;
            }
            set
            {
                dateEditDate.EditValue = value;
            }
        }

        /// <summary>
        /// Read-only. Saving stores it as SourceRarId, and the grid's BRegId data model is reloaded
        /// for it.
        /// </summary>
        private string FsRarId
        {
            get { return egaisFsRarIdComboBox.FsRarId; }
        }

        public override ButtonsPanelControl ButtonsPanelControl
        {
            get { return buttonsPanelControl; }
        }

        /// <summary>
        /// Null when nothing is selected. ValidateDocument blocks saving in that case, and
        /// FillDocumentHeader throws.
        /// </summary>
        private EgaisDocumentTypeComboBoxWrapper RepealedDocumentType
        {
            get { return comboBoxDocumentType.EditValue as EgaisDocumentTypeComboBoxWrapper; }
            set { comboBoxDocumentType.EditValue = value; }
        }

        private string RepealedRegId
        {
            get { return textEditRepealedRegId.Text; }
            set { textEditRepealedRegId.Text = value; }
        }


        /// <summary>
        /// At design time the method returns right after InitializeComponent, so the grid wiring,
        /// colours and type list below run only at runtime.
        /// </summary>
        public EgaisRequestRepealForm()
        {
            InitializeComponent();
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            excelExportControl.DataSource = documentGrid.ExcelExportDataSource;
            documentGrid.CreateCounteragent = CreateCounteragent;
            // Grid settings are keyed by the runtime class name of the form.
            documentGrid.UpdateSettings(GetType().Name);

            // Records the default colours before the next lines recolour these controls.
            configUiExecutor.SaveDefaultBackColor(
                textEditEgaisDocNumber,
                dateEditDate,
                egaisFsRarIdComboBox);

            // The number field starts out marked as an error because it is empty until SetData
            // fills it.
            configUiExecutor.SetControlBackColor(textEditEgaisDocNumber, ValidationResultType.Error);
            configUiExecutor.SetControlBackColor(dateEditDate, false);
            configUiExecutor.SetControlBackColor(egaisFsRarIdComboBox, false);
            configUiExecutor.SetControlBackColor(comboBoxDocumentType, false);
            // Only shop write-off and incoming invoice can be chosen as the repealed document
            // type.
            comboBoxDocumentType.Properties.Items.AddRange(
                new[]
                {
                    EgaisDocumentTypeComboBoxWrapper.GetFromDocumentType(EgaisDocumentTypes.EGAIS_SHOP_WRITEOFF),
                    EgaisDocumentTypeComboBoxWrapper.GetFromDocumentType(EgaisDocumentTypes.EGAIS_INCOMING_INVOICE)
                });

            // Stays disabled until SetData decides from the document's state.
            buttonSend.Enabled = false;
        }

        /// <summary>
        /// base.SetData runs first, and every step after it reads the document through
        /// RequestRepealDocument. isDataUpdating is raised for the fill and reset in finally even
        /// if a step throws. Always returns true.
        /// </summary>
        public override bool SetData(EgaisAbstractDocument document, bool notSavedDocument)
        {
            base.SetData(document, notSavedDocument);
            isDataUpdating = true;
            try
            {
                SetupButtons();

                DocumentNumber = RequestRepealDocument.DocumentNumber;
                DocumentDate = RequestRepealDocument.DateIncoming;
                textEditDocumentRegId.EditValue = RequestRepealDocument.DocumentRegId;
                RepealedRegId = RequestRepealDocument.RepealedRegId;
                RepealedDocumentType = EgaisDocumentTypeComboBoxWrapper.GetFromDocumentType(RequestRepealDocument.RepealedDocumentType);
                
                SetOrganizationFsRarId(egaisFsRarIdComboBox, RequestRepealDocument, notSavedDocument);

                egaisStatusLabel.Document = RequestRepealDocument;
                documentGrid.SetDataSource(RequestRepealDocument.Items.Cast<EgaisRequestRepealItem>());

                // A fresh number is generated only for a document with a blank number whose status
                // is NO_ACK. A document that already has a number keeps it.
                if (DocumentNumber.IsNullOrWhiteSpace() && RequestRepealDocument.Status == EgaisInternalDocumentStatus.NO_ACK)
                {
                    DocumentNumber = DocumentNumbers.NextDocumentNumber(DocumentType.EGAIS_REQUEST_REPEAL);
                }
                
                documentGrid.ReadOnly = true;
                buttonsPanelControl.ButtonRefresh.Enabled = !notSavedDocument;
                // The chained assignment makes all five header editors read-only together whenever
                // the status is not editable. The grid is read-only in every case.
                textEditEgaisDocNumber.Properties.ReadOnly =
                    dateEditDate.Properties.ReadOnly =
                    egaisFsRarIdComboBox.ReadOnly =
                    textEditRepealedRegId.ReadOnly =
                    comboBoxDocumentType.ReadOnly =
                        !RequestRepealDocument.Status.Editable;
            }
            finally
            {
                isDataUpdating = false;
                // Send needs all three conditions: the document is ReadyToSend, it has been saved,
                // and it has no pending changes.
                buttonSend.Enabled = RequestRepealDocument.ReadyToSend && !notSavedDocument && !isChanged; 
            }

            return true;
        }

        /// <summary>
        /// Returning false cancels the save. The header is copied only after validation passes, so
        /// FillDocumentHeader's null guard is not reached on this path.
        /// </summary>
        protected override bool OnBeforeSave()
        {
            if (!ValidateDocument())
            {
                return false;
            }

            FillDocumentHeader();

            return true;
        }

        /// <summary>
        /// The FsRarId combo is reloaded only after the base refresh succeeds. On failure the
        /// method returns false and leaves the combo untouched.
        /// </summary>
        protected override bool RefreshDocument()
        {
            if (!base.RefreshDocument())
            {
                return false;
            }

            egaisFsRarIdComboBox.RefreshData();

            return true;
        }

        /// <summary>
        /// While SetData is filling the form, only the base state is updated, because SetData's
        /// finally block sets the send button itself.
        /// </summary>
        protected override void UpdateChangedState(bool changed)
        {
            base.UpdateChangedState(changed);
            if (isDataUpdating)
            {
                return;
            }

            buttonSend.Enabled = !isChanged && RequestRepealDocument.ReadyToSend;
        }

        /// <summary>
        /// Runs at the start of SetData, so visibility follows the document's IsSendable and
        /// IsConfirmable flags each time data is loaded.
        /// </summary>
        private void SetupButtons()
        {
            buttonSend.Visible = RequestRepealDocument.IsSendable;
            dropDownButtonActions.Visible = RequestRepealDocument.IsConfirmable;
        }

        /// <summary>
        /// Заполняет в документе заголовочную информацию считанную из полей гуя.
        /// </summary>
        private void FillDocumentHeader()
        {
            // Guards callers that skip ValidateDocument. On the save path, validation has already
            // rejected an empty type.
            if (RepealedDocumentType == null)
            {
                throw new ArgumentNullException("RepealedDocumentType", "Validate data before saving.");
            }

            // The number and the repealed reg id are trimmed, so surrounding spaces typed by the
            // user are never stored.
            RequestRepealDocument.DocumentNumber = DocumentNumber.Trim();
            RequestRepealDocument.DateIncoming = DocumentDate;
            RequestRepealDocument.SourceRarId = FsRarId;
            RequestRepealDocument.DepartmentId = egaisFsRarIdComboBox.DepartmentId;
            RequestRepealDocument.RepealedRegId = RepealedRegId.Trim();
            RequestRepealDocument.RepealedDocumentType = RepealedDocumentType.DocumentType;
        }

        /// <summary>
        /// Checks date, then organisation, then repealed reg id, then document type, and stops at
        /// the first failure, showing one message and focusing that field. For example, with both
        /// the date and the reg id empty, only the date error appears.
        /// </summary>
        private bool ValidateDocument()
        {
            if (DocumentDate == null)
            {
                GuiUtil.ShowErrorMessage(this, Resources.EgaisInternalDocumentEmptyDateError);
                dateEditDate.Focus();
                return false;
            }

            // Both the FsRarId and the DepartmentId are required, because FillDocumentHeader
            // stores both.
            if (FsRarId.IsNullOrWhiteSpace() || !egaisFsRarIdComboBox.DepartmentId.HasValue)
            {
                GuiUtil.ShowErrorMessage(this, Resources.EgaisInternalDocumentEmptyFsRarIdError);
                egaisFsRarIdComboBox.Focus();
                return false;
            }

            if (RepealedRegId.IsNullOrWhiteSpace())
            {
                GuiUtil.ShowErrorMessage(this, Resources.EgaisRepealedRegIdMissongErrorMessage);
                textEditRepealedRegId.Focus();
                return false;
            }

            if (RepealedDocumentType == null)
            {
                GuiUtil.ShowErrorMessage(this, Resources.EgaisRepealedDocumentTypeNotSetErrorMessage);

                comboBoxDocumentType.Focus();
                // Opens the list so the user can pick one of the two allowed types at once.
                comboBoxDocumentType.ShowPopup();

                return false;
            }

            return true;
        }


        /// <summary>
        /// Any change in the item grid marks the form changed.
        /// </summary>
        private void documentGrid_Changed(object sender, EventArgs<List<EgaisAbstractDocumentItem>> e)
        {
            UpdateChangedState(true);
        }

        /// <summary>
        /// Shared by the number, repealed reg id and document-type editors. A blank number is
        /// marked Error, a blank reg id or an unset type is marked Warning, and any filled value
        /// resets the colour to Success.
        /// </summary>
        private void control_EditValueChanged(object sender, EventArgs e)
        {
            UpdateChangedState(true);

            var ctrl = sender as Control;
            if (ctrl == null)
            {
                return;
            }

            var validationResult = ValidationResultType.Success;
            if (ReferenceEquals(ctrl, textEditEgaisDocNumber) && DocumentNumber.IsNullOrWhiteSpace())
            {
                validationResult = ValidationResultType.Error;
            }
            else if (Equals(ctrl, textEditRepealedRegId) && RepealedRegId.IsNullOrWhiteSpace())
            {
                validationResult = ValidationResultType.Warning;
            }
            else if (Equals(ctrl, comboBoxDocumentType) && RepealedDocumentType == null)
            {
                validationResult = ValidationResultType.Warning;
            }

            configUiExecutor.SetControlBackColor(ctrl, validationResult);
        }

        /// <summary>
        /// The colour is updated even while loading. Only user edits mark the form changed and
        /// reload the grid's BRegId data for the range from the chosen date to one day later. With
        /// no date, the grid is left as it is.
        /// </summary>
        private void dateEditDate_EditValueChanged(object sender, EventArgs e)
        {
            var validationResult = ValidationResultType.Success;
            if (DocumentDate == null)
            {
                validationResult = ValidationResultType.Warning;
            }

            configUiExecutor.SetControlBackColor(dateEditDate, validationResult);

            if (isDataUpdating)
            {
                return;
            }

            UpdateChangedState(true);
            if (DocumentDate.HasValue)
            {
                documentGrid.SetBRegIdDataModel(
                    FsRarId,
                    DocumentDate.Value,
                    DocumentDate.Value.AddDays(1),
                    RequestRepealDocument.IsEditable,
                    true);
            }
        }

        /// <summary>
        /// Follows the same pattern as the date handler. The grid reload needs a date, so changing
        /// the organisation without a date only recolours the combo and marks the form changed.
        /// </summary>
        private void egaisFsRarIdComboBox_EditValueChanged(object sender, EventArgs e)
        {
            var validationResult = ValidationResultType.Success;
            if (FsRarId.IsNullOrWhiteSpace())
            {
                validationResult = ValidationResultType.Warning;
            }

            configUiExecutor.SetControlBackColor(egaisFsRarIdComboBox, validationResult);

            if (isDataUpdating)
            {
                return;
            }

            UpdateChangedState(true);
            if (DocumentDate.HasValue)
            {
                documentGrid.SetBRegIdDataModel(
                    FsRarId,
                    DocumentDate.Value,
                    DocumentDate.Value.AddDays(1),
                    RequestRepealDocument.IsEditable,
                    true);
            }
        }

        /// <summary>
        /// The refresh and the notification of other views run only when sending reports success.
        /// </summary>
        private void buttonSend_Click(object sender, EventArgs e)
        {
            if (EgaisDocumentSender.SendDocument(RequestRepealDocument))
            {
                RefreshDocument();
                RiseUpdateDocument();
            }
        }

        /// <summary>
        /// The helper works on the document Id. A non-null result is treated as success, which
        /// triggers a refresh and a notification.
        /// </summary>
        private void barButtonItemConfirm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (EgaisRequestRepealHelper.ConfirmRequestRepeal(RequestRepealDocument.Id) != null)
            {
                RefreshDocument();
                RiseUpdateDocument();
            }
        }

        /// <summary>
        /// Mirrors confirm: a non-null result from the reject call triggers a refresh and a
        /// notification.
        /// </summary>
        private void barButtonItemReject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (EgaisRequestRepealHelper.RejectRequestRepeal(RequestRepealDocument.Id) != null)
            {
                RefreshDocument();
                RiseUpdateDocument();
            }
        }

        /// <summary>
        /// AllowRefresh gates the reload.
        /// </summary>
        private void buttonsPanelControl_ClickRefresh(object sender, EventArgs e)
        {
            if (AllowRefresh())
            {
                RefreshDocument();
            }
        }

        /// <summary>
        /// Passing false keeps the form open after saving, whereas Save and Close passes true.
        /// </summary>
        private void buttonsPanelControl_ClickSave(object sender, EventArgs e)
        {
            SaveDocument(false);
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
        /// The components container owns popupMenuActions and barManager, which were created with
        /// it, so disposing it releases them too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, places the header fields in tableLayoutPanel cells and the action
        /// buttons in the nested tableLayoutPanelButtons, and wires the handlers. The
        /// BeginInit/EndInit and Suspend/ResumeLayout pairs batch the setup. The date editor is
        /// created read-only with text entry disabled, and the number is capped at 20 characters.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisRequestRepealForm));
            tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            labelRepealedDocumentType = new DevExpress.XtraEditors.LabelControl();
            excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            egaisFsRarIdComboBox = new Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox();
            labelOrganisation = new DevExpress.XtraEditors.LabelControl();
            labelDate = new DevExpress.XtraEditors.LabelControl();
            labelDocNumber = new DevExpress.XtraEditors.LabelControl();
            textEditEgaisDocNumber = new DevExpress.XtraEditors.TextEdit();
            dateEditDate = new Brarovo.UI.Common.BrarovoDateEdit();
            buttonSend = new DevExpress.XtraEditors.SimpleButton();
            egaisStatusLabel = new Brarovo.UI.Egais.Controls.EgaisStatusLabel();
            labelDocumentRegId = new DevExpress.XtraEditors.LabelControl();
            textEditDocumentRegId = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            textEditRepealedRegId = new DevExpress.XtraEditors.TextEdit();
            comboBoxDocumentType = new Brarovo.UI.Common.Controls.ComboBox.BrarovoComboBox();
            dropDownButtonActions = new DevExpress.XtraEditors.DropDownButton();
            popupMenuActions = new DevExpress.XtraBars.PopupMenu(components);
            barButtonItemConfirm = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemReject = new DevExpress.XtraBars.BarButtonItem();
            barManager = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            buttonsPanelControl = new Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl();
            documentGrid = new Brarovo.UI.Egais.Controls.EgaisInternalDocumentGridControl();
            tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEditEgaisDocNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditDocumentRegId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditRepealedRegId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxDocumentType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuActions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            tableLayoutPanelButtons.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
            tableLayoutPanel.Controls.Add(labelRepealedDocumentType, 0, 2);
            tableLayoutPanel.Controls.Add(egaisFsRarIdComboBox, 3, 0);
            tableLayoutPanel.Controls.Add(labelOrganisation, 2, 0);
            tableLayoutPanel.Controls.Add(labelDate, 0, 1);
            tableLayoutPanel.Controls.Add(labelDocNumber, 0, 0);
            tableLayoutPanel.Controls.Add(textEditEgaisDocNumber, 1, 0);
            tableLayoutPanel.Controls.Add(dateEditDate, 1, 1);
            tableLayoutPanel.Controls.Add(egaisStatusLabel, 4, 0);
            tableLayoutPanel.Controls.Add(labelDocumentRegId, 2, 2);
            tableLayoutPanel.Controls.Add(textEditDocumentRegId, 3, 2);
            tableLayoutPanel.Controls.Add(labelControl1, 2, 1);
            tableLayoutPanel.Controls.Add(textEditRepealedRegId, 3, 1);
            tableLayoutPanel.Controls.Add(comboBoxDocumentType, 1, 2);
            tableLayoutPanel.Controls.Add(tableLayoutPanelButtons, 5, 0);
            tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // labelRepealedDocumentType
            // 
            resources.ApplyResources(labelRepealedDocumentType, "labelRepealedDocumentType");
            labelRepealedDocumentType.Appearance.Options.UseTextOptions = true;
            labelRepealedDocumentType.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelRepealedDocumentType.Name = "labelRepealedDocumentType";
            // 
            // excelExportControl
            // 
            resources.ApplyResources(excelExportControl, "excelExportControl");
            excelExportControl.Name = "excelExportControl";
            // 
            // egaisFsRarIdComboBox
            // 
            resources.ApplyResources(egaisFsRarIdComboBox, "egaisFsRarIdComboBox");
            egaisFsRarIdComboBox.Name = "egaisFsRarIdComboBox";
            egaisFsRarIdComboBox.EditValueChanged += egaisFsRarIdComboBox_EditValueChanged;
            // 
            // labelOrganisation
            // 
            resources.ApplyResources(labelOrganisation, "labelOrganisation");
            labelOrganisation.Name = "labelOrganisation";
            // 
            // labelDate
            // 
            resources.ApplyResources(labelDate, "labelDate");
            labelDate.Name = "labelDate";
            // 
            // labelDocNumber
            // 
            resources.ApplyResources(labelDocNumber, "labelDocNumber");
            labelDocNumber.Name = "labelDocNumber";
            // 
            // textEditEgaisDocNumber
            // 
            resources.ApplyResources(textEditEgaisDocNumber, "textEditEgaisDocNumber");
            textEditEgaisDocNumber.Name = "textEditEgaisDocNumber";
            textEditEgaisDocNumber.Properties.MaxLength = 20;
            textEditEgaisDocNumber.EditValueChanged += control_EditValueChanged;
            // 
            // dateEditDate
            // 
            resources.ApplyResources(dateEditDate, "dateEditDate");
            dateEditDate.Name = "dateEditDate";
            dateEditDate.Properties.AllowNull = true;
            dateEditDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateEditDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            dateEditDate.Properties.CurrentPeriodOnly = true;
            dateEditDate.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            dateEditDate.Properties.KeepCurrentValueOnReset = true;
            dateEditDate.Properties.KeepTimeOnTodayButtonPressed = true;
            dateEditDate.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("dateEditDate.Properties.Mask.MaskType");
            dateEditDate.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("dateEditDate.Properties.Mask.UseMaskAsDisplayFormat");
            dateEditDate.Properties.ReadOnly = true;
            dateEditDate.Properties.ShowClearButton = false;
            dateEditDate.Properties.ShowDropDown = ShowDropDown.Never;
            dateEditDate.Properties.ShowPopupShadow = false;
            dateEditDate.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            dateEditDate.EditValueChanged += dateEditDate_EditValueChanged;
            // 
            // buttonSend
            // 
            resources.ApplyResources(buttonSend, "buttonSend");
            buttonSend.Name = "buttonSend";
            buttonSend.Click += buttonSend_Click;
            // 
            // egaisStatusLabel
            // 
            egaisStatusLabel.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("egaisStatusLabel.Appearance.BackColor");
            egaisStatusLabel.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(egaisStatusLabel, "egaisStatusLabel");
            egaisStatusLabel.Document = null;
            egaisStatusLabel.Name = "egaisStatusLabel";
            tableLayoutPanel.SetRowSpan(egaisStatusLabel, 2);
            // 
            // labelDocumentRegId
            // 
            resources.ApplyResources(labelDocumentRegId, "labelDocumentRegId");
            labelDocumentRegId.Name = "labelDocumentRegId";
            // 
            // textEditDocumentRegId
            // 
            resources.ApplyResources(textEditDocumentRegId, "textEditDocumentRegId");
            textEditDocumentRegId.Name = "textEditDocumentRegId";
            textEditDocumentRegId.Properties.ReadOnly = true;
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl1.Name = "labelControl1";
            // 
            // textEditRepealedRegId
            // 
            resources.ApplyResources(textEditRepealedRegId, "textEditRepealedRegId");
            textEditRepealedRegId.Name = "textEditRepealedRegId";
            textEditRepealedRegId.EditValueChanged += control_EditValueChanged;
            // 
            // comboBoxDocumentType
            // 
            resources.ApplyResources(comboBoxDocumentType, "comboBoxDocumentType");
            comboBoxDocumentType.Name = "comboBoxDocumentType";
            comboBoxDocumentType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            comboBoxDocumentType.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("comboBoxDocumentType.Properties.Buttons"))
            });
            comboBoxDocumentType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            comboBoxDocumentType.Source = null;
            comboBoxDocumentType.EditValueChanged += control_EditValueChanged;
            // 
            // dropDownButtonActions
            // 
            dropDownButtonActions.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.SplitButton;
            dropDownButtonActions.DropDownControl = popupMenuActions;
            resources.ApplyResources(dropDownButtonActions, "dropDownButtonActions");
            dropDownButtonActions.MenuManager = barManager;
            dropDownButtonActions.Name = "dropDownButtonActions";
            // 
            // popupMenuActions
            // 
            popupMenuActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
            {
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemConfirm),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemReject)
            });
            popupMenuActions.Manager = barManager;
            popupMenuActions.Name = "popupMenuActions";
            // 
            // barButtonItemConfirm
            // 
            resources.ApplyResources(barButtonItemConfirm, "barButtonItemConfirm");
            barButtonItemConfirm.Id = 0;
            barButtonItemConfirm.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemConfirm.ImageOptions.Image");
            barButtonItemConfirm.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemConfirm.ImageOptions.LargeImage");
            barButtonItemConfirm.Name = "barButtonItemConfirm";
            barButtonItemConfirm.ItemClick += barButtonItemConfirm_ItemClick;
            // 
            // barButtonItemReject
            // 
            resources.ApplyResources(barButtonItemReject, "barButtonItemReject");
            barButtonItemReject.Id = 1;
            barButtonItemReject.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemReject.ImageOptions.Image");
            barButtonItemReject.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemReject.ImageOptions.LargeImage");
            barButtonItemReject.Name = "barButtonItemReject";
            barButtonItemReject.ItemClick += barButtonItemReject_ItemClick;
            // 
            // barManager
            // 
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemConfirm, barButtonItemReject });
            barManager.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.Manager = barManager;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.Manager = barManager;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.Manager = barManager;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.Manager = barManager;
            // 
            // buttonsPanelControl
            // 
            buttonsPanelControl.ButtonApply.Enabled = true;
            buttonsPanelControl.ButtonApply.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Apply;
            buttonsPanelControl.ButtonApply.Visible = false;
            buttonsPanelControl.ButtonCancel.Enabled = true;
            buttonsPanelControl.ButtonCancel.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Cancel;
            buttonsPanelControl.ButtonCancel.Visible = false;
            buttonsPanelControl.ButtonClose.Enabled = true;
            buttonsPanelControl.ButtonClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Close;
            buttonsPanelControl.ButtonClose.Visible = false;
            buttonsPanelControl.ButtonExitWithoutSave.Enabled = true;
            buttonsPanelControl.ButtonExitWithoutSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.ExitWithoutSave;
            buttonsPanelControl.ButtonExitWithoutSave.Visible = true;
            buttonsPanelControl.ButtonOk.Enabled = false;
            buttonsPanelControl.ButtonOk.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Ok;
            buttonsPanelControl.ButtonOk.Visible = false;
            buttonsPanelControl.ButtonRefresh.Enabled = true;
            buttonsPanelControl.ButtonRefresh.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Refresh;
            buttonsPanelControl.ButtonRefresh.Visible = true;
            buttonsPanelControl.ButtonSave.Enabled = false;
            buttonsPanelControl.ButtonSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Save;
            buttonsPanelControl.ButtonSave.Visible = true;
            buttonsPanelControl.ButtonSaveAndClose.Enabled = false;
            buttonsPanelControl.ButtonSaveAndClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.SaveAndClose;
            buttonsPanelControl.ButtonSaveAndClose.Visible = true;
            resources.ApplyResources(buttonsPanelControl, "buttonsPanelControl");
            buttonsPanelControl.Name = "buttonsPanelControl";
            buttonsPanelControl.ClickExitWithoutSave += buttonsPanelControl_ClickExitWithoutSave;
            buttonsPanelControl.ClickRefresh += buttonsPanelControl_ClickRefresh;
            buttonsPanelControl.ClickSave += buttonsPanelControl_ClickSave;
            buttonsPanelControl.ClickSaveAndClose += buttonsPanelControl_ClickSaveAndClose;
            // 
            // documentGrid
            // 
            documentGrid.CheckCustomColumnValue = null;
            documentGrid.CheckDataRecord = null;
            documentGrid.CreateCounteragent = null;
            resources.ApplyResources(documentGrid, "documentGrid");
            documentGrid.Name = "documentGrid";
            documentGrid.ReadOnly = false;
            documentGrid.Changed += documentGrid_Changed;
            // 
            // tableLayoutPanelButtons
            // 
            resources.ApplyResources(tableLayoutPanelButtons, "tableLayoutPanelButtons");
            tableLayoutPanelButtons.Controls.Add(dropDownButtonActions, 0, 2);
            tableLayoutPanelButtons.Controls.Add(excelExportControl, 0, 1);
            tableLayoutPanelButtons.Controls.Add(buttonSend, 0, 0);
            tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            tableLayoutPanel.SetRowSpan(tableLayoutPanelButtons, 3);
            // 
            // EgaisRequestRepealForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(documentGrid);
            Controls.Add(buttonsPanelControl);
            Controls.Add(tableLayoutPanel);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "EgaisRequestRepealForm";
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)textEditEgaisDocNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditDocumentRegId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditRepealedRegId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxDocumentType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuActions).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            tableLayoutPanelButtons.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
