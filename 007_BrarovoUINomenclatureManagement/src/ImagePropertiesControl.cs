/*
 * Base control for image property editors. SetProperties and UpdateImage do nothing here, so
 * derived editors override them. A derived editor calls FireChanged to raise Changed for its
 * listeners.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.UI.Common;
using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement
{

	public class ImagePropertiesControl : XtraUserControl
	{
		private IContainer components;

		public ImagePropertiesControl()
		{
			InitializeComponent();
		}

		public virtual void SetProperties(ProductImage image) { }
		public virtual void UpdateImage(ProductImage image) { }

		public event ChangedDelegate Changed;

		/// <summary>
		/// With no subscribers, nothing happens.
		/// </summary>
		protected void FireChanged()
		{
			if ( Changed != null )
			{
				Changed();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(ImagePropertiesControl));
			this.SuspendLayout();
			// 
			// ImagePropertiesControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ImagePropertiesControl";
			this.ResumeLayout(false);
		}
	}
}
