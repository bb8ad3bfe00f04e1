namespace Brarovo.UI.Foodcost
{
	partial class PriceDynamicsFiltersPage
	{
		/// <summary> 
		/// Обязательная переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Код, автоматически созданный конструктором компонентов

		/// <summary> 
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PriceDynamicsFiltersPage));
            this.labelHeader = new DevExpress.XtraEditors.LabelControl();
            this.labelGroupFilter = new DevExpress.XtraEditors.LabelControl();
            this.labelDepartmentFilter = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.spinEditSalesPercent = new DevExpress.XtraEditors.SpinEdit();
            this.labelSalesPercent3 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditUseSalesPercentFilter = new DevExpress.XtraEditors.CheckEdit();
            this.labelSalesPercent1 = new DevExpress.XtraEditors.LabelControl();
            this.dropDownDepartments = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
            this.productGroupSelector = new Brarovo.UI.Common.Controls.ProductGroupSelector();
            this.tableLayoutMain.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSalesPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseSalesPercentFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownDepartments.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelHeader
            // 
            resources.ApplyResources(this.labelHeader, "labelHeader");
            this.labelHeader.Name = "labelHeader";
            // 
            // labelGroupFilter
            // 
            resources.ApplyResources(this.labelGroupFilter, "labelGroupFilter");
            this.labelGroupFilter.Name = "labelGroupFilter";
            // 
            // labelDepartmentFilter
            // 
            resources.ApplyResources(this.labelDepartmentFilter, "labelDepartmentFilter");
            this.labelDepartmentFilter.Name = "labelDepartmentFilter";
            // 
            // tableLayoutMain
            // 
            resources.ApplyResources(this.tableLayoutMain, "tableLayoutMain");
            this.tableLayoutMain.Controls.Add(this.tableLayoutPanel2, 1, 11);
            this.tableLayoutMain.Controls.Add(this.labelHeader, 1, 1);
            this.tableLayoutMain.Controls.Add(this.labelSalesPercent1, 1, 10);
            this.tableLayoutMain.Controls.Add(this.labelDepartmentFilter, 1, 4);
            this.tableLayoutMain.Controls.Add(this.dropDownDepartments, 1, 5);
            this.tableLayoutMain.Controls.Add(this.labelGroupFilter, 1, 7);
            this.tableLayoutMain.Controls.Add(this.productGroupSelector, 1, 8);
            this.tableLayoutMain.Name = "tableLayoutMain";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.spinEditSalesPercent, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelSalesPercent3, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkEditUseSalesPercentFilter, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // spinEditSalesPercent
            // 
            resources.ApplyResources(this.spinEditSalesPercent, "spinEditSalesPercent");
            this.spinEditSalesPercent.Name = "spinEditSalesPercent";
            this.spinEditSalesPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditSalesPercent.Properties.Buttons"))))});
            this.spinEditSalesPercent.Properties.IsFloatValue = false;
            this.spinEditSalesPercent.Properties.Mask.EditMask = resources.GetString("spinEditSalesPercent.Properties.Mask.EditMask");
            this.spinEditSalesPercent.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditSalesPercent.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelSalesPercent3
            // 
            resources.ApplyResources(this.labelSalesPercent3, "labelSalesPercent3");
            this.labelSalesPercent3.Name = "labelSalesPercent3";
            // 
            // checkEditUseSalesPercentFilter
            // 
            resources.ApplyResources(this.checkEditUseSalesPercentFilter, "checkEditUseSalesPercentFilter");
            this.checkEditUseSalesPercentFilter.Name = "checkEditUseSalesPercentFilter";
            this.checkEditUseSalesPercentFilter.Properties.AutoWidth = true;
            this.checkEditUseSalesPercentFilter.Properties.Caption = resources.GetString("checkEditUseSalesPercentFilter.Properties.Caption");
            this.checkEditUseSalesPercentFilter.EditValueChanged += new System.EventHandler(this.checkEditUseSalesPercentFilter_EditValueChanged);
            // 
            // labelSalesPercent1
            // 
            resources.ApplyResources(this.labelSalesPercent1, "labelSalesPercent1");
            this.labelSalesPercent1.Name = "labelSalesPercent1";
            // 
            // dropDownDepartments
            // 
            resources.ApplyResources(this.dropDownDepartments, "dropDownDepartments");
            this.dropDownDepartments.Name = "dropDownDepartments";
            this.dropDownDepartments.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dropDownDepartments.Properties.Buttons"))))});
            this.dropDownDepartments.EditValueChanged += new System.EventHandler(this.ControlChanged);
            // 
            // productGroupSelector
            // 
            resources.ApplyResources(this.productGroupSelector, "productGroupSelector");
            this.productGroupSelector.Name = "productGroupSelector";
            this.productGroupSelector.SelectionChanged += new System.EventHandler(this.ControlChanged);
            // 
            // PriceDynamicsFiltersPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutMain);
            this.Name = "PriceDynamicsFiltersPage";
            this.tableLayoutMain.ResumeLayout(false);
            this.tableLayoutMain.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSalesPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseSalesPercentFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownDepartments.Properties)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
		private DevExpress.XtraEditors.LabelControl labelHeader;
		private DevExpress.XtraEditors.LabelControl labelGroupFilter;
		private DevExpress.XtraEditors.LabelControl labelDepartmentFilter;
		private System.Windows.Forms.TableLayoutPanel tableLayoutMain;
		private Common.BrarovoCorporativeObjectsChooser dropDownDepartments;
		private Common.Controls.ProductGroupSelector productGroupSelector;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private DevExpress.XtraEditors.SpinEdit spinEditSalesPercent;
		private DevExpress.XtraEditors.LabelControl labelSalesPercent3;
		private DevExpress.XtraEditors.LabelControl labelSalesPercent1;
		private DevExpress.XtraEditors.CheckEdit checkEditUseSalesPercentFilter;
	}
}
