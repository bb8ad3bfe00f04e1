using System;
using DevExpress.XtraEditors.Mask;

namespace Brarovo.UI.Common
{
	public partial class WorkingSessionsPeriodControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkingSessionsPeriodControl));
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.lblSalaryPeriosClosingDate = new DevExpress.XtraEditors.LabelControl();
            this.dtSalaryPeriodClosingDate = new Brarovo.UI.Common.BrarovoDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSalaryPeriodClosingDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSalaryPeriodClosingDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.dtSalaryPeriodClosingDate);
            this.groupControl.Controls.Add(this.lblSalaryPeriosClosingDate);
            resources.ApplyResources(this.groupControl, "groupControl");
            this.groupControl.Name = "groupControl";
            // 
            // lblSalaryPeriosClosingDate
            // 
            resources.ApplyResources(this.lblSalaryPeriosClosingDate, "lblSalaryPeriosClosingDate");
            this.lblSalaryPeriosClosingDate.Name = "lblSalaryPeriosClosingDate";
            // 
            // dtSalaryPeriodClosingDate
            // 
            resources.ApplyResources(this.dtSalaryPeriodClosingDate, "dtSalaryPeriodClosingDate");
            this.dtSalaryPeriodClosingDate.Name = "dtSalaryPeriodClosingDate";
            this.dtSalaryPeriodClosingDate.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.dtSalaryPeriodClosingDate.Properties.AllowEnterDateBeforeCurrentPeriod = true;
            this.dtSalaryPeriodClosingDate.Properties.AllowNull = true;
            this.dtSalaryPeriodClosingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtSalaryPeriodClosingDate.Properties.Buttons"))))});
            this.dtSalaryPeriodClosingDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtSalaryPeriodClosingDate.Properties.CalendarTimeProperties.Buttons"))))});
            this.dtSalaryPeriodClosingDate.Properties.CurrentPeriodOnly = false;
            this.dtSalaryPeriodClosingDate.Properties.CutOffTimeOfDay = true;
            this.dtSalaryPeriodClosingDate.Properties.Mask.EditMask = resources.GetString("dtSalaryPeriodClosingDate.Properties.Mask.EditMask");
            this.dtSalaryPeriodClosingDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtSalaryPeriodClosingDate.Properties.Mask.MaskType")));
            this.dtSalaryPeriodClosingDate.Properties.NullText = resources.GetString("dtSalaryPeriodClosingDate.Properties.NullText");
            this.dtSalaryPeriodClosingDate.Properties.ShowClearButton = true;
            this.dtSalaryPeriodClosingDate.EditValueChanged += new EventHandler(this.dtSalaryPeriodClosingDate_EditValueChanged);
            // 
            // WorkingSessionsPeriodControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl);
            this.Name = "WorkingSessionsPeriodControl";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.groupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSalaryPeriodClosingDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSalaryPeriodClosingDate.Properties)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.GroupControl groupControl;
		private DevExpress.XtraEditors.LabelControl lblSalaryPeriosClosingDate;
		private BrarovoDateEdit dtSalaryPeriodClosingDate;
	}
}
