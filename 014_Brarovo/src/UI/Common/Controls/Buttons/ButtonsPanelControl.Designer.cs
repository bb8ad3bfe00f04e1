using DevExpress.XtraEditors;

namespace Brarovo.UI.Common.Controls.Buttons
{
    partial class ButtonsPanelControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.FlowLayoutPanel buttonsLayoutPanel;
        private BackOfficeStandardButton buttonSaveAndClose;
        private BackOfficeStandardButton buttonExitWithoutSave;
        private BackOfficeStandardButton buttonSave;
        private BackOfficeStandardButton buttonRefresh;
        private BackOfficeStandardButton buttonApply;
        private BackOfficeStandardButton buttonCancel;
        private BackOfficeStandardButton buttonOk;
        private BackOfficeStandardButton buttonClose;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ButtonsPanelControl));
            this.buttonsLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonClose = new BackOfficeStandardButton();
            this.buttonApply = new BackOfficeStandardButton();
            this.buttonCancel = new BackOfficeStandardButton();
            this.buttonOk = new BackOfficeStandardButton();
            this.buttonSaveAndClose = new BackOfficeStandardButton();
            this.buttonExitWithoutSave = new BackOfficeStandardButton();
            this.buttonSave = new BackOfficeStandardButton();
            this.buttonRefresh = new BackOfficeStandardButton();
            this.buttonsLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonsLayoutPanel
            // 
            this.buttonsLayoutPanel.Controls.Add(this.buttonClose);
            this.buttonsLayoutPanel.Controls.Add(this.buttonApply);
            this.buttonsLayoutPanel.Controls.Add(this.buttonCancel);
            this.buttonsLayoutPanel.Controls.Add(this.buttonOk);
            this.buttonsLayoutPanel.Controls.Add(this.buttonSaveAndClose);
            this.buttonsLayoutPanel.Controls.Add(this.buttonExitWithoutSave);
            this.buttonsLayoutPanel.Controls.Add(this.buttonSave);
            this.buttonsLayoutPanel.Controls.Add(this.buttonRefresh);
            resources.ApplyResources(this.buttonsLayoutPanel, "buttonsLayoutPanel");
            this.buttonsLayoutPanel.Name = "buttonsLayoutPanel";
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            // 
            // buttonApply
            // 
            resources.ApplyResources(this.buttonApply, "buttonApply");
            this.buttonApply.Name = "buttonApply";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            // 
            // buttonSaveAndClose
            // 
            resources.ApplyResources(this.buttonSaveAndClose, "buttonSaveAndClose");
            this.buttonSaveAndClose.Name = "buttonSaveAndClose";
            // 
            // buttonExitWithoutSave
            // 
            resources.ApplyResources(this.buttonExitWithoutSave, "buttonExitWithoutSave");
            this.buttonExitWithoutSave.Name = "buttonExitWithoutSave";
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Name = "buttonSave";
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
            this.buttonRefresh.Name = "buttonRefresh";
            // 
            // ButtonsPanelControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonsLayoutPanel);
            this.MinimumSize = new System.Drawing.Size(0, 29);
            this.Name = "ButtonsPanelControl";
            this.buttonsLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
