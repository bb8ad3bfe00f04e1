namespace Brarovo.UI.Common
{
    partial class ChooseItemFromListControl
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseItemFromListControl));
            this.labelList = new System.Windows.Forms.Label();
            this.checkedList = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.sbChoose = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbSelectAll = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.checkedList)).BeginInit();
            this.SuspendLayout();
            // 
            // labelList
            // 
            resources.ApplyResources(this.labelList, "labelList");
            this.labelList.Name = "labelList";
            // 
            // checkedList
            // 
            this.checkedList.HorizontalScrollbar = true;
            this.checkedList.HotTrackSelectMode = DevExpress.XtraEditors.HotTrackSelectMode.SelectItemOnHotTrackEx;
            resources.ApplyResources(this.checkedList, "checkedList");
            this.checkedList.Name = "checkedList";
            // 
            // sbChoose
            // 
            this.sbChoose.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.sbChoose, "sbChoose");
            this.sbChoose.Name = "sbChoose";
            // 
            // sbCancel
            // 
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.sbCancel, "sbCancel");
            this.sbCancel.Name = "sbCancel";
            // 
            // sbSelectAll
            // 
            resources.ApplyResources(this.sbSelectAll, "sbSelectAll");
            this.sbSelectAll.Name = "sbSelectAll";
            this.sbSelectAll.Click += new System.EventHandler(this.sbSelectAll_Click);
            // 
            // ChooseItemFromListControl
            // 
            this.AcceptButton = this.sbChoose;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbCancel;
            this.Controls.Add(this.sbSelectAll);
            this.Controls.Add(this.sbChoose);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.checkedList);
            this.Controls.Add(this.labelList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChooseItemFromListControl";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.checkedList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelList;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedList;
        private DevExpress.XtraEditors.SimpleButton sbChoose;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbSelectAll;
    }
}
