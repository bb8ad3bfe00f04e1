using DevExpress.XtraEditors;

namespace Brarovo.UI
{
    partial class AcceptWizard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AcceptWizard));
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrev = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNext = new DevExpress.XtraEditors.SimpleButton();
            this.checkGroup = new DevExpress.XtraEditors.CheckEdit();
            this.buttonSaveNoClose = new DevExpress.XtraEditors.SimpleButton();
            this.checkHideAccepted = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            Framework.UI.Common.ActiveButton buttonRefresh = new Framework.UI.Common.ActiveButton();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkHideAccepted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(buttonRefresh, "buttonRefresh");
            buttonRefresh.Image = global::Brarovo.UI.Properties.Resources.Up;
            buttonRefresh.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            buttonRefresh.Name = "buttonRefresh";
            buttonRefresh.SubscribedControls = null;
            buttonRefresh.Type = Framework.UI.Common.ActiveButtonType.RefreshButton;
            buttonRefresh.Click += new System.EventHandler(this.OnClickRefresh);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.OnClickCancel);
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Image = global::Brarovo.UI.Properties.Resources.Ok;
            this.buttonSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Click += new System.EventHandler(this.OnClickSave);
            // 
            // buttonPrev
            // 
            resources.ApplyResources(this.buttonPrev, "buttonPrev");
            this.buttonPrev.Image = global::Brarovo.UI.Properties.Resources.Left;
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.Click += new System.EventHandler(this.OnClickPrev);
            // 
            // buttonNext
            // 
            resources.ApplyResources(this.buttonNext, "buttonNext");
            this.buttonNext.Image = global::Brarovo.UI.Properties.Resources.Right;
            this.buttonNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Click += new System.EventHandler(this.OnClickNext);
            // 
            // checkGroup
            // 
            resources.ApplyResources(this.checkGroup, "checkGroup");
            this.checkGroup.Name = "checkGroup";
            this.checkGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.checkGroup.Properties.Caption = resources.GetString("checkGroup.Properties.Caption");
            this.checkGroup.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.checkGroup.CheckedChanged += new System.EventHandler(this.checkGroup_CheckedChanged);
            // 
            // buttonSaveNoClose
            // 
            resources.ApplyResources(this.buttonSaveNoClose, "buttonSaveNoClose");
            this.buttonSaveNoClose.Name = "buttonSaveNoClose";
            this.buttonSaveNoClose.Click += new System.EventHandler(this.OnClickSaveNoClose);
            // 
            // checkHideAccepted
            // 
            resources.ApplyResources(this.checkHideAccepted, "checkHideAccepted");
            this.checkHideAccepted.Name = "checkHideAccepted";
            this.checkHideAccepted.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.checkHideAccepted.Properties.Caption = resources.GetString("checkHideAccepted.Properties.Caption");
            this.checkHideAccepted.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.checkHideAccepted.CheckedChanged += new System.EventHandler(this.checkHideAccepted_CheckedChanged);
            // 
            // panelControl
            // 
            resources.ApplyResources(this.panelControl, "panelControl");
            this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl.Name = "panelControl";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.buttonSave);
            this.panelControl1.Controls.Add(this.buttonSaveNoClose);
            this.panelControl1.Controls.Add(this.buttonCancel);
            this.panelControl1.Controls.Add(this.buttonNext);
            this.panelControl1.Controls.Add(buttonRefresh);
            this.panelControl1.Controls.Add(this.buttonPrev);
            this.panelControl1.MinimumSize = new System.Drawing.Size(578, 0);
            this.panelControl1.Name = "panelControl1";
            // 
            // AcceptWizard
            // 
            this.Controls.Add(this.checkHideAccepted);
            this.Controls.Add(this.checkGroup);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.panelControl1);
            this.Name = "AcceptWizard";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.checkGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkHideAccepted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonNext;
        private DevExpress.XtraEditors.SimpleButton buttonPrev;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private CheckEdit checkGroup;
        private SimpleButton buttonSaveNoClose;
        private CheckEdit checkHideAccepted;
        private PanelControl panelControl;
        private PanelControl panelControl1;
    }
}
