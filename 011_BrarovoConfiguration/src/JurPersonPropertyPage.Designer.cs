using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon.Controls.IntegerEdit;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common;
using DevExpress.XtraEditors.Controls;
using Brarovo.Common.Extensions;
using DevExpress.XtraTab;

namespace Brarovo.Configuration
{
    partial class JurPersonPropertyPage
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JurPersonPropertyPage));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControlBankStatementAccountsSettings = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlBankStatementAccountsSettings = new DevExpress.XtraLayout.LayoutControl();
            this.completionAccountOut = new Brarovo.UI.Common.BrarovoCompletion();
            this.completionAccountIn = new Brarovo.UI.Common.BrarovoCompletion();
            this.layoutControlGroupAccounts = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemAccountIn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAccountOut = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageConception = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.checkedListBoxControlConception = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSettings)).BeginInit();
            this.panelControlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBankStatementAccountsSettings)).BeginInit();
            this.groupControlBankStatementAccountsSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBankStatementAccountsSettings)).BeginInit();
            this.layoutControlBankStatementAccountsSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.completionAccountOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionAccountIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAccountIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAccountOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPageConception.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlConception)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlSettings
            // 
            resources.ApplyResources(this.panelControlSettings, "panelControlSettings");
            this.panelControlSettings.Controls.Add(this.xtraTabControl);
            this.panelControlSettings.Controls.Add(this.groupControlBankStatementAccountsSettings);
            // 
            // groupControlProps
            // 
            resources.ApplyResources(this.groupControlProps, "groupControlProps");
            // 
            // groupControlBankStatementAccountsSettings
            // 
            this.groupControlBankStatementAccountsSettings.Controls.Add(this.layoutControlBankStatementAccountsSettings);
            resources.ApplyResources(this.groupControlBankStatementAccountsSettings, "groupControlBankStatementAccountsSettings");
            this.groupControlBankStatementAccountsSettings.Name = "groupControlBankStatementAccountsSettings";
            // 
            // layoutControlBankStatementAccountsSettings
            // 
            this.layoutControlBankStatementAccountsSettings.Controls.Add(this.completionAccountOut);
            this.layoutControlBankStatementAccountsSettings.Controls.Add(this.completionAccountIn);
            resources.ApplyResources(this.layoutControlBankStatementAccountsSettings, "layoutControlBankStatementAccountsSettings");
            this.layoutControlBankStatementAccountsSettings.Name = "layoutControlBankStatementAccountsSettings";
            this.layoutControlBankStatementAccountsSettings.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1030, 347, 250, 350);
            this.layoutControlBankStatementAccountsSettings.Root = this.layoutControlGroupAccounts;
            // 
            // completionAccountOut
            // 
            this.completionAccountOut.EnterMoveNextControl = true;
            resources.ApplyResources(this.completionAccountOut, "completionAccountOut");
            this.completionAccountOut.Name = "completionAccountOut";
            this.completionAccountOut.Properties.AddIfNotExists = false;
            this.completionAccountOut.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionAccountOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAccountOut.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAccountOut.Properties.Buttons1"))), resources.GetString("completionAccountOut.Properties.Buttons2"), ((int)(resources.GetObject("completionAccountOut.Properties.Buttons3"))), ((bool)(resources.GetObject("completionAccountOut.Properties.Buttons4"))), ((bool)(resources.GetObject("completionAccountOut.Properties.Buttons5"))), ((bool)(resources.GetObject("completionAccountOut.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionAccountOut.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionAccountOut.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionAccountOut.Properties.Buttons9"), ((object)(resources.GetObject("completionAccountOut.Properties.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionAccountOut.Properties.Buttons11"))), ((bool)(resources.GetObject("completionAccountOut.Properties.Buttons12"))))});
            this.completionAccountOut.Properties.CurrentObject = null;
            this.completionAccountOut.Properties.DataModel = null;
            this.completionAccountOut.Properties.DropDownRows = 13;
            this.completionAccountOut.Properties.ExactNameDeletedITemsShow = true;
            this.completionAccountOut.Properties.FirstColumnWidth = 20;
            this.completionAccountOut.Properties.HotTrackItems = false;
            this.completionAccountOut.Properties.ImmediatePopup = true;
            this.completionAccountOut.Properties.NullText = resources.GetString("completionAccountOut.Properties.NullText");
            this.completionAccountOut.Properties.ShowAddButton = true;
            this.completionAccountOut.Properties.ShowEditButton = true;
            this.completionAccountOut.Properties.ShowFooter = false;
            this.completionAccountOut.Properties.ShowHeader = false;
            this.completionAccountOut.Properties.ShowPopupShadow = false;
            this.completionAccountOut.Properties.SortData = true;
            this.completionAccountOut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionAccountOut.Properties.ValidateOnEnterKey = true;
            this.completionAccountOut.StyleController = this.layoutControlBankStatementAccountsSettings;
            this.completionAccountOut.EditValueChanged += new System.EventHandler(this.completionAccountOut_EditValueChanged);
            // 
            // completionAccountIn
            // 
            this.completionAccountIn.EnterMoveNextControl = true;
            resources.ApplyResources(this.completionAccountIn, "completionAccountIn");
            this.completionAccountIn.Name = "completionAccountIn";
            this.completionAccountIn.Properties.AddIfNotExists = false;
            this.completionAccountIn.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionAccountIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAccountIn.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAccountIn.Properties.Buttons1"))), resources.GetString("completionAccountIn.Properties.Buttons2"), ((int)(resources.GetObject("completionAccountIn.Properties.Buttons3"))), ((bool)(resources.GetObject("completionAccountIn.Properties.Buttons4"))), ((bool)(resources.GetObject("completionAccountIn.Properties.Buttons5"))), ((bool)(resources.GetObject("completionAccountIn.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionAccountIn.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionAccountIn.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("completionAccountIn.Properties.Buttons9"), ((object)(resources.GetObject("completionAccountIn.Properties.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionAccountIn.Properties.Buttons11"))), ((bool)(resources.GetObject("completionAccountIn.Properties.Buttons12"))))});
            this.completionAccountIn.Properties.CurrentObject = null;
            this.completionAccountIn.Properties.DataModel = null;
            this.completionAccountIn.Properties.DropDownRows = 13;
            this.completionAccountIn.Properties.ExactNameDeletedITemsShow = true;
            this.completionAccountIn.Properties.FirstColumnWidth = 20;
            this.completionAccountIn.Properties.HotTrackItems = false;
            this.completionAccountIn.Properties.ImmediatePopup = true;
            this.completionAccountIn.Properties.NullText = resources.GetString("completionAccountIn.Properties.NullText");
            this.completionAccountIn.Properties.ShowAddButton = true;
            this.completionAccountIn.Properties.ShowEditButton = true;
            this.completionAccountIn.Properties.ShowFooter = false;
            this.completionAccountIn.Properties.ShowHeader = false;
            this.completionAccountIn.Properties.ShowPopupShadow = false;
            this.completionAccountIn.Properties.SortData = true;
            this.completionAccountIn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionAccountIn.Properties.ValidateOnEnterKey = true;
            this.completionAccountIn.StyleController = this.layoutControlBankStatementAccountsSettings;
            this.completionAccountIn.EditValueChanged += new System.EventHandler(this.completionAccountIn_EditValueChanged);
            // 
            // layoutControlGroupAccounts
            // 
            resources.ApplyResources(this.layoutControlGroupAccounts, "layoutControlGroupAccounts");
            this.layoutControlGroupAccounts.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupAccounts.GroupBordersVisible = false;
            this.layoutControlGroupAccounts.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAccountIn,
            this.layoutControlItemAccountOut});
            this.layoutControlGroupAccounts.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupAccounts.Name = "Root";
            this.layoutControlGroupAccounts.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 0, 0);
            this.layoutControlGroupAccounts.Size = new System.Drawing.Size(492, 46);
            this.layoutControlGroupAccounts.TextVisible = false;
            // 
            // layoutControlItemAccountIn
            // 
            this.layoutControlItemAccountIn.Control = this.completionAccountIn;
            resources.ApplyResources(this.layoutControlItemAccountIn, "layoutControlItemAccountIn");
            this.layoutControlItemAccountIn.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAccountIn.Name = "layoutControlItemAccountIn";
            this.layoutControlItemAccountIn.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemAccountIn.Size = new System.Drawing.Size(490, 22);
            this.layoutControlItemAccountIn.TextSize = new System.Drawing.Size(204, 13);
            // 
            // layoutControlItemAccountOut
            // 
            this.layoutControlItemAccountOut.Control = this.completionAccountOut;
            resources.ApplyResources(this.layoutControlItemAccountOut, "layoutControlItemAccountOut");
            this.layoutControlItemAccountOut.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItemAccountOut.Name = "layoutControlItemAccountOut";
            this.layoutControlItemAccountOut.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemAccountOut.Size = new System.Drawing.Size(490, 24);
            this.layoutControlItemAccountOut.TextSize = new System.Drawing.Size(204, 13);
            // 
            // xtraTabControl
            // 
            resources.ApplyResources(this.xtraTabControl, "xtraTabControl");
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageConception;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageConception});
            // 
            // xtraTabPageConception
            // 
            this.xtraTabPageConception.Controls.Add(this.layoutControl1);
            this.xtraTabPageConception.Name = "xtraTabPageConception";
            resources.ApplyResources(this.xtraTabPageConception, "xtraTabPageConception");
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.checkedListBoxControlConception);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // checkedListBoxControlConception
            // 
            this.checkedListBoxControlConception.CheckOnClick = true;
            this.checkedListBoxControlConception.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.checkedListBoxControlConception, "checkedListBoxControlConception");
            this.checkedListBoxControlConception.Name = "checkedListBoxControlConception";
            this.checkedListBoxControlConception.StyleController = this.layoutControl1;
            this.checkedListBoxControlConception.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.checkedListBoxControlConception_ItemCheck);
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(490, 312);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.checkedListBoxControlConception;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(470, 292);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // JurPersonPropertyPage
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("JurPersonPropertyPage.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "JurPersonPropertyPage";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.groupControlProps, 0);
            this.Controls.SetChildIndex(this.panelControlSettings, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSettings)).EndInit();
            this.panelControlSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBankStatementAccountsSettings)).EndInit();
            this.groupControlBankStatementAccountsSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBankStatementAccountsSettings)).EndInit();
            this.layoutControlBankStatementAccountsSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.completionAccountOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionAccountIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAccountIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAccountOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPageConception.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlConception)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageConception;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlConception;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private GroupControl groupControlBankStatementAccountsSettings;
        private LayoutControl layoutControlBankStatementAccountsSettings;
        private BrarovoCompletion completionAccountOut;
        private BrarovoCompletion completionAccountIn;
        private LayoutControlGroup layoutControlGroupAccounts;
        private LayoutControlItem layoutControlItemAccountIn;
        private LayoutControlItem layoutControlItemAccountOut;
    }
}
