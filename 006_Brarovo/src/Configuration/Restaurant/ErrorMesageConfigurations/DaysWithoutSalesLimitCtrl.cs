/*
 * Lets the user turn an optional day limit on or off with a check box and set its value in a
 * whole-number spin editor from 1 to 10000, where unchecked means null. The setter fills both
 * editors while the loading flag is set, so code-driven changes raise no EditValueChanged. User
 * edits in either editor raise it, and the check box also enables or disables the spin editor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.Configuration.Restaurant.ErrorMesageConfigurations
{
	public class DaysWithoutSalesLimitCtrl : XtraUserControl
	{
		private bool loading;
		/// <summary>
		/// Last value read from the spin editor, kept while the box is unchecked so it can come
		/// back when the box is checked again.
		/// </summary>
		private int? daysWithoutSalesLimit;

		public DaysWithoutSalesLimitCtrl()
		{
			InitializeComponent();
		}

		public int? DaysWithoutSalesLimit
		{
			get
			{
				if (spinEditDaysWithoutSalesLimit.EditValue != null)
				{
					daysWithoutSalesLimit = (int)spinEditDaysWithoutSalesLimit.Value;
				}

				// Example: the spin editor shows 30; unchecked gives null, checked gives 30.
				return checkEditDaysWithoutSalesLimit.Checked ? daysWithoutSalesLimit : null;
			}
			set
			{
				loading = true;
				daysWithoutSalesLimit = value;
				spinEditDaysWithoutSalesLimit.EditValue = daysWithoutSalesLimit;
				// Checking the box in code fires CheckedChanged, which is why loading must already
				// be true here.
				checkEditDaysWithoutSalesLimit.Checked = daysWithoutSalesLimit.HasValue;
				spinEditDaysWithoutSalesLimit.Enabled = checkEditDaysWithoutSalesLimit.Checked;
				loading = false;
			}
		}

		public event EventHandler EditValueChanged;

		public CheckEdit CheckControl
		{
			get { return checkEditDaysWithoutSalesLimit; }
		}

		public BaseEdit EditControl
		{
			get { return spinEditDaysWithoutSalesLimit; }
		}

		/// <summary>
		/// Sends null as the EventArgs.
		/// </summary>
		private void RaiseEditValueChangedEvent()
		{
			if (!loading && EditValueChanged != null)
			{
				EditValueChanged(this, null);
			}
		}

		private void checkEditDaysWithoutSalesLimit_CheckedChanged(object sender, EventArgs e)
		{
			spinEditDaysWithoutSalesLimit.Enabled = checkEditDaysWithoutSalesLimit.Checked;
			RaiseEditValueChangedEvent();
		}
		private void spinEditMinilmalPinLengthDaysWithoutSalesLimit_EditValueChanged(object sender, EventArgs e)
		{
			RaiseEditValueChangedEvent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaysWithoutSalesLimitCtrl));
			this.checkEditDaysWithoutSalesLimit = new DevExpress.XtraEditors.CheckEdit();
			this.spinEditDaysWithoutSalesLimit = new DevExpress.XtraEditors.SpinEdit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditDaysWithoutSalesLimit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditDaysWithoutSalesLimit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// checkEditDaysWithoutSalesLimit
			// 
			resources.ApplyResources(this.checkEditDaysWithoutSalesLimit, "checkEditDaysWithoutSalesLimit");
			this.checkEditDaysWithoutSalesLimit.Name = "checkEditDaysWithoutSalesLimit";
			this.checkEditDaysWithoutSalesLimit.Properties.Caption = resources.GetString("checkEditDaysWithoutSalesLimit.Properties.Caption");
			this.checkEditDaysWithoutSalesLimit.CheckedChanged += new System.EventHandler(this.checkEditDaysWithoutSalesLimit_CheckedChanged);
			// 
			// spinEditDaysWithoutSalesLimit
			// 
			resources.ApplyResources(this.spinEditDaysWithoutSalesLimit, "spinEditDaysWithoutSalesLimit");
			this.spinEditDaysWithoutSalesLimit.MinimumSize = new System.Drawing.Size(94, 0);
			this.spinEditDaysWithoutSalesLimit.Name = "spinEditDaysWithoutSalesLimit";
			this.spinEditDaysWithoutSalesLimit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.spinEditDaysWithoutSalesLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditDaysWithoutSalesLimit.Properties.DisplayFormat.FormatString = "n0";
			this.spinEditDaysWithoutSalesLimit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinEditDaysWithoutSalesLimit.Properties.EditFormat.FormatString = "n0";
			this.spinEditDaysWithoutSalesLimit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinEditDaysWithoutSalesLimit.Properties.IsFloatValue = false;
			this.spinEditDaysWithoutSalesLimit.Properties.Mask.EditMask = resources.GetString("spinEditDaysWithoutSalesLimit.Properties.Mask.EditMask");
			this.spinEditDaysWithoutSalesLimit.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.spinEditDaysWithoutSalesLimit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinEditDaysWithoutSalesLimit.Properties.NullText = resources.GetString("spinEditDaysWithoutSalesLimit.Properties.NullText");
			this.spinEditDaysWithoutSalesLimit.EditValueChanged += new System.EventHandler(this.spinEditMinilmalPinLengthDaysWithoutSalesLimit_EditValueChanged);
			// 
			// DaysWithoutSalesLimitCtrl
			// 
			this.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.checkEditDaysWithoutSalesLimit);
			this.Controls.Add(this.spinEditDaysWithoutSalesLimit);
			this.Name = "DaysWithoutSalesLimitCtrl";
			((System.ComponentModel.ISupportInitialize)(this.checkEditDaysWithoutSalesLimit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditDaysWithoutSalesLimit.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components;
		private SpinEdit spinEditDaysWithoutSalesLimit;
		private CheckEdit checkEditDaysWithoutSalesLimit;
	}
}
