namespace Brarovo.UI.Common {
	partial class CheckedCorporationDialog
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

		#region Windows form generated
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckedCorporationDialog));
			Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
			this.labelPrompt = new DevExpress.XtraEditors.LabelControl();
			this.checkedCorporationObjectControl = new CheckedCorporationObjectControl();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.checkedCorporationObjectControl)).BeginInit();
			this.SuspendLayout();
			resources.ApplyResources(this.labelPrompt, "labelPrompt");
			this.labelPrompt.Name = "labelPrompt";
			resources.ApplyResources(this.checkedCorporationObjectControl, "checkedCorporationObjectControl");
			this.checkedCorporationObjectControl.ColumnsRemovingAvailable = true;
			this.checkedCorporationObjectControl.DataViewState = BrarovoDataViewState.TreeList;
			this.checkedCorporationObjectControl.ImageDirection = BrarovoDataViewImageDirection.Independent;
			this.checkedCorporationObjectControl.MenuItemsFactory = defaultMenuItemsFactory;
			this.checkedCorporationObjectControl.Name = "checkedCorporationObjectControl";
			this.checkedCorporationObjectControl.NeedContextMenuBuild = true;
			this.checkedCorporationObjectControl.OnlyWorkingDepartments = false;
			this.checkedCorporationObjectControl.RestoreLayout = true;
			this.checkedCorporationObjectControl.ShowAddMenuItem = false;
			this.checkedCorporationObjectControl.ShowClipboardMenu = false;
			this.checkedCorporationObjectControl.ShowContextMenu = false;
			this.checkedCorporationObjectControl.ShowDeleteMenuItem = false;
			this.checkedCorporationObjectControl.ShowEditMenuItem = false;
			this.checkedCorporationObjectControl.UseMultyColumnSortHelper = false;
			this.checkedCorporationObjectControl.SelectionSetChanged += new System.Action(this.checkedCorporationObjectControl_SelectionSetChanged);
			resources.ApplyResources(this.buttonOk, "buttonOk");
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.checkedCorporationObjectControl);
			this.Controls.Add(this.labelPrompt);
			this.MinimizeBox = false;
			this.Name = "CheckedCorporationDialog";
			this.ShowIcon = false;
			((System.ComponentModel.ISupportInitialize)(this.checkedCorporationObjectControl)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private DevExpress.XtraEditors.LabelControl labelPrompt;
		private CheckedCorporationObjectControl checkedCorporationObjectControl;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
	}
}
