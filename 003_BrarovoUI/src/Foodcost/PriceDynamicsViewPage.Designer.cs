namespace Brarovo.UI.Foodcost
{
	partial class PriceDynamicsViewPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PriceDynamicsViewPage));
            this.labelSubHeader = new DevExpress.XtraEditors.LabelControl();
            this.labelHeader = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutView = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditRecommendations = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditConsumptionChanging = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditExpectedLosses = new DevExpress.XtraEditors.CheckEdit();
            this.labelViewTypeSubHeader = new DevExpress.XtraEditors.LabelControl();
            this.checkEditLossesByAveragePrices = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFull = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutMain.SuspendLayout();
            this.tableLayoutView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecommendations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConsumptionChanging.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExpectedLosses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLossesByAveragePrices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFull.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelSubHeader
            // 
            resources.ApplyResources(this.labelSubHeader, "labelSubHeader");
            this.labelSubHeader.Name = "labelSubHeader";
            // 
            // labelHeader
            // 
            resources.ApplyResources(this.labelHeader, "labelHeader");
            this.labelHeader.Name = "labelHeader";
            // 
            // tableLayoutMain
            // 
            resources.ApplyResources(this.tableLayoutMain, "tableLayoutMain");
            this.tableLayoutMain.Controls.Add(this.labelHeader, 1, 1);
            this.tableLayoutMain.Controls.Add(this.labelSubHeader, 1, 2);
            this.tableLayoutMain.Controls.Add(this.tableLayoutView, 1, 4);
            this.tableLayoutMain.Name = "tableLayoutMain";
            // 
            // tableLayoutView
            // 
            resources.ApplyResources(this.tableLayoutView, "tableLayoutView");
            this.tableLayoutView.Controls.Add(this.checkEditRecommendations, 0, 5);
            this.tableLayoutView.Controls.Add(this.checkEditConsumptionChanging, 0, 4);
            this.tableLayoutView.Controls.Add(this.checkEditExpectedLosses, 0, 3);
            this.tableLayoutView.Controls.Add(this.labelViewTypeSubHeader, 0, 0);
            this.tableLayoutView.Controls.Add(this.checkEditLossesByAveragePrices, 0, 2);
            this.tableLayoutView.Controls.Add(this.checkEditFull, 0, 1);
            this.tableLayoutView.Name = "tableLayoutView";
            // 
            // checkEditRecommendations
            // 
            resources.ApplyResources(this.checkEditRecommendations, "checkEditRecommendations");
            this.checkEditRecommendations.Name = "checkEditRecommendations";
            this.checkEditRecommendations.Properties.AutoWidth = true;
            this.checkEditRecommendations.Properties.Caption = resources.GetString("checkEditRecommendations.Properties.Caption");
            this.checkEditRecommendations.CheckedChanged += new System.EventHandler(this.CheckEdit_CheckedChanged);
            // 
            // checkEditConsumptionChanging
            // 
            resources.ApplyResources(this.checkEditConsumptionChanging, "checkEditConsumptionChanging");
            this.checkEditConsumptionChanging.Name = "checkEditConsumptionChanging";
            this.checkEditConsumptionChanging.Properties.AutoWidth = true;
            this.checkEditConsumptionChanging.Properties.Caption = resources.GetString("checkEditConsumptionChanging.Properties.Caption");
            this.checkEditConsumptionChanging.CheckedChanged += new System.EventHandler(this.CheckEdit_CheckedChanged);
            // 
            // checkEditExpectedLosses
            // 
            resources.ApplyResources(this.checkEditExpectedLosses, "checkEditExpectedLosses");
            this.checkEditExpectedLosses.Name = "checkEditExpectedLosses";
            this.checkEditExpectedLosses.Properties.AutoWidth = true;
            this.checkEditExpectedLosses.Properties.Caption = resources.GetString("checkEditExpectedLosses.Properties.Caption");
            this.checkEditExpectedLosses.CheckedChanged += new System.EventHandler(this.CheckEdit_CheckedChanged);
            // 
            // labelViewTypeSubHeader
            // 
            resources.ApplyResources(this.labelViewTypeSubHeader, "labelViewTypeSubHeader");
            this.labelViewTypeSubHeader.Name = "labelViewTypeSubHeader";
            // 
            // checkEditLossesByAveragePrices
            // 
            resources.ApplyResources(this.checkEditLossesByAveragePrices, "checkEditLossesByAveragePrices");
            this.checkEditLossesByAveragePrices.Name = "checkEditLossesByAveragePrices";
            this.checkEditLossesByAveragePrices.Properties.AutoWidth = true;
            this.checkEditLossesByAveragePrices.Properties.Caption = resources.GetString("checkEditLossesByAveragePrices.Properties.Caption");
            this.checkEditLossesByAveragePrices.CheckedChanged += new System.EventHandler(this.CheckEdit_CheckedChanged);
            // 
            // checkEditFull
            // 
            resources.ApplyResources(this.checkEditFull, "checkEditFull");
            this.checkEditFull.Name = "checkEditFull";
            this.checkEditFull.Properties.AllowGrayed = true;
            this.checkEditFull.Properties.AutoWidth = true;
            this.checkEditFull.Properties.Caption = resources.GetString("checkEditFull.Properties.Caption");
            this.checkEditFull.CheckedChanged += new System.EventHandler(this.CheckEdit_CheckedChanged);
            this.checkEditFull.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.CheckEditFull_EditValueChanging);
            // 
            // PriceDynamicsViewPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutMain);
            this.Name = "PriceDynamicsViewPage";
            this.tableLayoutMain.ResumeLayout(false);
            this.tableLayoutMain.PerformLayout();
            this.tableLayoutView.ResumeLayout(false);
            this.tableLayoutView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecommendations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConsumptionChanging.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExpectedLosses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLossesByAveragePrices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFull.Properties)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
		private DevExpress.XtraEditors.LabelControl labelSubHeader;
		private DevExpress.XtraEditors.LabelControl labelHeader;
		private System.Windows.Forms.TableLayoutPanel tableLayoutMain;
		private System.Windows.Forms.TableLayoutPanel tableLayoutView;
		private DevExpress.XtraEditors.CheckEdit checkEditRecommendations;
		private DevExpress.XtraEditors.CheckEdit checkEditConsumptionChanging;
		private DevExpress.XtraEditors.CheckEdit checkEditExpectedLosses;
		private DevExpress.XtraEditors.LabelControl labelViewTypeSubHeader;
        private DevExpress.XtraEditors.CheckEdit checkEditLossesByAveragePrices;
		private DevExpress.XtraEditors.CheckEdit checkEditFull;

	}
}
