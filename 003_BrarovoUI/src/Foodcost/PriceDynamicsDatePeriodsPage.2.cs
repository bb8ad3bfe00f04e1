/*
 * Designer layout for the date periods wizard page. A table panel holds a header label, a
 * subheader label and the date periods control, each set up from the page's localized resources.
 * Dispose also releases the components container.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace Brarovo.UI.Foodcost
{
	partial class PriceDynamicsDatePeriodsPage
	{
		/// <summary> 
		/// Требуется переменная конструктора.
		/// </summary>
		private IContainer components = null;

		private LabelControl labelHeader;
		private LabelControl labelSubHeader;

		/// <summary> 
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором компонентов

		/// <summary> 
		/// Обязательный метод для поддержки конструктора - не изменяйте 
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PriceDynamicsDatePeriodsPage));
		    this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
		    this.labelHeader = new DevExpress.XtraEditors.LabelControl();
		    this.labelSubHeader = new DevExpress.XtraEditors.LabelControl();
		    this.datePeriodsControl = new Brarovo.UI.Foodcost.PriceDynamicsDatePeriodsControl();
		    this.tableLayoutMain.SuspendLayout();
		    this.SuspendLayout();
		    // 
		    // tableLayoutMain
		    // 
		    resources.ApplyResources(this.tableLayoutMain, "tableLayoutMain");
		    this.tableLayoutMain.Controls.Add(this.labelHeader, 1, 1);
		    this.tableLayoutMain.Controls.Add(this.labelSubHeader, 1, 2);
		    this.tableLayoutMain.Controls.Add(this.datePeriodsControl, 1, 4);
		    this.tableLayoutMain.Name = "tableLayoutMain";
		    // 
		    // labelHeader            
		    // 
		    resources.ApplyResources(this.labelHeader, "labelHeader");
		    this.labelHeader.Name = "labelHeader";
		    // 
		    // labelSubHeader            
		    // 
		    resources.ApplyResources(this.labelSubHeader, "labelSubHeader");
		    this.labelSubHeader.Name = "labelSubHeader";
		    // 
		    // datePeriodsControl
		    // 
		    resources.ApplyResources(this.datePeriodsControl, "datePeriodsControl");
		    this.datePeriodsControl.CenterControls = true;
		    this.datePeriodsControl.Name = "datePeriodsControl";
		    // 
		    // PriceDynamicsDatePeriodsPage
		    // 
		    resources.ApplyResources(this, "$this");
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.Controls.Add(this.tableLayoutMain);
		    this.Name = "PriceDynamicsDatePeriodsPage";
		    this.tableLayoutMain.ResumeLayout(false);
		    this.tableLayoutMain.PerformLayout();
		    this.ResumeLayout(false);

		}

		#endregion
	    private System.Windows.Forms.TableLayoutPanel tableLayoutMain;
	    /// <summary>
	    /// The control whose Model the page loads and stores; InitializeComponent turns on its
	    /// CenterControls.
	    /// </summary>
	    private PriceDynamicsDatePeriodsControl datePeriodsControl;
	}
}
