namespace Brarovo.UI
{
    partial class SetLicenseForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetLicenseForm));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.gridModules = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelDayToExpirationDate = new DevExpress.XtraEditors.LabelControl();
            this.labelLastSuccessfulCheckDate = new DevExpress.XtraEditors.LabelControl();
            this.labelDayToExpirationDateTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelLastSuccessfulCheckDateTitle = new DevExpress.XtraEditors.LabelControl();
            this.edCrmId = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.lblCrmIdHint = new DevExpress.XtraEditors.LabelControl();
            this.labelCrmIdTitle = new DevExpress.XtraEditors.LabelControl();
            this.memoEditStatus = new Brarovo.UI.Common.Controls.BrarovoMemoEdit();
            this.lblInstalledLicenses = new DevExpress.XtraEditors.LabelControl();
            this.btnFetchLicenseOnline = new DevExpress.XtraEditors.SimpleButton();
            this.btnStop = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridModules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCrmId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnCancel.Name = "btnCancel";
            // 
            // pbProgress
            // 
            resources.ApplyResources(this.pbProgress, "pbProgress");
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.gridModules, 0, 8);
            this.tableLayoutPanel.Controls.Add(this.labelDayToExpirationDate, 3, 5);
            this.tableLayoutPanel.Controls.Add(this.labelLastSuccessfulCheckDate, 3, 4);
            this.tableLayoutPanel.Controls.Add(this.labelDayToExpirationDateTitle, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.labelLastSuccessfulCheckDateTitle, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.edCrmId, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.labelCrmIdTitle, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.memoEditStatus, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.lblInstalledLicenses, 0, 7);
            this.tableLayoutPanel.Controls.Add(this.lblCrmIdHint, 3, 2);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // gridModules
            // 
            this.tableLayoutPanel.SetColumnSpan(this.gridModules, 5);
            this.gridModules.ColumnsRemovingAvailable = true;
            this.gridModules.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridModules, "gridModules");
            this.gridModules.MainView = this.gridView;
            this.gridModules.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridModules.Name = "gridModules";
            this.gridModules.RestoreLayout = true;
            this.gridModules.ShowAddMenuItem = false;
            this.gridModules.ShowClipboardMenu = false;
            this.gridModules.ShowContextMenu = false;
            this.gridModules.ShowDeleteMenuItem = false;
            this.gridModules.ShowEditMenuItem = false;
            this.gridModules.TabStop = false;
            this.gridModules.UseMultyColumnSortHelper = false;
            this.gridModules.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.BackColor")));
            this.gridView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.ForeColor")));
            this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.BackColor")));
            this.gridView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.ForeColor")));
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.BackColor")));
            this.gridView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.ForeColor")));
            this.gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HorzLine.BackColor")));
            this.gridView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HorzLine.ForeColor")));
            this.gridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.OddRow.BackColor")));
            this.gridView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.BackColor")));
            this.gridView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.ForeColor")));
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnName,
            this.columnCount,
            this.columnStartDate,
            this.columnEndDate});
            this.gridView.GridControl = this.gridModules;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // columnName
            // 
            resources.ApplyResources(this.columnName, "columnName");
            this.columnName.FieldName = "Name";
            this.columnName.Name = "columnName";
            // 
            // columnCount
            // 
            resources.ApplyResources(this.columnCount, "columnCount");
            this.columnCount.FieldName = "Count";
            this.columnCount.Name = "columnCount";
            // 
            // columnStartDate
            // 
            this.columnStartDate.AppearanceCell.Options.UseTextOptions = true;
            this.columnStartDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.columnStartDate, "columnStartDate");
            this.columnStartDate.FieldName = "LicenseDateFrom";
            this.columnStartDate.Name = "columnStartDate";
            // 
            // columnEndDate
            // 
            this.columnEndDate.AppearanceCell.Options.UseTextOptions = true;
            this.columnEndDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.columnEndDate, "columnEndDate");
            this.columnEndDate.FieldName = "LicenseDateTo";
            this.columnEndDate.Name = "columnEndDate";
            // 
            // labelDayToExpirationDate
            // 
            this.labelDayToExpirationDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelDayToExpirationDate.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelDayToExpirationDate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelDayToExpirationDate, "labelDayToExpirationDate");
            this.labelDayToExpirationDate.Name = "labelDayToExpirationDate";
            // 
            // labelLastSuccessfulCheckDate
            // 
            this.labelLastSuccessfulCheckDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelLastSuccessfulCheckDate.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelLastSuccessfulCheckDate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelLastSuccessfulCheckDate, "labelLastSuccessfulCheckDate");
            this.labelLastSuccessfulCheckDate.Name = "labelLastSuccessfulCheckDate";
            // 
            // labelDayToExpirationDateTitle
            // 
            this.labelDayToExpirationDateTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelDayToExpirationDateTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelDayToExpirationDateTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelDayToExpirationDateTitle, "labelDayToExpirationDateTitle");
            this.tableLayoutPanel.SetColumnSpan(this.labelDayToExpirationDateTitle, 3);
            this.labelDayToExpirationDateTitle.Name = "labelDayToExpirationDateTitle";
            // 
            // labelLastSuccessfulCheckDateTitle
            // 
            this.labelLastSuccessfulCheckDateTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelLastSuccessfulCheckDateTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelLastSuccessfulCheckDateTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelLastSuccessfulCheckDateTitle, "labelLastSuccessfulCheckDateTitle");
            this.tableLayoutPanel.SetColumnSpan(this.labelLastSuccessfulCheckDateTitle, 3);
            this.labelLastSuccessfulCheckDateTitle.Name = "labelLastSuccessfulCheckDateTitle";
            // 
            // edCrmId
            // 
            resources.ApplyResources(this.edCrmId, "edCrmId");
            this.edCrmId.Name = "edCrmId";
            this.edCrmId.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("edCrmId.Properties.Appearance.BackColor")));
            this.edCrmId.Properties.Appearance.Options.UseBackColor = true;
            this.edCrmId.TextChanged += new System.EventHandler(this.edCrmId_TextChanged);
            // 
            // lblCrmIdHint
            // 
            this.lblCrmIdHint.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblCrmIdHint.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblCrmIdHint.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.tableLayoutPanel.SetColumnSpan(this.lblCrmIdHint, 2);
            resources.ApplyResources(this.lblCrmIdHint, "lblCrmIdHint");
            this.lblCrmIdHint.Name = "lblCrmIdHint";
            // 
            // labelCrmIdTitle
            // 
            this.labelCrmIdTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelCrmIdTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelCrmIdTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelCrmIdTitle, "labelCrmIdTitle");
            this.labelCrmIdTitle.Name = "labelCrmIdTitle";
            // 
            // memoEditStatus
            // 
            this.tableLayoutPanel.SetColumnSpan(this.memoEditStatus, 5);
            resources.ApplyResources(this.memoEditStatus, "memoEditStatus");
            this.memoEditStatus.EditText = "";
            this.memoEditStatus.Name = "memoEditStatus";
            this.memoEditStatus.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("memoEditStatus.Properties.Appearance.BackColor")));
            this.memoEditStatus.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoEditStatus.Properties.Appearance.Font")));
            this.memoEditStatus.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditStatus.Properties.Appearance.Options.UseFont = true;
            this.memoEditStatus.Properties.Appearance.Options.UseTextOptions = true;
            this.memoEditStatus.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.memoEditStatus.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.memoEditStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditStatus.Properties.ReadOnly = true;
            this.memoEditStatus.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEditStatus.TabStop = false;
            // 
            // lblInstalledLicenses
            // 
            resources.ApplyResources(this.lblInstalledLicenses, "lblInstalledLicenses");
            this.lblInstalledLicenses.Name = "lblInstalledLicenses";
            // 
            // btnFetchLicenseOnline
            // 
            resources.ApplyResources(this.btnFetchLicenseOnline, "btnFetchLicenseOnline");
            this.btnFetchLicenseOnline.Name = "btnFetchLicenseOnline";
            this.btnFetchLicenseOnline.Click += new System.EventHandler(this.btnFetchLicenseOnline_Click);
            // 
            // btnStop
            // 
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.Name = "btnStop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.pbProgress);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnStop);
            this.panelControl1.Controls.Add(this.btnFetchLicenseOnline);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // SetLicenseForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.panelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetLicenseForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetLicenseForm_FormClosing);
            this.Shown += new System.EventHandler(this.SetLicenseForm_Shown);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridModules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCrmId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ProgressBar pbProgress;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnStop;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelCrmIdTitle;
        private DevExpress.XtraEditors.LabelControl lblCrmIdHint;
        private DevExpress.XtraEditors.SimpleButton btnFetchLicenseOnline;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit edCrmId;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Brarovo.UI.Common.Controls.BrarovoMemoEdit memoEditStatus;
        private DevExpress.XtraEditors.LabelControl labelLastSuccessfulCheckDateTitle;
        private DevExpress.XtraEditors.LabelControl labelDayToExpirationDateTitle;
        private DevExpress.XtraEditors.LabelControl labelLastSuccessfulCheckDate;
        private DevExpress.XtraEditors.LabelControl labelDayToExpirationDate;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridModules;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn columnName;
        private DevExpress.XtraGrid.Columns.GridColumn columnCount;
        private DevExpress.XtraGrid.Columns.GridColumn columnStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn columnEndDate;
        private DevExpress.XtraEditors.LabelControl lblInstalledLicenses;
    }
}
