namespace Brarovo.UI.Egais.InternalDocuments
{
    partial class EgaisShopTransferForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisShopTransferForm));
            tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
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
            buttonsPanelControl = new Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl();
            documentGrid = new Brarovo.UI.Egais.Controls.EgaisInternalDocumentGridControl();
            tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textEditEgaisDocNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditDocumentRegId.Properties)).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
            tableLayoutPanel.Controls.Add(excelExportControl, 5, 0);
            tableLayoutPanel.Controls.Add(egaisFsRarIdComboBox, 3, 0);
            tableLayoutPanel.Controls.Add(labelOrganisation, 2, 0);
            tableLayoutPanel.Controls.Add(labelDate, 0, 1);
            tableLayoutPanel.Controls.Add(labelDocNumber, 0, 0);
            tableLayoutPanel.Controls.Add(textEditEgaisDocNumber, 1, 0);
            tableLayoutPanel.Controls.Add(dateEditDate, 1, 1);
            tableLayoutPanel.Controls.Add(buttonSend, 5, 1);
            tableLayoutPanel.Controls.Add(egaisStatusLabel, 4, 0);
            tableLayoutPanel.Controls.Add(labelDocumentRegId, 2, 1);
            tableLayoutPanel.Controls.Add(textEditDocumentRegId, 3, 1);
            tableLayoutPanel.Name = "tableLayoutPanel";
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
            egaisFsRarIdComboBox.EditValueChanged += new System.EventHandler(control_EditValueChanged);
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
            textEditEgaisDocNumber.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditEgaisDocNumber.Properties.AppearanceReadOnly.BackColor")));
            textEditEgaisDocNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            textEditEgaisDocNumber.Properties.MaxLength = 20;
            textEditEgaisDocNumber.EditValueChanged += new System.EventHandler(control_EditValueChanged);
            // 
            // dateEditDate
            // 
            resources.ApplyResources(dateEditDate, "dateEditDate");
            dateEditDate.Name = "dateEditDate";
            dateEditDate.Properties.AllowNull = true;
            dateEditDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateEditDate.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditDate.Properties.Appearance.BackColor")));
            dateEditDate.Properties.Appearance.Options.UseBackColor = true;
            dateEditDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            dateEditDate.Properties.CurrentPeriodOnly = true;
            dateEditDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            dateEditDate.Properties.KeepCurrentValueOnReset = true;
            dateEditDate.Properties.KeepTimeOnTodayButtonPressed = true;
            dateEditDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditDate.Properties.Mask.MaskType")));
            dateEditDate.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditDate.Properties.Mask.UseMaskAsDisplayFormat")));
            dateEditDate.Properties.ShowClearButton = false;
            dateEditDate.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            dateEditDate.Properties.ShowPopupShadow = false;
            dateEditDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            dateEditDate.EditValueChanged += new System.EventHandler(control_EditValueChanged);
            // 
            // buttonSend
            // 
            resources.ApplyResources(buttonSend, "buttonSend");
            buttonSend.Name = "buttonSend";
            buttonSend.Click += new System.EventHandler(buttonSend_Click);
            // 
            // egaisStatusLabel
            // 
            egaisStatusLabel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("egaisStatusLabel.Appearance.BackColor")));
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
            textEditDocumentRegId.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditDocumentRegId.Properties.Appearance.BackColor")));
            textEditDocumentRegId.Properties.Appearance.Options.UseBackColor = true;
            textEditDocumentRegId.Properties.ReadOnly = true;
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
            buttonsPanelControl.ClickExitWithoutSave += new System.EventHandler(buttonsPanelControl_ClickExitWithoutSave);
            buttonsPanelControl.ClickRefresh += new System.EventHandler(buttonsPanelControl_ClickRefresh);
            buttonsPanelControl.ClickSave += new System.EventHandler(buttonsPanelControl_ClickSave);
            buttonsPanelControl.ClickSaveAndClose += new System.EventHandler(buttonsPanelControl_ClickSaveAndClose);
            // 
            // documentGrid
            // 
            documentGrid.CheckCustomColumnValue = null;
            documentGrid.CheckDataRecord = null;
            documentGrid.CreateCounteragent = null;
            resources.ApplyResources(documentGrid, "documentGrid");
            documentGrid.Name = "documentGrid";
            documentGrid.ReadOnly = false;
            documentGrid.Changed += new System.EventHandler<Brarovo.Framework.Common.EventArgs<System.Collections.Generic.List<Brarovo.Data.EgaisAbstractDocumentItem>>>(documentGrid_Changed);
            // 
            // EgaisShopTransferForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(documentGrid);
            Controls.Add(buttonsPanelControl);
            Controls.Add(tableLayoutPanel);
            Name = "EgaisShopTransferForm";
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(textEditEgaisDocNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditDocumentRegId.Properties)).EndInit();
            ResumeLayout(false);
        }

        #endregion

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
    }
}
