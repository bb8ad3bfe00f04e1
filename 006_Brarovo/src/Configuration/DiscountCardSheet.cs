/*
 * Provides a discount-card settings sheet with no editors of its own; its appearance and size come
 * entirely from resources.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;

namespace Brarovo.Configuration {
	public class DiscountCardSheet : ValidatedControl {
		private System.ComponentModel.IContainer components = null;

		public DiscountCardSheet() {
            InitializeComponent();
		}

		////////////////////////
		//      Validation    //
		////////////////////////

		public override bool Valid {
			// Always true, so this sheet never fails validation.
			get {
				return true;
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiscountCardSheet));
			this.SuspendLayout();
			// 
			// DiscountCardSheet
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "DiscountCardSheet";
			this.ResumeLayout(false);
		}
	}
}
