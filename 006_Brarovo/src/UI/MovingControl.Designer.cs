namespace Brarovo.UI
{
	partial class MovingControl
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MovingControl));
			this.SuspendLayout();
			// 
			// MovingControl
			// 
			this.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.Appearance.ForeColor = System.Drawing.Color.Red;
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseForeColor = true;
			this.Name = "MovingControl";
			resources.ApplyResources(this, "$this");
			this.ResumeLayout(false);
		}

		#endregion
	}
}
