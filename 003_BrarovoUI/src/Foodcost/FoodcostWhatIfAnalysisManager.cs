/*
 * Hosts two tab pages: the what-if page holds the FoodcostWhatIfControl passed in (or a new one),
 * and the could-save page holds a new FoodcostCouldSaveControl, each docked to fill its page.
 * InitializeComponent runs first so the tab pages exist before controls are parented into them; at
 * design time no child controls are created.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common;
using DevExpress.XtraTab;
using Brarovo.UI.Common;

namespace Brarovo.UI.Foodcost
{
	public class FoodcostWhatIfAnalysisManager : XtraUserControl
	{
		private IContainer components;
		private XtraTabControl tabControl;
		private XtraTabPage tabPageWhatIf;
		private XtraTabPage tabPageCouldSave;

		public FoodcostWhatIfAnalysisManager() : this(null)
		{
		}

		public FoodcostWhatIfAnalysisManager(FoodcostWhatIfControl control)
		{
			InitializeComponent();

			if (VsHelper.IsDesigntime)
				return;

			InitWhatIfControls(control);
		}

		private void InitWhatIfControls(FoodcostWhatIfControl control = null)
		{
			// A null control, as the parameterless constructor passes, is replaced by a fresh
			// FoodcostWhatIfControl.
			InitView(control ?? new FoodcostWhatIfControl(), tabPageWhatIf);
			InitView(new FoodcostCouldSaveControl(), tabPageCouldSave);	
		}

		private static void InitView(Control control, Control parent)
		{
			control.Parent = parent;
			control.Dock = DockStyle.Fill;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(FoodcostWhatIfAnalysisManager));
			this.tabControl = new DevExpress.XtraTab.XtraTabControl();
			this.tabPageWhatIf = new DevExpress.XtraTab.XtraTabPage();
			this.tabPageCouldSave = new DevExpress.XtraTab.XtraTabPage();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
			this.tabControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			resources.ApplyResources(this.tabControl, "tabControl");
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedTabPage = this.tabPageWhatIf;
			this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageWhatIf,
            this.tabPageCouldSave});
			// 
			// tabPageWhatIf
			// 
			this.tabPageWhatIf.Name = "tabPageWhatIf";
			resources.ApplyResources(this.tabPageWhatIf, "tabPageWhatIf");
			// 
			// tabPageCouldSave
			// 
			this.tabPageCouldSave.Name = "tabPageCouldSave";
			resources.ApplyResources(this.tabPageCouldSave, "tabPageCouldSave");
			// 
			// FoodcostWhatIfAnalysisManager
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl);
			this.Name = "FoodcostWhatIfAnalysisManager";
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
