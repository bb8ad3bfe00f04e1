/*
 * Edits money precision and two guest rounding flags in a user control, starting from the values
 * in CompanySetup.Corporation. Reading RoundingSettingsModel copies the editor values into a
 * stored model. Assigning a model compares it with the current state, and only when it differs
 * does it push the values into the editors under an event suppressor and raise EditValueChanged
 * once. User edits raise EditValueChanged through ControlValueChanged. Edits to the precision or
 * the rounding-cost box also set IsMoneyPrecisionChanged or IsRoundingCostChanged, which callers
 * can read.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Corporation;

namespace Brarovo.Configuration
{
	public class RoundingSettingsControl : UserControl
	{
		public event EventHandler EditValueChanged;

		[Browsable(false)]
		public RoundingSettingsModel RoundingSettingsModel
		{
			get => UpdateSettings();
			set
			{
				if (value == null)
				{
					return;
				}

				// Both change flags are reset on every non-null assignment, even when the new
				// value matches and nothing is pushed.
				IsRoundingCostChanged = IsMoneyPrecisionChanged = false;
				// Refreshes the stored model from the editors first, so the comparison below uses
				// what is on screen.
				UpdateSettings();
				// Despite its name, isEqual is true when the models differ. Equality is checked
				// over all three fields. For example, precision 2 on screen and 0 in value gives
				// true.
				var isEqual = !Equals(settingsModel, value);
				settingsModel = value;
				if (isEqual)
				{
					// While the suppressor is active the change handlers return early, so no
					// per-field events or change flags result. A single event follows instead.
					valueChangeingEventSupressor.Exec(() =>
					{
						moneyPrecisionControl.MoneyPrecision = settingsModel.MoneyPrecision;
						checkEditRoundingCost.Checked = settingsModel.RoundCostForGuests;
						checkEditRoundPricePerUnit.Checked = settingsModel.RoundPricePerUnitForGuests;
					});
					RaiseEditValueChangedEvent();
				}
			}
		}

		public bool IsRoundingCostChanged { get; set; }
		public bool IsMoneyPrecisionChanged { get; set; }

		private RoundingSettingsModel settingsModel = new RoundingSettingsModel();
		private readonly EventSuppressor valueChangeingEventSupressor = new EventSuppressor();

		public RoundingSettingsControl()
		{
			InitializeComponent();
			if (VsHelper.IsDesigntime)
			{
				return;
			}
			// Treats the resource label text as a format string and fills it with a fixed name.
			labelFornt.Text = string.Format(labelFornt.Text, "braratroFront");
			LoadData(CompanySetup.Corporation);
		}

		public RoundingSettingsModel UpdateSettings()
		{
			// Returns null at design time, so the property getter also yields null there.
			if (VsHelper.IsDesigntime)
			{
				return null;
			}
			settingsModel.MoneyPrecision = moneyPrecisionControl.MoneyPrecision;
			settingsModel.RoundCostForGuests = checkEditRoundingCost.Checked;
			settingsModel.RoundPricePerUnitForGuests = checkEditRoundPricePerUnit.Checked;
			return settingsModel;
		}

		private void LoadData(Corporation corporation)
		{
			moneyPrecisionControl.MoneyPrecision = corporation.MoneyPrecision;
			checkEditRoundingCost.Checked = corporation.RoundCostForGuests;
			checkEditRoundPricePerUnit.Checked = corporation.RoundPricePerUnitForGuests;
		}

		private void RaiseEditValueChangedEvent()
		{
			EditValueChanged?.Invoke(this, EventArgs.Empty);
		}

		private void ControlValueChanged(object sender, EventArgs e)
		{
			if (valueChangeingEventSupressor.Suppress)
			{
				return;
			}
			RaiseEditValueChangedEvent();
		}

		/// <summary>
		/// The price-per-unit box is wired straight to ControlValueChanged. This box, by contrast,
		/// also marks IsRoundingCostChanged before forwarding.
		/// </summary>
		private void checkEditRoundingCost_CheckedChanged(object sender, EventArgs e)
		{
			if (valueChangeingEventSupressor.Suppress)
			{
				return;
			}
			IsRoundingCostChanged = true;
			ControlValueChanged(sender, e);
		}

		private void moneyPrecisionControl_Changed(object sender, EventArgs e)
		{
			if (valueChangeingEventSupressor.Suppress)
			{
				return;
			}
			IsMoneyPrecisionChanged = true;
			ControlValueChanged(sender, e);
		}

		#region Component Designer generated code

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.GroupControl groupControlAccounts;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Brarovo.UI.Common.Controls.Corporation.MoneyPrecisionControl moneyPrecisionControl;
		private DevExpress.XtraEditors.CheckEdit checkEditRoundingCost;
		private DevExpress.XtraEditors.CheckEdit checkEditRoundPricePerUnit;
		private DevExpress.XtraEditors.LabelControl labelFornt;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoundingSettingsControl));
			this.groupControlAccounts = new DevExpress.XtraEditors.GroupControl();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.checkEditRoundPricePerUnit = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditRoundingCost = new DevExpress.XtraEditors.CheckEdit();
			this.moneyPrecisionControl = new Brarovo.UI.Common.Controls.Corporation.MoneyPrecisionControl();
			this.labelFornt = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.groupControlAccounts)).BeginInit();
			this.groupControlAccounts.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditRoundPricePerUnit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditRoundingCost.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// groupControlAccounts
			// 
			this.groupControlAccounts.Controls.Add(this.tableLayoutPanel1);
			resources.ApplyResources(this.groupControlAccounts, "groupControlAccounts");
			this.groupControlAccounts.Name = "groupControlAccounts";
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.checkEditRoundPricePerUnit, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.checkEditRoundingCost, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.moneyPrecisionControl, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.labelFornt, 0, 2);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// checkEditRoundPricePerUnit
			// 
			resources.ApplyResources(this.checkEditRoundPricePerUnit, "checkEditRoundPricePerUnit");
			this.checkEditRoundPricePerUnit.Name = "checkEditRoundPricePerUnit";
			this.checkEditRoundPricePerUnit.Properties.Caption = resources.GetString("checkEditRoundPricePerUnit.Properties.Caption");
			this.checkEditRoundPricePerUnit.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
			// 
			// checkEditRoundingCost
			// 
			resources.ApplyResources(this.checkEditRoundingCost, "checkEditRoundingCost");
			this.checkEditRoundingCost.Name = "checkEditRoundingCost";
			this.checkEditRoundingCost.Properties.Caption = resources.GetString("checkEditRoundingCost.Properties.Caption");
			this.checkEditRoundingCost.CheckedChanged += new System.EventHandler(this.checkEditRoundingCost_CheckedChanged);
			// 
			// moneyPrecisionControl
			// 
			resources.ApplyResources(this.moneyPrecisionControl, "moneyPrecisionControl");
			this.moneyPrecisionControl.Name = "moneyPrecisionControl";
			this.moneyPrecisionControl.Changed += new System.EventHandler(this.moneyPrecisionControl_Changed);
			// 
			// labelFornt
			// 
			this.labelFornt.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelFornt, "labelFornt");
			this.labelFornt.Name = "labelFornt";
			// 
			// RoundingSettingsControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupControlAccounts);
			this.Name = "RoundingSettingsControl";
			((System.ComponentModel.ISupportInitialize)(this.groupControlAccounts)).EndInit();
			this.groupControlAccounts.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditRoundPricePerUnit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditRoundingCost.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
