/*
 * Shows a given error text in a read-only memo inside a sizable tool window. The OK button closes
 * the dialog with DialogResult.OK and is also the form's Enter key action.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.Configuration
{
    // Форма, которая просто отображает полное сообщение об ошибке (stacktrace и т.п.)
    public class SynchroMonitorErrorDialog : XtraForm
    {
        private IContainer components;
        private MemoEdit editInfo;
        private SimpleButton buttonOk;

        protected SynchroMonitorErrorDialog()
        {
            InitializeComponent();
        }

        // Для отображения неэкранированное с переносом строк
        public SynchroMonitorErrorDialog(string info) : this()
        {
            // Null or empty text is skipped, so the memo keeps whatever InitializeComponent gave
            // it.
            if (!string.IsNullOrEmpty(info))
                editInfo.Text = info;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SynchroMonitorErrorDialog));
            this.editInfo = new MemoEdit();
            this.buttonOk = new SimpleButton();
            ((ISupportInitialize)(this.editInfo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // editInfo
            // 
            resources.ApplyResources(this.editInfo, "editInfo");
            this.editInfo.Name = "editInfo";
            this.editInfo.Properties.ReadOnly = true;
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Name = "buttonOk";
            // 
            // SynchroMonitorErrorDialog
            // 
            this.AcceptButton = this.buttonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.editInfo);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SynchroMonitorErrorDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((ISupportInitialize)(this.editInfo.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
