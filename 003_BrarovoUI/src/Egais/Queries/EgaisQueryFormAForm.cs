/*
 * Edits a query document that carries an organisation identifier and an ARegId, and shows the
 * matching reply when one exists. SetData calls the base loader, then ModelToUi fills the
 * controls, while the shared isDataUpdating flag stays set. ModelToUi looks up a reply from
 * EgaisDocumentHelper.GetEgaisFormsA by ARegId and fills a read-only reply panel. Saving runs
 * ValidateContols, then UiToModel, which writes the trimmed ARegId back and sets the query version
 * to V2. The send button is enabled only for a saved, unchanged document that reports ReadyToSend.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Buttons;
using Brarovo.UI.Common.Controls.EGAIS;
using Brarovo.UI.Common.Controls.Modules;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Egais.Controls;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;
using EditorButton = DevExpress.XtraEditors.Controls.EditorButton;
using StringExtensions = Brarovo.Framework.Common.StringExtensions;

namespace Brarovo.UI.Egais.Queries
{
    public class EgaisQueryFormAForm : EgaisQueryBaseForm
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel;
        private LabelControl labelDocNumber;
        protected TextEdit textEditEgaisDocNumber;
        private LabelControl labelDate;
        protected BrarovoDateEdit dateEditDate;
        private LabelControl labelARegId;
        protected TextEdit textEditARegId;
        private LabelControl labelOrganisation;
        private ButtonsPanelControl buttonsPanelControl;
        private EgaisStatusLabel egaisStatusLabel;
        protected ActiveButton buttonSendToEgais;
        private EgaisFsRarIdComboBox egaisFsRarIdComboBox;
        private TextEdit textEditProductName;
        private TextEdit textEditOriginalClient;
        private TextEdit textEditOriginalDocNumber;
        protected BrarovoDateEdit brarovoDateEditOriginalDocDate;
        protected BrarovoDateEdit brarovoDateEditBottlingDate;
        protected BrarovoDateEdit brarovoDateEditEgaisDate;
        private TextEdit textEditQuantity;
        private TextEdit textEditGtdNumber;
        protected BrarovoDateEdit brarovoDateEditGtdDate;
        private LabelControl labelReplyProductName;
        private LabelControl labelReplyOriginalClient;
        private LabelControl labelReplyOriginalDocNumber;
        private LabelControl labelReplyOriginalDocDate;
        private LabelControl labelReplyBootlingDate;
        private LabelControl labelReplyEgaisDate;
        private LabelControl labelReplyGtdNumber;
        private LabelControl labelReplyQuantity;
        private LabelControl labelReplyGtdDate;
        private TextEdit textEditProductCode;
        private LabelControl labelReplyProductCode;
        private TableLayoutPanel tableLayoutPanelReply;
        private LabelControl labelDateUpdate;
        protected BrarovoDateEdit brarovoDateEditDateUpdate;

        /// <summary>
        /// Holds the document's items of type EgaisQueryFormAItem; SetData passes them to Set each
        /// time a document is loaded.
        /// </summary>
        private readonly IList<EgaisQueryFormAItem> records = new List<EgaisQueryFormAItem>();

        public EgaisQueryFormAForm()
        {
            InitializeComponent();

            // In the designer the constructor stops once the controls are built, so the colour
            // setup below runs only at runtime.
            if (VsHelper.IsDesigntime)
            {
                return;
            }
            // Default colours are saved before the three required fields are painted as errors, so
            // a field can show its default colour again once it validates.
            configUiExecutor.SaveDefaultBackColor(textEditEgaisDocNumber, textEditARegId, egaisFsRarIdComboBox);
            configUiExecutor.SetControlBackColor(textEditEgaisDocNumber, ValidationResultType.Error);
            configUiExecutor.SetControlBackColor(textEditARegId, ValidationResultType.Error);
            configUiExecutor.SetControlBackColor(egaisFsRarIdComboBox, ValidationResultType.Error);
            // Turns off the designer back colour on the read-only reply date editors and the
            // update date editor.
            brarovoDateEditGtdDate.Properties.Appearance.Options.UseBackColor =
                 brarovoDateEditDateUpdate.Properties.Appearance.Options.UseBackColor =
                brarovoDateEditEgaisDate.Properties.Appearance.Options.UseBackColor =
                brarovoDateEditBottlingDate.Properties.Appearance.Options.UseBackColor =
                brarovoDateEditOriginalDocDate.Properties.Appearance.Options.UseBackColor =
                false;
        }

        /// <summary>
        /// Explicit cast: if openedDocument is of another type, reading this property throws
        /// InvalidCastException.
        /// </summary>
        public EgaisQueryFormA QueryFormA
        {
            get
            {
                return (EgaisQueryFormA)openedDocument;
            }
        }

        #region Properties

        protected override DateTime DocumentDate
        {
            get
            {
                return dateEditDate.DateTime;
            }
            set
            {
                dateEditDate.EditValue = value;
            }
        }

        public override string DocumentNumber
        {
            get
            {
                return textEditEgaisDocNumber.Text;
            }
            set
            {
                textEditEgaisDocNumber.Text = value;
            }
        }

        public string ARegId
        {
            get
            {
                return textEditARegId.Text;
            }
            set
            {
                textEditARegId.Text = value;
            }
        }

        #endregion

        #region Overrides of AbstractEgaisDocumentForm

        public override ButtonsPanelControl ButtonsPanelControl
        {
            get
            {
                return buttonsPanelControl;
            }
        }

        protected override ActiveButton ButtonSendToEgais
        {
            get
            {
                return buttonSendToEgais;
            }
        }

        protected override EgaisFsRarIdComboBox EgaisFsRarIdComboBox
        {
            get
            {
                return egaisFsRarIdComboBox;
            }
        }

        protected override TextEdit TextEditDocumentNumber
        {
            get
            {
                return textEditEgaisDocNumber;
            }
        }

        /// <summary>
        /// Runs the base loader first, so QueryFormA and the base state are ready before ModelToUi
        /// reads them.
        /// </summary>
        public override bool SetData(EgaisAbstractDocument document, bool notSavedDocument)
        {
            base.SetData(document, notSavedDocument);

            // Kept true while controls are filled; the finally block clears it even if filling
            // throws.
            isDataUpdating = true;
            try
            {
                ModelToUi(notSavedDocument);
                records.Set(QueryFormA.Items.OfType<EgaisQueryFormAItem>());
                SetControlsReadOnlyByDocumentEditable(textEditEgaisDocNumber, egaisFsRarIdComboBox, textEditARegId);
                TrySetDocumentNumber(DocumentType.EGAIS_QUERY_FORM_A);
                // Refresh needs a stored document, so it is disabled for a new, unsaved one.
                buttonsPanelControl.ButtonRefresh.Enabled = !notSavedDocument;
                egaisStatusLabel.Document = QueryFormA;
            }
            finally
            {
                isDataUpdating = false;
                // Worked case: ReadyToSend true, document saved, isChanged false, so the button is
                // enabled. Any unsaved edit or an unsaved document disables it.
                buttonSendToEgais.Enabled = QueryFormA.ReadyToSend && !notSavedDocument && !isChanged;
            }
            return true;
        }

        protected override bool OnBeforeSave()
        {
            // Short-circuits, so UiToModel runs only when both required fields pass; UiToModel
            // itself always returns true.
            return ValidateContols() && UiToModel();
        }

        private void RefreshQueryParameterControls()
        {
            // The check covers both fields, but only the ARegId box is recoloured. Example: ARegId
            // filled but no organisation chosen, so the ARegId box stays red.
            ValidationResultType validationResult = ValidateDocument()
                ? ValidationResultType.Success
                : ValidationResultType.Error;
            configUiExecutor.SetControlBackColor(textEditARegId, validationResult);
        }

        protected override void ModelToUi(bool notSavedDocument)
        {
            base.ModelToUi(notSavedDocument);
            ARegId = QueryFormA.ARegId;

            // The reply panel needs a non-blank ARegId and the PROCESSED_BY_EGAIS status; in any
            // other case it is hidden.
            if (!StringExtensions.IsNullOrWhiteSpace(ARegId) && QueryFormA.Status == EgaisInternalDocumentStatus.PROCESSED_BY_EGAIS)
            {
                IEnumerable<EgaisReplyFormA> replies = EgaisDocumentHelper.GetEgaisFormsA();
                var reply = replies.FirstOrDefault(a => a.ARegId == ARegId);
                // No reply with this ARegId: returns before touching the panel, so it keeps its
                // current visibility and field values.
                if (reply == null)
                {
                    return;
                }

                tableLayoutPanelReply.Visible = true;
                textEditProductName.Text = reply.ProductInfo.FullName;
                textEditProductCode.Text = reply.ProductInfo.AlcCode;
                // When there is no original client, the client box keeps whatever text it already
                // had.
                if (reply.OriginalClient != null)
                {
                    textEditOriginalClient.Text = reply.OriginalClient.FullName;
                }
                textEditOriginalDocNumber.Text = reply.OriginalDocNumber;
                textEditGtdNumber.Text = reply.GtdNumber;
                // Quantity is shown with the default ToString formatting of the current culture.
                textEditQuantity.Text = reply.Quantity.ToString();
                brarovoDateEditOriginalDocDate.EditValue = reply.OriginalDocDate;
                brarovoDateEditBottlingDate.EditValue = reply.BottlingDate;
                brarovoDateEditEgaisDate.EditValue = reply.EgaisDate;
                brarovoDateEditGtdDate.EditValue = reply.GtdDate;
                brarovoDateEditDateUpdate.EditValue = reply.DateUpdated;
            }
            else
            {
                tableLayoutPanelReply.Visible = false;
            }
        }

        protected override bool UiToModel()
        {
            base.UiToModel();

            // Stored trimmed, so "  ABC " is saved as "ABC"; the API version is set to V2 on every
            // save.
            QueryFormA.ARegId = ARegId.Trim();
            QueryFormA.VersionQuery = EgaisApiVersion.V2;

            return true;
        }

        private bool ValidateDocument()
        {
            // True only when both the organisation and the ARegId are non-blank; whitespace alone
            // counts as blank.
            return !StringExtensions.IsNullOrWhiteSpace(FsRarId) && !StringExtensions.IsNullOrWhiteSpace(ARegId);
        }

        /// <summary>
        /// Checks the organisation first, then the ARegId, and reports only the first failure. For
        /// the organisation it focuses the combo and opens its list so the user can pick one.
        /// </summary>
        private bool ValidateContols()
        {
            if (StringExtensions.IsNullOrWhiteSpace(FsRarId))
            {
                GuiUtil.ShowErrorMessage(this, Resources.EgaisQueryFormErrorMessageOrganizationIsEmpty);
                egaisFsRarIdComboBox.Focus();
                egaisFsRarIdComboBox.ShowPopup();
                return false;
            }
            if (StringExtensions.IsNullOrWhiteSpace(ARegId))
            {
                GuiUtil.ShowErrorMessage(this, Resources.ARegIdIsRequiredErrorMessage);
                textEditARegId.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region Events

        private void buttonSendToEgais_Click(object sender, EventArgs e)
        {
            SendToEgaisClicked();
        }

        /// <summary>
        /// Wired to ARegId edits: recolours the field and marks the document as changed, which also
        /// affects whether the send button is enabled.
        /// </summary>
        private void OnQueryParametersChanged(object sender, EventArgs e)
        {
            RefreshQueryParameterControls();
            UpdateChangedState(true);
        }

        private void egaisFsRarIdComboBox_EditValueChanged(object sender, EventArgs e)
        {
            FsRarChanged();
        }

        private void textEditEgaisDocNumber_EditValueChanged(object sender, EventArgs e)
        {
            DocumentNumberChanged();
        }

        private void buttonsPanelControl_ClickExitWithoutSave(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonsPanelControl_ClickRefresh(object sender, EventArgs e)
        {
            // The refresh is dropped unless AllowRefresh approves it.
            if (!AllowRefresh())
            {
                return;
            }
            RefreshDocument();
        }

        private void buttonsPanelControl_ClickSave(object sender, EventArgs e)
        {
            // Saves and keeps the form open; the ClickSaveAndClose handler below passes true to
            // close it afterwards.
            SaveDocument(false);
        }

        private void buttonsPanelControl_ClickSaveAndClose(object sender, EventArgs e)
        {
            SaveDocument(true);
        }

        #endregion

        #region Other things

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        /// <summary>
        /// Builds the layout. The header grid holds the number, date, ARegId, organisation, status
        /// and send button, and the reply grid sits in row 5 spanning five columns. Reply fields
        /// are read-only. ARegId is capped at 50 characters and the document number at 20. Only the
        /// ARegId, document number, organisation combo, send button and button panel get handlers.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisQueryFormAForm));
            tableLayoutPanel = new TableLayoutPanel();
            tableLayoutPanelReply = new TableLayoutPanel();
            textEditOriginalClient = new TextEdit();
            textEditProductCode = new TextEdit();
            textEditProductName = new TextEdit();
            labelReplyProductName = new LabelControl();
            labelReplyOriginalDocNumber = new LabelControl();
            textEditOriginalDocNumber = new TextEdit();
            labelReplyProductCode = new LabelControl();
            labelReplyOriginalClient = new LabelControl();
            labelReplyOriginalDocDate = new LabelControl();
            brarovoDateEditOriginalDocDate = new BrarovoDateEdit();
            labelReplyBootlingDate = new LabelControl();
            brarovoDateEditBottlingDate = new BrarovoDateEdit();
            brarovoDateEditGtdDate = new BrarovoDateEdit();
            labelReplyGtdDate = new LabelControl();
            labelReplyGtdNumber = new LabelControl();
            labelReplyEgaisDate = new LabelControl();
            textEditGtdNumber = new TextEdit();
            labelReplyQuantity = new LabelControl();
            textEditQuantity = new TextEdit();
            brarovoDateEditEgaisDate = new BrarovoDateEdit();
            labelDateUpdate = new LabelControl();
            brarovoDateEditDateUpdate = new BrarovoDateEdit();
            egaisFsRarIdComboBox = new EgaisFsRarIdComboBox();
            buttonSendToEgais = new ActiveButton();
            buttonsPanelControl = new ButtonsPanelControl();
            labelOrganisation = new LabelControl();
            textEditARegId = new TextEdit();
            labelARegId = new LabelControl();
            dateEditDate = new BrarovoDateEdit();
            labelDate = new LabelControl();
            textEditEgaisDocNumber = new TextEdit();
            labelDocNumber = new LabelControl();
            egaisStatusLabel = new EgaisStatusLabel();
            tableLayoutPanel.SuspendLayout();
            tableLayoutPanelReply.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEditOriginalClient.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditProductCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditProductName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditOriginalDocNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)brarovoDateEditOriginalDocDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)brarovoDateEditOriginalDocDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)brarovoDateEditBottlingDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)brarovoDateEditBottlingDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)brarovoDateEditGtdDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)brarovoDateEditGtdDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditGtdNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditQuantity.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)brarovoDateEditEgaisDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)brarovoDateEditEgaisDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)brarovoDateEditDateUpdate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)brarovoDateEditDateUpdate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditARegId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditEgaisDocNumber.Properties).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
            tableLayoutPanel.Controls.Add(tableLayoutPanelReply, 0, 5);
            tableLayoutPanel.Controls.Add(egaisFsRarIdComboBox, 1, 2);
            tableLayoutPanel.Controls.Add(buttonSendToEgais, 5, 1);
            tableLayoutPanel.Controls.Add(buttonsPanelControl, 0, 7);
            tableLayoutPanel.Controls.Add(labelOrganisation, 0, 2);
            tableLayoutPanel.Controls.Add(textEditARegId, 3, 0);
            tableLayoutPanel.Controls.Add(labelARegId, 2, 0);
            tableLayoutPanel.Controls.Add(dateEditDate, 1, 1);
            tableLayoutPanel.Controls.Add(labelDate, 0, 1);
            tableLayoutPanel.Controls.Add(textEditEgaisDocNumber, 1, 0);
            tableLayoutPanel.Controls.Add(labelDocNumber, 0, 0);
            tableLayoutPanel.Controls.Add(egaisStatusLabel, 4, 0);
            tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // tableLayoutPanelReply
            // 
            resources.ApplyResources(tableLayoutPanelReply, "tableLayoutPanelReply");
            tableLayoutPanel.SetColumnSpan(tableLayoutPanelReply, 5);
            tableLayoutPanelReply.Controls.Add(textEditOriginalClient, 1, 2);
            tableLayoutPanelReply.Controls.Add(textEditProductCode, 1, 1);
            tableLayoutPanelReply.Controls.Add(textEditProductName, 1, 0);
            tableLayoutPanelReply.Controls.Add(labelReplyProductName, 0, 0);
            tableLayoutPanelReply.Controls.Add(labelReplyOriginalDocNumber, 0, 3);
            tableLayoutPanelReply.Controls.Add(textEditOriginalDocNumber, 1, 3);
            tableLayoutPanelReply.Controls.Add(labelReplyProductCode, 0, 1);
            tableLayoutPanelReply.Controls.Add(labelReplyOriginalClient, 0, 2);
            tableLayoutPanelReply.Controls.Add(labelReplyOriginalDocDate, 2, 3);
            tableLayoutPanelReply.Controls.Add(brarovoDateEditOriginalDocDate, 3, 3);
            tableLayoutPanelReply.Controls.Add(labelReplyBootlingDate, 0, 4);
            tableLayoutPanelReply.Controls.Add(brarovoDateEditBottlingDate, 1, 4);
            tableLayoutPanelReply.Controls.Add(brarovoDateEditGtdDate, 3, 7);
            tableLayoutPanelReply.Controls.Add(labelReplyGtdDate, 2, 7);
            tableLayoutPanelReply.Controls.Add(labelReplyGtdNumber, 0, 7);
            tableLayoutPanelReply.Controls.Add(labelReplyEgaisDate, 0, 6);
            tableLayoutPanelReply.Controls.Add(textEditGtdNumber, 1, 7);
            tableLayoutPanelReply.Controls.Add(labelReplyQuantity, 0, 5);
            tableLayoutPanelReply.Controls.Add(textEditQuantity, 1, 5);
            tableLayoutPanelReply.Controls.Add(brarovoDateEditEgaisDate, 1, 6);
            tableLayoutPanelReply.Controls.Add(labelDateUpdate, 0, 8);
            tableLayoutPanelReply.Controls.Add(brarovoDateEditDateUpdate, 1, 8);
            tableLayoutPanelReply.Name = "tableLayoutPanelReply";
            // 
            // textEditOriginalClient
            // 
            tableLayoutPanelReply.SetColumnSpan(textEditOriginalClient, 3);
            resources.ApplyResources(textEditOriginalClient, "textEditOriginalClient");
            textEditOriginalClient.Name = "textEditOriginalClient";
            textEditOriginalClient.Properties.ReadOnly = true;
            // 
            // textEditProductCode
            // 
            tableLayoutPanelReply.SetColumnSpan(textEditProductCode, 3);
            resources.ApplyResources(textEditProductCode, "textEditProductCode");
            textEditProductCode.Name = "textEditProductCode";
            textEditProductCode.Properties.ReadOnly = true;
            // 
            // textEditProductName
            // 
            tableLayoutPanelReply.SetColumnSpan(textEditProductName, 3);
            resources.ApplyResources(textEditProductName, "textEditProductName");
            textEditProductName.Name = "textEditProductName";
            textEditProductName.Properties.ReadOnly = true;
            // 
            // labelReplyProductName
            // 
            resources.ApplyResources(labelReplyProductName, "labelReplyProductName");
            labelReplyProductName.Name = "labelReplyProductName";
            // 
            // labelReplyOriginalDocNumber
            // 
            resources.ApplyResources(labelReplyOriginalDocNumber, "labelReplyOriginalDocNumber");
            labelReplyOriginalDocNumber.Name = "labelReplyOriginalDocNumber";
            // 
            // textEditOriginalDocNumber
            // 
            resources.ApplyResources(textEditOriginalDocNumber, "textEditOriginalDocNumber");
            textEditOriginalDocNumber.Name = "textEditOriginalDocNumber";
            textEditOriginalDocNumber.Properties.ReadOnly = true;
            // 
            // labelReplyProductCode
            // 
            resources.ApplyResources(labelReplyProductCode, "labelReplyProductCode");
            labelReplyProductCode.Name = "labelReplyProductCode";
            // 
            // labelReplyOriginalClient
            // 
            resources.ApplyResources(labelReplyOriginalClient, "labelReplyOriginalClient");
            labelReplyOriginalClient.Name = "labelReplyOriginalClient";
            // 
            // labelReplyOriginalDocDate
            // 
            resources.ApplyResources(labelReplyOriginalDocDate, "labelReplyOriginalDocDate");
            labelReplyOriginalDocDate.Name = "labelReplyOriginalDocDate";
            // 
            // brarovoDateEditOriginalDocDate
            // 
            resources.ApplyResources(brarovoDateEditOriginalDocDate, "brarovoDateEditOriginalDocDate");
            brarovoDateEditOriginalDocDate.Name = "brarovoDateEditOriginalDocDate";
            brarovoDateEditOriginalDocDate.Properties.AllowEnterDateBeforeCurrentPeriod = true;
            brarovoDateEditOriginalDocDate.Properties.AllowNull = true;
            brarovoDateEditOriginalDocDate.Properties.AllowNullInput = DefaultBoolean.True;
            brarovoDateEditOriginalDocDate.Properties.Appearance.BackColor = (Color)resources.GetObject("brarovoDateEditOriginalDocDate.Properties.Appearance.BackColor");
            brarovoDateEditOriginalDocDate.Properties.Appearance.Options.UseBackColor = true;
            brarovoDateEditOriginalDocDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            brarovoDateEditOriginalDocDate.Properties.CurrentPeriodOnly = false;
            brarovoDateEditOriginalDocDate.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            brarovoDateEditOriginalDocDate.Properties.KeepCurrentValueOnReset = true;
            brarovoDateEditOriginalDocDate.Properties.KeepTimeOnTodayButtonPressed = true;
            brarovoDateEditOriginalDocDate.Properties.Mask.MaskType = (MaskType)resources.GetObject("brarovoDateEditOriginalDocDate.Properties.Mask.MaskType");
            brarovoDateEditOriginalDocDate.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("brarovoDateEditOriginalDocDate.Properties.Mask.UseMaskAsDisplayFormat");
            brarovoDateEditOriginalDocDate.Properties.ReadOnly = true;
            brarovoDateEditOriginalDocDate.Properties.ShowClearButton = false;
            brarovoDateEditOriginalDocDate.Properties.ShowDropDown = ShowDropDown.Never;
            brarovoDateEditOriginalDocDate.Properties.ShowPopupShadow = false;
            // 
            // labelReplyBootlingDate
            // 
            resources.ApplyResources(labelReplyBootlingDate, "labelReplyBootlingDate");
            labelReplyBootlingDate.Name = "labelReplyBootlingDate";
            // 
            // brarovoDateEditBottlingDate
            // 
            resources.ApplyResources(brarovoDateEditBottlingDate, "brarovoDateEditBottlingDate");
            brarovoDateEditBottlingDate.Name = "brarovoDateEditBottlingDate";
            brarovoDateEditBottlingDate.Properties.AllowEnterDateBeforeCurrentPeriod = true;
            brarovoDateEditBottlingDate.Properties.AllowNull = true;
            brarovoDateEditBottlingDate.Properties.AllowNullInput = DefaultBoolean.True;
            brarovoDateEditBottlingDate.Properties.Appearance.BackColor = (Color)resources.GetObject("brarovoDateEditBottlingDate.Properties.Appearance.BackColor");
            brarovoDateEditBottlingDate.Properties.Appearance.Options.UseBackColor = true;
            brarovoDateEditBottlingDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            brarovoDateEditBottlingDate.Properties.CurrentPeriodOnly = false;
            brarovoDateEditBottlingDate.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            brarovoDateEditBottlingDate.Properties.KeepCurrentValueOnReset = true;
            brarovoDateEditBottlingDate.Properties.KeepTimeOnTodayButtonPressed = true;
            brarovoDateEditBottlingDate.Properties.Mask.MaskType = (MaskType)resources.GetObject("brarovoDateEditBottlingDate.Properties.Mask.MaskType");
            brarovoDateEditBottlingDate.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("brarovoDateEditBottlingDate.Properties.Mask.UseMaskAsDisplayFormat");
            brarovoDateEditBottlingDate.Properties.ReadOnly = true;
            brarovoDateEditBottlingDate.Properties.ShowClearButton = false;
            brarovoDateEditBottlingDate.Properties.ShowDropDown = ShowDropDown.Never;
            brarovoDateEditBottlingDate.Properties.ShowPopupShadow = false;
            // 
            // brarovoDateEditGtdDate
            // 
            resources.ApplyResources(brarovoDateEditGtdDate, "brarovoDateEditGtdDate");
            brarovoDateEditGtdDate.Name = "brarovoDateEditGtdDate";
            brarovoDateEditGtdDate.Properties.AllowEnterDateBeforeCurrentPeriod = true;
            brarovoDateEditGtdDate.Properties.AllowNull = true;
            brarovoDateEditGtdDate.Properties.AllowNullInput = DefaultBoolean.True;
            brarovoDateEditGtdDate.Properties.Appearance.BackColor = (Color)resources.GetObject("brarovoDateEditGtdDate.Properties.Appearance.BackColor");
            brarovoDateEditGtdDate.Properties.Appearance.Options.UseBackColor = true;
            brarovoDateEditGtdDate.Properties.CalendarTimeEditing = DefaultBoolean.False;
            brarovoDateEditGtdDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            brarovoDateEditGtdDate.Properties.CurrentPeriodOnly = false;
            brarovoDateEditGtdDate.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            brarovoDateEditGtdDate.Properties.KeepCurrentValueOnReset = true;
            brarovoDateEditGtdDate.Properties.KeepTimeOnTodayButtonPressed = true;
            brarovoDateEditGtdDate.Properties.Mask.MaskType = (MaskType)resources.GetObject("brarovoDateEditGtdDate.Properties.Mask.MaskType");
            brarovoDateEditGtdDate.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("brarovoDateEditGtdDate.Properties.Mask.UseMaskAsDisplayFormat");
            brarovoDateEditGtdDate.Properties.ReadOnly = true;
            brarovoDateEditGtdDate.Properties.ShowClearButton = false;
            brarovoDateEditGtdDate.Properties.ShowDropDown = ShowDropDown.Never;
            brarovoDateEditGtdDate.Properties.ShowPopupShadow = false;
            // 
            // labelReplyGtdDate
            // 
            resources.ApplyResources(labelReplyGtdDate, "labelReplyGtdDate");
            labelReplyGtdDate.Name = "labelReplyGtdDate";
            // 
            // labelReplyGtdNumber
            // 
            resources.ApplyResources(labelReplyGtdNumber, "labelReplyGtdNumber");
            labelReplyGtdNumber.Name = "labelReplyGtdNumber";
            // 
            // labelReplyEgaisDate
            // 
            resources.ApplyResources(labelReplyEgaisDate, "labelReplyEgaisDate");
            labelReplyEgaisDate.Name = "labelReplyEgaisDate";
            // 
            // textEditGtdNumber
            // 
            resources.ApplyResources(textEditGtdNumber, "textEditGtdNumber");
            textEditGtdNumber.Name = "textEditGtdNumber";
            textEditGtdNumber.Properties.ReadOnly = true;
            // 
            // labelReplyQuantity
            // 
            resources.ApplyResources(labelReplyQuantity, "labelReplyQuantity");
            labelReplyQuantity.Name = "labelReplyQuantity";
            // 
            // textEditQuantity
            // 
            resources.ApplyResources(textEditQuantity, "textEditQuantity");
            textEditQuantity.Name = "textEditQuantity";
            textEditQuantity.Properties.ReadOnly = true;
            // 
            // brarovoDateEditEgaisDate
            // 
            resources.ApplyResources(brarovoDateEditEgaisDate, "brarovoDateEditEgaisDate");
            brarovoDateEditEgaisDate.Name = "brarovoDateEditEgaisDate";
            brarovoDateEditEgaisDate.Properties.AllowEnterDateBeforeCurrentPeriod = true;
            brarovoDateEditEgaisDate.Properties.AllowNull = true;
            brarovoDateEditEgaisDate.Properties.AllowNullInput = DefaultBoolean.True;
            brarovoDateEditEgaisDate.Properties.Appearance.BackColor = (Color)resources.GetObject("brarovoDateEditEgaisDate.Properties.Appearance.BackColor");
            brarovoDateEditEgaisDate.Properties.Appearance.Options.UseBackColor = true;
            brarovoDateEditEgaisDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            brarovoDateEditEgaisDate.Properties.CurrentPeriodOnly = false;
            brarovoDateEditEgaisDate.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            brarovoDateEditEgaisDate.Properties.KeepCurrentValueOnReset = true;
            brarovoDateEditEgaisDate.Properties.KeepTimeOnTodayButtonPressed = true;
            brarovoDateEditEgaisDate.Properties.Mask.MaskType = (MaskType)resources.GetObject("brarovoDateEditEgaisDate.Properties.Mask.MaskType");
            brarovoDateEditEgaisDate.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("brarovoDateEditEgaisDate.Properties.Mask.UseMaskAsDisplayFormat");
            brarovoDateEditEgaisDate.Properties.ReadOnly = true;
            brarovoDateEditEgaisDate.Properties.ShowClearButton = false;
            brarovoDateEditEgaisDate.Properties.ShowDropDown = ShowDropDown.Never;
            brarovoDateEditEgaisDate.Properties.ShowPopupShadow = false;
            // 
            // labelDateUpdate
            // 
            resources.ApplyResources(labelDateUpdate, "labelDateUpdate");
            labelDateUpdate.Name = "labelDateUpdate";
            // 
            // brarovoDateEditDateUpdate
            // 
            resources.ApplyResources(brarovoDateEditDateUpdate, "brarovoDateEditDateUpdate");
            brarovoDateEditDateUpdate.Name = "brarovoDateEditDateUpdate";
            brarovoDateEditDateUpdate.Properties.AllowEnterDateBeforeCurrentPeriod = true;
            brarovoDateEditDateUpdate.Properties.AllowNull = true;
            brarovoDateEditDateUpdate.Properties.AllowNullInput = DefaultBoolean.True;
            brarovoDateEditDateUpdate.Properties.Appearance.BackColor = (Color)resources.GetObject("brarovoDateEditDateUpdate.Properties.Appearance.BackColor");
            brarovoDateEditDateUpdate.Properties.Appearance.Options.UseBackColor = true;
            brarovoDateEditDateUpdate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            brarovoDateEditDateUpdate.Properties.CurrentPeriodOnly = false;
            brarovoDateEditDateUpdate.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            brarovoDateEditDateUpdate.Properties.KeepCurrentValueOnReset = true;
            brarovoDateEditDateUpdate.Properties.KeepTimeOnTodayButtonPressed = true;
            brarovoDateEditDateUpdate.Properties.Mask.MaskType = (MaskType)resources.GetObject("brarovoDateEditDateUpdate.Properties.Mask.MaskType");
            brarovoDateEditDateUpdate.Properties.ReadOnly = true;
            brarovoDateEditDateUpdate.Properties.ShowClearButton = false;
            brarovoDateEditDateUpdate.Properties.ShowDropDown = ShowDropDown.Never;
            brarovoDateEditDateUpdate.Properties.ShowPopupShadow = false;
            // 
            // egaisFsRarIdComboBox
            // 
            resources.ApplyResources(egaisFsRarIdComboBox, "egaisFsRarIdComboBox");
            egaisFsRarIdComboBox.Name = "egaisFsRarIdComboBox";
            egaisFsRarIdComboBox.EditValueChanged += egaisFsRarIdComboBox_EditValueChanged;
            // 
            // buttonSendToEgais
            // 
            resources.ApplyResources(buttonSendToEgais, "buttonSendToEgais");
            buttonSendToEgais.Name = "buttonSendToEgais";
            buttonSendToEgais.SubscribedControls = new ActiveButton.SubscribedControlWrap[0];
            buttonSendToEgais.Type = ActiveButtonType.SensitiveButton;
            buttonSendToEgais.Click += buttonSendToEgais_Click;
            // 
            // buttonsPanelControl
            // 
            buttonsPanelControl.ButtonApply.Enabled = true;
            buttonsPanelControl.ButtonApply.Type = ButtonsPanelControl.ButtonType.Apply;
            buttonsPanelControl.ButtonApply.Visible = false;
            buttonsPanelControl.ButtonCancel.Enabled = true;
            buttonsPanelControl.ButtonCancel.Type = ButtonsPanelControl.ButtonType.Cancel;
            buttonsPanelControl.ButtonCancel.Visible = false;
            buttonsPanelControl.ButtonClose.Enabled = true;
            buttonsPanelControl.ButtonClose.Type = ButtonsPanelControl.ButtonType.Close;
            buttonsPanelControl.ButtonClose.Visible = false;
            buttonsPanelControl.ButtonExitWithoutSave.Enabled = true;
            buttonsPanelControl.ButtonExitWithoutSave.Type = ButtonsPanelControl.ButtonType.ExitWithoutSave;
            buttonsPanelControl.ButtonExitWithoutSave.Visible = true;
            buttonsPanelControl.ButtonOk.Enabled = false;
            buttonsPanelControl.ButtonOk.Type = ButtonsPanelControl.ButtonType.Ok;
            buttonsPanelControl.ButtonOk.Visible = false;
            buttonsPanelControl.ButtonRefresh.Enabled = true;
            buttonsPanelControl.ButtonRefresh.Type = ButtonsPanelControl.ButtonType.Refresh;
            buttonsPanelControl.ButtonRefresh.Visible = true;
            buttonsPanelControl.ButtonSave.Enabled = false;
            buttonsPanelControl.ButtonSave.Type = ButtonsPanelControl.ButtonType.Save;
            buttonsPanelControl.ButtonSave.Visible = true;
            buttonsPanelControl.ButtonSaveAndClose.Enabled = false;
            buttonsPanelControl.ButtonSaveAndClose.Type = ButtonsPanelControl.ButtonType.SaveAndClose;
            buttonsPanelControl.ButtonSaveAndClose.Visible = true;
            tableLayoutPanel.SetColumnSpan(buttonsPanelControl, 6);
            resources.ApplyResources(buttonsPanelControl, "buttonsPanelControl");
            buttonsPanelControl.Name = "buttonsPanelControl";
            buttonsPanelControl.ClickExitWithoutSave += buttonsPanelControl_ClickExitWithoutSave;
            buttonsPanelControl.ClickRefresh += buttonsPanelControl_ClickRefresh;
            buttonsPanelControl.ClickSave += buttonsPanelControl_ClickSave;
            buttonsPanelControl.ClickSaveAndClose += buttonsPanelControl_ClickSaveAndClose;
            // 
            // labelOrganisation
            // 
            resources.ApplyResources(labelOrganisation, "labelOrganisation");
            labelOrganisation.Name = "labelOrganisation";
            // 
            // textEditARegId
            // 
            resources.ApplyResources(textEditARegId, "textEditARegId");
            textEditARegId.Name = "textEditARegId";
            textEditARegId.Properties.AppearanceReadOnly.BackColor = (Color)resources.GetObject("textEditARegId.Properties.AppearanceReadOnly.BackColor");
            textEditARegId.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            textEditARegId.Properties.MaxLength = 50;
            textEditARegId.EditValueChanged += OnQueryParametersChanged;
            // 
            // labelARegId
            // 
            resources.ApplyResources(labelARegId, "labelARegId");
            labelARegId.Name = "labelARegId";
            // 
            // dateEditDate
            // 
            resources.ApplyResources(dateEditDate, "dateEditDate");
            dateEditDate.Name = "dateEditDate";
            dateEditDate.Properties.AllowEnterDateBeforeCurrentPeriod = true;
            dateEditDate.Properties.AllowNull = false;
            dateEditDate.Properties.AllowNullInput = DefaultBoolean.False;
            dateEditDate.Properties.Appearance.BackColor = (Color)resources.GetObject("dateEditDate.Properties.Appearance.BackColor");
            dateEditDate.Properties.Appearance.Options.UseBackColor = true;
            dateEditDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            dateEditDate.Properties.CurrentPeriodOnly = true;
            dateEditDate.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            dateEditDate.Properties.KeepCurrentValueOnReset = true;
            dateEditDate.Properties.KeepTimeOnTodayButtonPressed = true;
            dateEditDate.Properties.Mask.MaskType = (MaskType)resources.GetObject("dateEditDate.Properties.Mask.MaskType");
            dateEditDate.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("dateEditDate.Properties.Mask.UseMaskAsDisplayFormat");
            dateEditDate.Properties.ReadOnly = true;
            dateEditDate.Properties.ShowClearButton = false;
            dateEditDate.Properties.ShowDropDown = ShowDropDown.Never;
            dateEditDate.Properties.ShowPopupShadow = false;
            // 
            // labelDate
            // 
            resources.ApplyResources(labelDate, "labelDate");
            labelDate.Name = "labelDate";
            // 
            // textEditEgaisDocNumber
            // 
            resources.ApplyResources(textEditEgaisDocNumber, "textEditEgaisDocNumber");
            textEditEgaisDocNumber.Name = "textEditEgaisDocNumber";
            textEditEgaisDocNumber.Properties.AppearanceReadOnly.BackColor = (Color)resources.GetObject("textEditEgaisDocNumber.Properties.AppearanceReadOnly.BackColor");
            textEditEgaisDocNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            textEditEgaisDocNumber.Properties.MaxLength = 20;
            textEditEgaisDocNumber.EditValueChanged += textEditEgaisDocNumber_EditValueChanged;
            // 
            // labelDocNumber
            // 
            resources.ApplyResources(labelDocNumber, "labelDocNumber");
            labelDocNumber.Name = "labelDocNumber";
            // 
            // egaisStatusLabel
            // 
            egaisStatusLabel.Appearance.BackColor = (Color)resources.GetObject("egaisStatusLabel.Appearance.BackColor");
            egaisStatusLabel.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(egaisStatusLabel, "egaisStatusLabel");
            egaisStatusLabel.Document = null;
            egaisStatusLabel.Name = "egaisStatusLabel";
            tableLayoutPanel.SetRowSpan(egaisStatusLabel, 3);
            // 
            // EgaisQueryFormAForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel);
            MinimumSize = new Size(835, 510);
            Name = "EgaisQueryFormAForm";
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            tableLayoutPanelReply.ResumeLayout(false);
            tableLayoutPanelReply.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)textEditOriginalClient.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditProductCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditProductName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditOriginalDocNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)brarovoDateEditOriginalDocDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)brarovoDateEditOriginalDocDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)brarovoDateEditBottlingDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)brarovoDateEditBottlingDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)brarovoDateEditGtdDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)brarovoDateEditGtdDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditGtdNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditQuantity.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)brarovoDateEditEgaisDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)brarovoDateEditEgaisDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)brarovoDateEditDateUpdate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)brarovoDateEditDateUpdate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditARegId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditEgaisDocNumber.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
