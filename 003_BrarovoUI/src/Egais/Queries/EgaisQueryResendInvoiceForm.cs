/*
 * Edits a query that asks EGAIS to resend an invoice identified by its WbRegId, built on the
 * shared EGAIS query form base. SetData loads the document through ModelToUi, locks the fields
 * when the document isn't editable, and enables Send only for a saved, unchanged, ready document.
 * Saving runs OnBeforeSave, which validates the organization and WbRegId before UiToModel copies
 * the trimmed WbRegId back. Edits to WbRegId recolor its field and mark the form changed, while
 * other edits and the buttons hand off to base class helpers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Buttons;
using Brarovo.UI.Common.EntityCloneRestrictions;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Interfaces;
using Brarovo.UI.Common.Nomenclature.BarcodeSelector;
using Brarovo.UI.Common.Popup;
using Brarovo.UI.Common.Tabs.Interfaces;
using Brarovo.UI.Common.Tabs.TabFactories;
using Brarovo.UI.Egais.Controls;
using Brarovo.UI.Egais.Queries.Provider;
// using Brarovo.UI.Events; -- names no namespace of the client, and nothing of it is used
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;

namespace Brarovo.UI.Egais.Queries
{
	[TypedTab(typeof(EgaisQueryResendInvoice))]
	public class EgaisQueryResendInvoiceForm : EgaisQueryBaseForm
	{
		private IContainer components;
		private TableLayoutPanel tableLayoutPanel;
		private LabelControl labelDocNumber;
		protected TextEdit textEditEgaisDocNumber;
		private LabelControl labelDate;
		protected BrarovoDateEdit dateEditDate;
		private LabelControl labelWbRegId;
		protected TextEdit textEditWbRegId;
		private LabelControl labelOrganisation;
		private ButtonsPanelControl buttonsPanelControl;
		private EgaisStatusLabel egaisStatusLabel;
		protected ActiveButton buttonSendToEgais;
		private Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox egaisFsRarIdComboBox;

		/// <summary>
		/// The cast throws InvalidCastException if the opened document is of any other type.
		/// </summary>
		public EgaisQueryResendInvoice QueryResendInvoice => (EgaisQueryResendInvoice)openedDocument;

		public EgaisQueryResendInvoiceForm()
		{
			InitializeComponent();

			// Skips the color setup in the designer, so only InitializeComponent runs there.
			if (Brarovo.Common.VsHelper.IsDesigntime)
			{
			    return;
			}

		    // Default colors are saved before any field is painted, and then all three required
		    // fields start in the error color.
		    configUiExecutor.SaveDefaultBackColor(textEditEgaisDocNumber);
		    configUiExecutor.SaveDefaultBackColor(textEditWbRegId);
		    configUiExecutor.SaveDefaultBackColor(egaisFsRarIdComboBox);

		    configUiExecutor.SetControlBackColor(textEditEgaisDocNumber, ValidationResultType.Error);
		    configUiExecutor.SetControlBackColor(textEditWbRegId, ValidationResultType.Error);
		    configUiExecutor.SetControlBackColor(egaisFsRarIdComboBox, ValidationResultType.Error);
		}

		protected override DateTime DocumentDate
		{
		    get => dateEditDate.DateTime;
		    set => dateEditDate.EditValue = value;
		}

		public override string DocumentNumber
		{
		    get => textEditEgaisDocNumber.Text;
		    set => textEditEgaisDocNumber.Text = value;
		}

		public string WbRegId
		{
		    get => textEditWbRegId.Text;
		    set => textEditWbRegId.Text = value;
		}

		public override ButtonsPanelControl ButtonsPanelControl => buttonsPanelControl;

		protected override ActiveButton ButtonSendToEgais => buttonSendToEgais;

	    protected override Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox EgaisFsRarIdComboBox => egaisFsRarIdComboBox;

	    protected override TextEdit TextEditDocumentNumber => textEditEgaisDocNumber;

		public override bool SetData(EgaisAbstractDocument document, bool notSavedDocument)
		{
		    base.SetData(document, notSavedDocument);
            // The flag stays true while the controls are filled and is cleared in finally, so an
            // exception cannot leave it set.
            isDataUpdating = true;
		    try
		    {
                ModelToUi(notSavedDocument);
		        SetControlsReadOnlyByDocumentEditable(textEditEgaisDocNumber,
                                                      egaisFsRarIdComboBox,
		                                              textEditWbRegId);
		        TrySetDocumentNumber(DocumentType.EGAIS_BALANCE_QUERY);
                // Refresh needs a stored document, so it is turned off for a document that has not
                // been saved yet.
                buttonsPanelControl.ButtonRefresh.Enabled = !notSavedDocument;
		        egaisStatusLabel.Document = QueryResendInvoice;
		    }
		    finally
		    {
		        isDataUpdating = false;
		        // This is evaluated in finally, after loading: with ReadyToSend true, a saved
		        // document and isChanged false, Send is enabled, while any new or edited document
		        // disables it.
		        buttonSendToEgais.Enabled = QueryResendInvoice.ReadyToSend && !notSavedDocument && !isChanged;
            }
		    return true;
        }

		/// <summary>
		/// &amp;&amp; short-circuits: if validation fails, UiToModel is not run and false is
		/// returned.
		/// </summary>
		protected override bool OnBeforeSave() => ValidateContols() && UiToModel();

        protected override void ModelToUi(bool notSavedDocument)
        {
            base.ModelToUi(notSavedDocument);

            WbRegId = QueryResendInvoice.WbRegId;
        }

        protected override bool UiToModel()
        {
            base.UiToModel();
            // The value is trimmed so surrounding spaces from the text box are not stored, and
            // through OnBeforeSave a blank value cannot reach here because ValidateContols rejects
            // it first.
            QueryResendInvoice.WbRegId = WbRegId.Trim();
            return true;
        }

        private void RefreshQueryParameterControls()
        {
            // Any non-blank text gets the success color, and empty or whitespace-only text gets
            // the error color, so "  " stays in error.
            configUiExecutor.SetControlBackColor(textEditWbRegId,
                                                 !WbRegId.IsNullOrWhiteSpace()
                                                     ? ValidationResultType.Success
                                                     : ValidationResultType.Error);
        }

        private bool ValidateContols()
        {
            // The organization is checked before WbRegId; only the first failure is reported, and
            // its control gets focus, with the organization list opened.
            if (FsRarId.IsNullOrWhiteSpace())
		    {
		        GuiUtil.ShowErrorMessage(this, Resources.EgaisQueryFormErrorMessageOrganizationIsEmpty);
                egaisFsRarIdComboBox.Focus();
		        egaisFsRarIdComboBox.ShowPopup();
		        return false;
		    }

            if (WbRegId.IsNullOrWhiteSpace())
		    {
		        GuiUtil.ShowErrorMessage(this, Resources.EgaisQueryResendInvoiceFormEmptyWbRegIdErrorMessage);
                textEditWbRegId.Focus();
		        return false;
		    }

            return true;
        }

        private void buttonSendToEgais_Click(object sender, EventArgs e)
        {
            SendToEgaisClicked();
        }

		private void OnQueryParametersChanged(object sender, EventArgs e)
		{
		    RefreshQueryParameterControls();
		    // Each WbRegId edit reports a change to the base form, even if the text ends up the
		    // same as before.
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
		    // Refresh reloads only when the base form allows it.
		    if (AllowRefresh())
		    {
		        RefreshDocument();
            }
		}

		private void buttonsPanelControl_ClickSave(object sender, EventArgs e)
		{
		    // Passing false keeps the form open after saving, while the Save and Close handler
		    // passes true.
		    SaveDocument(false);
		}

		private void buttonsPanelControl_ClickSaveAndClose(object sender, EventArgs e)
		{
            SaveDocument(true);
        }

		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on explicit disposal, not from the finalizer
			// path.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			var resources = new ComponentResourceManager(typeof(EgaisQueryResendInvoiceForm));
			tableLayoutPanel = new TableLayoutPanel();
			egaisFsRarIdComboBox = new Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox();
			buttonSendToEgais = new ActiveButton();
			buttonsPanelControl = new ButtonsPanelControl();
			labelOrganisation = new LabelControl();
			textEditWbRegId = new TextEdit();
			labelWbRegId = new LabelControl();
			dateEditDate = new BrarovoDateEdit();
			labelDate = new LabelControl();
			textEditEgaisDocNumber = new TextEdit();
			labelDocNumber = new LabelControl();
			egaisStatusLabel = new EgaisStatusLabel();
			tableLayoutPanel.SuspendLayout();
			((ISupportInitialize)textEditWbRegId.Properties).BeginInit();
			((ISupportInitialize)dateEditDate.Properties.CalendarTimeProperties).BeginInit();
			((ISupportInitialize)dateEditDate.Properties).BeginInit();
			((ISupportInitialize)textEditEgaisDocNumber.Properties).BeginInit();
			SuspendLayout();
			// 
			// tableLayoutPanel
			// 
			resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
			tableLayoutPanel.Controls.Add(egaisFsRarIdComboBox, 1, 2);
			tableLayoutPanel.Controls.Add(buttonSendToEgais, 5, 0);
			tableLayoutPanel.Controls.Add(buttonsPanelControl, 0, 4);
			tableLayoutPanel.Controls.Add(labelOrganisation, 0, 2);
			tableLayoutPanel.Controls.Add(textEditWbRegId, 3, 0);
			tableLayoutPanel.Controls.Add(labelWbRegId, 2, 0);
			tableLayoutPanel.Controls.Add(dateEditDate, 1, 1);
			tableLayoutPanel.Controls.Add(labelDate, 0, 1);
			tableLayoutPanel.Controls.Add(textEditEgaisDocNumber, 1, 0);
			tableLayoutPanel.Controls.Add(labelDocNumber, 0, 0);
			tableLayoutPanel.Controls.Add(egaisStatusLabel, 4, 0);
			tableLayoutPanel.Name = "tableLayoutPanel";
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
			// textEditWbRegId
			// 
			resources.ApplyResources(textEditWbRegId, "textEditWbRegId");
			textEditWbRegId.Name = "textEditWbRegId";
			textEditWbRegId.Properties.AppearanceReadOnly.BackColor = (Color)resources.GetObject("textEditEgaisInn.Properties.AppearanceReadOnly.BackColor");
			textEditWbRegId.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			textEditWbRegId.Properties.MaxLength = 20;
			textEditWbRegId.EditValueChanged += OnQueryParametersChanged;
			// 
			// labelWbRegId
			// 
			resources.ApplyResources(labelWbRegId, "labelWbRegId");
			labelWbRegId.Name = "labelWbRegId";
			// 
			// dateEditDate
			// 
			resources.ApplyResources(dateEditDate, "dateEditDate");
			dateEditDate.Name = "dateEditDate";
			dateEditDate.Properties.AllowNull = false;
			dateEditDate.Properties.AllowNullInput = DefaultBoolean.False;
			dateEditDate.Properties.Appearance.BackColor = (Color)resources.GetObject("dateEditDate.Properties.Appearance.BackColor");
			dateEditDate.Properties.Appearance.Options.UseBackColor = true;
			dateEditDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			dateEditDate.Properties.CurrentPeriodOnly = true;
			dateEditDate.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
			dateEditDate.Properties.KeepCurrentValueOnReset = true;
			dateEditDate.Properties.KeepTimeOnTodayButtonPressed = true;
			dateEditDate.Properties.Mask.MaskType = (MaskType)resources.GetObject("dateEditDate.Properties.Mask.MaskType");
			dateEditDate.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("dateEditDate.Properties.Mask.UseMaskAsDisplayFormat");
			dateEditDate.Properties.ReadOnly = true;
			dateEditDate.Properties.ShowClearButton = false;
			dateEditDate.Properties.ShowDropDown = ShowDropDown.Never;
			dateEditDate.Properties.ShowPopupShadow = false;
			dateEditDate.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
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
			// EgaisQueryResendInvoiceForm
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(tableLayoutPanel);
			Name = "EgaisQueryResendInvoice";
			tableLayoutPanel.ResumeLayout(false);
			tableLayoutPanel.PerformLayout();
			((ISupportInitialize)textEditWbRegId.Properties).EndInit();
			((ISupportInitialize)dateEditDate.Properties.CalendarTimeProperties).EndInit();
			((ISupportInitialize)dateEditDate.Properties).EndInit();
			((ISupportInitialize)textEditEgaisDocNumber.Properties).EndInit();
			ResumeLayout(false);
		}
	}
}
