using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.UI.PrintTemplates.StiSubreports
{
    partial class StuSubreportSettingsDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StuSubreportSettingsDialog));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditPrintOnPreviousPage = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrintOnPreviousPage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.buttonOk, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.checkEditPrintOnPreviousPage, 0, 1);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Name = "buttonOk";
            // 
            // checkEditPrintOnPreviousPage
            // 
            this.tableLayoutPanel.SetColumnSpan(this.checkEditPrintOnPreviousPage, 3);
            resources.ApplyResources(this.checkEditPrintOnPreviousPage, "checkEditPrintOnPreviousPage");
            this.checkEditPrintOnPreviousPage.Name = "checkEditPrintOnPreviousPage";
            this.checkEditPrintOnPreviousPage.Properties.AutoWidth = true;
            this.checkEditPrintOnPreviousPage.Properties.Caption = resources.GetString("checkEditPrintOnPreviousPage.Properties.Caption");
            this.checkEditPrintOnPreviousPage.CheckedChanged += new System.EventHandler(this.checkEditPrintOnPreviousPage_CheckedChanged);
            // 
            // StuSubreportSettingsDialog
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StuSubreportSettingsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MenuRequestSettingsDialog_FormClosing);
            this.tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrintOnPreviousPage.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private CheckEdit checkEditPrintOnPreviousPage;
        private SimpleButton buttonOk;
    }
}
