using DevExpress.XtraGrid.Columns;

namespace Brarovo.UI
{
    partial class ProductionDocumentManager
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
            this.columnDepartmentToAsString = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            //
            // columnDepartmentToAsString
            //
            this.columnDepartmentToAsString.Caption = global::Brarovo.UI.DocumentManager.Properties.Resources.ProductionDocumentManagerOnDepartment;
            this.columnDepartmentToAsString.FieldName = "DepartmentToAsString";
            this.columnDepartmentToAsString.Name = "columnDepartmentToAsString";
            this.columnDepartmentToAsString.OptionsColumn.ShowInCustomizationForm = false;
            //
            // ProductionDocumentManager
            //
            this.Name = "ProductionDocumentManager";
            // 
            // toolTipDocumentController
            // 
            this.toolTipDocumentController.SetSuperTip(this, null);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private GridColumn columnDepartmentToAsString;
    }
}
