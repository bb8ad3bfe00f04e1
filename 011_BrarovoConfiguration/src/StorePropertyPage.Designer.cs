using System.ComponentModel;

namespace Brarovo.Configuration
{
	internal partial class StorePropertyPage
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Brarovo.Configuration.StorePropertyPage));
			this.groupControlStores = new DevExpress.XtraEditors.GroupControl();
			this.storeCommonPanel = new Brarovo.UI.Common.Stores.StoreCommonPanel();
			((System.ComponentModel.ISupportInitialize)(this.panelControlSettings)).BeginInit();
			this.panelControlSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControlProps)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlStores)).BeginInit();
			this.groupControlStores.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelControlSettings
			// 
			resources.ApplyResources(this.panelControlSettings, "panelControlSettings");
			this.panelControlSettings.Controls.Add(this.groupControlStores);
			// 
			// groupControlProps
			// 
			resources.ApplyResources(this.groupControlProps, "groupControlProps");
			// 
			// groupControlStores
			// 
			this.groupControlStores.Controls.Add(this.storeCommonPanel);
			resources.ApplyResources(this.groupControlStores, "groupControlStores");
			this.groupControlStores.Name = "groupControlStores";
			// 
			// storeCommonPanel
			// 
			this.storeCommonPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("storeCommonPanel.Appearance.BackColor")));
			this.storeCommonPanel.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.storeCommonPanel, "storeCommonPanel");
			this.storeCommonPanel.Name = "storeCommonPanel";
			// 
			// StorePropertyPage
			// 
			this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("StorePropertyPage.Appearance.BackColor")));
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			resources.ApplyResources(this, "$this");
			this.Name = "StorePropertyPage";
			this.Controls.SetChildIndex(this.groupControlProps, 0);
			this.Controls.SetChildIndex(this.panelControlSettings, 0);
			((System.ComponentModel.ISupportInitialize)(this.panelControlSettings)).EndInit();
			this.panelControlSettings.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControlProps)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlStores)).EndInit();
			this.groupControlStores.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
        private DevExpress.XtraEditors.GroupControl groupControlStores;
        private Brarovo.UI.Common.Stores.StoreCommonPanel storeCommonPanel;
    }
}
