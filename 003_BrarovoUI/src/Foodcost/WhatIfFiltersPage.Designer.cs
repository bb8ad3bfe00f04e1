namespace Brarovo.UI.Foodcost
{
    internal partial class WhatIfFiltersPage
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WhatIfFiltersPage));
            this.labelHeader = new DevExpress.XtraEditors.LabelControl();
            this.spinEditMinPricesSource = new DevExpress.XtraEditors.SpinEdit();
            this.labelMinPricesSource3 = new DevExpress.XtraEditors.LabelControl();
            this.labelDepartmentFilter = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutMinPricesSource = new System.Windows.Forms.TableLayoutPanel();
            this.labelMinPricesSource2 = new DevExpress.XtraEditors.LabelControl();
            this.comboMinPricesSource = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditGoods = new DevExpress.XtraEditors.CheckEdit();
            this.comboSupplier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelMinPricesSource = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutIngredientsPanel = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonFewGoodsMode = new System.Windows.Forms.RadioButton();
            this.radioButtonGoodGroupsMode = new System.Windows.Forms.RadioButton();
            this.goodsGroupSelector = new Brarovo.UI.Common.Controls.ProductGroupSelector();
            this.tableLayoutDishesPanel = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonFewDishesMode = new System.Windows.Forms.RadioButton();
            this.radioButtonDishGroupsMode = new System.Windows.Forms.RadioButton();
            this.radioButtonAddictedDishes = new System.Windows.Forms.RadioButton();
            this.dishesGroupSelector = new Brarovo.UI.Common.Controls.ProductGroupSelector();
            this.checkEditDishes = new DevExpress.XtraEditors.CheckEdit();
            this.labelSupplier = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutDepartmentsPanel = new System.Windows.Forms.TableLayoutPanel();
            this.dropDownDepartments = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMinPricesSource.Properties)).BeginInit();
            this.tableLayoutMinPricesSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboMinPricesSource.Properties)).BeginInit();
            this.tableLayoutMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSupplier.Properties)).BeginInit();
            this.tableLayoutIngredientsPanel.SuspendLayout();
            this.tableLayoutDishesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDishes.Properties)).BeginInit();
            this.tableLayoutDepartmentsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownDepartments.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelHeader
            // 
            resources.ApplyResources(this.labelHeader, "labelHeader");
            this.labelHeader.Appearance.Options.UseTextOptions = true;
            this.labelHeader.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelHeader.Name = "labelHeader";
            // 
            // spinEditMinPricesSource
            // 
            resources.ApplyResources(this.spinEditMinPricesSource, "spinEditMinPricesSource");
            this.spinEditMinPricesSource.Name = "spinEditMinPricesSource";
            this.spinEditMinPricesSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditMinPricesSource.Properties.Buttons"))))});
            this.spinEditMinPricesSource.Properties.IsFloatValue = false;
            this.spinEditMinPricesSource.Properties.Mask.EditMask = resources.GetString("spinEditMinPricesSource.Properties.Mask.EditMask");
            this.spinEditMinPricesSource.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMinPricesSource.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelMinPricesSource3
            // 
            resources.ApplyResources(this.labelMinPricesSource3, "labelMinPricesSource3");
            this.labelMinPricesSource3.Name = "labelMinPricesSource3";
            // 
            // labelDepartmentFilter
            // 
            resources.ApplyResources(this.labelDepartmentFilter, "labelDepartmentFilter");
            this.labelDepartmentFilter.Name = "labelDepartmentFilter";
            // 
            // tableLayoutMinPricesSource
            // 
            resources.ApplyResources(this.tableLayoutMinPricesSource, "tableLayoutMinPricesSource");
            this.tableLayoutMinPricesSource.Controls.Add(this.labelMinPricesSource2, 1, 0);
            this.tableLayoutMinPricesSource.Controls.Add(this.spinEditMinPricesSource, 2, 0);
            this.tableLayoutMinPricesSource.Controls.Add(this.labelMinPricesSource3, 3, 0);
            this.tableLayoutMinPricesSource.Controls.Add(this.comboMinPricesSource, 0, 0);
            this.tableLayoutMinPricesSource.Name = "tableLayoutMinPricesSource";
            // 
            // labelMinPricesSource2
            // 
            resources.ApplyResources(this.labelMinPricesSource2, "labelMinPricesSource2");
            this.labelMinPricesSource2.Name = "labelMinPricesSource2";
            // 
            // comboMinPricesSource
            // 
            resources.ApplyResources(this.comboMinPricesSource, "comboMinPricesSource");
            this.comboMinPricesSource.Name = "comboMinPricesSource";
            this.comboMinPricesSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboMinPricesSource.Properties.Buttons"))))});
            this.comboMinPricesSource.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // tableLayoutMain
            // 
            resources.ApplyResources(this.tableLayoutMain, "tableLayoutMain");
            this.tableLayoutMain.Controls.Add(this.checkEditGoods, 1, 4);
            this.tableLayoutMain.Controls.Add(this.labelHeader, 1, 1);
            this.tableLayoutMain.Controls.Add(this.comboSupplier, 1, 3);
            this.tableLayoutMain.Controls.Add(this.labelMinPricesSource, 1, 10);
            this.tableLayoutMain.Controls.Add(this.tableLayoutMinPricesSource, 1, 11);
            this.tableLayoutMain.Controls.Add(this.tableLayoutIngredientsPanel, 1, 5);
            this.tableLayoutMain.Controls.Add(this.tableLayoutDishesPanel, 1, 7);
            this.tableLayoutMain.Controls.Add(this.checkEditDishes, 1, 6);
            this.tableLayoutMain.Controls.Add(this.labelSupplier, 1, 2);
            this.tableLayoutMain.Controls.Add(this.tableLayoutDepartmentsPanel, 1, 9);
            this.tableLayoutMain.Controls.Add(this.labelDepartmentFilter, 1, 8);
            this.tableLayoutMain.Name = "tableLayoutMain";
            // 
            // checkEditGoods
            // 
            resources.ApplyResources(this.checkEditGoods, "checkEditGoods");
            this.checkEditGoods.Name = "checkEditGoods";
            this.checkEditGoods.Properties.AutoWidth = true;
            this.checkEditGoods.Properties.Caption = resources.GetString("checkEditGoods.Properties.Caption");
            this.checkEditGoods.CheckedChanged += new System.EventHandler(this.CheckEditGoods_CheckedChanged);
            // 
            // comboSupplier
            // 
            resources.ApplyResources(this.comboSupplier, "comboSupplier");
            this.comboSupplier.Name = "comboSupplier";
            this.comboSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboSupplier.Properties.Buttons"))))});
            this.comboSupplier.EditValueChanged += new System.EventHandler(this.GoodsControlChanged);
            // 
            // labelMinPricesSource
            // 
            resources.ApplyResources(this.labelMinPricesSource, "labelMinPricesSource");
            this.labelMinPricesSource.Name = "labelMinPricesSource";
            // 
            // tableLayoutIngredientsPanel
            // 
            resources.ApplyResources(this.tableLayoutIngredientsPanel, "tableLayoutIngredientsPanel");
            this.tableLayoutIngredientsPanel.Controls.Add(this.radioButtonFewGoodsMode, 0, 0);
            this.tableLayoutIngredientsPanel.Controls.Add(this.radioButtonGoodGroupsMode, 0, 1);
            this.tableLayoutIngredientsPanel.Controls.Add(this.goodsGroupSelector, 1, 1);
            this.tableLayoutIngredientsPanel.Name = "tableLayoutIngredientsPanel";
            // 
            // radioButtonFewGoodsMode
            // 
            resources.ApplyResources(this.radioButtonFewGoodsMode, "radioButtonFewGoodsMode");
            this.radioButtonFewGoodsMode.Checked = true;
            this.radioButtonFewGoodsMode.Name = "radioButtonFewGoodsMode";
            this.radioButtonFewGoodsMode.TabStop = true;
            this.radioButtonFewGoodsMode.UseVisualStyleBackColor = true;
            this.radioButtonFewGoodsMode.CheckedChanged += new System.EventHandler(this.GoodsControlChanged);
            // 
            // radioButtonGoodGroupsMode
            // 
            resources.ApplyResources(this.radioButtonGoodGroupsMode, "radioButtonGoodGroupsMode");
            this.radioButtonGoodGroupsMode.Name = "radioButtonGoodGroupsMode";
            this.radioButtonGoodGroupsMode.UseVisualStyleBackColor = true;
            this.radioButtonGoodGroupsMode.CheckedChanged += new System.EventHandler(this.RadioButtonGoodGroupsMode_CheckedChanged);
            // 
            // goodsGroupSelector
            // 
            resources.ApplyResources(this.goodsGroupSelector, "goodsGroupSelector");
            this.goodsGroupSelector.Name = "goodsGroupSelector";
            this.goodsGroupSelector.SelectionChanged += new System.EventHandler(this.GoodsControlChanged);
            // 
            // tableLayoutDishesPanel
            // 
            resources.ApplyResources(this.tableLayoutDishesPanel, "tableLayoutDishesPanel");
            this.tableLayoutDishesPanel.Controls.Add(this.radioButtonFewDishesMode, 0, 0);
            this.tableLayoutDishesPanel.Controls.Add(this.radioButtonDishGroupsMode, 0, 1);
            this.tableLayoutDishesPanel.Controls.Add(this.radioButtonAddictedDishes, 0, 2);
            this.tableLayoutDishesPanel.Controls.Add(this.dishesGroupSelector, 1, 1);
            this.tableLayoutDishesPanel.Name = "tableLayoutDishesPanel";
            // 
            // radioButtonFewDishesMode
            // 
            resources.ApplyResources(this.radioButtonFewDishesMode, "radioButtonFewDishesMode");
            this.radioButtonFewDishesMode.Checked = true;
            this.radioButtonFewDishesMode.Name = "radioButtonFewDishesMode";
            this.radioButtonFewDishesMode.TabStop = true;
            this.radioButtonFewDishesMode.UseVisualStyleBackColor = true;
            this.radioButtonFewDishesMode.CheckedChanged += new System.EventHandler(this.DishesControlChanged);
            // 
            // radioButtonDishGroupsMode
            // 
            resources.ApplyResources(this.radioButtonDishGroupsMode, "radioButtonDishGroupsMode");
            this.radioButtonDishGroupsMode.Name = "radioButtonDishGroupsMode";
            this.radioButtonDishGroupsMode.UseVisualStyleBackColor = true;
            this.radioButtonDishGroupsMode.CheckedChanged += new System.EventHandler(this.RadioButtonDishGroupsMode_CheckedChanged);
            // 
            // radioButtonAddictedDishes
            // 
            resources.ApplyResources(this.radioButtonAddictedDishes, "radioButtonAddictedDishes");
            this.radioButtonAddictedDishes.Name = "radioButtonAddictedDishes";
            this.radioButtonAddictedDishes.UseVisualStyleBackColor = true;
            this.radioButtonAddictedDishes.CheckedChanged += new System.EventHandler(this.DishesControlChanged);
            // 
            // dishesGroupSelector
            // 
            resources.ApplyResources(this.dishesGroupSelector, "dishesGroupSelector");
            this.dishesGroupSelector.Name = "dishesGroupSelector";
            this.dishesGroupSelector.SelectionChanged += new System.EventHandler(this.DishesControlChanged);
            // 
            // checkEditDishes
            // 
            resources.ApplyResources(this.checkEditDishes, "checkEditDishes");
            this.checkEditDishes.Name = "checkEditDishes";
            this.checkEditDishes.Properties.AutoWidth = true;
            this.checkEditDishes.Properties.Caption = resources.GetString("checkEditDishes.Properties.Caption");
            this.checkEditDishes.CheckedChanged += new System.EventHandler(this.CheckEditDishes_CheckedChanged);
            // 
            // labelSupplier
            // 
            resources.ApplyResources(this.labelSupplier, "labelSupplier");
            this.labelSupplier.Name = "labelSupplier";
            // 
            // tableLayoutDepartmentsPanel
            // 
            resources.ApplyResources(this.tableLayoutDepartmentsPanel, "tableLayoutDepartmentsPanel");
            this.tableLayoutDepartmentsPanel.Controls.Add(this.dropDownDepartments, 0, 0);
            this.tableLayoutDepartmentsPanel.Controls.Add(this.labelControl1, 0, 1);
            this.tableLayoutDepartmentsPanel.Name = "tableLayoutDepartmentsPanel";
            // 
            // dropDownDepartments
            // 
            resources.ApplyResources(this.dropDownDepartments, "dropDownDepartments");
            this.dropDownDepartments.Name = "dropDownDepartments";
            this.dropDownDepartments.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dropDownDepartments.Properties.Buttons"))))});
            this.dropDownDepartments.EditValueChanged += new System.EventHandler(this.ControlChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // WhatIfFiltersPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutMain);
            this.Name = "WhatIfFiltersPage";
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMinPricesSource.Properties)).EndInit();
            this.tableLayoutMinPricesSource.ResumeLayout(false);
            this.tableLayoutMinPricesSource.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboMinPricesSource.Properties)).EndInit();
            this.tableLayoutMain.ResumeLayout(false);
            this.tableLayoutMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSupplier.Properties)).EndInit();
            this.tableLayoutIngredientsPanel.ResumeLayout(false);
            this.tableLayoutIngredientsPanel.PerformLayout();
            this.tableLayoutDishesPanel.ResumeLayout(false);
            this.tableLayoutDishesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDishes.Properties)).EndInit();
            this.tableLayoutDepartmentsPanel.ResumeLayout(false);
            this.tableLayoutDepartmentsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownDepartments.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelHeader;
        private DevExpress.XtraEditors.SpinEdit spinEditMinPricesSource;
        private DevExpress.XtraEditors.LabelControl labelMinPricesSource3;
        private DevExpress.XtraEditors.LabelControl labelDepartmentFilter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutMinPricesSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutMain;
        private DevExpress.XtraEditors.LabelControl labelSupplier;
        private DevExpress.XtraEditors.ComboBoxEdit comboSupplier;
        private Brarovo.UI.Common.BrarovoCorporativeObjectsChooser dropDownDepartments;
        private DevExpress.XtraEditors.LabelControl labelMinPricesSource;
        private DevExpress.XtraEditors.ComboBoxEdit comboMinPricesSource;
        private DevExpress.XtraEditors.LabelControl labelMinPricesSource2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutIngredientsPanel;
        private DevExpress.XtraEditors.CheckEdit checkEditGoods;
        private System.Windows.Forms.TableLayoutPanel tableLayoutDishesPanel;
        private System.Windows.Forms.RadioButton radioButtonFewGoodsMode;
        private System.Windows.Forms.RadioButton radioButtonGoodGroupsMode;
        private Brarovo.UI.Common.Controls.ProductGroupSelector goodsGroupSelector;
        private System.Windows.Forms.RadioButton radioButtonFewDishesMode;
        private DevExpress.XtraEditors.CheckEdit checkEditDishes;
        private System.Windows.Forms.RadioButton radioButtonDishGroupsMode;
        private System.Windows.Forms.RadioButton radioButtonAddictedDishes;
        private Brarovo.UI.Common.Controls.ProductGroupSelector dishesGroupSelector;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TableLayoutPanel tableLayoutDepartmentsPanel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
