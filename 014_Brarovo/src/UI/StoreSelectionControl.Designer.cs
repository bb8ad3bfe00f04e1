namespace Brarovo.UI
{
    partial class StoreSelectionControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoreSelectionControl));
			this.rmsStoreSelectionControl = new Brarovo.UI.Common.Controls.Stores.RmsStoreSelectionControl();
			this.chainStoreSelectionControl = new Brarovo.UI.Common.Controls.Stores.ChainStoreSelectionControl();
			this.SuspendLayout();
			// 
			// rmsStoreSelectionControl
			// 
			this.rmsStoreSelectionControl.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.rmsStoreSelectionControl.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.rmsStoreSelectionControl, "rmsStoreSelectionControl");
			this.rmsStoreSelectionControl.IsNeedSelectAll = false;
			this.rmsStoreSelectionControl.Name = "rmsStoreSelectionControl";
			this.rmsStoreSelectionControl.NeedCheckAll = false;
			// 
			// chainStoreSelectionControl
			// 
			this.chainStoreSelectionControl.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.chainStoreSelectionControl.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.chainStoreSelectionControl, "chainStoreSelectionControl");
			this.chainStoreSelectionControl.IsNeedSelectAll = false;
			this.chainStoreSelectionControl.Name = "chainStoreSelectionControl";
			this.chainStoreSelectionControl.NeedCheckAll = false;
			// 
			// StoreSelectionControl
			// 
			this.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.rmsStoreSelectionControl);
			this.Controls.Add(this.chainStoreSelectionControl);
			this.Name = "StoreSelectionControl";
			this.ResumeLayout(false);

        }

        #endregion

		private Common.Controls.Stores.RmsStoreSelectionControl rmsStoreSelectionControl;
		private Common.Controls.Stores.ChainStoreSelectionControl chainStoreSelectionControl;
    }
}
