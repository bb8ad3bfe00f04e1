/*
 * Shows a block of text in a modal dialog with a read-only, fixed-width, non-wrapping memo. A copy
 * button puts the selection on the clipboard, or all of the text when nothing is selected. The
 * single close button serves as both the Enter and the Esc button.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.UI.Common.OLAP
{
    ///<summary>Диалоговое окно для отображения многострочных блоков текста</summary>
    public class CodeDialog : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private SimpleButton buttonCopy;
        private SimpleButton buttonClose;
        private MemoEdit memoCode;

        public CodeDialog()
        {
            InitializeComponent();
        }

        public static void ShowCode(string caption, string code)
        {
            // The object initializer runs after the constructor has called InitializeComponent, so
            // memoCode already exists when its Text is set here.
            var form = new CodeDialog {Text = caption, memoCode = {Text = code}};
            form.ShowDialog();
        }

        private void buttonCopy_Click(object sender, System.EventArgs e)
        {
            if (memoCode.SelectionLength == 0)
                memoCode.SelectAll();
            memoCode.Copy();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.buttonCopy = new SimpleButton();
            this.buttonClose = new SimpleButton();
            this.memoCode = new MemoEdit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 4F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 4F));
            this.tableLayoutPanel1.Controls.Add(this.buttonCopy, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.buttonClose, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.memoCode, 1, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 4F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 4F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 4F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(684, 462);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // buttonCopy
            // 
            this.buttonCopy.Location = new System.Drawing.Point(7, 432);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(85, 23);
            this.buttonCopy.TabIndex = 0;
            this.buttonCopy.Text = "Копировать";
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = DialogResult.OK;
            this.buttonClose.Location = new System.Drawing.Point(592, 432);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Закрыть";
            // 
            // memoCode
            // 
            this.memoCode.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel1.SetColumnSpan(this.memoCode, 3);
            this.memoCode.Location = new System.Drawing.Point(7, 7);
            this.memoCode.Name = "memoCode";
            this.memoCode.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.memoCode.Properties.Appearance.Options.UseFont = true;
            this.memoCode.Properties.HideSelection = false;
            this.memoCode.Properties.ReadOnly = true;
            this.memoCode.Properties.ScrollBars = ScrollBars.Both;
            this.memoCode.Properties.WordWrap = false;
            this.memoCode.Size = new System.Drawing.Size(670, 415);
            this.memoCode.TabIndex = 2;
            // 
            // CodeDialog
            // 
            this.AcceptButton = this.buttonClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(684, 462);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "CodeDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CodeDialog";
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoCode.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
