namespace Brarovo.UI.Egais.Controls
{
  partial class EgaisDocumentStatusDialog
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisDocumentStatusDialog));
      this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
      this.memoEditSentError = new DevExpress.XtraEditors.MemoEdit();
      this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
      this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
      this.memoEdit6 = new DevExpress.XtraEditors.MemoEdit();
      this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
      this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
      this.memoEdit5 = new DevExpress.XtraEditors.MemoEdit();
      this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
      this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
      this.memoEdit4 = new DevExpress.XtraEditors.MemoEdit();
      this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
      this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
      this.memoEdit3 = new DevExpress.XtraEditors.MemoEdit();
      this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
      this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
      this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
      this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.groupControlSentError = new DevExpress.XtraEditors.GroupControl();
      this.panelControlSentError = new DevExpress.XtraEditors.PanelControl();
      this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemSentErrorGroup = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemGroup1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemGroup2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemCloseButton = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItemGroup4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemGroup3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemGroup5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemGroup6 = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.memoEditSentError.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
      this.groupControl6.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
      this.panelControl6.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.memoEdit6.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
      this.groupControl5.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
      this.panelControl5.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.memoEdit5.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
      this.groupControl4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
      this.panelControl4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
      this.groupControl3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
      this.panelControl3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
      this.groupControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
      this.panelControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
      this.groupControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlSentError)).BeginInit();
      this.groupControlSentError.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlSentError)).BeginInit();
      this.panelControlSentError.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSentErrorGroup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroup2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCloseButton)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroup4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroup3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroup5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroup6)).BeginInit();
      this.SuspendLayout();
      // 
      // memoEdit1
      // 
      resources.ApplyResources(this.memoEdit1, "memoEdit1");
      this.memoEdit1.Name = "memoEdit1";
      this.memoEdit1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("memoEdit1.Properties.Appearance.BackColor")));
      this.memoEdit1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoEdit1.Properties.Appearance.Font")));
      this.memoEdit1.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("memoEdit1.Properties.Appearance.ForeColor")));
      this.memoEdit1.Properties.Appearance.Options.UseBackColor = true;
      this.memoEdit1.Properties.Appearance.Options.UseFont = true;
      this.memoEdit1.Properties.Appearance.Options.UseForeColor = true;
      this.memoEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.memoEdit1.Properties.ReadOnly = true;
      this.memoEdit1.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
      // 
      // memoEditSentError
      // 
      resources.ApplyResources(this.memoEditSentError, "memoEditSentError");
      this.memoEditSentError.Name = "memoEditSentError";
      this.memoEditSentError.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("memoEditSentError.Properties.Appearance.BackColor")));
      this.memoEditSentError.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoEditSentError.Properties.Appearance.Font")));
      this.memoEditSentError.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("memoEditSentError.Properties.Appearance.ForeColor")));
      this.memoEditSentError.Properties.Appearance.Options.UseBackColor = true;
      this.memoEditSentError.Properties.Appearance.Options.UseFont = true;
      this.memoEditSentError.Properties.Appearance.Options.UseForeColor = true;
      this.memoEditSentError.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.memoEditSentError.Properties.ReadOnly = true;
      this.memoEditSentError.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
      // 
      // memoEdit2
      // 
      resources.ApplyResources(this.memoEdit2, "memoEdit2");
      this.memoEdit2.Name = "memoEdit2";
      this.memoEdit2.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("memoEdit2.Properties.Appearance.BackColor")));
      this.memoEdit2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoEdit2.Properties.Appearance.Font")));
      this.memoEdit2.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("memoEdit2.Properties.Appearance.ForeColor")));
      this.memoEdit2.Properties.Appearance.Options.UseBackColor = true;
      this.memoEdit2.Properties.Appearance.Options.UseFont = true;
      this.memoEdit2.Properties.Appearance.Options.UseForeColor = true;
      this.memoEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.memoEdit2.Properties.ReadOnly = true;
      this.memoEdit2.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.groupControl6);
      this.layoutControl.Controls.Add(this.groupControl5);
      this.layoutControl.Controls.Add(this.groupControl4);
      this.layoutControl.Controls.Add(this.groupControl3);
      this.layoutControl.Controls.Add(this.buttonClose);
      this.layoutControl.Controls.Add(this.groupControl2);
      this.layoutControl.Controls.Add(this.groupControl1);
      this.layoutControl.Controls.Add(this.groupControlSentError);
      resources.ApplyResources(this.layoutControl, "layoutControl");
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(534, 170, 250, 350);
      this.layoutControl.Root = this.layoutControlGroup;
      // 
      // groupControl6
      // 
      this.groupControl6.Controls.Add(this.panelControl6);
      resources.ApplyResources(this.groupControl6, "groupControl6");
      this.groupControl6.Name = "groupControl6";
      // 
      // panelControl6
      // 
      this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl6.Controls.Add(this.memoEdit6);
      resources.ApplyResources(this.panelControl6, "panelControl6");
      this.panelControl6.Name = "panelControl6";
      // 
      // memoEdit6
      // 
      resources.ApplyResources(this.memoEdit6, "memoEdit6");
      this.memoEdit6.Name = "memoEdit6";
      this.memoEdit6.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("memoEdit6.Properties.Appearance.BackColor")));
      this.memoEdit6.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoEdit6.Properties.Appearance.Font")));
      this.memoEdit6.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("memoEdit6.Properties.Appearance.ForeColor")));
      this.memoEdit6.Properties.Appearance.Options.UseBackColor = true;
      this.memoEdit6.Properties.Appearance.Options.UseFont = true;
      this.memoEdit6.Properties.Appearance.Options.UseForeColor = true;
      this.memoEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.memoEdit6.Properties.ReadOnly = true;
      this.memoEdit6.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
      // 
      // groupControl5
      // 
      this.groupControl5.Controls.Add(this.panelControl5);
      resources.ApplyResources(this.groupControl5, "groupControl5");
      this.groupControl5.Name = "groupControl5";
      // 
      // panelControl5
      // 
      this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl5.Controls.Add(this.memoEdit5);
      resources.ApplyResources(this.panelControl5, "panelControl5");
      this.panelControl5.Name = "panelControl5";
      // 
      // memoEdit5
      // 
      resources.ApplyResources(this.memoEdit5, "memoEdit5");
      this.memoEdit5.Name = "memoEdit5";
      this.memoEdit5.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("memoEdit5.Properties.Appearance.BackColor")));
      this.memoEdit5.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoEdit5.Properties.Appearance.Font")));
      this.memoEdit5.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("memoEdit5.Properties.Appearance.ForeColor")));
      this.memoEdit5.Properties.Appearance.Options.UseBackColor = true;
      this.memoEdit5.Properties.Appearance.Options.UseFont = true;
      this.memoEdit5.Properties.Appearance.Options.UseForeColor = true;
      this.memoEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.memoEdit5.Properties.ReadOnly = true;
      this.memoEdit5.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
      // 
      // groupControl4
      // 
      this.groupControl4.Controls.Add(this.panelControl4);
      resources.ApplyResources(this.groupControl4, "groupControl4");
      this.groupControl4.Name = "groupControl4";
      // 
      // panelControl4
      // 
      this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl4.Controls.Add(this.memoEdit4);
      resources.ApplyResources(this.panelControl4, "panelControl4");
      this.panelControl4.Name = "panelControl4";
      // 
      // memoEdit4
      // 
      resources.ApplyResources(this.memoEdit4, "memoEdit4");
      this.memoEdit4.Name = "memoEdit4";
      this.memoEdit4.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("memoEdit4.Properties.Appearance.BackColor")));
      this.memoEdit4.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoEdit4.Properties.Appearance.Font")));
      this.memoEdit4.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("memoEdit4.Properties.Appearance.ForeColor")));
      this.memoEdit4.Properties.Appearance.Options.UseBackColor = true;
      this.memoEdit4.Properties.Appearance.Options.UseFont = true;
      this.memoEdit4.Properties.Appearance.Options.UseForeColor = true;
      this.memoEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.memoEdit4.Properties.ReadOnly = true;
      this.memoEdit4.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
      // 
      // groupControl3
      // 
      this.groupControl3.Controls.Add(this.panelControl3);
      resources.ApplyResources(this.groupControl3, "groupControl3");
      this.groupControl3.Name = "groupControl3";
      // 
      // panelControl3
      // 
      this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl3.Controls.Add(this.memoEdit3);
      resources.ApplyResources(this.panelControl3, "panelControl3");
      this.panelControl3.Name = "panelControl3";
      // 
      // memoEdit3
      // 
      resources.ApplyResources(this.memoEdit3, "memoEdit3");
      this.memoEdit3.Name = "memoEdit3";
      this.memoEdit3.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("memoEdit3.Properties.Appearance.BackColor")));
      this.memoEdit3.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoEdit3.Properties.Appearance.Font")));
      this.memoEdit3.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("memoEdit3.Properties.Appearance.ForeColor")));
      this.memoEdit3.Properties.Appearance.Options.UseBackColor = true;
      this.memoEdit3.Properties.Appearance.Options.UseFont = true;
      this.memoEdit3.Properties.Appearance.Options.UseForeColor = true;
      this.memoEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.memoEdit3.Properties.ReadOnly = true;
      this.memoEdit3.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
      // 
      // buttonClose
      // 
      this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources(this.buttonClose, "buttonClose");
      this.buttonClose.Name = "buttonClose";
      this.buttonClose.StyleController = this.layoutControl;
      this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
      // 
      // groupControl2
      // 
      this.groupControl2.Controls.Add(this.panelControl2);
      resources.ApplyResources(this.groupControl2, "groupControl2");
      this.groupControl2.Name = "groupControl2";
      // 
      // panelControl2
      // 
      this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl2.Controls.Add(this.memoEdit2);
      resources.ApplyResources(this.panelControl2, "panelControl2");
      this.panelControl2.Name = "panelControl2";
      // 
      // groupControl1
      // 
      this.groupControl1.Controls.Add(this.panelControl1);
      resources.ApplyResources(this.groupControl1, "groupControl1");
      this.groupControl1.Name = "groupControl1";
      // 
      // panelControl1
      // 
      this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl1.Controls.Add(this.memoEdit1);
      resources.ApplyResources(this.panelControl1, "panelControl1");
      this.panelControl1.Name = "panelControl1";
      // 
      // groupControlSentError
      // 
      this.groupControlSentError.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControlSentError.Appearance.BackColor")));
      this.groupControlSentError.Appearance.Options.UseBackColor = true;
      this.groupControlSentError.Controls.Add(this.panelControlSentError);
      resources.ApplyResources(this.groupControlSentError, "groupControlSentError");
      this.groupControlSentError.Name = "groupControlSentError";
      // 
      // panelControlSentError
      // 
      this.panelControlSentError.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlSentError.Appearance.BackColor")));
      this.panelControlSentError.Appearance.Options.UseBackColor = true;
      this.panelControlSentError.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControlSentError.Controls.Add(this.memoEditSentError);
      resources.ApplyResources(this.panelControlSentError, "panelControlSentError");
      this.panelControlSentError.Name = "panelControlSentError";
      // 
      // layoutControlGroup
      // 
      resources.ApplyResources(this.layoutControlGroup, "layoutControlGroup");
      this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup.GroupBordersVisible = false;
      this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSentErrorGroup,
            this.layoutControlItemGroup1,
            this.layoutControlItemGroup2,
            this.layoutControlItemCloseButton,
            this.emptySpaceItem,
            this.layoutControlItemGroup4,
            this.layoutControlItemGroup3,
            this.layoutControlItemGroup5,
            this.layoutControlItemGroup6});
      this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup.Name = "layoutControlGroup";
      this.layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
      this.layoutControlGroup.Size = new System.Drawing.Size(484, 551);
      this.layoutControlGroup.TextVisible = false;
      // 
      // layoutControlItemSentErrorGroup
      // 
      this.layoutControlItemSentErrorGroup.Control = this.groupControlSentError;
      resources.ApplyResources(this.layoutControlItemSentErrorGroup, "layoutControlItemSentErrorGroup");
      this.layoutControlItemSentErrorGroup.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemSentErrorGroup.Name = "layoutControlItemSentErrorGroup";
      this.layoutControlItemSentErrorGroup.Size = new System.Drawing.Size(478, 74);
      this.layoutControlItemSentErrorGroup.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemSentErrorGroup.TextToControlDistance = 0;
      this.layoutControlItemSentErrorGroup.TextVisible = false;
      // 
      // layoutControlItemGroup1
      // 
      this.layoutControlItemGroup1.Control = this.groupControl1;
      resources.ApplyResources(this.layoutControlItemGroup1, "layoutControlItemGroup1");
      this.layoutControlItemGroup1.Location = new System.Drawing.Point(0, 74);
      this.layoutControlItemGroup1.Name = "layoutControlItemGroup1";
      this.layoutControlItemGroup1.Size = new System.Drawing.Size(478, 74);
      this.layoutControlItemGroup1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemGroup1.TextToControlDistance = 0;
      this.layoutControlItemGroup1.TextVisible = false;
      // 
      // layoutControlItemGroup2
      // 
      this.layoutControlItemGroup2.Control = this.groupControl2;
      resources.ApplyResources(this.layoutControlItemGroup2, "layoutControlItemGroup2");
      this.layoutControlItemGroup2.Location = new System.Drawing.Point(0, 148);
      this.layoutControlItemGroup2.Name = "layoutControlItemGroup2";
      this.layoutControlItemGroup2.Size = new System.Drawing.Size(478, 74);
      this.layoutControlItemGroup2.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemGroup2.TextToControlDistance = 0;
      this.layoutControlItemGroup2.TextVisible = false;
      // 
      // layoutControlItemCloseButton
      // 
      this.layoutControlItemCloseButton.Control = this.buttonClose;
      resources.ApplyResources(this.layoutControlItemCloseButton, "layoutControlItemCloseButton");
      this.layoutControlItemCloseButton.Location = new System.Drawing.Point(363, 519);
      this.layoutControlItemCloseButton.Name = "layoutControlItemCloseButton";
      this.layoutControlItemCloseButton.Size = new System.Drawing.Size(115, 26);
      this.layoutControlItemCloseButton.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemCloseButton.TextToControlDistance = 0;
      this.layoutControlItemCloseButton.TextVisible = false;
      // 
      // emptySpaceItem
      // 
      this.emptySpaceItem.AllowHotTrack = false;
      resources.ApplyResources(this.emptySpaceItem, "emptySpaceItem");
      this.emptySpaceItem.Location = new System.Drawing.Point(0, 519);
      this.emptySpaceItem.Name = "emptySpaceItem";
      this.emptySpaceItem.Size = new System.Drawing.Size(363, 26);
      this.emptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItemGroup4
      // 
      this.layoutControlItemGroup4.Control = this.groupControl4;
      resources.ApplyResources(this.layoutControlItemGroup4, "layoutControlItemGroup4");
      this.layoutControlItemGroup4.Location = new System.Drawing.Point(0, 296);
      this.layoutControlItemGroup4.Name = "layoutControlItemGroup4";
      this.layoutControlItemGroup4.Size = new System.Drawing.Size(478, 74);
      this.layoutControlItemGroup4.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemGroup4.TextToControlDistance = 0;
      this.layoutControlItemGroup4.TextVisible = false;
      // 
      // layoutControlItemGroup3
      // 
      this.layoutControlItemGroup3.Control = this.groupControl3;
      resources.ApplyResources(this.layoutControlItemGroup3, "layoutControlItemGroup3");
      this.layoutControlItemGroup3.Location = new System.Drawing.Point(0, 222);
      this.layoutControlItemGroup3.Name = "layoutControlItemGroup3";
      this.layoutControlItemGroup3.Size = new System.Drawing.Size(478, 74);
      this.layoutControlItemGroup3.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemGroup3.TextToControlDistance = 0;
      this.layoutControlItemGroup3.TextVisible = false;
      // 
      // layoutControlItemGroup5
      // 
      this.layoutControlItemGroup5.Control = this.groupControl5;
      resources.ApplyResources(this.layoutControlItemGroup5, "layoutControlItemGroup5");
      this.layoutControlItemGroup5.Location = new System.Drawing.Point(0, 370);
      this.layoutControlItemGroup5.Name = "layoutControlItemGroup5";
      this.layoutControlItemGroup5.Size = new System.Drawing.Size(478, 74);
      this.layoutControlItemGroup5.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemGroup5.TextToControlDistance = 0;
      this.layoutControlItemGroup5.TextVisible = false;
      // 
      // layoutControlItemGroup6
      // 
      this.layoutControlItemGroup6.Control = this.groupControl6;
      resources.ApplyResources(this.layoutControlItemGroup6, "layoutControlItemGroup6");
      this.layoutControlItemGroup6.Location = new System.Drawing.Point(0, 444);
      this.layoutControlItemGroup6.Name = "layoutControlItemGroup6";
      this.layoutControlItemGroup6.Size = new System.Drawing.Size(478, 75);
      this.layoutControlItemGroup6.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemGroup6.TextToControlDistance = 0;
      this.layoutControlItemGroup6.TextVisible = false;
      // 
      // EgaisDocumentStatusDialog
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.buttonClose;
      this.Controls.Add(this.layoutControl);
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "EgaisDocumentStatusDialog";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.memoEditSentError.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
      this.groupControl6.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
      this.panelControl6.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.memoEdit6.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
      this.groupControl5.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
      this.panelControl5.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.memoEdit5.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
      this.groupControl4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
      this.panelControl4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
      this.groupControl3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
      this.panelControl3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
      this.groupControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
      this.panelControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
      this.groupControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.groupControlSentError)).EndInit();
      this.groupControlSentError.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControlSentError)).EndInit();
      this.panelControlSentError.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSentErrorGroup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroup2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCloseButton)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroup4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroup3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroup5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroup6)).EndInit();
      this.ResumeLayout(false);
    }

    protected DevExpress.XtraEditors.MemoEdit memoEditSentError;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
    private DevExpress.XtraEditors.SimpleButton buttonClose;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem;
    protected DevExpress.XtraEditors.MemoEdit memoEdit1;
    protected DevExpress.XtraEditors.MemoEdit memoEdit2;
    protected DevExpress.XtraEditors.GroupControl groupControlSentError;
    protected DevExpress.XtraEditors.GroupControl groupControl2;
    protected DevExpress.XtraEditors.GroupControl groupControl1;
    protected DevExpress.XtraLayout.LayoutControlItem layoutControlItemSentErrorGroup;
    protected DevExpress.XtraLayout.LayoutControlItem layoutControlItemGroup1;
    protected DevExpress.XtraLayout.LayoutControlItem layoutControlItemGroup2;
    private DevExpress.XtraEditors.PanelControl panelControlSentError;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCloseButton;
    protected DevExpress.XtraEditors.GroupControl groupControl4;
    private DevExpress.XtraEditors.PanelControl panelControl4;
    protected DevExpress.XtraEditors.MemoEdit memoEdit4;
    protected DevExpress.XtraEditors.GroupControl groupControl3;
    private DevExpress.XtraEditors.PanelControl panelControl3;
    protected DevExpress.XtraEditors.MemoEdit memoEdit3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGroup4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGroup3;
    protected DevExpress.XtraEditors.GroupControl groupControl5;
    private DevExpress.XtraEditors.PanelControl panelControl5;
    protected DevExpress.XtraEditors.MemoEdit memoEdit5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGroup5;
    protected DevExpress.XtraEditors.GroupControl groupControl6;
    private DevExpress.XtraEditors.PanelControl panelControl6;
    protected DevExpress.XtraEditors.MemoEdit memoEdit6;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGroup6;
  }
}
