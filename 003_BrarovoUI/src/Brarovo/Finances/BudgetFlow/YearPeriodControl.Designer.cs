using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

namespace Brarovo.Finances.BudgetFlow
{
	[SuppressMessage("ReSharper", "RedundantEmptyObjectOrCollectionInitializer")]
	partial class YearPeriodControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(Boolean disposing)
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(YearPeriodControl));
			this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.periodLabelFrom = new System.Windows.Forms.Label();
			this.dateTimePickerYearFrom = new System.Windows.Forms.DateTimePicker();
			this.periodLabelTo = new System.Windows.Forms.Label();
			this.dateTimePickerYearTo = new System.Windows.Forms.DateTimePicker();
			this.flowLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// flowLayoutPanel
			// 
			resources.ApplyResources(this.flowLayoutPanel, "flowLayoutPanel");
			this.flowLayoutPanel.Controls.Add(this.periodLabelFrom);
			this.flowLayoutPanel.Controls.Add(this.dateTimePickerYearFrom);
			this.flowLayoutPanel.Controls.Add(this.periodLabelTo);
			this.flowLayoutPanel.Controls.Add(this.dateTimePickerYearTo);
			this.flowLayoutPanel.Name = "flowLayoutPanel";
			// 
			// periodLabelFrom
			// 
			resources.ApplyResources(this.periodLabelFrom, "periodLabelFrom");
			this.periodLabelFrom.Name = "periodLabelFrom";
			// 
			// dateTimePickerYearFrom
			// 
			resources.ApplyResources(this.dateTimePickerYearFrom, "dateTimePickerYearFrom");
			this.dateTimePickerYearFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePickerYearFrom.Name = "dateTimePickerYearFrom";
			this.dateTimePickerYearFrom.ShowUpDown = true;
			// 
			// periodLabelTo
			// 
			resources.ApplyResources(this.periodLabelTo, "periodLabelTo");
			this.periodLabelTo.Name = "periodLabelTo";
			// 
			// dateTimePickerYearTo
			// 
			resources.ApplyResources(this.dateTimePickerYearTo, "dateTimePickerYearTo");
			this.dateTimePickerYearTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePickerYearTo.Name = "dateTimePickerYearTo";
			this.dateTimePickerYearTo.ShowUpDown = true;
			// 
			// YearPeriodControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.flowLayoutPanel);
			this.Name = "YearPeriodControl";
			this.flowLayoutPanel.ResumeLayout(false);
			this.flowLayoutPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private FlowLayoutPanel flowLayoutPanel;
		private Label periodLabelFrom;
		private DateTimePicker dateTimePickerYearFrom;
		private Label periodLabelTo;
		private DateTimePicker dateTimePickerYearTo;
	}
}
