namespace Brarovo.UI.Egais.InternalDocuments
{
    partial class EgaisFillWriteoffDialog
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisFillWriteoffDialog));
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.brarovoCorporativeObjectsChooser = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
            this.labelDepartments = new DevExpress.XtraEditors.LabelControl();
            this.checkEditIncludeStrong = new DevExpress.XtraEditors.CheckEdit();
            this.labelDateFrom = new DevExpress.XtraEditors.LabelControl();
            this.labelUtm = new DevExpress.XtraEditors.LabelControl();
            this.labelStores = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboBoxStores = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkedListBoxDocuments = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.buttonGetDocuments = new DevExpress.XtraEditors.SimpleButton();
            this.checkedComboBoxDocumentTypes = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelDocumentTypes = new DevExpress.XtraEditors.LabelControl();
            this.checkEditIncludeBeer = new DevExpress.XtraEditors.CheckEdit();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.labelDateTo = new DevExpress.XtraEditors.LabelControl();
            this.egaisFsRarIdComboBox = new Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanelBottom = new System.Windows.Forms.TableLayoutPanel();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.tableLayoutPanelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCorporativeObjectsChooser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeStrong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxStores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxDocumentTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeBeer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).BeginInit();
            this.tableLayoutPanelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelBody
            // 
            resources.ApplyResources(this.tableLayoutPanelBody, "tableLayoutPanelBody");
            this.tableLayoutPanelBody.Controls.Add(this.brarovoCorporativeObjectsChooser, 1, 3);
            this.tableLayoutPanelBody.Controls.Add(this.labelDepartments, 0, 3);
            this.tableLayoutPanelBody.Controls.Add(this.checkEditIncludeStrong, 0, 8);
            this.tableLayoutPanelBody.Controls.Add(this.labelDateFrom, 0, 0);
            this.tableLayoutPanelBody.Controls.Add(this.labelUtm, 0, 2);
            this.tableLayoutPanelBody.Controls.Add(this.labelStores, 0, 4);
            this.tableLayoutPanelBody.Controls.Add(this.checkedComboBoxStores, 1, 4);
            this.tableLayoutPanelBody.Controls.Add(this.checkedListBoxDocuments, 0, 6);
            this.tableLayoutPanelBody.Controls.Add(this.buttonGetDocuments, 0, 5);
            this.tableLayoutPanelBody.Controls.Add(this.checkedComboBoxDocumentTypes, 1, 1);
            this.tableLayoutPanelBody.Controls.Add(this.labelDocumentTypes, 0, 1);
            this.tableLayoutPanelBody.Controls.Add(this.checkEditIncludeBeer, 0, 7);
            this.tableLayoutPanelBody.Controls.Add(this.dateFrom, 1, 0);
            this.tableLayoutPanelBody.Controls.Add(this.dateTo, 3, 0);
            this.tableLayoutPanelBody.Controls.Add(this.labelDateTo, 2, 0);
            this.tableLayoutPanelBody.Controls.Add(this.egaisFsRarIdComboBox, 1, 2);
            this.tableLayoutPanelBody.Name = "tableLayoutPanelBody";
            // 
            // brarovoCorporativeObjectsChooser
            // 
            this.tableLayoutPanelBody.SetColumnSpan(this.brarovoCorporativeObjectsChooser, 3);
            resources.ApplyResources(this.brarovoCorporativeObjectsChooser, "brarovoCorporativeObjectsChooser");
            this.brarovoCorporativeObjectsChooser.Name = "brarovoCorporativeObjectsChooser";
            this.brarovoCorporativeObjectsChooser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCorporativeObjectsChooser.Properties.Buttons"))))});
            this.brarovoCorporativeObjectsChooser.SelectionSetChanged += new System.EventHandler(this.brarovoCorporativeObjectsChooser_SelectionSetChanged);
            // 
            // labelDepartments
            // 
            resources.ApplyResources(this.labelDepartments, "labelDepartments");
            this.labelDepartments.Name = "labelDepartments";
            // 
            // checkEditIncludeStrong
            // 
            this.tableLayoutPanelBody.SetColumnSpan(this.checkEditIncludeStrong, 4);
            resources.ApplyResources(this.checkEditIncludeStrong, "checkEditIncludeStrong");
            this.checkEditIncludeStrong.Name = "checkEditIncludeStrong";
            this.checkEditIncludeStrong.Properties.Caption = resources.GetString("checkEditIncludeStrong.Properties.Caption");
            this.checkEditIncludeStrong.CheckedChanged += new System.EventHandler(this.IncludeProduct_checkedChanged);
            // 
            // labelDateFrom
            // 
            resources.ApplyResources(this.labelDateFrom, "labelDateFrom");
            this.labelDateFrom.Name = "labelDateFrom";
            // 
            // labelUtm
            // 
            resources.ApplyResources(this.labelUtm, "labelUtm");
            this.labelUtm.Name = "labelUtm";
            // 
            // labelStores
            // 
            resources.ApplyResources(this.labelStores, "labelStores");
            this.labelStores.Name = "labelStores";
            // 
            // checkedComboBoxStores
            // 
            this.tableLayoutPanelBody.SetColumnSpan(this.checkedComboBoxStores, 3);
            resources.ApplyResources(this.checkedComboBoxStores, "checkedComboBoxStores");
            this.checkedComboBoxStores.Name = "checkedComboBoxStores";
            this.checkedComboBoxStores.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboBoxStores.Properties.Buttons"))))});
            this.checkedComboBoxStores.Properties.SelectAllItemVisible = false;
            this.checkedComboBoxStores.Properties.ShowButtons = false;
            this.checkedComboBoxStores.Properties.ShowPopupCloseButton = false;
            this.checkedComboBoxStores.EditValueChanged += new System.EventHandler(this.OnControlEditValueChanged);
            // 
            // checkedListBoxDocuments
            // 
            this.tableLayoutPanelBody.SetColumnSpan(this.checkedListBoxDocuments, 4);
            this.checkedListBoxDocuments.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.checkedListBoxDocuments, "checkedListBoxDocuments");
            this.checkedListBoxDocuments.Name = "checkedListBoxDocuments";
            this.checkedListBoxDocuments.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.checkedListBoxDocuments.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.checkedListBoxDocuments_ItemCheck);
            // 
            // buttonGetDocuments
            // 
            this.tableLayoutPanelBody.SetColumnSpan(this.buttonGetDocuments, 4);
            resources.ApplyResources(this.buttonGetDocuments, "buttonGetDocuments");
            this.buttonGetDocuments.Name = "buttonGetDocuments";
            this.buttonGetDocuments.Click += new System.EventHandler(this.buttonGetDocuments_Click);
            // 
            // checkedComboBoxDocumentTypes
            // 
            this.tableLayoutPanelBody.SetColumnSpan(this.checkedComboBoxDocumentTypes, 3);
            resources.ApplyResources(this.checkedComboBoxDocumentTypes, "checkedComboBoxDocumentTypes");
            this.checkedComboBoxDocumentTypes.Name = "checkedComboBoxDocumentTypes";
            this.checkedComboBoxDocumentTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboBoxDocumentTypes.Properties.Buttons"))))});
            this.checkedComboBoxDocumentTypes.Properties.ShowButtons = false;
            this.checkedComboBoxDocumentTypes.Properties.ShowPopupCloseButton = false;
            // 
            // labelDocumentTypes
            // 
            resources.ApplyResources(this.labelDocumentTypes, "labelDocumentTypes");
            this.labelDocumentTypes.Name = "labelDocumentTypes";
            // 
            // checkEditIncludeBeer
            // 
            this.tableLayoutPanelBody.SetColumnSpan(this.checkEditIncludeBeer, 4);
            resources.ApplyResources(this.checkEditIncludeBeer, "checkEditIncludeBeer");
            this.checkEditIncludeBeer.Name = "checkEditIncludeBeer";
            this.checkEditIncludeBeer.Properties.Caption = resources.GetString("checkEditIncludeBeer.Properties.Caption");
            this.checkEditIncludeBeer.CheckedChanged += new System.EventHandler(this.IncludeProduct_checkedChanged);
            // 
            // dateFrom
            // 
            resources.ApplyResources(this.dateFrom, "dateFrom");
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateFrom.Properties.Buttons"))))});
            this.dateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateFrom.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateFrom.EditValueChanged += new System.EventHandler(this.OnIntervalEditValueChanged);
            // 
            // dateTo
            // 
            resources.ApplyResources(this.dateTo, "dateTo");
            this.dateTo.Name = "dateTo";
            this.dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateTo.Properties.Buttons"))))});
            this.dateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateTo.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateTo.EditValueChanged += new System.EventHandler(this.OnIntervalEditValueChanged);
            // 
            // labelDateTo
            // 
            resources.ApplyResources(this.labelDateTo, "labelDateTo");
            this.labelDateTo.Name = "labelDateTo";
            // 
            // egaisFsRarIdComboBox
            // 
            this.tableLayoutPanelBody.SetColumnSpan(this.egaisFsRarIdComboBox, 3);
            resources.ApplyResources(this.egaisFsRarIdComboBox, "egaisFsRarIdComboBox");
            this.egaisFsRarIdComboBox.Name = "egaisFsRarIdComboBox";
            this.egaisFsRarIdComboBox.EditValueChanged += new System.EventHandler(this.egaisFsRarIdComboBox_EditValueChanged);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // tableLayoutPanelBottom
            // 
            resources.ApplyResources(this.tableLayoutPanelBottom, "tableLayoutPanelBottom");
            this.tableLayoutPanelBottom.Controls.Add(this.buttonCancel, 1, 0);
            this.tableLayoutPanelBottom.Controls.Add(this.buttonOk, 0, 0);
            this.tableLayoutPanelBottom.Name = "tableLayoutPanelBottom";
            // 
            // toolTipController
            // 
            this.toolTipController.ShowBeak = true;
            // 
            // EgaisFillWriteoffDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelBody);
            this.Controls.Add(this.tableLayoutPanelBottom);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EgaisFillWriteoffDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EgaisFillWriteoffDialog_FormClosing);
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.tableLayoutPanelBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCorporativeObjectsChooser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeStrong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxStores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxDocumentTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeBeer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).EndInit();
            this.tableLayoutPanelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private DevExpress.XtraEditors.LabelControl labelUtm;
        private DevExpress.XtraEditors.LabelControl labelStores;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxStores;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxDocuments;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonOk;
        private DevExpress.XtraEditors.SimpleButton buttonGetDocuments;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxDocumentTypes;
        private DevExpress.XtraEditors.LabelControl labelDocumentTypes;
        private DevExpress.XtraEditors.CheckEdit checkEditIncludeBeer;
        private DevExpress.XtraEditors.LabelControl labelDateFrom;
        private DevExpress.XtraEditors.DateEdit dateFrom;
        private DevExpress.XtraEditors.DateEdit dateTo;
        private DevExpress.XtraEditors.LabelControl labelDateTo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBottom;
        private Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox egaisFsRarIdComboBox;
        private DevExpress.XtraEditors.CheckEdit checkEditIncludeStrong;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraEditors.LabelControl labelDepartments;
        private Brarovo.UI.Common.BrarovoCorporativeObjectsChooser brarovoCorporativeObjectsChooser;
    }
}
