using DevExpress.XtraTreeList.Columns;

namespace Brarovo.UI.NomenclatureManagement
{
    partial class PriceListForProduct
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PriceListForProduct));
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnSection = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnCurrentPrice = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnFuturePrice = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnFuturePriceDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageChceckMarks = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            this.SuspendLayout();
            // 
            // treeList
            // 
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnSection,
            this.treeListColumnCurrentPrice,
            this.treeListColumnFuturePrice,
            this.treeListColumnFuturePriceDate});
            resources.ApplyResources(this.treeList, "treeList");
            this.treeList.KeyFieldName = "Id";
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.Editable = false;
            this.treeList.OptionsMenu.EnableColumnMenu = false;
            this.treeList.ParentFieldName = "ParentId";
            this.treeList.StateImageList = this.imageChceckMarks;
            this.treeList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList_CustomDrawNodeCell);
            this.treeList.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeList_GetStateImage);
            // 
            // treeListColumnSection
            // 
            resources.ApplyResources(this.treeListColumnSection, "treeListColumnSection");
            this.treeListColumnSection.FieldName = "Section";
            this.treeListColumnSection.Name = "treeListColumnSection";
            this.treeListColumnSection.OptionsColumn.AllowMove = false;
            // 
            // treeListColumnCurrentPrice
            // 
            resources.ApplyResources(this.treeListColumnCurrentPrice, "treeListColumnCurrentPrice");
            this.treeListColumnCurrentPrice.FieldName = "CurrentPrice";
            this.treeListColumnCurrentPrice.Format.FormatString = "n2";
            this.treeListColumnCurrentPrice.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnCurrentPrice.Name = "treeListColumnCurrentPrice";
            this.treeListColumnCurrentPrice.OptionsColumn.AllowMove = false;
            // 
            // treeListColumnFuturePrice
            // 
            resources.ApplyResources(this.treeListColumnFuturePrice, "treeListColumnFuturePrice");
            this.treeListColumnFuturePrice.FieldName = "FuturePrice";
            this.treeListColumnFuturePrice.Format.FormatString = "n2";
            this.treeListColumnFuturePrice.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnFuturePrice.Name = "treeListColumnFuturePrice";
            this.treeListColumnFuturePrice.OptionsColumn.AllowMove = false;
            // 
            // treeListColumnFuturePriceDate
            // 
            resources.ApplyResources(this.treeListColumnFuturePriceDate, "treeListColumnFuturePriceDate");
            this.treeListColumnFuturePriceDate.FieldName = "FuturePriceDate";
            this.treeListColumnFuturePriceDate.Format.FormatString = "d";
            this.treeListColumnFuturePriceDate.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.treeListColumnFuturePriceDate.Name = "treeListColumnFuturePriceDate";
            this.treeListColumnFuturePriceDate.OptionsColumn.AllowMove = false;
            // 
            // imageChceckMarks
            // 
            this.imageChceckMarks.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageChceckMarks.ImageStream")));
            this.imageChceckMarks.TransparentColor = System.Drawing.Color.Magenta;
            this.imageChceckMarks.Images.SetKeyName(0, "");
            this.imageChceckMarks.Images.SetKeyName(1, "");
            this.imageChceckMarks.Images.SetKeyName(2, "");
            // 
            // PriceListForProduct
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeList);
            this.Name = "PriceListForProduct";
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList treeList;
        private TreeListColumn treeListColumnSection;
        private TreeListColumn treeListColumnCurrentPrice;
        private TreeListColumn treeListColumnFuturePrice;
        private System.Windows.Forms.ImageList imageChceckMarks;
        private TreeListColumn treeListColumnFuturePriceDate;
    }
}
