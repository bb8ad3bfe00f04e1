/*
 * Shows a BrarovoReport in a banded DevExpress grid and reports user actions on its cells back to
 * callers as report rows and columns. BuildReport clears the grid and creates one unbound column
 * per report column, with that ReportColumn kept in Tag. It places the columns under bands, pins
 * the first and last visible columns, and fills recordList, which is the grid's data source. Cell
 * values are not copied into the grid: the unbound-data handler asks Report.GetValue each time the
 * grid needs one. The handlers that raise row events turn a grid row handle into a recordList
 * position with GetDataSourceRowIndex, so recordList must stay the bound list, in Report.Rows
 * order. Grid event handlers wired in the constructor do the styling, the focus arrows, a custom
 * sort that keeps LAST-anchored rows at the bottom, and duration summaries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.UI.Common
{
  /// <summary>
  /// Wraps a single BrarovoGrid and its banded view; the public events hand out report rows and
  /// DataSetColumns instead of grid row handles and grid columns.
  /// </summary>
  public class ReportControl : XtraUserControl
  {
    private const bool bestFitDefault = false;
    private const int columnWidthDefault = 80;
    private const ReportColumnsFixMode fixModeDefault = ReportColumnsFixMode.FIRST_AND_LAST;
    /// <summary>
    /// BuildReport binds only this many rows at first, so the BestFit calls on the pinned first and
    /// last columns run against a small data source. The remaining rows are appended afterwards.
    /// </summary>
    private const int numOfRowsToUseForWidthDetermination = 50;
    private const bool sameWidthDefault = true;
    private const bool showArrowsDefault = true;

    private IContainer components;
    private BrarovoGrid gridControl;
    private BrarovoBandedGridView gridViewMain;
    private ImageCollection imageCollection;

    /// <summary>
    /// Grid columns made by BuildReport, in Report.Columns order. Each one carries its ReportColumn
    /// in Tag, which the handlers read back with "as DataSetColumn".
    /// </summary>
    private readonly List<BrarovoBandedGridColumn> columnList = new List<BrarovoBandedGridColumn>();

    /// <summary>
    /// The grid's data source, with one wrapper per report row in Report.Rows order. Row handles
    /// are turned into positions in this list, so its order must match what the grid was bound to.
    /// </summary>
    private readonly List<ReportControlRecord> recordList = new List<ReportControlRecord>();

    /// <summary>
    /// Returning true marks a cell as a link: the mouse cursor becomes a hand over it, and the
    /// focus arrows are drawn blue instead of black.
    /// </summary>
    public delegate bool AllowLinkHandler(BrarovoReport report, ReportRow row, DataSetColumn column);

    public delegate void CellActionHandler(object sender, BrarovoReport report, ReportRow row, DataSetColumn column);

    public delegate void CellAppearanceHandler(
      DataSetRow row,
      DataSetColumn column,
      BrarovoReport report,
      AppearanceObject appearance,
      bool isFocusedRow,
      bool isFocusedColumn);

    public delegate void CellShowMenuHandler(
      object sender,
      PopupMenuShowingEventArgs e,
      BrarovoReport report,
      ReportRow row,
      DataSetColumn column);

    public delegate void RowDoubleClickHandler(object sender, EventArgs e, BrarovoReport report, ReportRow row);


    public event AllowLinkHandler AllowLink;

    /// <summary>
    /// Событие при клике по ячейке таблицы
    /// </summary>
    public event CellActionHandler CellAction;

    /// <summary>
    /// Raised on a double click inside a data cell, right after CellAction, with the same row and
    /// column.
    /// </summary>
    public event CellActionHandler CellDoubleClick;

    /// <summary>
    /// Raised on Return in a data cell that shows text, right after CellAction.
    /// </summary>
    public event CellActionHandler CellPressEnter;

    /// <summary>
    /// Called from the custom cell drawing before the background is painted, so changes the
    /// subscriber makes to the appearance object are used for that paint.
    /// </summary>
    public event CellAppearanceHandler CustomCellStyle;

    /// <summary>
    /// Raised on a double click anywhere in a data row, before the cell events.
    /// </summary>
    public event RowDoubleClickHandler RowDoubleClick;

    /// <summary>
    /// Raised only when the grid's popup menu is requested over a cell of a data row.
    /// </summary>
    public event CellShowMenuHandler ShowContexMenu;

    #region Properties

    /// <summary>
    /// Определяет можно ли удалять колонки таблицы их перетаскиванием.
    /// </summary>
    [Category("Contoso")]
    [Description("Определяет можно ли удалять колонки таблицы их перетаскиванием.")]
    [DefaultValue(true)]
    public bool ColumnsRemovingAvailable
    {
      // Passes straight through to the grid control; the control itself keeps no copy.
      get { return gridControl.ColumnsRemovingAvailable; }
      set { gridControl.ColumnsRemovingAvailable = value; }
    }

    /// <summary>
    /// Режим изменения размера колонок.
    /// </summary>
    [Category("Contoso")]
    [Description("Режим изменения размера колонок.")]
    [DefaultValue(fixModeDefault)]
    public ReportColumnsFixMode FixMode { get; set; }

    /// <summary>
    /// true = Ширина колонок будет одинаковой.
    /// </summary>
    [Category("Contoso")]
    [Description("true = Ширина колонок будет одинаковой.")]
    [DefaultValue(sameWidthDefault)]
    public bool SameWidth { get; set; }

    /// <summary>
    /// true = Ширина колонок будет определяться текстом в них.
    /// </summary>
    [Category("Contoso")]
    [Description("true = Ширина колонок будет определяться текстом в них.")]
    [DefaultValue(bestFitDefault)]
    public bool BestFit { get; set; }

    /// <summary>
    /// Read by gridViewMain_CustomDrawCell. When false, cells outside the first visible column keep
    /// the grid's default drawing, and no focus arrows are drawn.
    /// </summary>
    [Category("Contoso")]
    [Description("<<< Уточнить назначение поля >>>")]
    [DefaultValue(showArrowsDefault)]
    public bool ShowArrows { get; set; }

    /// <summary>
    /// Формат отображения сумм.
    /// </summary>
    [Category("Contoso")]
    [Description("Формат отображения сумм.")]
    [DefaultValue("n2")]
    public string MoneyFormat { get; set; }

    /// <summary>
    /// Write-only. Setting it also makes sure a field chooser exists, because BuildReport's finally
    /// block calls Chooser.UpdateColumns whenever UseFieldChooser is true.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public bool UseFieldChooser
    {
      set
      {
        gridControl.UseFieldChooser = value;
        if (gridControl.Chooser == null)
        {
          gridControl.CreateFieldChooser();
        }
      }
    }

    /// <summary>
    /// BuildReport sets SaveLayout back to true at its end, so a false value written here lasts
    /// only until the next build.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public bool IsSaveLayout { set { gridControl.SaveLayout = value; } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public BrarovoBandedGridView MainView
    {
      get { return gridViewMain; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public BrarovoReport Report { get; private set; }

    /// <summary>
    /// Counts every wrapped report row, including rows that sit inside the groups BuildReport
    /// collapses.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int RecordsCount
    {
      get { return recordList.Count; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public BrarovoGrid GridControl
    {
      get { return gridControl; }
    }

    /// <summary>
    /// Returns the same object as Report.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public BrarovoReport BrarovoReport
    {
      get { return Report; }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public List<ReportRow> SelectedRows
    {
      get
      {
        // Maps each selected record back to its report row; the order of the result follows
        // GetSelectedRecords.
        return gridViewMain.GetSelectedRecords<ReportControlRecord>().Select(control => control.Row).ToList();
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public ReportRow CurrentRow
    {
      // Finds the row's index in Report.Rows and turns it into a row handle. This works because
      // recordList is filled in the same order as Report.Rows. With no report, or with a row that
      // is not in it, the focus stays where it is.
      set
      {
        if (Report == null)
        {
          return;
        }
        int index = Report.Rows.IndexOf(value);
        if (-1 != index)
        {
          gridViewMain.FocusedRowHandle = gridViewMain.GetRowHandle(index);
        }
      }
      get
      {
        // Returns the first selected record's row, or null when nothing is selected.
        return gridViewMain.GetSelectedRecords<ReportControlRecord>().Select(record => record.Row).FirstOrDefault();
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public DataSetColumn CurrentColumn
    {
      get
      {
        // Returns null when no column has focus or when the focused column's Tag is not a
        // DataSetColumn.
        if (MainView != null && MainView.FocusedColumn != null && MainView.FocusedColumn.Tag != null)
        {
          return MainView.FocusedColumn.Tag as DataSetColumn;
        }
        return null;
      }
    }

    #endregion Properties

    public ReportControl()
    {
      InitializeComponent();
      // In the designer only InitializeComponent runs, so the properties keep their type defaults
      // and none of the handlers below are wired.
      if (VsHelper.IsDesigntime)
      {
        return;
      }
      ShowArrows = showArrowsDefault;
      SameWidth = sameWidthDefault;
      FixMode = fixModeDefault;
      // SetColumnDataFormat reads MoneyFormat while a report is being built, so a later change
      // here affects only the next BuildReport.
      MoneyFormat = CurrencyHelper.GetFormat();
      gridViewMain.CustomUnboundColumnData += gridViewMain_CustomUnboundColumnData;
      gridViewMain.RowCellStyle += gridViewMain_RowCellStyle;
      gridViewMain.ColumnWidthChanged += gridViewMain_ColumnWidthChanged;
      gridViewMain.CustomDrawCell += gridViewMain_CustomDrawCell;
      // Attached to the grid control, not the view, so the handler's sender is the control and can
      // be cast to Control to convert the mouse position.
      gridControl.DoubleClick += gridViewMain_DoubleClick;
      gridViewMain.KeyDown += gridViewMain_KeyDown;
      gridViewMain.PopupMenuShowing += gridViewMain_ShowGridMenu;
      gridViewMain.MouseMove += gridViewMain_MouseMove;
      gridViewMain.CustomColumnSort += OnCustomColumnSort;
      gridViewMain.CustomSummaryCalculate += gridViewMain_CustomSummaryCalculate;
    }

    /// <summary>
    /// Проинициализировать LayoutHelper с указанным именем
    /// </summary>
    /// <param name="name"></param>
    public void InitLayoutHelper(string name = null)
    {
      // The name, which may be null, goes unchanged to the grid's layout helper.
      gridControl.CreateLayoutHelper(name);
    }

    public void LoadLayoutFromFile()
    {
      // BuildReport also calls this after every build, so a saved layout is applied over the
      // widths it computes.
      gridControl.LoadLayoutFromFile();
    }

    /// <summary>
    /// Сохранить размеры колонок и порядок их расположения
    /// </summary>
    public void SaveLayoutToFile()
    {
      gridControl.SaveLayoutToFile();
    }

    #region Построение отчетов

    /// <summary>
    /// Puts a grid column under the band that SetBandFormat mapped to its report column. With
    /// ShowHeader, a child band named after the column is made and the column goes into it; the
    /// child band copies its parent's header alignment. Otherwise the column goes straight into the
    /// mapped band. Columns with no mapping are left alone here and are gathered later into a band
    /// without a caption.
    /// </summary>
    private void AddBandToGrid(
      Dictionary<ReportColumn, GridBand> columns2BandMap,
      ReportColumn reportColumn,
      BrarovoBandedGridColumn gridColumn)
    {
      if (columns2BandMap.ContainsKey(reportColumn))
      {
        if (reportColumn.ShowHeader)
        {
          GridBand gb = columns2BandMap[reportColumn].Children.AddBand(reportColumn.Name);
          gb.ImageAlignment = StringAlignment.Far;
          gb.AppearanceHeader.TextOptions.HAlignment = gb.ParentBand.AppearanceHeader.TextOptions.HAlignment;
          gb.Columns.Add(gridColumn);
        }
        else
        {
          columns2BandMap[reportColumn].Columns.Add(gridColumn);
        }
      }
    }

    /// <summary>
    /// With no report bands, band headers are hidden on screen and in print, and the map stays
    /// empty. Otherwise one top-level band is added per report band, in order, and each of that
    /// band's report columns is mapped to it. A column listed in two bands ends up mapped to the
    /// later one.
    /// </summary>
    private void SetBandFormat(Dictionary<ReportColumn, GridBand> columns2BandMap)
    {
      if (Report.Bands.Count == 0)
      {
        gridViewMain.OptionsView.ShowBands = false;
        gridViewMain.OptionsPrint.PrintBandHeader = false;
        return;
      }
      gridViewMain.OptionsView.ShowBands = true;
      gridViewMain.OptionsPrint.PrintBandHeader = true;
      // Column headers are turned off whenever bands are shown, so the band headers take their
      // place.
      gridViewMain.OptionsView.ShowColumnHeaders = false;
      foreach (ReportBand reportBand in Report.Bands)
      {
        GridBand gridBand = gridViewMain.Bands.AddBand(reportBand.Name);
        gridBand.ImageAlignment = StringAlignment.Far;
        // An alignment value other than these three leaves the band's default header alignment.
        switch (reportBand.Aligment)
        {
          case TextAligment.LEFT:
            gridBand.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
            break;
          case TextAligment.CENTER:
            gridBand.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            break;
          case TextAligment.RIGHT:
            gridBand.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            break;
        }
        gridBand.Visible = reportBand.Visible;
        foreach (ReportColumn reportColumn in reportBand.Columns)
        {
          columns2BandMap[reportColumn] = gridBand;
        }
      }
    }

    /// <summary>
    /// Picks the unbound value type the grid asks for and how that value is displayed. Every date
    /// kind uses DateTime together with a custom formatter that parses the value again and applies
    /// the format string. For example, "yyyy, MMMM" gives the year, then the full month name in the
    /// current culture. Sum columns use MoneyFormat and numeric columns use three decimals.
    /// </summary>
    private void SetColumnDataFormat(ReportColumn reportColumn, BrarovoBandedGridColumn gridColumn)
    {
      switch (reportColumn.Type)
      {
        case ColumnType.COLUMN_TYPE_YEAR:
          gridColumn.UnboundType = UnboundColumnType.DateTime;
          gridColumn.DisplayFormat.FormatType = FormatType.Custom;
          gridColumn.DisplayFormat.Format = DateTimeFormatter.Instance;
          gridColumn.DisplayFormat.FormatString = "yyyy";
          break;
        case ColumnType.COLUMN_TYPE_DATE_INTERVAL:
          gridColumn.UnboundType = UnboundColumnType.DateTime;
          gridColumn.DisplayFormat.FormatType = FormatType.Custom;
          gridColumn.DisplayFormat.Format = DateTimeFormatter.Instance;
          gridColumn.DisplayFormat.FormatString = "dd.MM.yyyy";
          break;
        case ColumnType.COLUMN_TYPE_DATE_TIME_INTERVAL:
          gridColumn.UnboundType = UnboundColumnType.DateTime;
          gridColumn.DisplayFormat.FormatType = FormatType.Custom;
          gridColumn.DisplayFormat.Format = DateTimeFormatter.Instance;
          gridColumn.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
          break;
        case ColumnType.COLUMN_TYPE_DATE_WITH_DAY_OF_WEEK:
          gridColumn.UnboundType = UnboundColumnType.DateTime;
          gridColumn.DisplayFormat.FormatType = FormatType.Custom;
          // No format string is set here, because this formatter builds its own text and ignores
          // the format.
          gridColumn.DisplayFormat.Format = DateWithDayOfWeekFormatter.Instance;
          break;
        case ColumnType.COLUMN_TYPE_YEAR_MONTH:
          gridColumn.UnboundType = UnboundColumnType.DateTime;
          gridColumn.DisplayFormat.FormatType = FormatType.Custom;
          gridColumn.DisplayFormat.Format = DateTimeFormatter.Instance;
          gridColumn.DisplayFormat.FormatString = "yyyy, MMMM";
          break;
        case ColumnType.COLUMN_TYPE_COMMON:
          gridColumn.UnboundType = UnboundColumnType.Integer;
          break;
        case ColumnType.COLUMN_TYPE_SUM:
          gridColumn.UnboundType = UnboundColumnType.Decimal;
          gridColumn.DisplayFormat.FormatType = FormatType.Numeric;
          gridColumn.DisplayFormat.FormatString = MoneyFormat;
          break;
        // String type matters: gridViewMain_CustomUnboundColumnData passes string values in the
        // first visible column through record.FormatTree.
        case ColumnType.COLUMN_TYPE_TREE_ARROW:
          gridColumn.UnboundType = UnboundColumnType.String;
          break;
        case ColumnType.COLUMN_TYPE_NUMERIC:
          gridColumn.UnboundType = UnboundColumnType.Decimal;
          gridColumn.DisplayFormat.FormatType = FormatType.Numeric;
          gridColumn.DisplayFormat.FormatString = "f3";
          break;
        default:
          gridColumn.UnboundType = UnboundColumnType.Object;
          break;
      }
    }

    /// <summary>
    /// Header captions are always centered. Cell alignment follows the report column, but sum,
    /// common and numeric kinds are then forced to the right, whatever the report asked for. The
    /// custom drawing reads this alignment to place text when arrows are shown.
    /// </summary>
    private void SetColumnTextFormat(ReportColumn reportColumn, BrarovoBandedGridColumn gridColumn)
    {
      gridColumn.AppearanceHeader.Options.UseTextOptions = true;
      gridColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
      gridColumn.AppearanceCell.Options.UseTextOptions = true;
      //appearance text priority
      gridColumn.AppearanceCell.Options.HighPriority = true;
      switch (reportColumn.Aligment)
      {
        case TextAligment.LEFT:
          gridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
          break;
        case TextAligment.CENTER:
          gridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          break;
        case TextAligment.RIGHT:
          gridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
          break;
      }
      switch (reportColumn.Type)
      {
        case ColumnType.COLUMN_TYPE_SUM:
        case ColumnType.COLUMN_TYPE_COMMON:
        case ColumnType.COLUMN_TYPE_NUMERIC:
          gridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
          break;
      }
    }

    /// <summary>
    /// Copies whether sorting is allowed, plus the starting direction and index. Sortable columns
    /// get Custom sort mode so that OnCustomColumnSort can keep LAST-anchored rows at the bottom.
    /// Columns that cannot be sorted keep the Value mode set in BuildReport.
    /// </summary>
    private void SetColumnSort(ReportColumn reportColumn, BrarovoBandedGridColumn gridColumn)
    {
      gridColumn.OptionsColumn.AllowSort = reportColumn.Sortable ? DefaultBoolean.True : DefaultBoolean.False;
      switch (reportColumn.SortOrder)
      {
        case ReportColumnOrder.NONE:
          gridColumn.SortOrder = ColumnSortOrder.None;
          break;
        case ReportColumnOrder.ASCENDING:
          gridColumn.SortOrder = ColumnSortOrder.Ascending;
          gridColumn.SortIndex = reportColumn.SortIndex;
          break;
        case ReportColumnOrder.DESCENDING:
          gridColumn.SortOrder = ColumnSortOrder.Descending;
          gridColumn.SortIndex = reportColumn.SortIndex;
          break;
      }
      if (reportColumn.Sortable)
      {
        gridColumn.SortMode = ColumnSortMode.Custom;
      }
    }

    /// <summary>
    /// Runs once, after all rows are bound. firstColumn is the first visible column; when it is
    /// null, IndexOf gives -1 and the loops start at index 0. The loops walk the Columns
    /// collection, hidden columns included, and not the visible order.
    /// </summary>
    private void SetColumnsWitdh(BrarovoBandedGridColumn firstColumn, bool containsTotal)
    {
      if (SameWidth)
      {
        // Takes the largest best width among the columns that follow firstColumn, adds 18 pixels,
        // and adds 10 more when there are TOTAL rows. The result becomes each of those columns'
        // MinWidth. For example, best widths of 60 and 75 with totals give 75+18+10=103.
        int maxWidth = 0;
        for (int i = gridViewMain.Columns.IndexOf(firstColumn) + 1; i < gridViewMain.Columns.Count; i++)
        {
          int columnWidth = gridViewMain.CalcColumnBestWidth(gridViewMain.Columns[i]);
          if (columnWidth > maxWidth)
          {
            maxWidth = columnWidth;
          }
        }
        maxWidth += 18 + (containsTotal ? 10 : 0);
        for (int i = gridViewMain.Columns.IndexOf(firstColumn) + 1; i < gridViewMain.Columns.Count; i++)
        {
          gridViewMain.Columns[i].MinWidth = maxWidth;
        }
      }
      else
      {
        // Fits every column, then, from firstColumn on, fixes MinWidth at the fitted width and
        // widens the column by 16 pixels beyond it.
        if (BestFit)
        {
          gridViewMain.BestFitColumns();
          for (int i = gridViewMain.Columns.IndexOf(firstColumn); i < gridViewMain.Columns.Count; i++)
          {
            gridViewMain.Columns[i].BestFit();
            gridViewMain.Columns[i].MinWidth = gridViewMain.Columns[i].Width;
            gridViewMain.Columns[i].Width += 16;
          }
        }
        else
        {
          if (Report.AutoWidth)
          {
            // Column headers are switched on only around BestFitColumns and switched off
            // afterwards, so after this branch they are hidden even for reports that have no
            // bands.
            gridViewMain.OptionsView.ShowColumnHeaders = true;
            gridViewMain.BestFitColumns();
            gridViewMain.OptionsView.ShowColumnHeaders = false;
            gridViewMain.OptionsView.ColumnAutoWidth = true;
          }
        }
      }
    }

    /// <summary>
    /// Построить таблицу по отчету
    /// </summary>
    /// <param name="brarovoReport"></param>
    public void BuildReport(BrarovoReport brarovoReport)
    {
      // The update locks and the disabled layout saving last until the finally block, which runs
      // even when the method returns early below.
      gridControl.BeginUpdate();
      gridViewMain.BeginDataUpdate();
      gridControl.SaveLayout = false;
      try
      {
        gridViewMain.OptionsCustomization.AllowSort = brarovoReport.AllowSort;

        // The data source is detached first, so the grid is not bound to recordList while the list
        // is being cleared and refilled.
        gridControl.DataSource = null;
        recordList.Clear();
        gridViewMain.Bands.Clear();
        gridViewMain.Columns.Clear();
        gridViewMain.OptionsView.ColumnAutoWidth = false;
        columnList.Clear();
        // Report must be set before SetBandFormat runs, because that method reads Report.Bands.
        Report = brarovoReport;
        Dictionary<ReportColumn, GridBand> columns2BandMap = new Dictionary<ReportColumn, GridBand>();
        SetBandFormat(columns2BandMap);
        int columnIndex = 0;
        // FieldName is the column's position as invariant text, such as "0", "1" or "2". Group
        // summaries refer to columns by this name, but cell values are looked up through Tag. An
        // empty report name gets a single space as caption.
        foreach (ReportColumn reportColumn in Report.Columns.Cast<ReportColumn>()) //Заполняем колонки
        {
          BrarovoBandedGridColumn gridColumn = new BrarovoBandedGridColumn
          {
            Caption = !string.IsNullOrEmpty((string)reportColumn.Name) ? reportColumn.Name : " ",
            FieldName = columnIndex.ToString(CultureInfo.InvariantCulture),
            Width = columnWidthDefault,
            Visible = reportColumn.Displayable,
            SortMode = ColumnSortMode.Value
          };
          // Hidden columns are also left out of the customization form, so the field chooser does
          // not offer them.
          gridColumn.OptionsColumn.ShowInCustomizationForm = reportColumn.Displayable;
          columnIndex++;
          if (reportColumn.AutoWidth)
          {
            gridColumn.OptionsColumn.FixedWidth = false;
          }
          SetColumnSort(reportColumn, gridColumn);
          // Must run before the summary format is built below, because that format copies
          // DisplayFormat.FormatString.
          SetColumnDataFormat(reportColumn, gridColumn);
          SetColumnTextFormat(reportColumn, gridColumn);
          gridColumn.Tag = reportColumn;
          columnList.Add(gridColumn);
          AddBandToGrid(columns2BandMap, reportColumn, gridColumn);
          // For a sum column with MoneyFormat "n2" this gives "{0:n2}". Custom summaries use a
          // plain "{0}" and get their totals from gridViewMain_CustomSummaryCalculate.
          string format = "{0:" + gridColumn.DisplayFormat.FormatString + "}";
          if (reportColumn.ShowTotalSum)
          {
            if (reportColumn.SummaryCustom)
            {
              gridColumn.SummaryItem.SetSummary(SummaryItemType.Custom, "{0}");
            }
            else
            {
              gridColumn.SummaryItem.SetSummary(SummaryItemType.Sum, format);
            }
            gridViewMain.OptionsView.ShowFooter = true;
          }
          if (reportColumn.ShowGroupSum)
          {
            if (reportColumn.SummaryCustom)
            {
              gridViewMain.GroupSummary.Add(SummaryItemType.Custom, gridColumn.FieldName, gridColumn);
            }
            else
            {
              gridViewMain.GroupSummary.Add(SummaryItemType.Sum, gridColumn.FieldName, gridColumn, format);
            }
          }
          // Grouping is taken from the report; groups are collapsed at the end of the build.
          gridColumn.GroupIndex = reportColumn.GroupIndex;
        }
        // Applies the starting sort of the first visible, sortable and sorted column that is alone
        // in its band. Every other sort is cleared, and the direction is shown as band image 0
        // (ascending) or 1 (descending), the same images OnMouseUp uses. The break means at most
        // one column gets this treatment.
        foreach (BrarovoBandedGridColumn column in gridViewMain.Columns)
        {
          if (column.Visible && column.Tag != null)
          {
            ReportColumn reportColumn = (ReportColumn)column.Tag;
            if (reportColumn.Sortable &&
                reportColumn.SortOrder != ReportColumnOrder.NONE &&
                1 == column.OwnerBand.Columns.Count) //колонки не объединены
            {
              gridViewMain.BeginSort();
              ResetGridSorting();
              switch (reportColumn.SortOrder)
              {
                case ReportColumnOrder.ASCENDING:
                  column.SortOrder = ColumnSortOrder.Ascending;
                  column.OwnerBand.ImageIndex = 0;
                  break;
                case ReportColumnOrder.DESCENDING:
                  column.SortOrder = ColumnSortOrder.Descending;
                  column.OwnerBand.ImageIndex = 1;
                  break;
              }
              gridViewMain.EndSort();
              break;
            }
          }
        }
        // The presence of TOTAL rows adds 10 pixels of padding in SetColumnsWitdh.
        List<ReportRow> dataSetRows = Report.Rows.Cast<ReportRow>().ToList();
        bool containsTotal = dataSetRows.Any(r => r.Type == ReportRowType.TOTAL);
        recordList.AddRange(
          dataSetRows.Take(numOfRowsToUseForWidthDetermination).Select(r => new ReportControlRecord(r)));
        // Columns are added to the view only after the band work above, and the first batch of
        // rows is bound right after.
        gridViewMain.Columns.AddRange(columnList.Cast<BandedGridColumn>().ToArray());
        gridControl.DataSource = recordList;
        // The first column in collection order whose Visible flag is set; it is pinned on the left
        // and serves as the start column for SetColumnsWitdh.
        BrarovoBandedGridColumn gridColumn2 =
          gridViewMain.Columns.Cast<BrarovoBandedGridColumn>().FirstOrDefault(gridColumn => gridColumn.Visible);
        // Pins the first visible column to the left. A column without a band gets a new band
        // inserted at position 0. Otherwise its outermost ancestor band is pinned, so the whole
        // top-level band stays put. The column is fitted on the first batch of rows only, and it
        // cannot take focus, so keyboard focus and the focus arrows never land on it.
        if (FixMode == ReportColumnsFixMode.FIRST || FixMode == ReportColumnsFixMode.FIRST_AND_LAST)
        {
          if (gridColumn2 == null)
          {
            // With no visible column, everything below is skipped, but the finally block still
            // ends the updates and restores layout saving.
            return;
          }
          GridBand rootBand;
          if (gridColumn2.OwnerBand == null)
          {
            rootBand = gridViewMain.Bands.Insert(0);
            rootBand.Columns.Add(gridColumn2);
          }
          else
          {
            rootBand = gridColumn2.OwnerBand;
            while (rootBand.ParentBand != null)
            {
              rootBand = rootBand.ParentBand;
            }
          }
          rootBand.Fixed = FixedStyle.Left;
          gridColumn2.Fixed = FixedStyle.Left;
          gridColumn2.BestFit();
          gridColumn2.OptionsColumn.AllowFocus = false;
        }
        // Scans every column so the last visible one wins.
        BrarovoBandedGridColumn gridColumn3 = null;
        foreach (BrarovoBandedGridColumn gridColumn4 in gridViewMain.Columns) //ищем последнюю видимую колонку
        {
          if (gridColumn4.Visible)
          {
            gridColumn3 = gridColumn4;
          }
        }
        // Pins the last visible column to the right in the same way; a band-less column gets a
        // band added at the end. When the first and last visible columns are the same column, the
        // right-hand pin set here is the one that stays.
        if (FixMode == ReportColumnsFixMode.LAST || FixMode == ReportColumnsFixMode.FIRST_AND_LAST)
        {
          //фиксируем последнюю видимую колонку
          if (gridColumn3 != null)
          {
            GridBand rootBand;
            if (gridColumn3.OwnerBand == null)
            {
              rootBand = gridViewMain.Bands.Add();
              rootBand.Columns.Add(gridColumn3);
            }
            else
            {
              rootBand = gridColumn3.OwnerBand;
              while (rootBand.ParentBand != null)
              {
                rootBand = rootBand.ParentBand;
              }
            }
            rootBand.Fixed = FixedStyle.Right;
            gridColumn3.Fixed = FixedStyle.Right;
            gridColumn3.BestFit();
          }
        }
        // Every remaining column without a band that is visible or offered in the customization
        // form goes into one shared band with no caption, created for the first such column. When
        // a last visible column exists, that band is inserted just before the current last band;
        // otherwise it is appended.
        GridBand bandWithoutHeader = null;
        //обработка колонок без band
        foreach (BrarovoBandedGridColumn column in columnList.Where
          (
            column =>
              column.OwnerBand == null
              && (column.Visible
                  || column.OptionsColumn.ShowInCustomizationForm)
          ))
        {
          if (bandWithoutHeader == null)
          {
            if (gridColumn3 != null)
            {
              bandWithoutHeader = gridViewMain.Bands.Insert(gridViewMain.Bands.Count - 1);
            }
            else
            {
              bandWithoutHeader = gridViewMain.Bands.Add();
            }
          }
          bandWithoutHeader.Columns.Add(column);
        }
        // The rest of the rows are appended only after the fixed-column fitting. recordList is a
        // plain List, so RefreshDataSource is needed for the grid to see them.
        recordList.AddRange(
          dataSetRows.Skip(numOfRowsToUseForWidthDetermination).Select(r => new ReportControlRecord(r)));
        gridControl.RefreshDataSource();
        SetColumnsWitdh(gridColumn2, containsTotal);
        // Collapses every group built from the report's GroupIndex values.
        gridViewMain.CollapseAllGroups();
      }
      finally
      {
        // Ends the updates in the reverse order they were begun. The saved layout then replaces
        // computed widths and order, and the field chooser is refreshed with the customizable
        // columns and the visible bands.
        gridViewMain.EndDataUpdate();
        gridControl.EndUpdate();
        gridControl.LoadLayoutFromFile();
        if (gridControl.UseFieldChooser)
        {
          gridControl.Chooser.UpdateColumns(
            gridViewMain.Columns.Where(c => c.OptionsColumn.ShowInCustomizationForm).ToList(),
            gridViewMain.Bands.Where(b => b.Visible).ToList());
        }
        gridControl.SaveLayout = true;
      }
    }

    #endregion Построение отчетов

    /// <summary>
    /// Подогнать ширину колонок
    /// </summary>
    /// <param name="flag">true = Уже по содержимому колонки</param>
    public void FitColumns(bool flag)
    {
      if (flag)
      {
        for (int i = 0, l = gridViewMain.Columns.Count; i < l; i++)
        {
          gridViewMain.Columns[i].BestFit();
          gridViewMain.Columns[i].MinWidth = gridViewMain.Columns[i].Width;
        }
      }
      else
      {
        if (SameWidth)
        {
          int maxWidth = 0;
          for (int i = 0; i < gridViewMain.Columns.Count; i++)
          {
            int columnWidth = gridViewMain.CalcColumnBestWidth(gridViewMain.Columns[i]);
            if (columnWidth > maxWidth)
            {
              maxWidth = columnWidth;
            }
          }
          maxWidth += 18;
          for (int i = 0; i < gridViewMain.Columns.Count; i++)
          {
            gridViewMain.Columns[i].MinWidth = maxWidth;
          }
        }
        else
        {
          for (int i = 0, l = gridViewMain.Columns.Count; i < l; i++)
          {
            gridViewMain.Columns[i].BestFit();
            gridViewMain.Columns[i].MinWidth = gridViewMain.Columns[i].Width + 18;
          }
        }
      }
      gridViewMain.RefreshData();
    }

    /// <summary>
    /// Scans recordList in order and asks the report for each row's Guid in the given column. It
    /// returns the first matching data source index, which GetRowHandle can turn into a row handle,
    /// or -1 when nothing matches or the list is empty. Rows whose Guid is null are skipped.
    /// </summary>
    public int GetDataSourceRowIndexByGuid(DataSetColumn column, Guid guid)
    {
      for (int i = 0; i < recordList.Count; i++)
      {
        Guid? recordGuid = Report.GetGuid(recordList[i].Row, column);
        if (recordGuid.HasValue && recordGuid.Value == guid)
        {
          return i;
        }
      }
      return -1;
    }

    public ReportRow GetFocusedReportRow()
    {
      // The range check leaves out negative handles, which DevExpress uses for group rows.
      // GetRecordByRowHandler also requires a valid data row.
      if (gridViewMain.FocusedRowHandle >= 0 && gridViewMain.FocusedRowHandle < gridViewMain.RowCount)
      {
        ReportControlRecord record = GetRecordByRowHandler(gridViewMain.FocusedRowHandle);
        if (record != null)
        {
          return record.Row;
        }
      }
      return null;
    }

    /// <summary>
    /// Turns a view row handle into its wrapper through the data source index. It returns null for
    /// group rows and invalid handles.
    /// </summary>
    private ReportControlRecord GetRecordByRowHandler(int rowHandler)
    {
      if (gridViewMain.IsValidDataRow(rowHandler))
      {
        return recordList[gridViewMain.GetDataSourceRowIndex(rowHandler)];
      }
      return null;
    }

    private void gridViewMain_ShowGridMenu(object sender, PopupMenuShowingEventArgs e)
    {
      // The column's Tag is passed as a DataSetColumn, or as null when the Tag is not one.
      if (e.HitInfo.InRowCell && gridViewMain.IsDataRow(e.HitInfo.RowHandle) && ShowContexMenu != null)
      {
        ShowContexMenu(sender, e, Report, GetRecordByRowHandler(e.HitInfo.RowHandle).Row, e.HitInfo.Column.Tag as DataSetColumn);
      }
    }

    private void gridViewMain_KeyDown(object sender, KeyEventArgs e)
    {
      // Requires a focused column, text in the focused cell and a data row. Both events get the
      // same row and column, CellAction first.
      if (e.KeyCode == Keys.Return && gridViewMain.FocusedColumn != null &&
          !string.IsNullOrEmpty(gridViewMain.GetRowCellDisplayText(gridViewMain.FocusedRowHandle, gridViewMain.FocusedColumn)) &&
          gridViewMain.IsDataRow(gridViewMain.FocusedRowHandle))
      {
        if (CellAction != null)
        {
          CellAction(sender, Report, GetRecordByRowHandler(gridViewMain.FocusedRowHandle).Row, gridViewMain.FocusedColumn.Tag as DataSetColumn);
        }
        if (CellPressEnter != null)
        {
          CellPressEnter(sender, Report, GetRecordByRowHandler(gridViewMain.FocusedRowHandle).Row, gridViewMain.FocusedColumn.Tag as DataSetColumn);
        }
      }
    }

    private void gridViewMain_DoubleClick(object sender, EventArgs e)
    {
      // DoubleClick carries no coordinates, so the current mouse position is converted into grid
      // coordinates.
      BandedGridHitInfo hi = gridViewMain.CalcHitInfo(((Control)sender).PointToClient(MousePosition));
      if (hi.InRow && gridViewMain.IsDataRow(hi.RowHandle))
      {
        ReportControlRecord record = recordList[gridViewMain.GetDataSourceRowIndex(hi.RowHandle)];
        if (RowDoubleClick != null)
        {
          RowDoubleClick(sender, e, Report, record.Row);
        }
        // CellAction and CellDoubleClick fire only when the hit is inside a cell, not on other
        // parts of the row.
        if (hi.InRowCell)
        {
          if (CellAction != null)
          {
            CellAction(sender, Report, record.Row, hi.Column.Tag as DataSetColumn);
          }
          if (CellDoubleClick != null)
          {
            CellDoubleClick(sender, Report, record.Row, hi.Column.Tag as DataSetColumn);
          }
        }
      }
    }

    private void gridViewMain_MouseMove(object sender, MouseEventArgs e)
    {
      GridHitInfo hi = gridViewMain.CalcHitInfo(e.Location);
      if (hi.InRowCell && gridViewMain.IsDataRow(hi.RowHandle))
      {
        // Columns[0] is the first column in the collection, not necessarily the first visible one;
        // it never shows the hand cursor.
        if (Equals(hi.Column, gridViewMain.Columns[0]))
        {
          gridControl.Cursor = Cursors.Default;
          return;
        }
        ReportControlRecord record = recordList[gridViewMain.GetDataSourceRowIndex(hi.RowHandle)];
        // The hand cursor appears only when AllowLink agrees and the cell shows text. Every other
        // case falls through to the default cursor.
        if (AllowLink != null &&
            !string.IsNullOrEmpty(gridViewMain.GetRowCellDisplayText(hi.RowHandle, hi.Column)) &&
            AllowLink(Report, record.Row, hi.Column.Tag as DataSetColumn))
        {
          gridControl.Cursor = Cursors.Hand;
          return;
        }
      }
      gridControl.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Group rows give a null record and keep the grid's default drawing. With a CustomCellStyle
    /// subscriber, the background is repainted with the appearance the subscriber leaves behind,
    /// one pixel taller above and below. The focused column is not repainted this way.
    /// </summary>
    private void gridViewMain_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
      ReportControlRecord record = GetRecordByRowHandler(e.RowHandle);
      if (record == null)
      {
        return;
      }
      bool isFocusedRow = e.RowHandle == gridViewMain.FocusedRowHandle;
      bool isFocusedColumn = Equals(e.Column, gridViewMain.FocusedColumn);
      if (CustomCellStyle != null)
      {
        CustomCellStyle(record.Row, e.Column.Tag as DataSetColumn, Report, e.Appearance, isFocusedRow, isFocusedColumn);
        if (!isFocusedColumn)
        {
          Rectangle r = new Rectangle(e.Bounds.X, e.Bounds.Y - 1, e.Bounds.Width, e.Bounds.Height + 2);
          e.Appearance.DrawBackground(e.Cache, r);
        }
      }
      // SOLID draws black along the cell's bottom edge, and DASHED along its top edge; both are
      // drawn even when the cell's default drawing is kept.
      if (record.Row.Divider == Divider.SOLID)
      {
        Rectangle bounds = new Rectangle(0, e.Bounds.Y + e.Bounds.Height - 1, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
        e.Cache.FillRectangle(Color.Black, bounds);
      }
      else if (record.Row.Divider == Divider.DASHED)
      {
        Rectangle bounds = new Rectangle(0, e.Bounds.Y, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + 1);
        e.Cache.FillRectangle(Color.Black, bounds);
      }
      // The first visible column, and every cell when ShowArrows is off, keep the grid's default
      // text drawing. Past this point Handled is set, so this method draws the text itself.
      if (e.Column.VisibleIndex == 0)
      {
        return;
      }
      if (!ShowArrows)
      {
        return;
      }
      e.Handled = true;
      // The focused cell gets a triangle 7 pixels wide at each side, pointing inward. The
      // triangles are blue when AllowLink calls the cell a link and black otherwise.
      if (isFocusedRow && isFocusedColumn)
      {
        Brush b = Brushes.Black;
        if (AllowLink != null && AllowLink(Report, record.Row, e.Column.Tag as DataSetColumn))
        {
          b = Brushes.Blue;
        }
        Point[] left =
        {
          new Point(e.Bounds.X, e.Bounds.Y),
          new Point(e.Bounds.X + 7, e.Bounds.Y + e.Bounds.Height / 2),
          new Point(e.Bounds.X, e.Bounds.Y + e.Bounds.Height)
        };
        e.Graphics.FillPolygon(b, left);
        Point[] right =
        {
          new Point(e.Bounds.X + e.Bounds.Width - 1, e.Bounds.Y),
          new Point(e.Bounds.X + e.Bounds.Width - 8, e.Bounds.Y + e.Bounds.Height / 2),
          new Point(e.Bounds.X + e.Bounds.Width - 1, e.Bounds.Y + e.Bounds.Height)
        };
        e.Graphics.FillPolygon(b, right);
      }
      //рисуем текст в ячейке
      if (string.IsNullOrEmpty(e.DisplayText))
      {
        return;
      }
      // Text width is capped at the column width. The text is placed by the cell alignment with a
      // 9-pixel inset from the near or far edge. For example, a cell with X=100 and width 80,
      // holding 40-pixel-wide text aligned far, starts at 100+80-40-9=131. If the text would start
      // left of the cell or run past the column width, it starts at the cell's left edge instead.
      // It is centered vertically.
      Size textSize = e.Appearance.CalcTextSize(e.Cache, e.DisplayText, -1).ToSize();
      textSize.Width = textSize.Width > e.Column.Width ? e.Column.Width : textSize.Width;
      int textX = 0;
      switch (e.Column.AppearanceCell.TextOptions.HAlignment)
      {
        case HorzAlignment.Center:
          textX = e.Bounds.X + (e.Bounds.Width - textSize.Width) / 2;
          break;
        case HorzAlignment.Near:
          textX = e.Bounds.X + 9;
          break;
        case HorzAlignment.Far:
          textX = e.Bounds.X + e.Bounds.Width - textSize.Width - 9;
          break;
      }
      if (textX < e.Bounds.X || textX - e.Bounds.X + textSize.Width > e.Column.Width)
      {
        textX = e.Bounds.X;
      }
      Rectangle textBounds = new Rectangle(textX, e.Bounds.Y + (e.Bounds.Height - textSize.Height) / 2, textSize.Width,
                                           textSize.Height);
      e.Appearance.DrawString(e.Cache, e.DisplayText, textBounds);
    }

    /// <summary>
    /// With SameWidth, resizing any column other than the first visible one gives every other
    /// column the new width too, inside a single update; the first visible column keeps its own
    /// width.
    /// </summary>
    private void gridViewMain_ColumnWidthChanged(object sender, ColumnEventArgs e)
    {
      if (e.Column.VisibleIndex == 0 || !SameWidth)
      {
        return;
      }
      int width = e.Column.Width;
      gridViewMain.BeginUpdate();
      for (int i = 0; i < gridViewMain.Columns.Count; i++)
      {
        if (gridViewMain.Columns[i].VisibleIndex != 0)
        {
          gridViewMain.Columns[i].Width = width;
        }
      }
      gridViewMain.EndUpdate();
    }

    /// <summary>
    /// Each font is made once, from the cell font in use when it is first needed, and then reused
    /// for every later cell.
    /// </summary>
    private Font boldUnderlineFont;
    private Font boldFont;
    private Font underlineFont;

    /// <summary>
    /// In the first visible column, except in SalaryReport, level-0 rows are bold and no other rule
    /// applies. In other columns, TOTAL rows are underlined, and also bold when at level 0.
    /// </summary>
    private void gridViewMain_RowCellStyle(object sender, RowCellStyleEventArgs e)
    {
      ReportControlRecord record = GetRecordByRowHandler(e.RowHandle);
      if (record == null)
      {
        return;
      }
      if (e.Column.VisibleIndex == 0 && !(Report is SalaryReport))
      {
        if (record.Level == 0)
        {
          e.Appearance.Font = boldFont ?? (boldFont = new Font(e.Appearance.Font, FontStyle.Bold));
        }
        return;
      }
      if (record.Row.Type == ReportRowType.TOTAL && record.Level == 0)
      {
        e.Appearance.Font = boldUnderlineFont ?? (boldUnderlineFont = new Font(e.Appearance.Font, FontStyle.Bold | FontStyle.Underline));
        return;
      }
      if (record.Row.Type == ReportRowType.TOTAL)
      {
        e.Appearance.Font = underlineFont ?? (underlineFont = new Font(e.Appearance.Font, FontStyle.Underline));
      }
    }

    private void gridViewMain_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
    {
      // Only reads are handled, since the view is not editable. The value comes from the report
      // for the ReportColumn stored in Tag.
      if (e.IsGetData)
      {
        ReportControlRecord record = e.Row as ReportControlRecord;
        if (record == null)
        {
          return;
        }
        e.Value = Report.GetValue(record.Row, e.Column.Tag as DataSetColumn);
        // String-typed values in the first visible column, such as tree-arrow columns, are passed
        // through FormatTree, except in SalaryReport.
        if (e.Column.VisibleIndex == 0 && e.Value != null && e.Column.UnboundType == UnboundColumnType.String &&
            !(Report is SalaryReport))
        {
          e.Value = record.FormatTree(e.Value.ToString());
        }
      }
    }

    /// <summary>
    /// Only calls whose field value is a DurationInMinutes do anything. Start sets a zero total,
    /// and Calculate adds the row's value to the running total.
    /// </summary>
    private void gridViewMain_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
    {
      DurationInMinutes asDurationInMinutes = e.FieldValue as DurationInMinutes;
      if (asDurationInMinutes == null)
      {
        return;
      }
      switch (e.SummaryProcess)
      {
        case CustomSummaryProcess.Start:
          e.TotalValue = new DurationInMinutes(0L);
          break;
        case CustomSummaryProcess.Calculate:
          e.TotalValue = (DurationInMinutes)e.TotalValue + asDurationInMinutes;
          break;
      }
    }

    /// <summary>
    /// Keeps LAST-anchored rows below all others in either direction. The sign is flipped for
    /// descending order so the row still ends up last. Two LAST rows compare as equal, and when
    /// neither row is anchored, Handled=false leaves the comparison to the grid's own value sort.
    /// </summary>
    private void OnCustomColumnSort(object sender, CustomColumnSortEventArgs args)
    {
      ReportControlRecord record1 = (ReportControlRecord)args.RowObject1;
      ReportControlRecord record2 = (ReportControlRecord)args.RowObject2;
      if (record1.Row.Anchor == RowAnchor.LAST && record2.Row.Anchor == RowAnchor.LAST)
      {
        args.Result = 0;
        args.Handled = true;
      }
      else if (record1.Row.Anchor == RowAnchor.LAST)
      {
        args.Handled = true;
        args.Result = args.SortOrder == ColumnSortOrder.Descending ? -1 : 1;
      }
      else if (record2.Row.Anchor == RowAnchor.LAST)
      {
        args.Handled = true;
        args.Result = args.SortOrder == ColumnSortOrder.Descending ? 1 : -1;
      }
      else
      {
        args.Handled = false;
      }
    }

    /// <summary>
    /// Sorting is done by clicking band headers, because column headers are hidden when bands are
    /// shown. Only a band holding a single sortable column reacts. A plain click turns ascending
    /// into descending and anything else into ascending. Ctrl alone clears a sorted column and
    /// ignores an unsorted one; Ctrl with another modifier counts as a plain click.
    /// </summary>
    private void OnMouseUp(object sender, MouseEventArgs e)
    {
      if (!(sender is Control))
      {
        return;
      }
      BandedGridHitInfo hi = gridViewMain.CalcHitInfo((sender as Control).PointToClient(MousePosition));
      if (BandedGridHitTest.Band == hi.HitTest)
      {
        GridBandColumnCollection columns = hi.Band.Columns;
        if (columns.Count != 1 || columns[0].Tag == null || !((ReportColumn)columns[0].Tag).Sortable)
        {
          return;
        }
        int imageIndex;
        ColumnSortOrder order;
        if (ModifierKeys == Keys.Control)
        {
          switch (columns[0].SortOrder)
          {
            case ColumnSortOrder.Ascending:
            case ColumnSortOrder.Descending:
              order = ColumnSortOrder.None;
              imageIndex = -1;
              break;
            default:
              return;
          }
        }
        else
        {
          switch (columns[0].SortOrder)
          {
            case ColumnSortOrder.Ascending:
              order = ColumnSortOrder.Descending;
              imageIndex = 1;
              break;
            default:
              order = ColumnSortOrder.Ascending;
              imageIndex = 0;
              break;
          }
        }
        // Every other sort is cleared first, so only this column sorts, and the grid re-sorts
        // once, at EndSort.
        gridViewMain.BeginSort();
        ResetGridSorting();
        columns[0].SortOrder = order;
        columns[0].OwnerBand.ImageIndex = imageIndex;
        gridViewMain.EndSort();
      }
    }

    /// <summary>
    /// Clears the sort direction and the band's arrow image on every sorted column. Callers wrap it
    /// in BeginSort and EndSort, together with the new order, so the grid sorts only once.
    /// </summary>
    private void ResetGridSorting()
    {
      IEnumerable<BrarovoBandedGridColumn> columns =
        gridViewMain.Columns.Cast<BrarovoBandedGridColumn>().Where(column => ColumnSortOrder.None != column.SortOrder);
      foreach (BrarovoBandedGridColumn column in columns)
      {
        column.OwnerBand.ImageIndex = -1;
        column.SortOrder = ColumnSortOrder.None;
      }
    }

    #region Handling grouping event

    /// <summary>
    /// Hides every column in GroupedColumns when grouping starts.
    /// </summary>
    private void gridViewMain_StartGrouping(object sender, EventArgs e)
    {
      foreach (GridColumn item in gridViewMain.GroupedColumns)
      {
        item.Visible = false;
      }
    }

    #endregion Handling grouping event

    protected override void Dispose(bool disposing)
    {
      // components owns the image collection created in InitializeComponent.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-style setup: editing, filtering, copying, column moving and the built-in sort are
    /// turned off, and colors come from resources. Unlike the constructor's handlers, OnMouseUp and
    /// StartGrouping are wired here, so they are attached in the designer too.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportControl));
      DefaultMenuItemsFactory defaultMenuItemsFactory = new DefaultMenuItemsFactory();
      gridControl = new BrarovoGrid();
      gridViewMain = new BrarovoBandedGridView();
      imageCollection = new ImageCollection(components);
      ((ISupportInitialize)gridControl).BeginInit();
      ((ISupportInitialize)gridViewMain).BeginInit();
      ((ISupportInitialize)imageCollection).BeginInit();
      SuspendLayout();
      // 
      // gridControl
      // 
      gridControl.ColumnsRemovingAvailable = true;
      resources.ApplyResources(gridControl, "gridControl");
      gridControl.MainView = gridViewMain;
      gridControl.MenuItemsFactory = defaultMenuItemsFactory;
      gridControl.Name = "gridControl";
      gridControl.RestoreLayout = true;
      gridControl.ShowAddMenuItem = false;
      gridControl.ShowClipboardMenu = false;
      gridControl.ShowContextMenu = false;
      gridControl.ShowDeleteMenuItem = false;
      gridControl.ShowEditMenuItem = false;
      gridControl.UseMultyColumnSortHelper = false;
      gridControl.ViewCollection.AddRange(new BaseView[] { gridViewMain });
      gridControl.MouseUp += OnMouseUp;
      // 
      // gridViewMain
      // 
      gridViewMain.ActiveFilterEnabled = false;
      gridViewMain.AllowCopy = false;
      gridViewMain.AllowCut = false;
      gridViewMain.AllowPaste = false;
      gridViewMain.Appearance.FocusedCell.BackColor = (Color)resources.GetObject("gridViewMain.Appearance.FocusedCell.BackColor");
      gridViewMain.Appearance.FocusedCell.ForeColor = (Color)resources.GetObject("gridViewMain.Appearance.FocusedCell.ForeColor");
      gridViewMain.Appearance.FocusedCell.Options.UseBackColor = true;
      gridViewMain.Appearance.FocusedCell.Options.UseForeColor = true;
      gridViewMain.Appearance.FocusedRow.BackColor = (Color)resources.GetObject("gridViewMain.Appearance.FocusedRow.BackColor");
      gridViewMain.Appearance.FocusedRow.ForeColor = (Color)resources.GetObject("gridViewMain.Appearance.FocusedRow.ForeColor");
      gridViewMain.Appearance.FocusedRow.Options.UseBackColor = true;
      gridViewMain.Appearance.FocusedRow.Options.UseForeColor = true;
      gridViewMain.Appearance.HideSelectionRow.BackColor = (Color)resources.GetObject("gridViewMain.Appearance.HideSelectionRow.BackColor");
      gridViewMain.Appearance.HideSelectionRow.ForeColor = (Color)resources.GetObject("gridViewMain.Appearance.HideSelectionRow.ForeColor");
      gridViewMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
      gridViewMain.Appearance.HideSelectionRow.Options.UseForeColor = true;
      gridViewMain.Appearance.HorzLine.BackColor = (Color)resources.GetObject("gridViewMain.Appearance.HorzLine.BackColor");
      gridViewMain.Appearance.HorzLine.ForeColor = (Color)resources.GetObject("gridViewMain.Appearance.HorzLine.ForeColor");
      gridViewMain.Appearance.HorzLine.Options.UseBackColor = true;
      gridViewMain.Appearance.HorzLine.Options.UseForeColor = true;
      gridViewMain.Appearance.OddRow.BackColor = (Color)resources.GetObject("gridViewMain.Appearance.OddRow.BackColor");
      gridViewMain.Appearance.OddRow.Options.UseBackColor = true;
      gridViewMain.Appearance.SelectedRow.BackColor = (Color)resources.GetObject("gridViewMain.Appearance.SelectedRow.BackColor");
      gridViewMain.Appearance.SelectedRow.ForeColor = (Color)resources.GetObject("gridViewMain.Appearance.SelectedRow.ForeColor");
      gridViewMain.Appearance.SelectedRow.Options.UseBackColor = true;
      gridViewMain.Appearance.SelectedRow.Options.UseForeColor = true;
      gridViewMain.FixedLineWidth = 1;
      gridViewMain.FocusRectStyle = DrawFocusRectStyle.None;
      gridViewMain.GridControl = gridControl;
      gridViewMain.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
      gridViewMain.Images = imageCollection;
      gridViewMain.Name = "gridViewMain";
      gridViewMain.OptionsBehavior.AutoPopulateColumns = false;
      gridViewMain.OptionsBehavior.CacheValuesOnRowUpdating = CacheRowValuesMode.Disabled;
      gridViewMain.OptionsBehavior.Editable = false;
      gridViewMain.OptionsCustomization.AllowColumnMoving = false;
      gridViewMain.OptionsCustomization.AllowFilter = false;
      gridViewMain.OptionsCustomization.AllowSort = false;
      gridViewMain.OptionsFilter.AllowColumnMRUFilterList = false;
      gridViewMain.OptionsFilter.AllowMRUFilterList = false;
      gridViewMain.OptionsMenu.EnableColumnMenu = false;
      gridViewMain.OptionsMenu.EnableFooterMenu = false;
      gridViewMain.OptionsMenu.EnableGroupPanelMenu = false;
      gridViewMain.OptionsNavigation.AutoMoveRowFocus = false;
      gridViewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
      gridViewMain.OptionsSelection.EnableAppearanceHideSelection = false;
      gridViewMain.OptionsView.ColumnAutoWidth = false;
      gridViewMain.OptionsView.EnableAppearanceOddRow = true;
      gridViewMain.OptionsView.ShowBands = false;
      gridViewMain.OptionsView.ShowDetailButtons = false;
      gridViewMain.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
      gridViewMain.OptionsView.ShowGroupPanel = false;
      gridViewMain.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
      gridViewMain.OptionsView.ShowIndicator = false;
      gridViewMain.OptionsView.ShowPreviewRowLines = DefaultBoolean.False;
      gridViewMain.SupportSorting = false;
      gridViewMain.StartGrouping += gridViewMain_StartGrouping;
      // 
      // imageCollection
      // 
      imageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollection.ImageStream");
      // 
      // ReportControl
      // 
      Controls.Add(gridControl);
      Name = "ReportControl";
      resources.ApplyResources(this, "$this");
      ((ISupportInitialize)gridControl).EndInit();
      ((ISupportInitialize)gridViewMain).EndInit();
      ((ISupportInitialize)imageCollection).EndInit();
      ResumeLayout(false);
    }

    /// <summary>
    /// Returns itself for any requested format type. It turns the value into text, parses it back
    /// to DateTime in the current culture and applies the column's format string. Null or
    /// unparsable values show as empty text.
    /// </summary>
    private sealed class DateTimeFormatter : IFormatProvider, ICustomFormatter
    {
      internal static readonly DateTimeFormatter Instance = new DateTimeFormatter();

      object IFormatProvider.GetFormat(Type formatType)
      {
        return this;
      }

      string ICustomFormatter.Format(string format, object arg, IFormatProvider formatProvider)
      {
        if (arg == null)
        {
          return string.Empty;
        }
        try
        {
          // The value goes through its string form, so any object whose text parses as a date is
          // accepted.
          DateTime date = DateTime.Parse(arg.ToString());
          return date.ToString(format);
        }
        catch (Exception)
        {
          return string.Empty;
        }
      }
    }

    /// <summary>
    /// Ignores the format string and returns the short date pattern, a comma and a space, then the
    /// full weekday name, all in the current culture. Null or unparsable values show as empty text.
    /// </summary>
    private sealed class DateWithDayOfWeekFormatter : IFormatProvider, ICustomFormatter
    {
      internal static readonly DateWithDayOfWeekFormatter Instance = new DateWithDayOfWeekFormatter();

      object IFormatProvider.GetFormat(Type formatType)
      {
        return this;
      }

      string ICustomFormatter.Format(string format, object arg, IFormatProvider formatProvider)
      {
        if (arg == null)
        {
          return string.Empty;
        }
        try
        {
          DateTime date = DateTime.Parse(arg.ToString());
          return date.ToString("d") + ", " + date.ToString("dddd");
        }
        catch (Exception)
        {
          return string.Empty;
        }
      }
    }
  }
}
