namespace Brarovo.UI
{
    partial class MainControl
    {
        private System.ComponentModel.IContainer components;
        private Brarovo.UI.Editions.NavigationPanel navigationPanel;
        public DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar;
        private DevExpress.XtraBars.BarStaticItem barVersion;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel navPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private System.Windows.Forms.ImageList barImages;
        private DevExpress.XtraBars.BarStaticItem barConnectionStatus;
        private DevExpress.XtraBars.BarButtonItem btnLogout;
        private DevExpress.XtraBars.BarStaticItem barUserName;
        private DevExpress.XtraBars.BarLargeButtonItem barSendMessageToDevelopers;
        private DevExpress.XtraEditors.LabelControl labelGreating;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
        private DevExpress.XtraEditors.PanelControl panelContainer;
        private Brarovo.UI.Common.Controls.TabManager.BrarovoTabControl tabControlMain;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCompany;
        private System.Windows.Forms.Timer timerBarConnectionStatusBlink;
        private System.Windows.Forms.Timer timerShowWatchDogCheckResults;
        private DevExpress.XtraBars.BarButtonItem barEndOfLife;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.navigationPanel = new Brarovo.UI.Editions.NavigationPanel();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar = new DevExpress.XtraBars.Bar();
            this.barVersion = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCompany = new DevExpress.XtraBars.BarStaticItem();
            this.barEndOfLife = new DevExpress.XtraBars.BarButtonItem();
            this.barConnectionStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barUserName = new DevExpress.XtraBars.BarStaticItem();
            this.barSendMessageToDevelopers = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnLogout = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.hideContainerLeft = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.navPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.barImages = new System.Windows.Forms.ImageList();
            this.labelGreating = new DevExpress.XtraEditors.LabelControl();
            this.panelContainer = new DevExpress.XtraEditors.PanelControl();
            this.tabControlMain = new Brarovo.UI.Common.Controls.TabManager.BrarovoTabControl();
            this.timerBarConnectionStatusBlink = new System.Windows.Forms.Timer();
            this.timerShowWatchDogCheckResults = new System.Windows.Forms.Timer();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.hideContainerLeft.SuspendLayout();
            this.navPanel.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelContainer)).BeginInit();
            this.panelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.SuspendLayout();
            // 
            // navigationPanel
            // 
            this.navigationPanel.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.navigationPanel, "navigationPanel");
            this.navigationPanel.Name = "navigationPanel";
            this.navigationPanel.TabStop = false;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowMoveBarOnToolbar = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockManager = this.dockManager1;
            this.barManager.Form = this;
            this.barManager.Images = this.barImages;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barVersion,
            this.barStaticItemCompany,
            this.barConnectionStatus,
            this.btnLogout,
            this.barUserName,
            this.barSendMessageToDevelopers,
            this.barEndOfLife});
            this.barManager.MaxItemId = 27;
            this.barManager.StatusBar = this.bar;
            // 
            // bar
            // 
            this.bar.BarName = "Custom 1";
            this.bar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar.DockCol = 0;
            this.bar.DockRow = 0;
            this.bar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barVersion, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCompany),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEndOfLife),
            new DevExpress.XtraBars.LinkPersistInfo(this.barConnectionStatus),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUserName),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSendMessageToDevelopers, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLogout)});
            this.bar.OptionsBar.AllowQuickCustomization = false;
            this.bar.OptionsBar.DisableClose = true;
            this.bar.OptionsBar.DisableCustomization = true;
            this.bar.OptionsBar.DrawDragBorder = false;
            this.bar.OptionsBar.DrawSizeGrip = true;
            this.bar.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar, "bar");
            // 
            // barVersion
            // 
            this.barVersion.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.barVersion.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.barVersion, "barVersion");
            this.barVersion.Id = 1;
            this.barVersion.Name = "barVersion";
            this.barVersion.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barVersion.Width = 32;
            // 
            // barStaticItemCompany
            // 
            this.barStaticItemCompany.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            resources.ApplyResources(this.barStaticItemCompany, "barStaticItemCompany");
            this.barStaticItemCompany.Id = 23;
            this.barStaticItemCompany.Name = "barStaticItemCompany";
            this.barStaticItemCompany.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItemCompany.Width = 32;
            // 
            // barEndOfLife
            // 
            this.barEndOfLife.Id = 26;
            this.barEndOfLife.ItemAppearance.Normal.ForeColor = ((System.Drawing.Color)(resources.GetObject("barEndOfLife.ItemAppearance.Normal.ForeColor")));
            this.barEndOfLife.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barEndOfLife.Name = "barEndOfLife";
            this.barEndOfLife.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barEndOfLife.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEndOfLife_ItemClick);
            // 
            // barConnectionStatus
            // 
            this.barConnectionStatus.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barConnectionStatus.Id = 18;
            this.barConnectionStatus.ImageOptions.ImageIndex = 0;
            this.barConnectionStatus.Name = "barConnectionStatus";
            this.barConnectionStatus.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.barConnectionStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barConnectionStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barConnectionStatus_ItemClick);
            // 
            // barUserName
            // 
            resources.ApplyResources(this.barUserName, "barUserName");
            this.barUserName.Id = 20;
            this.barUserName.Name = "barUserName";
            this.barUserName.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barSendMessageToDevelopers
            // 
            resources.ApplyResources(this.barSendMessageToDevelopers, "barSendMessageToDevelopers");
            this.barSendMessageToDevelopers.Id = 22;
            this.barSendMessageToDevelopers.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barSendMessageToDevelopers.ItemAppearance.Normal.Font")));
            this.barSendMessageToDevelopers.ItemAppearance.Normal.Options.UseFont = true;
            this.barSendMessageToDevelopers.Name = "barSendMessageToDevelopers";
            this.barSendMessageToDevelopers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSendMessageToDevelopers_ItemClick);
            // 
            // btnLogout
            // 
            resources.ApplyResources(this.btnLogout, "btnLogout");
            this.btnLogout.Id = 21;
            this.btnLogout.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnLogout.ItemAppearance.Normal.Font")));
            this.btnLogout.ItemAppearance.Normal.Options.UseFont = true;
            this.btnLogout.Name = "btnLogout";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager;
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerLeft});
            this.dockManager1.DockingOptions.HideImmediatelyOnAutoHide = true;
            this.dockManager1.DockingOptions.ShowCloseButton = false;
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar"});
            this.dockManager1.Load += new System.EventHandler(this.dockManager1_Load);
            this.dockManager1.ActivePanelChanged += new DevExpress.XtraBars.Docking.ActivePanelChangedEventHandler(this.dockManager1_ActivePanelChanged);
            this.dockManager1.StartDocking += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.dockManager1_StartDocking);
            // 
            // hideContainerLeft
            // 
            this.hideContainerLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerLeft.Controls.Add(this.navPanel);
            resources.ApplyResources(this.hideContainerLeft, "hideContainerLeft");
            this.hideContainerLeft.Name = "hideContainerLeft";
            // 
            // navPanel
            // 
            this.navPanel.Controls.Add(this.dockPanel1_Container);
            this.navPanel.CustomHeaderButtons.AddRange(new DevExpress.XtraBars.Docking2010.IButton[] {
            new DevExpress.XtraBars.Docking.CustomHeaderButton(resources.GetString("navPanel.CustomHeaderButtons"), ((System.Drawing.Image)(resources.GetObject("navPanel.CustomHeaderButtons1"))), ((int)(resources.GetObject("navPanel.CustomHeaderButtons2"))), ((DevExpress.XtraBars.Docking2010.HorizontalImageLocation)(resources.GetObject("navPanel.CustomHeaderButtons3"))), ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("navPanel.CustomHeaderButtons4"))), resources.GetString("navPanel.CustomHeaderButtons5"), ((bool)(resources.GetObject("navPanel.CustomHeaderButtons6"))), ((int)(resources.GetObject("navPanel.CustomHeaderButtons7"))), ((bool)(resources.GetObject("navPanel.CustomHeaderButtons8"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("navPanel.CustomHeaderButtons9"))), ((bool)(resources.GetObject("navPanel.CustomHeaderButtons10"))), ((bool)(resources.GetObject("navPanel.CustomHeaderButtons11"))), ((bool)(resources.GetObject("navPanel.CustomHeaderButtons12"))), serializableAppearanceObject1, resources.GetObject("navPanel.CustomHeaderButtons13"), resources.GetString("navPanel.CustomHeaderButtons14"), ((int)(resources.GetObject("navPanel.CustomHeaderButtons15"))))});
            this.navPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.navPanel.ID = new System.Guid("292f006c-17ef-4d44-885e-fe81e522ae81");
            resources.ApplyResources(this.navPanel, "navPanel");
            this.navPanel.Name = "navPanel";
            this.navPanel.Options.AllowDockBottom = false;
            this.navPanel.Options.AllowDockFill = false;
            this.navPanel.Options.AllowDockRight = false;
            this.navPanel.Options.AllowDockTop = false;
            this.navPanel.Options.AllowFloating = false;
            this.navPanel.Options.FloatOnDblClick = false;
            this.navPanel.Options.ShowCloseButton = false;
            this.navPanel.OriginalSize = new System.Drawing.Size(265, 977);
            this.navPanel.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.navPanel.SavedIndex = 0;
            this.navPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            this.navPanel.GotFocus += new System.EventHandler(this.NavPanel_GotFocus);
            this.navPanel.CustomButtonUnchecked += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.navPanel_CustomButtonUnchecked);
            this.navPanel.CustomButtonChecked += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.navPanel_CustomButtonChecked);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.navigationPanel);
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // barImages
            // 
            this.barImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("barImages.ImageStream")));
            this.barImages.TransparentColor = System.Drawing.Color.Transparent;
            this.barImages.Images.SetKeyName(0, "Square - Green.ico");
            this.barImages.Images.SetKeyName(1, "Red Circle X.ico");
            this.barImages.Images.SetKeyName(2, "");
            this.barImages.Images.SetKeyName(3, "");
            this.barImages.Images.SetKeyName(4, "");
            this.barImages.Images.SetKeyName(5, "");
            this.barImages.Images.SetKeyName(6, "");
            // 
            // labelGreating
            // 
            this.labelGreating.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelGreating.Appearance.Font")));
            this.labelGreating.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelGreating, "labelGreating");
            this.labelGreating.Name = "labelGreating";
            // 
            // panelContainer
            // 
            this.panelContainer.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelContainer.Appearance.BackColor")));
            this.panelContainer.Appearance.Options.UseBackColor = true;
            this.panelContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelContainer.Controls.Add(this.tabControlMain);
            resources.ApplyResources(this.panelContainer, "panelContainer");
            this.panelContainer.Name = "panelContainer";
            // 
            // tabControlMain
            // 
            this.tabControlMain.AppearancePage.HeaderActive.Font = ((System.Drawing.Font)(resources.GetObject("tabControlMain.AppearancePage.HeaderActive.Font")));
            this.tabControlMain.AppearancePage.HeaderActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("tabControlMain.AppearancePage.HeaderActive.ForeColor")));
            this.tabControlMain.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabControlMain.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.tabControlMain.AppearancePage.HeaderHotTracked.Font = ((System.Drawing.Font)(resources.GetObject("tabControlMain.AppearancePage.HeaderHotTracked.Font")));
            this.tabControlMain.AppearancePage.HeaderHotTracked.ForeColor = ((System.Drawing.Color)(resources.GetObject("tabControlMain.AppearancePage.HeaderHotTracked.ForeColor")));
            this.tabControlMain.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.tabControlMain.AppearancePage.HeaderHotTracked.Options.UseForeColor = true;
            resources.ApplyResources(this.tabControlMain, "tabControlMain");
            this.tabControlMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabControlMain.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlMain_SelectedPageChanged);
            this.tabControlMain.GotFocus += new System.EventHandler(this.tabControlMain_GotFocus);
            this.tabControlMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControlMain_KeyDown);
            // 
            // timerBarConnectionStatusBlink
            // 
            this.timerBarConnectionStatusBlink.Interval = 250;
            // 
            // MainControl
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("MainControl.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelContainer);
            this.Controls.Add(this.hideContainerLeft);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.Name = "MainControl";
            resources.ApplyResources(this, "$this");
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainControl_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.hideContainerLeft.ResumeLayout(false);
            this.navPanel.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelContainer)).EndInit();
            this.panelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
