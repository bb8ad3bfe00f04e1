/*
 * Edits and shows an organization query document for EGAIS, where the user picks an organization
 * and enters a taxpayer number (INN) and/or a RAR identifier as search parameters. SetData loads a
 * document: the base form is set up, ModelToUi fills the INN and RAR boxes, the shared records
 * list takes the query's organization items, and the send button is enabled or disabled. On save,
 * ValidateContols must pass before UiToModel writes API version V2 and the parameter dictionary
 * into the document. Edits to INN or RAR recolor both boxes and mark the form changed. The results
 * grid is read-only and feeds the Excel export control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Buttons;
using Brarovo.UI.Common.Controls.EGAIS;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Egais.Controls;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;

namespace Brarovo.UI.Egais.Queries
{
	public class EgaisQueryOrganizationForm : EgaisQueryBaseForm
	{
		private readonly string parentTabId;
		private System.ComponentModel.IContainer components;
		private TableLayoutPanel tableLayoutPanel;
		private LabelControl labelDocNumber;
		protected TextEdit textEditEgaisDocNumber;
		private LabelControl labelDate;
		protected BrarovoDateEdit dateEditDate;
		private LabelControl labelInn;
		private LabelControl LabelRar;
		protected TextEdit textEditEgaisRar;
		protected TextEdit textEditEgaisInn;
		private LabelControl labelOrganisation;
		private ButtonsPanelControl buttonsPanelControl;
		private EgaisStatusLabel egaisStatusLabel;
		protected ActiveButton buttonSendToEgais;
		private EgaisFsRarIdComboBox egaisFsRarIdComboBox;
		private BrarovoGrid gridControl;
		private BrarovoGridView gridView;
		private BrarovoGridColumn columnName;
		private BrarovoGridColumn columnRarId;
		private BrarovoGridColumn columnTaxpayerNumber;
		private BrarovoGridColumn columnAccountingReasonCode;
		private BrarovoGridColumn columnAddress;
		private BrarovoGridColumn columnFullName;
		protected ExcelExportControl excelExportControl;
		private BrarovoGridColumn columnNumber;
		/// <summary>
		/// The grid's data source for its whole life; SetData replaces its contents in place, so
		/// the binding always points at this same instance.
		/// </summary>
		private readonly List<EgaisQueryOrganizationItem> records = new List<EgaisQueryOrganizationItem>();

		public EgaisQueryOrganizationForm(string parentTabId)
		{
			InitializeComponent();
			// In the designer only the layout is built; parentTabId stays null and no colors or
			// grid settings are applied.
			if (VsHelper.IsDesigntime)
				return;

			this.parentTabId = parentTabId;

			// Default colors are recorded before the error color is applied, so what is recorded
			// is the designer's color, not the error color.
			configUiExecutor.SaveDefaultBackColor(textEditEgaisDocNumber);
			configUiExecutor.SaveDefaultBackColor(textEditEgaisInn);
			configUiExecutor.SaveDefaultBackColor(textEditEgaisRar);
			configUiExecutor.SaveDefaultBackColor(egaisFsRarIdComboBox);

			configUiExecutor.SetControlBackColor(textEditEgaisDocNumber, ValidationResultType.Error);
			configUiExecutor.SetControlBackColor(textEditEgaisInn, ValidationResultType.Error);
			configUiExecutor.SetControlBackColor(textEditEgaisRar, ValidationResultType.Error);
			configUiExecutor.SetControlBackColor(egaisFsRarIdComboBox, ValidationResultType.Error);

			gridControl.DataSource = records;
			excelExportControl.DataSource = gridControl;
			// Grid settings are keyed by the runtime type name, so a subclass gets its own stored
			// layout.
			gridControl.UpdateSettings(GetType().Name);
			gridView.ApplyFocusedCellCustomColor( );
		}

		/// <summary>
		/// Возвращает открытый и заполненный запрос
		/// </summary>
		public EgaisQueryOrganization QueryOrganization => (EgaisQueryOrganization)openedDocument;

		protected override DateTime DocumentDate
		{
			get { return dateEditDate.DateTime; }
			set { dateEditDate.EditValue = value; }
		}

		public override string DocumentNumber
		{
			get { return textEditEgaisDocNumber.Text; }
			set { textEditEgaisDocNumber.Text = value; }
		}

		public string EgaisInn
		{
			get { return textEditEgaisInn.Text; }
			set { textEditEgaisInn.Text = value; }
		}

		public string EgaisRar
		{
			get { return textEditEgaisRar.Text; }
			set { textEditEgaisRar.Text = value; }
		}

		/// <summary>
		/// Null, empty or whitespace parent ids all give null.
		/// </summary>
		public override string TabToSelectAfterClose => !parentTabId.IsNullOrWhiteSpace() ? parentTabId : null;

		public override ButtonsPanelControl ButtonsPanelControl => buttonsPanelControl;

		protected override ActiveButton ButtonSendToEgais => buttonSendToEgais;

		protected override EgaisFsRarIdComboBox EgaisFsRarIdComboBox => egaisFsRarIdComboBox;

		protected override TextEdit TextEditDocumentNumber => textEditEgaisDocNumber;

		public override bool SetData(EgaisAbstractDocument document, bool notSavedDocument)
		{
			base.SetData(document, notSavedDocument);

			// The flag and the grid's update batch are both ended in finally, so a failure while
			// loading does not leave either one switched on.
			isDataUpdating = true;
			gridView.BeginUpdate();
			try
			{
				ModelToUi(notSavedDocument);

				// Only items of type EgaisQueryOrganizationItem reach the grid; other item types
				// are filtered out.
				records.Set(QueryOrganization.Items.OfType<EgaisQueryOrganizationItem>());

				SetControlsReadOnlyByDocumentEditable(textEditEgaisDocNumber, egaisFsRarIdComboBox, textEditEgaisInn, textEditEgaisRar);

				TrySetDocumentNumber(DocumentType.EGAIS_QUERY_ORGANIZATION);
				// An unsaved document has nothing stored to refresh from.
				buttonsPanelControl.ButtonRefresh.Enabled = !notSavedDocument;
				egaisStatusLabel.Document = QueryOrganization;
			}
			finally
			{
				isDataUpdating = false;
				gridView.EndUpdate();
				gridView.RefreshData();
				// Evaluated after the flag is cleared: a new or edited document, or one not
				// ReadyToSend, keeps the button disabled.
				buttonSendToEgais.Enabled = QueryOrganization.ReadyToSend && !notSavedDocument && !isChanged;
			}
			return true;
		}

		#region Model/UI convertation

		protected override bool OnBeforeSave()
		{
			// Short-circuit: UiToModel runs only when validation passes, so invalid input never
			// reaches the document.
			return ValidateContols() && UiToModel();
		}

		protected override void ModelToUi(bool notSavedDocument)
		{
			base.ModelToUi(notSavedDocument);
			EgaisInn = QueryOrganization.GetInn();
			EgaisRar = QueryOrganization.GetFsRarId();
		}

		protected override bool UiToModel()
		{
			base.UiToModel();
			QueryOrganization.VersionQuery = EgaisApiVersion.V2;
			QueryOrganization.Parameters.Set(GetQueryParameters());
			return true;
		}

		private void RefreshQueryParameterControls()
		{
			ValidationResultType validationResult;
			// Either field alone is enough; only when both are blank do both boxes turn to the
			// error color.
			if (!EgaisInn.IsNullOrWhiteSpace() || !EgaisRar.IsNullOrWhiteSpace())
				validationResult = ValidationResultType.Success;
			else
			{
				validationResult = ValidationResultType.Error;
				textEditEgaisRar.DoValidate();
			}
			configUiExecutor.SetControlBackColor(textEditEgaisInn, validationResult);
			configUiExecutor.SetControlBackColor(textEditEgaisRar, validationResult);	
		}

		private Dictionary<string, string> GetQueryParameters()
		{
			var parameters = new Dictionary<string, string>();
			// Blank fields are left out and filled ones are trimmed; INN " 123 " with RAR blank
			// gives one entry, BY_INN code → "123".
			if (!EgaisInn.IsNullOrWhiteSpace())
				parameters.Add(EgaisQueryParameter.BY_INN.Code, EgaisInn.Trim());
			if (!EgaisRar.IsNullOrWhiteSpace())
				parameters.Add(EgaisQueryParameter.BY_FSRAR_ID.Code, EgaisRar.Trim());
			return parameters;
		}

		/// <summary>
		/// Валидация организации и параметров запроса, обязательных для заполнения
		/// </summary>
		private bool ValidateContols()
		{
			// Checks run in order, organization first; the first failure shows its message,
			// focuses the control and returns false.
			if (FsRarId.IsNullOrWhiteSpace())
			{
				GuiUtil.ShowErrorMessage(this, Resources.EgaisQueryFormErrorMessageOrganizationIsEmpty);
				egaisFsRarIdComboBox.Focus();
				egaisFsRarIdComboBox.ShowPopup();
				return false;
			}
			if ((EgaisInn.IsNullOrWhiteSpace() && EgaisRar.IsNullOrWhiteSpace()))
			{
				GuiUtil.ShowErrorMessage(this, Resources.EgaisQueryOrganizationFormErrorMessageInnAndRarAreEmpty);
				textEditEgaisInn.Focus();
				return false;
			}
			return true;
		}

		#endregion

		#region Share in EgaisReplyDocumentBaseForm handler methods
		private void buttonSendToEgais_Click(object sender, EventArgs e)
		{
			SendToEgaisClicked();
		}

		#endregion

		#region UI handler methods
		/// <summary>
		/// Вызывается, когда меняется значение любого из контролов, отвечающих за параметры запроса
		/// </summary>
		private void OnQueryParametersChanged(object sender, EventArgs e)
		{
			// Colors are refreshed before the form is marked changed, on every edit of either box.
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
		#endregion

		#region Button panel handler methods
		private void buttonsPanelControl_ClickExitWithoutSave(object sender, EventArgs e)
		{
			Close();
		}

		private void buttonsPanelControl_ClickRefresh(object sender, EventArgs e)
		{
			// RefreshDocument runs only when AllowRefresh returns true.
			if (AllowRefresh())
				RefreshDocument();
		}

		private void buttonsPanelControl_ClickSave(object sender, EventArgs e)
		{
			// Save keeps the form open, while Save and Close closes it after saving.
			SaveDocument(closeAfter: false);
		}

		private void buttonsPanelControl_ClickSaveAndClose(object sender, EventArgs e)
		{
			SaveDocument(closeAfter: true);
		}
		#endregion

		#region Designer

		/// <summary>
		/// Releases the designer's component container before the base form disposes.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out a six-column table: header fields in rows 0 to 2, grid in row 3 and button
		/// panel in row 4, each spanning all columns. Grid columns bind to Num and OrgInfo fields
		/// and filter by Contains. Save buttons start disabled, and the date box is read-only.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisQueryOrganizationForm));
			var defaultMenuItemsFactory = new DefaultMenuItemsFactory();
			tableLayoutPanel = new TableLayoutPanel();
			gridControl = new BrarovoGrid();
			gridView = new BrarovoGridView();
			columnNumber = new BrarovoGridColumn();
			columnName = new BrarovoGridColumn();
			columnRarId = new BrarovoGridColumn();
			columnTaxpayerNumber = new BrarovoGridColumn();
			columnAccountingReasonCode = new BrarovoGridColumn();
			columnAddress = new BrarovoGridColumn();
			columnFullName = new BrarovoGridColumn();
			excelExportControl = new ExcelExportControl();
			egaisFsRarIdComboBox = new EgaisFsRarIdComboBox();
			buttonSendToEgais = new ActiveButton();
			buttonsPanelControl = new ButtonsPanelControl();
			labelOrganisation = new LabelControl();
			textEditEgaisRar = new TextEdit();
			textEditEgaisInn = new TextEdit();
			LabelRar = new LabelControl();
			labelInn = new LabelControl();
			dateEditDate = new BrarovoDateEdit();
			labelDate = new LabelControl();
			textEditEgaisDocNumber = new TextEdit();
			labelDocNumber = new LabelControl();
			egaisStatusLabel = new EgaisStatusLabel();
			tableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
			((System.ComponentModel.ISupportInitialize)textEditEgaisRar.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)textEditEgaisInn.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dateEditDate.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dateEditDate.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)textEditEgaisDocNumber.Properties).BeginInit();
			SuspendLayout();
			// 
			// tableLayoutPanel
			// 
			resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
			tableLayoutPanel.Controls.Add(gridControl, 0, 3);
			tableLayoutPanel.Controls.Add(excelExportControl, 5, 0);
			tableLayoutPanel.Controls.Add(egaisFsRarIdComboBox, 1, 2);
			tableLayoutPanel.Controls.Add(buttonSendToEgais, 5, 1);
			tableLayoutPanel.Controls.Add(buttonsPanelControl, 0, 4);
			tableLayoutPanel.Controls.Add(labelOrganisation, 0, 2);
			tableLayoutPanel.Controls.Add(textEditEgaisRar, 3, 1);
			tableLayoutPanel.Controls.Add(textEditEgaisInn, 3, 0);
			tableLayoutPanel.Controls.Add(LabelRar, 2, 1);
			tableLayoutPanel.Controls.Add(labelInn, 2, 0);
			tableLayoutPanel.Controls.Add(dateEditDate, 1, 1);
			tableLayoutPanel.Controls.Add(labelDate, 0, 1);
			tableLayoutPanel.Controls.Add(textEditEgaisDocNumber, 1, 0);
			tableLayoutPanel.Controls.Add(labelDocNumber, 0, 0);
			tableLayoutPanel.Controls.Add(egaisStatusLabel, 4, 0);
			tableLayoutPanel.Name = "tableLayoutPanel";
			// 
			// gridControl
			// 
			tableLayoutPanel.SetColumnSpan(gridControl, 6);
			gridControl.ColumnsRemovingAvailable = false;
			gridControl.Cursor = Cursors.Default;
			resources.ApplyResources(gridControl, "gridControl");
			gridControl.MainView = gridView;
			gridControl.MenuItemsFactory = defaultMenuItemsFactory;
			gridControl.Name = "gridControl";
			gridControl.RestoreLayout = true;
			gridControl.ShowAddMenuItem = false;
			gridControl.ShowClipboardMenu = true;
			gridControl.ShowContextMenu = true;
			gridControl.ShowDeleteMenuItem = false;
			gridControl.ShowEditMenuItem = false;
			gridControl.UseMultyColumnSortHelper = false;
			gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
			// 
			// gridView
			// 
			gridView.AllowCopy = true;
			gridView.AllowCut = false;
			gridView.AllowPaste = false;
			gridView.Appearance.FocusedCell.BackColor = (Color)resources.GetObject("gridView.Appearance.FocusedCell.BackColor");
			gridView.Appearance.FocusedCell.ForeColor = (Color)resources.GetObject("gridView.Appearance.FocusedCell.ForeColor");
			gridView.Appearance.FocusedCell.Options.UseBackColor = true;
			gridView.Appearance.FocusedCell.Options.UseForeColor = true;
			gridView.Appearance.FocusedRow.BackColor = (Color)resources.GetObject("gridView.Appearance.FocusedRow.BackColor");
			gridView.Appearance.FocusedRow.ForeColor = (Color)resources.GetObject("gridView.Appearance.FocusedRow.ForeColor");
			gridView.Appearance.FocusedRow.Options.UseBackColor = true;
			gridView.Appearance.FocusedRow.Options.UseForeColor = true;
			gridView.Appearance.HideSelectionRow.BackColor = (Color)resources.GetObject("gridView.Appearance.HideSelectionRow.BackColor");
			gridView.Appearance.HideSelectionRow.ForeColor = (Color)resources.GetObject("gridView.Appearance.HideSelectionRow.ForeColor");
			gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
			gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
			gridView.Appearance.HorzLine.BackColor = (Color)resources.GetObject("gridView.Appearance.HorzLine.BackColor");
			gridView.Appearance.HorzLine.ForeColor = (Color)resources.GetObject("gridView.Appearance.HorzLine.ForeColor");
			gridView.Appearance.HorzLine.Options.UseBackColor = true;
			gridView.Appearance.HorzLine.Options.UseForeColor = true;
			gridView.Appearance.OddRow.BackColor = (Color)resources.GetObject("gridView.Appearance.OddRow.BackColor");
			gridView.Appearance.OddRow.Options.UseBackColor = true;
			gridView.Appearance.SelectedRow.BackColor = (Color)resources.GetObject("gridView.Appearance.SelectedRow.BackColor");
			gridView.Appearance.SelectedRow.ForeColor = (Color)resources.GetObject("gridView.Appearance.SelectedRow.ForeColor");
			gridView.Appearance.SelectedRow.Options.UseBackColor = true;
			gridView.Appearance.SelectedRow.Options.UseForeColor = true;
			gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				columnNumber,
				columnName,
				columnRarId,
				columnTaxpayerNumber,
				columnAccountingReasonCode,
				columnAddress,
				columnFullName});
			gridView.GridControl = gridControl;
			gridView.Name = "gridView";
			gridView.OptionsBehavior.ReadOnly = true;
			gridView.OptionsDetail.EnableMasterViewMode = false;
			gridView.OptionsFind.AlwaysVisible = true;
			gridView.OptionsFind.FindDelay = 500;
			gridView.OptionsFind.ShowCloseButton = false;
			gridView.OptionsFind.ShowFindButton = false;
			gridView.OptionsMenu.EnableColumnMenu = false;
			gridView.OptionsMenu.EnableFooterMenu = false;
			gridView.OptionsMenu.EnableGroupPanelMenu = false;
			gridView.OptionsSelection.MultiSelect = true;
			gridView.OptionsView.EnableAppearanceOddRow = true;
			gridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			gridView.OptionsView.ShowAutoFilterRow = true;
			gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			gridView.OptionsView.ShowGroupPanel = false;
			// 
			// columnNumber
			// 
			columnNumber.BoundedDataId = null;
			resources.ApplyResources(columnNumber, "columnNumber");
			columnNumber.FieldName = "Num";
			columnNumber.Name = "columnNumber";
			columnNumber.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			// 
			// columnName
			// 
			columnName.BoundedDataId = null;
			resources.ApplyResources(columnName, "columnName");
			columnName.FieldName = "OrgInfo.ShortName";
			columnName.Name = "columnName";
			columnName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			// 
			// columnRarId
			// 
			columnRarId.BoundedDataId = null;
			resources.ApplyResources(columnRarId, "columnRarId");
			columnRarId.FieldName = "OrgInfo.ClientRegId";
			columnRarId.Name = "columnRarId";
			columnRarId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			// 
			// columnTaxpayerNumber
			// 
			columnTaxpayerNumber.BoundedDataId = null;
			resources.ApplyResources(columnTaxpayerNumber, "columnTaxpayerNumber");
			columnTaxpayerNumber.FieldName = "OrgInfo.Inn";
			columnTaxpayerNumber.Name = "columnTaxpayerNumber";
			columnTaxpayerNumber.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			// 
			// columnAccountingReasonCode
			// 
			columnAccountingReasonCode.BoundedDataId = null;
			resources.ApplyResources(columnAccountingReasonCode, "columnAccountingReasonCode");
			columnAccountingReasonCode.FieldName = "OrgInfo.Kpp";
			columnAccountingReasonCode.Name = "columnAccountingReasonCode";
			columnAccountingReasonCode.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			// 
			// columnAddress
			// 
			columnAddress.BoundedDataId = null;
			resources.ApplyResources(columnAddress, "columnAddress");
			columnAddress.FieldName = "OrgInfo.Address";
			columnAddress.Name = "columnAddress";
			columnAddress.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			// 
			// columnFullName
			// 
			columnFullName.BoundedDataId = null;
			resources.ApplyResources(columnFullName, "columnFullName");
			columnFullName.FieldName = "OrgInfo.FullName";
			columnFullName.Name = "columnFullName";
			columnFullName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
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
			// textEditEgaisRar
			// 
			resources.ApplyResources(textEditEgaisRar, "textEditEgaisRar");
			textEditEgaisRar.Name = "textEditEgaisRar";
			textEditEgaisRar.Properties.AppearanceReadOnly.BackColor = (Color)resources.GetObject("textEditEgaisRar.Properties.AppearanceReadOnly.BackColor");
			textEditEgaisRar.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			textEditEgaisRar.Properties.Mask.EditMask = resources.GetString("textEditEgaisRar.Properties.Mask.EditMask");
			textEditEgaisRar.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("textEditEgaisRar.Properties.Mask.MaskType");
			textEditEgaisRar.Properties.MaxLength = 50;
			textEditEgaisRar.Properties.ValidateOnEnterKey = true;
			textEditEgaisRar.EditValueChanged += OnQueryParametersChanged;
			// 
			// textEditEgaisInn
			// 
			resources.ApplyResources(textEditEgaisInn, "textEditEgaisInn");
			textEditEgaisInn.Name = "textEditEgaisInn";
			textEditEgaisInn.Properties.AppearanceReadOnly.BackColor = (Color)resources.GetObject("textEditEgaisInn.Properties.AppearanceReadOnly.BackColor");
			textEditEgaisInn.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			textEditEgaisInn.Properties.MaxLength = 20;
			textEditEgaisInn.EditValueChanged += OnQueryParametersChanged;
			// 
			// LabelRar
			// 
			resources.ApplyResources(LabelRar, "LabelRar");
			LabelRar.Name = "LabelRar";
			// 
			// labelInn
			// 
			resources.ApplyResources(labelInn, "labelInn");
			labelInn.Name = "labelInn";
			// 
			// dateEditDate
			// 
			resources.ApplyResources(dateEditDate, "dateEditDate");
			dateEditDate.Name = "dateEditDate";
			dateEditDate.Properties.AllowEnterDateBeforeCurrentPeriod = true;
			dateEditDate.Properties.AllowNull = false;
			dateEditDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			dateEditDate.Properties.Appearance.BackColor = (Color)resources.GetObject("dateEditDate.Properties.Appearance.BackColor");
			dateEditDate.Properties.Appearance.Options.UseBackColor = true;
			dateEditDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			dateEditDate.Properties.CurrentPeriodOnly = true;
			dateEditDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			dateEditDate.Properties.KeepCurrentValueOnReset = true;
			dateEditDate.Properties.KeepTimeOnTodayButtonPressed = true;
			dateEditDate.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("dateEditDate.Properties.Mask.MaskType");
			dateEditDate.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("dateEditDate.Properties.Mask.UseMaskAsDisplayFormat");
			dateEditDate.Properties.ReadOnly = true;
			dateEditDate.Properties.ShowClearButton = false;
			dateEditDate.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			dateEditDate.Properties.ShowPopupShadow = false;
			dateEditDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
			// EgaisQueryOrganizationForm
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(tableLayoutPanel);
			MinimumSize = new Size(835, 510);
			Name = "EgaisQueryOrganizationForm";
			tableLayoutPanel.ResumeLayout(false);
			tableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
			((System.ComponentModel.ISupportInitialize)gridView).EndInit();
			((System.ComponentModel.ISupportInitialize)textEditEgaisRar.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)textEditEgaisInn.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)dateEditDate.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)dateEditDate.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)textEditEgaisDocNumber.Properties).EndInit();
			ResumeLayout(false);
		}

		#endregion
	}
}
