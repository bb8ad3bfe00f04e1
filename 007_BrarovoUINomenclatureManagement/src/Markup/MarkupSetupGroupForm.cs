/*
 * Modal dialog for one markup value: a non-null decimal from 0 to 1,000,000. The caller reads it
 * through Markup after ShowDialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.NomenclatureManagement.Markup
{
	public class MarkupSetupGroupForm : XtraForm
	{
		private IContainer components;
		private LabelControl labelMarkup;
		private SimpleButton buttonOk;
		private SimpleButton buttonCancel;
		private BrarovoTextEdit textMarkup;

		public MarkupSetupGroupForm()
		{
			InitializeComponent();
		}

		public decimal Markup
		{
			// Casts EditValue straight to decimal; the editor sets AllowNullInput to false.
			get { return (decimal)textMarkup.EditValue; }
			set { textMarkup.EditValue = value; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MarkupSetupGroupForm));
			this.labelMarkup = new LabelControl();
			this.buttonOk = new SimpleButton();
			this.buttonCancel = new SimpleButton();
			this.textMarkup = new BrarovoTextEdit();
			((ISupportInitialize)(this.textMarkup.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelMarkup
			// 
			resources.ApplyResources(this.labelMarkup, "labelMarkup");
			this.labelMarkup.Name = "labelMarkup";
			// 
			// buttonOk
			// 
			resources.ApplyResources(this.buttonOk, "buttonOk");
			this.buttonOk.DialogResult = DialogResult.OK;
			this.buttonOk.Name = "buttonOk";
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			// 
			// textMarkup
			// 
			this.textMarkup.AllowNegativNumber = false;
			this.textMarkup.AllowNullInput = DefaultBoolean.False;
			this.textMarkup.DataType = DataType.Decimal;
			resources.ApplyResources(this.textMarkup, "textMarkup");
			this.textMarkup.MaxDecimalValue = 1000000m;
			this.textMarkup.MinDecimalValue = 0m;
			this.textMarkup.Name = "textMarkup";
			this.textMarkup.Properties.AllowNegativNumber = false;
			this.textMarkup.Properties.Appearance.BackColor = SystemColors.Window;
			this.textMarkup.Properties.Appearance.Options.UseBackColor = true;
			this.textMarkup.Properties.ClearValueOnProprtiesChange = false;
			this.textMarkup.Properties.DataType = DataType.Decimal;
			this.textMarkup.Properties.DisplayFormat.FormatString = "n2";
			this.textMarkup.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			this.textMarkup.Properties.EditFormat.FormatString = "n2";
			this.textMarkup.Properties.EditFormat.FormatType = FormatType.Numeric;
			this.textMarkup.Properties.ErrorCaption = resources.GetString("textMarkup.Properties.ErrorCaption");
			this.textMarkup.Properties.ErrorMessage = resources.GetString("textMarkup.Properties.ErrorMessage");
			this.textMarkup.Properties.Mask.EditMask = resources.GetString("textMarkup.Properties.Mask.EditMask");
			this.textMarkup.Properties.Mask.MaskType = ((MaskType)(resources.GetObject("textMarkup.Properties.Mask.MaskType")));
			this.textMarkup.Properties.MaxDecimalValue = 1000000m;
			this.textMarkup.Properties.MaxLength = 10;
			this.textMarkup.Properties.MinDecimalValue = 0m;
			this.textMarkup.Properties.SelectAllOnEnter = true;
			this.textMarkup.SelectAllOnEnter = true;
			// 
			// MarkupSetupGroupForm
			// 
			this.AcceptButton = this.buttonOk;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.textMarkup);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.labelMarkup);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MarkupSetupGroupForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			((ISupportInitialize)(this.textMarkup.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
