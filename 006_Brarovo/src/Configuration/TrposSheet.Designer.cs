using Brarovo.Configuration.Properties;
using Brarovo.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Brarovo.Configuration
{
	partial class TrposSheet
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private PaymentTypeBinding paymentTypeBinding;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrposSheet));
			this.paymentTypeBinding = new Brarovo.Configuration.PaymentTypeBinding();
			this.SuspendLayout();
			// 
			// paymentTypeBinding
			// 
			this.paymentTypeBinding.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.paymentTypeBinding.Appearance.Options.UseBackColor = true;
			this.paymentTypeBinding.Location = new System.Drawing.Point(12, 12);
			this.paymentTypeBinding.Name = "paymentTypeBinding";
			this.paymentTypeBinding.OriginColumnName = Resources.TrposSheet_InitializeComponentNameCard;
			this.paymentTypeBinding.OriginColumnSortOrder = Brarovo.Configuration.PaymentTypeBindingSortOrder.NONE;
			this.paymentTypeBinding.OriginColumnValueType = Brarovo.Configuration.PaymentTypeBindingValueType.NONE;
			this.paymentTypeBinding.Size = new System.Drawing.Size(406, 175);
			this.paymentTypeBinding.TabIndex = 0;
			// 
			// TrposSheet
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "TrposSheet";
			this.Size = new System.Drawing.Size(444, 239);
			this.Controls.Add(this.paymentTypeBinding);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
