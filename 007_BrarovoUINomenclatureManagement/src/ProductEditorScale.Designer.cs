namespace Brarovo.UI.NomenclatureManagement
{
	partial class ProductEditorScale
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductEditorScale));
			this.scaleEditorControl = new Brarovo.UI.NomenclatureManagement.ScaleEditorControl();
			this.SuspendLayout();
			// 
			// scaleEditorControl
			// 
			resources.ApplyResources(this.scaleEditorControl, "scaleEditorControl");
			this.scaleEditorControl.Name = "scaleEditorControl";
			// 
			// ProductEditorScale
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.scaleEditorControl);
			this.Name = "ProductEditorScale";
			this.ResumeLayout(false);

		}

		#endregion

		private ScaleEditorControl scaleEditorControl;

	}
}
