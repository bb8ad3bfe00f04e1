/*
 * Shows a matrix with ABC groups as rows and XYZ groups as columns, where each cell holds the
 * share of records in that pair. Update clears the grid and builds an AbcXyzMatrixControlModel.
 * Unless the model is empty, it then adds unbound columns and placeholder rows, and the grid asks
 * CustomUnboundColumnData for every cell value. Grid row 0 and column 0 are headers, so the
 * handlers subtract one to reach model indices. Double-clicking a non-empty data cell raises
 * MatrixDoubleClick with that cell's factor-to-group map.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.UI.SalesAnalysis
{
	public class AbcXyzMatrixControl : XtraUserControl
	{
		private AbcXyzMatrixControlModel model;

		private IContainer components;
		private BrarovoGrid gridMatrix;
		private BrarovoGridView gridViewMatrix;
		private LabelControl labelFactors;

		public AbcXyzMatrixControl()
		{
			InitializeComponent();

			if (VsHelper.IsDesigntime)
			{
				return;
			}

			// At run time only, these override the designer settings so rows and horizontal lines
			// do not use the resource colors.
			gridViewMatrix.OptionsView.EnableAppearanceOddRow = false;
			gridViewMatrix.Appearance.HorzLine.Options.UseBackColor = false;
			gridViewMatrix.Appearance.HorzLine.Options.UseForeColor = false;
		}

		internal void Update(IReadOnlyCollection<AnalysisFactor> factors, IReadOnlyCollection<AnalysisRecord> records,
			SalesAnalysisFactors salesAnalysisFactors)
		{
			// Clearing first means an empty model leaves a blank grid and a hidden label rather
			// than the previous matrix.
			ResetUi();
			model = new AbcXyzMatrixControlModel(factors, records, salesAnalysisFactors);
			if (model.IsEmpty)
			{
				return;
			}

			ApplyModelToUi();
		}

		internal event EventHandler<EventArgs<IDictionary<AnalysisFactor, string>>> MatrixDoubleClick;

		private void ResetUi()
		{
			gridMatrix.DataSource = null;
			gridViewMatrix.Columns.Clear();
			labelFactors.Text = string.Empty;
			labelFactors.Visible = false;
		}

		private void ApplyModelToUi()
		{
			if (model == null || model.IsEmpty)
			{
				return;
			}

			// There is one column per XYZ group plus one for the ABC labels, e.g. three XYZ groups
			// give four columns.
			gridViewMatrix.Columns.AddRange(Enumerable.Range(0, model.XyzGroups.Length + 1).Select(i => CreateColumn()).ToArray());

			// Rows carry no data and only set the row count, again with one extra row for the XYZ
			// header.
			gridMatrix.DataSource = Enumerable.Range(0, model.AbcGroups.Length + 1).Select(i => new object()).ToList();

			labelFactors.Text = model.Factors.AsString();
			labelFactors.Visible = true;
		}

		private static GridColumn CreateColumn()
		{
			// A random field name keeps columns distinct, since values come from the unbound data
			// event rather than the row objects.
			return new BrarovoGridColumn { FieldName = Guid.NewGuid().ToString(), UnboundType = DevExpress.Data.UnboundColumnType.String, Visible = true};
		}

		private void gridViewMatrix_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			int row = e.ListSourceRowIndex - 1;
			int col = gridViewMatrix.Columns.IndexOf(e.Column) - 1;

			// Index -1 marks the header row or column, and the top-left corner stays empty.
			if (model == null || model.IsEmpty || (row < 0 && col < 0))
			{
				return;
			}

			if (row < 0)
			{
				e.Value = model.XyzGroups[col];
				return;
			}

			if (col < 0)
			{
				e.Value = model.AbcGroups[row];
				return;
			}

			e.Value = model.GetCellText(row, col);
		}

		private void gridViewMatrix_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (model == null || model.IsEmpty)
			{
				return;
			}

			int row = e.RowHandle - 1;
			int col = gridViewMatrix.Columns.IndexOf(e.Column) - 1;

			if (row < 0 || col < 0)
			{
				e.Appearance.BackColor = System.Drawing.SystemColors.Control;
				e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				return;
			}

			e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		}

		private void gridMatrix_RowDoubleClicked(object sender, int rowIndex)
		{
			int row = rowIndex - 1;
			int col = gridViewMatrix.Columns.IndexOf(gridViewMatrix.FocusedColumn) - 1;

			// Header cells and cells with a zero share raise nothing; the column is taken from
			// focus because the event supplies only the row.
			if (model == null || model.IsEmpty || MatrixDoubleClick == null || row < 0 || col < 0 || !model.HasValue(row, col))
			{
				return;
			}

			var factorGroups = model.GetCellFactorGroups(row, col);
			MatrixDoubleClick(this, new EventArgs<IDictionary<AnalysisFactor, string>>(factorGroups));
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
			var resources = new ComponentResourceManager(typeof(AbcXyzMatrixControl));
			var menuItemsFactory = new DefaultMenuItemsFactory();
			gridMatrix = new BrarovoGrid();
			gridViewMatrix = new BrarovoGridView();
			labelFactors = new LabelControl();
			((ISupportInitialize)gridMatrix).BeginInit();
			((ISupportInitialize)gridViewMatrix).BeginInit();
			SuspendLayout();

			gridMatrix.ColumnsRemovingAvailable = true;
			resources.ApplyResources(gridMatrix, "gridMatrix");
			gridMatrix.MainView = gridViewMatrix;
			gridMatrix.MenuItemsFactory = menuItemsFactory;
			gridMatrix.Name = "gridMatrix";
			gridMatrix.RestoreLayout = true;
			gridMatrix.ShowAddMenuItem = false;
			gridMatrix.ShowClipboardMenu = false;
			gridMatrix.ShowContextMenu = false;
			gridMatrix.ShowDeleteMenuItem = false;
			gridMatrix.ShowEditMenuItem = false;
			gridMatrix.UseMultyColumnSortHelper = false;
			gridMatrix.ViewCollection.AddRange(new BaseView[] { gridViewMatrix });
			gridMatrix.RowDoubleClicked += gridMatrix_RowDoubleClicked;

			gridViewMatrix.AllowCopy = false;
			gridViewMatrix.AllowCut = false;
			gridViewMatrix.AllowPaste = false;
			gridViewMatrix.Appearance.FocusedCell.BackColor = (Color)resources.GetObject("gridViewMatrix.Appearance.FocusedCell.BackColor");
			gridViewMatrix.Appearance.FocusedCell.ForeColor = (Color)resources.GetObject("gridViewMatrix.Appearance.FocusedCell.ForeColor");
			gridViewMatrix.Appearance.FocusedCell.Options.UseBackColor = true;
			gridViewMatrix.Appearance.FocusedCell.Options.UseForeColor = true;
			gridViewMatrix.Appearance.FocusedRow.BackColor = (Color)resources.GetObject("gridViewMatrix.Appearance.FocusedRow.BackColor");
			gridViewMatrix.Appearance.FocusedRow.ForeColor = (Color)resources.GetObject("gridViewMatrix.Appearance.FocusedRow.ForeColor");
			gridViewMatrix.Appearance.FocusedRow.Options.UseBackColor = true;
			gridViewMatrix.Appearance.FocusedRow.Options.UseForeColor = true;
			gridViewMatrix.Appearance.HideSelectionRow.BackColor = (Color)resources.GetObject("gridViewMatrix.Appearance.HideSelectionRow.BackColor");
			gridViewMatrix.Appearance.HideSelectionRow.ForeColor = (Color)resources.GetObject("gridViewMatrix.Appearance.HideSelectionRow.ForeColor");
			gridViewMatrix.Appearance.HideSelectionRow.Options.UseBackColor = true;
			gridViewMatrix.Appearance.HideSelectionRow.Options.UseForeColor = true;
			gridViewMatrix.Appearance.HorzLine.BackColor = (Color)resources.GetObject("gridViewMatrix.Appearance.HorzLine.BackColor");
			gridViewMatrix.Appearance.HorzLine.ForeColor = (Color)resources.GetObject("gridViewMatrix.Appearance.HorzLine.ForeColor");
			gridViewMatrix.Appearance.HorzLine.Options.UseBackColor = true;
			gridViewMatrix.Appearance.HorzLine.Options.UseForeColor = true;
			gridViewMatrix.Appearance.OddRow.BackColor = (Color)resources.GetObject("gridViewMatrix.Appearance.OddRow.BackColor");
			gridViewMatrix.Appearance.OddRow.Options.UseBackColor = true;
			gridViewMatrix.Appearance.SelectedRow.BackColor = (Color)resources.GetObject("gridViewMatrix.Appearance.SelectedRow.BackColor");
			gridViewMatrix.Appearance.SelectedRow.ForeColor = (Color)resources.GetObject("gridViewMatrix.Appearance.SelectedRow.ForeColor");
			gridViewMatrix.Appearance.SelectedRow.Options.UseBackColor = true;
			gridViewMatrix.Appearance.SelectedRow.Options.UseForeColor = true;
			gridViewMatrix.GridControl = gridMatrix;
			gridViewMatrix.Name = "gridViewMatrix";
			gridViewMatrix.OptionsBehavior.Editable = false;
			gridViewMatrix.OptionsMenu.EnableColumnMenu = false;
			gridViewMatrix.OptionsMenu.EnableFooterMenu = false;
			gridViewMatrix.OptionsMenu.EnableGroupPanelMenu = false;
			gridViewMatrix.OptionsSelection.EnableAppearanceFocusedRow = false;
			gridViewMatrix.OptionsView.EnableAppearanceOddRow = true;
			gridViewMatrix.OptionsView.ShowColumnHeaders = false;
			gridViewMatrix.OptionsView.ShowGroupPanel = false;
			gridViewMatrix.OptionsView.ShowIndicator = false;
			gridViewMatrix.RowCellStyle += gridViewMatrix_RowCellStyle;
			gridViewMatrix.CustomUnboundColumnData += gridViewMatrix_CustomUnboundColumnData;

			labelFactors.Appearance.Font = (Font)resources.GetObject("labelFactors.Appearance.Font");
			labelFactors.Appearance.Options.UseBackColor = true;
			labelFactors.Appearance.Options.UseFont = true;
			resources.ApplyResources(labelFactors, "labelFactors");
			labelFactors.Name = "labelFactors";

			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(gridMatrix);
			Controls.Add(labelFactors);
			Name = "AbcXyzMatrixControl";
			((ISupportInitialize)gridMatrix).EndInit();
			((ISupportInitialize)gridViewMatrix).EndInit();
			ResumeLayout(false);
		}
	}
}
