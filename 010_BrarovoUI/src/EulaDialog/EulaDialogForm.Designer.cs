namespace Brarovo.UI.EulaDialog
{
    partial class EulaDialogForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelContent;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFooter;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private DevExpress.XtraEditors.SimpleButton buttonAccept;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraRichEdit.RichEditControl richEditEula;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EulaDialogForm));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelContent = new System.Windows.Forms.TableLayoutPanel();
            this.labelDescription = new DevExpress.XtraEditors.LabelControl();
            this.richEditEula = new DevExpress.XtraRichEdit.RichEditControl();
            this.tableLayoutPanelFooter = new System.Windows.Forms.TableLayoutPanel();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAccept = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel.SuspendLayout();
            this.tableLayoutPanelContent.SuspendLayout();
            this.tableLayoutPanelFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel.Controls.Add(this.tableLayoutPanelContent, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.tableLayoutPanelFooter, 0, 1);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // tableLayoutPanelContent
            // 
            resources.ApplyResources(this.tableLayoutPanelContent, "tableLayoutPanelContent");
            this.tableLayoutPanelContent.Controls.Add(this.labelDescription, 0, 0);
            this.tableLayoutPanelContent.Controls.Add(this.richEditEula, 0, 1);
            this.tableLayoutPanelContent.Name = "tableLayoutPanelContent";
            // 
            // labelDescription
            // 
            resources.ApplyResources(this.labelDescription, "labelDescription");
            this.labelDescription.Name = "labelDescription";
            // 
            // richEditEula
            // 
            this.richEditEula.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            resources.ApplyResources(this.richEditEula, "richEditEula");
            this.richEditEula.Name = "richEditEula";
            this.richEditEula.ReadOnly = true;
            this.richEditEula.PopupMenuShowing += new DevExpress.XtraRichEdit.PopupMenuShowingEventHandler(this.richEditEula_PopupMenuShowing);
            // 
            // tableLayoutPanelFooter
            // 
            resources.ApplyResources(this.tableLayoutPanelFooter, "tableLayoutPanelFooter");
            this.tableLayoutPanelFooter.Controls.Add(this.buttonCancel, 2, 0);
            this.tableLayoutPanelFooter.Controls.Add(this.buttonAccept, 1, 0);
            this.tableLayoutPanelFooter.Name = "tableLayoutPanelFooter";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonAccept
            // 
            resources.ApplyResources(this.buttonAccept, "buttonAccept");
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // EulaDialogForm
            // 
            this.AcceptButton = this.buttonAccept;
            resources.ApplyResources(this, "$this");
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EulaDialogForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Shown += new System.EventHandler(this.EulaDialogForm_Shown);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.tableLayoutPanelContent.ResumeLayout(false);
            this.tableLayoutPanelContent.PerformLayout();
            this.tableLayoutPanelFooter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
