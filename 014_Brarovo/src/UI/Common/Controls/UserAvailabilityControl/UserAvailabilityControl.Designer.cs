namespace Brarovo.UI.Common.Controls.UserAvailabilityControl
{
    partial class UserAvailabilityControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.DateEdit dateEditBeginDate;
        private DevExpress.XtraEditors.TextEdit textEditCaption;
        private DevExpress.XtraEditors.SpinEdit spinEditDayCount;
        private DevExpress.XtraEditors.LabelControl labelBeginDate;
        private DevExpress.XtraEditors.LabelControl labelCaption;
        private DevExpress.XtraEditors.LabelControl labelDayCount;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn columnFirst;
        private DevExpress.XtraGrid.Columns.GridColumn columnSecond;
        private DevExpress.XtraGrid.Columns.GridColumn columnThird;
        private DevExpress.XtraGrid.Columns.GridColumn columnFourth;
        private DevExpress.XtraGrid.Columns.GridColumn columnFifth;
        private DevExpress.XtraGrid.Columns.GridColumn columnSixth;
        private DevExpress.XtraGrid.Columns.GridColumn columnSeventh;
        private DevExpress.XtraEditors.CheckEdit checkEditMultiplicity;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraEditors.CheckEdit checkEditCompactStyle;
        private DevExpress.XtraEditors.LabelControl labelHint;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Brarovo.UI.Common.Controls.UserAvailabilityControl.UserAvailabilityControl));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.dateEditBeginDate = new DevExpress.XtraEditors.DateEdit();
            this.textEditCaption = new DevExpress.XtraEditors.TextEdit();
            this.spinEditDayCount = new DevExpress.XtraEditors.SpinEdit();
            this.labelBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption = new DevExpress.XtraEditors.LabelControl();
            this.labelDayCount = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSource = new System.Windows.Forms.BindingSource();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnFirst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnSecond = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnThird = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnFourth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnFifth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnSixth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnSeventh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditMultiplicity = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCompactStyle = new DevExpress.XtraEditors.CheckEdit();
            this.labelHint = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBeginDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBeginDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDayCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMultiplicity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCompactStyle.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // tableLayoutPanel
            //
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.dateEditBeginDate, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.textEditCaption, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.spinEditDayCount, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.labelBeginDate, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.labelCaption, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.labelDayCount, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.gridControl, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.checkEditMultiplicity, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.checkEditCompactStyle, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.labelHint, 0, 4);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            //
            // dateEditBeginDate
            //
            resources.ApplyResources(this.dateEditBeginDate, "dateEditBeginDate");
            this.dateEditBeginDate.Name = "dateEditBeginDate";
            this.dateEditBeginDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditBeginDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditBeginDate.Properties.Buttons")))),
        });
            this.dateEditBeginDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditBeginDate.Properties.CalendarTimeProperties.Buttons")))),
        });
            this.dateEditBeginDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateEditBeginDate.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            //
            // textEditCaption
            //
            resources.ApplyResources(this.textEditCaption, "textEditCaption");
            this.textEditCaption.Name = "textEditCaption";
            this.textEditCaption.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            //
            // spinEditDayCount
            //
            resources.ApplyResources(this.spinEditDayCount, "spinEditDayCount");
            this.spinEditDayCount.Name = "spinEditDayCount";
            this.spinEditDayCount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinEditDayCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditDayCount.Properties.Buttons")))),
        });
            this.spinEditDayCount.Properties.MaxValue = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.spinEditDayCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditDayCount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.spinEditDayCount.EditValueChanged += new System.EventHandler(this.spinEditDayCount_EditValueChanged);
            //
            // labelBeginDate
            //
            resources.ApplyResources(this.labelBeginDate, "labelBeginDate");
            this.labelBeginDate.Name = "labelBeginDate";
            //
            // labelCaption
            //
            resources.ApplyResources(this.labelCaption, "labelCaption");
            this.labelCaption.Name = "labelCaption";
            //
            // labelDayCount
            //
            resources.ApplyResources(this.labelDayCount, "labelDayCount");
            this.labelDayCount.Name = "labelDayCount";
            //
            // gridControl
            //
            this.tableLayoutPanel.SetColumnSpan(this.gridControl, 2);
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl.DataSource = this.bindingSource;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.Load += new System.EventHandler(this.gridControl_Load);
            //
            // bindingSource
            //
            this.bindingSource.DataSource = typeof(Brarovo.UI.Common.Controls.UserAvailabilityControl.UserAvailabilityRecord);
            //
            // gridView
            //
            this.gridView.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.Row.BackColor")));
            this.gridView.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridView.Appearance.Row.Font")));
            this.gridView.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.Row.ForeColor")));
            this.gridView.Appearance.Row.Options.UseBackColor = true;
            this.gridView.Appearance.Row.Options.UseFont = true;
            this.gridView.Appearance.Row.Options.UseForeColor = true;
            this.gridView.Appearance.Row.Options.UseTextOptions = true;
            this.gridView.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.BackColor")));
            this.gridView.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("gridView.Appearance.SelectedRow.Font")));
            this.gridView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.ForeColor")));
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseTextOptions = true;
            this.gridView.Appearance.SelectedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnFirst,
            this.columnSecond,
            this.columnThird,
            this.columnFourth,
            this.columnFifth,
            this.columnSixth,
            this.columnSeventh});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowColumnResizing = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsCustomization.AllowSort = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.RowHeight = 35;
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
            this.gridView.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridView_CustomRowFilter);
            //
            // columnFirst
            //
            resources.ApplyResources(this.columnFirst, "columnFirst");
            this.columnFirst.FieldName = "TimeStr";
            this.columnFirst.Name = "columnFirst";
            //
            // columnSecond
            //
            resources.ApplyResources(this.columnSecond, "columnSecond");
            this.columnSecond.FieldName = "TimeStr";
            this.columnSecond.Name = "columnSecond";
            //
            // columnThird
            //
            resources.ApplyResources(this.columnThird, "columnThird");
            this.columnThird.FieldName = "TimeStr";
            this.columnThird.Name = "columnThird";
            //
            // columnFourth
            //
            resources.ApplyResources(this.columnFourth, "columnFourth");
            this.columnFourth.FieldName = "TimeStr";
            this.columnFourth.Name = "columnFourth";
            //
            // columnFifth
            //
            resources.ApplyResources(this.columnFifth, "columnFifth");
            this.columnFifth.FieldName = "TimeStr";
            this.columnFifth.Name = "columnFifth";
            //
            // columnSixth
            //
            resources.ApplyResources(this.columnSixth, "columnSixth");
            this.columnSixth.FieldName = "TimeStr";
            this.columnSixth.Name = "columnSixth";
            //
            // columnSeventh
            //
            resources.ApplyResources(this.columnSeventh, "columnSeventh");
            this.columnSeventh.FieldName = "TimeStr";
            this.columnSeventh.Name = "columnSeventh";
            //
            // checkEditMultiplicity
            //
            this.tableLayoutPanel.SetColumnSpan(this.checkEditMultiplicity, 2);
            resources.ApplyResources(this.checkEditMultiplicity, "checkEditMultiplicity");
            this.checkEditMultiplicity.Name = "checkEditMultiplicity";
            this.checkEditMultiplicity.Properties.Caption = resources.GetString("checkEditMultiplicity.Properties.Caption");
            this.checkEditMultiplicity.CheckedChanged += new System.EventHandler(this.checkEditMultiplicity_CheckedChanged);
            //
            // checkEditCompactStyle
            //
            this.tableLayoutPanel.SetColumnSpan(this.checkEditCompactStyle, 2);
            resources.ApplyResources(this.checkEditCompactStyle, "checkEditCompactStyle");
            this.checkEditCompactStyle.Name = "checkEditCompactStyle";
            this.checkEditCompactStyle.Properties.Caption = resources.GetString("checkEditCompactStyle.Properties.Caption");
            this.checkEditCompactStyle.CheckedChanged += new System.EventHandler(this.checkEditCompactStyle_CheckedChanged);
            //
            // labelHint
            //
            this.labelHint.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelHint.Appearance.Font")));
            this.tableLayoutPanel.SetColumnSpan(this.labelHint, 2);
            resources.ApplyResources(this.labelHint, "labelHint");
            this.labelHint.Name = "labelHint";
            //
            // UserAvailabilityControl
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "UserAvailabilityControl";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBeginDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBeginDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDayCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMultiplicity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCompactStyle.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
