namespace TelteBex
{
    partial class ExportTo1CReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportTo1CReport));
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap1 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            this.periodControl = new Brarovo.UI.Common.PeriodControl();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.activeButtonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.buttonExport = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSettings = new DevExpress.XtraEditors.SimpleButton();
            this.reportControl = new Brarovo.UI.Common.ReportControl();
            this.menuExport = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemExportToExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportTo1C = new DevExpress.XtraBars.BarButtonItem();
            this.barManagerExport = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.menuExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerExport)).BeginInit();
            this.SuspendLayout();
            // 
            // periodControl
            // 
            this.periodControl.CurrentPeriodOnly = false;
            this.periodControl.DateFrom = new System.DateTime(((long)(0)));
            this.periodControl.DateTo = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            resources.ApplyResources(this.periodControl, "periodControl");
            this.periodControl.Name = "periodControl";
            this.periodControl.ShowCurrentPeriod = false;
            this.periodControl.ShowTime = false;
            this.periodControl.VerticalLayout = false;
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.periodControl, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.activeButtonRefresh, 4, 0);
            this.tableLayoutPanel.Controls.Add(this.buttonExport, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.buttonSettings, 2, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // activeButtonRefresh
            // 
            resources.ApplyResources(this.activeButtonRefresh, "activeButtonRefresh");
            this.activeButtonRefresh.Name = "activeButtonRefresh";
            subscribedControlWrap1.SubscribedControl = this.periodControl;
            this.activeButtonRefresh.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[] {
        subscribedControlWrap1};
            this.activeButtonRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.activeButtonRefresh.Click += new System.EventHandler(this.activeButtonRefresh_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.Image = global::TelteBex.Properties.Resources.Down;
            this.buttonExport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            resources.ApplyResources(this.buttonExport, "buttonExport");
            this.buttonExport.Name = "buttonExport";
            this.barManagerExport.SetPopupContextMenu(this.buttonExport, this.menuExport);
            this.buttonExport.Click += new System.EventHandler(this.OnClickExport);
            // 
            // buttonSettings
            // 
            resources.ApplyResources(this.buttonSettings, "buttonSettings");
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.Click += new System.EventHandler(this.buttonSettings_Click);
            // 
            // reportControl
            // 
            resources.ApplyResources(this.reportControl, "reportControl");
            this.reportControl.FixMode = Brarovo.UI.Common.ReportColumnsFixMode.FIRST;
            this.reportControl.Name = "reportControl";
            this.reportControl.SameWidth = false;
            this.reportControl.ShowArrows = false;
            // 
            // menuExport
            // 
            this.menuExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportToExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportTo1C)});
            this.menuExport.Manager = this.barManagerExport;
            this.menuExport.Name = "menuExport";
            // 
            // barButtonItemExportToExcel
            // 
            resources.ApplyResources(this.barButtonItemExportToExcel, "barButtonItemExportToExcel");
            this.barButtonItemExportToExcel.Glyph = global::TelteBex.Properties.Resources.excelIconSmall;
            this.barButtonItemExportToExcel.Id = 19;
            this.barButtonItemExportToExcel.Name = "barButtonItemExportToExcel";
            this.barButtonItemExportToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnClickExportToExcel);
            // 
            // barButtonItemExportTo1C
            // 
            resources.ApplyResources(this.barButtonItemExportTo1C, "barButtonItemExportTo1C");
            this.barButtonItemExportTo1C.Id = 20;
            this.barButtonItemExportTo1C.Name = "barButtonItemExportTo1C";
            this.barButtonItemExportTo1C.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnClickExportTo1C);
            // 
            // barManagerExport
            // 
            this.barManagerExport.DockControls.Add(this.barDockControlTop);
            this.barManagerExport.DockControls.Add(this.barDockControlBottom);
            this.barManagerExport.DockControls.Add(this.barDockControlLeft);
            this.barManagerExport.DockControls.Add(this.barDockControlRight);
            this.barManagerExport.Form = this;
            this.barManagerExport.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemExportToExcel,
            this.barButtonItemExportTo1C});
            this.barManagerExport.MaxItemId = 21;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // ExportTo1CReport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportControl);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(740, 600);
            this.Name = "ExportTo1CReport";
            this.tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.menuExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerExport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Brarovo.UI.Common.ReportControl reportControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private Brarovo.UI.Common.PeriodControl periodControl;
        private Brarovo.Framework.UI.Common.ActiveButton activeButtonRefresh;
        private DevExpress.XtraEditors.SimpleButton buttonSettings;
        private DevExpress.XtraEditors.SimpleButton buttonExport;
        private DevExpress.XtraBars.PopupMenu menuExport;
        private DevExpress.XtraBars.BarManager barManagerExport;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportToExcel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportTo1C;
    }
}
