using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Columns;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.EGAIS;
using Brarovo.UI.Egais.Controls;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using Brarovo.UI.Common.Controls.Buttons;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.Framework.Common;
using Brarovo.Data;
using Brarovo.UI.Egais.InternalDocuments;

namespace Brarovo.UI.EGAIS.InternalDocuments.Sales {
	public partial class EgaisSalesDocumentForm {
		#region Переменные

		private IContainer components;
		private TableLayoutPanel tableLayoutPanelHeader;
		private LabelControl labelDocNumber;
		protected TextEdit textEditEgaisDocNumber;
		private LabelControl labelDate;
		private LabelControl labelOrganisation;
		private EgaisFsRarIdComboBox egaisFsRarIdComboBox;
		protected ExcelExportControl excelExportControl;
		private ButtonsPanelControl buttonsPanelControl;
		private EgaisStatusLabel egaisStatusLabel;
		private EgaisInternalDocumentGridControl documentGrid;
		protected BrarovoDateEdit dateEditDate;
		private DevExpress.Utils.ToolTipController toolTipController;		
		#endregion

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisSalesDocumentForm));
			this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
			this.documentGrid = new Brarovo.UI.Egais.Controls.EgaisInternalDocumentGridControl();
			this.tableLayoutPanelHeader = new System.Windows.Forms.TableLayoutPanel();
			this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
			this.egaisFsRarIdComboBox = new Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox();
			this.labelDate = new DevExpress.XtraEditors.LabelControl();
			this.labelDocNumber = new DevExpress.XtraEditors.LabelControl();
			this.textEditEgaisDocNumber = new DevExpress.XtraEditors.TextEdit();
			this.labelOrganisation = new DevExpress.XtraEditors.LabelControl();
			this.egaisStatusLabel = new Brarovo.UI.Egais.Controls.EgaisStatusLabel();
			this.dateEditDate = new Brarovo.UI.Common.BrarovoDateEdit();
			this.buttonsPanelControl = new Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl();
			this.tableLayoutPanelHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditEgaisDocNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// documentGrid
			// 
			this.documentGrid.CheckCustomColumnValue = null;
			this.documentGrid.CheckDataRecord = null;
			this.documentGrid.CreateCounteragent = null;
			resources.ApplyResources(this.documentGrid, "documentGrid");
			this.documentGrid.Name = "documentGrid";
			this.documentGrid.ReadOnly = false;
			// 
			// tableLayoutPanelHeader
			// 
			resources.ApplyResources(this.tableLayoutPanelHeader, "tableLayoutPanelHeader");
			this.tableLayoutPanelHeader.Controls.Add(this.excelExportControl, 5, 0);
			this.tableLayoutPanelHeader.Controls.Add(this.egaisFsRarIdComboBox, 1, 2);
			this.tableLayoutPanelHeader.Controls.Add(this.labelDate, 0, 1);
			this.tableLayoutPanelHeader.Controls.Add(this.labelDocNumber, 0, 0);
			this.tableLayoutPanelHeader.Controls.Add(this.textEditEgaisDocNumber, 1, 0);
			this.tableLayoutPanelHeader.Controls.Add(this.labelOrganisation, 0, 2);
			this.tableLayoutPanelHeader.Controls.Add(this.egaisStatusLabel, 4, 0);
			this.tableLayoutPanelHeader.Controls.Add(this.dateEditDate, 1, 1);
			this.tableLayoutPanelHeader.Name = "tableLayoutPanelHeader";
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
			// 
			// labelOrganisation
			// 
			resources.ApplyResources(this.labelOrganisation, "labelOrganisation");
			this.labelOrganisation.Name = "labelOrganisation";
			// 
			// egaisStatusLabel
			// 
			this.egaisStatusLabel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("egaisStatusLabel.Appearance.BackColor")));
			this.egaisStatusLabel.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.egaisStatusLabel, "egaisStatusLabel");
			this.egaisStatusLabel.Document = null;
			this.egaisStatusLabel.Name = "egaisStatusLabel";
			this.tableLayoutPanelHeader.SetRowSpan(this.egaisStatusLabel, 3);
			// 
			// dateEditDate
			// 
			resources.ApplyResources(this.dateEditDate, "dateEditDate");
			this.dateEditDate.Name = "dateEditDate";
			this.dateEditDate.Properties.AllowNull = false;
			this.dateEditDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dateEditDate.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditDate.Properties.Appearance.BackColor")));
			this.dateEditDate.Properties.Appearance.Options.UseBackColor = true;
			this.dateEditDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditDate.Properties.Buttons"))))});
			this.dateEditDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEditDate.Properties.CurrentPeriodOnly = true;
			this.dateEditDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.dateEditDate.Properties.KeepCurrentValueOnReset = true;
			this.dateEditDate.Properties.KeepTimeOnTodayButtonPressed = true;
			this.dateEditDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditDate.Properties.Mask.MaskType")));
			this.dateEditDate.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditDate.Properties.Mask.UseMaskAsDisplayFormat")));
			this.dateEditDate.Properties.ShowClearButton = false;
			this.dateEditDate.Properties.ShowPopupShadow = false;
			// 
			// buttonsPanelControl
			// 
			this.buttonsPanelControl.ButtonApply.Enabled = true;
			this.buttonsPanelControl.ButtonApply.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Apply;
			this.buttonsPanelControl.ButtonApply.Visible = false;
			this.buttonsPanelControl.ButtonCancel.Enabled = true;
			this.buttonsPanelControl.ButtonCancel.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Cancel;
			this.buttonsPanelControl.ButtonCancel.Visible = false;
			this.buttonsPanelControl.ButtonClose.Enabled = true;
			this.buttonsPanelControl.ButtonClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Close;
			this.buttonsPanelControl.ButtonClose.Visible = false;
			this.buttonsPanelControl.ButtonExitWithoutSave.Enabled = true;
			this.buttonsPanelControl.ButtonExitWithoutSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.ExitWithoutSave;
			this.buttonsPanelControl.ButtonExitWithoutSave.Visible = true;
			this.buttonsPanelControl.ButtonOk.Enabled = false;
			this.buttonsPanelControl.ButtonOk.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Ok;
			this.buttonsPanelControl.ButtonOk.Visible = false;
			this.buttonsPanelControl.ButtonRefresh.Enabled = true;
			this.buttonsPanelControl.ButtonRefresh.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Refresh;
			this.buttonsPanelControl.ButtonRefresh.Visible = true;
			this.buttonsPanelControl.ButtonSave.Enabled = false;
			this.buttonsPanelControl.ButtonSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Save;
			this.buttonsPanelControl.ButtonSave.Visible = true;
			this.buttonsPanelControl.ButtonSaveAndClose.Enabled = false;
			this.buttonsPanelControl.ButtonSaveAndClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.SaveAndClose;
			this.buttonsPanelControl.ButtonSaveAndClose.Visible = true;
			resources.ApplyResources(this.buttonsPanelControl, "buttonsPanelControl");
			this.buttonsPanelControl.Name = "buttonsPanelControl";
			this.buttonsPanelControl.ClickExitWithoutSave += this.buttonsPanelControl_ClickExitWithoutSave;
			this.buttonsPanelControl.ClickRefresh += this.buttonsPanelControl_ClickRefresh;
			this.buttonsPanelControl.ClickSave += this.buttonsPanelControl_ClickSave;
			this.buttonsPanelControl.ClickSaveAndClose += this.buttonsPanelControl_ClickSaveAndClose;
			// 
			// EgaisSalesDocumentForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.Controls.Add(this.documentGrid);
			this.Controls.Add(this.buttonsPanelControl);
			this.Controls.Add(this.tableLayoutPanelHeader);
			this.Name = "EgaisSalesDocumentForm";
			this.tableLayoutPanelHeader.ResumeLayout(false);
			this.tableLayoutPanelHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditEgaisDocNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
