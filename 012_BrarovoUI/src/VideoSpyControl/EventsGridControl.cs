/*
 * Shows the events journal as a grid bound to a list of VideoSpyEventHelper rows, whose dynamic
 * columns are built from attribute metadata loaded from the events service. UpdateEventsColumns
 * chooses and rebuilds columns from the group attributes in the journal page's type tree and from
 * how often each attribute occurs in the loaded events. FillUnboundEventData then copies each
 * row's display values into its FieldValues dictionary, which the unbound-data handler reads back.
 * In the focused row, filterable cells draw a small button at their right edge, and clicking it
 * sends a filter request to the journal page. Double click or Enter starts playback, and row drags
 * carry the row handle. SetJournalPage must run before any user input or column update, because
 * the handlers use the page without checking for null.
 */
#region VideoSpy - EventsGridControl class

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Common.Localization;
using Brarovo.Common.Ui;
using Brarovo.Data;
using Brarovo.Framework.Attributes;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.UI.BrdCustomers;
using Brarovo.UI.Common;
using static Brarovo.UI.Common.Controls.DropDownTreeControl;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.VideoSpyControl.Common;
using Brarovo.UI.VideoUtils;

namespace Brarovo.UI.VideoSpyControl
{
  /// <summary>
  /// Грид с журналом событий
  /// </summary>
  public partial class EventsGridControl : DevExpress.XtraEditors.XtraUserControl,
    INavigationEventList, ISelectableEventList, IEventsGrigDragDrop
  {
    /// <summary>
    /// Same list instance the grid uses as its data source. Each element's Index must equal its
    /// list position (RefreshData renumbers them), because GetRowHandle(ev.Index) is used
    /// throughout to find an event's row.
    /// </summary>
    private readonly List<VideoSpyEventHelper> listEvents = new List<VideoSpyEventHelper>();
    private readonly DevExpress.XtraGrid.Views.Base.ColumnView gridColumnView;
    /// <summary>
    /// Set in the constructor so white pixels become transparent when the filter icon is drawn over
    /// a cell.
    /// </summary>
    private readonly ImageAttributes gridCellImageAttr = new ImageAttributes();
    /// <summary>
    /// True between the export callbacks, so boolean cells give localized yes/no text instead of
    /// bool values.
    /// </summary>
    private bool exportToExcelInProgress;
    private IEventsJournalPage journalPage;
    /// <summary>
    /// Loaded once, on the first full column build, and keyed by attribute Id.
    /// CalculateEventsColumns relies on it already being loaded.
    /// </summary>
    private Dictionary<string, EventAttributeMetadata> attributesInfoList;

    /// <summary>
    /// CalculateEventsColumns keeps the number of columns shown at about this, counting the columns
    /// already in gridColumns.
    /// </summary>
    private const int PreferredVisibleColumns = 20;
    /// <summary>
    /// Upper limit on how many extra attributes get hidden columns that the field chooser can
    /// reveal.
    /// </summary>
    private const int PreferredTotalColumns = 50;

    /// <summary>
    /// Index of the first event in the playback selection; every cell in that row is drawn in bold.
    /// </summary>
    private int? currentPlayDataIndex;
    private bool moveSelection = true;
    /// <summary>
    /// Focused event saved by BeginUpdate, so EndUpdate can find it again in the refilled list.
    /// </summary>
    private VideoSpyEventHelper selectedEvent;
    /// <summary>
    /// Keys held down over the grid, kept by KeyDown and KeyUp, so a click can tell whether Ctrl is
    /// held.
    /// </summary>
    private readonly List<Keys> pressedKeys = new List<Keys>();
    /// <summary>
    /// Ordered column set from the last full build: date, description, dynamic attributes, camera,
    /// then the hidden search column. FillUnboundEvent fills values for these columns.
    /// </summary>
    private readonly List<GridColumn> gridColumns = new List<GridColumn>();
    /// <summary>
    /// Columns for "boolean" attributes, registered by CreateColumn, so the export callbacks can
    /// switch their unbound type.
    /// </summary>
    private readonly IList<GridColumn> booleanGridColumns = new List<GridColumn>();
    private bool duringDoubleClick;
    /// <summary>
    /// Set by mouse down to swallow the next left click. It stays set until a left click clears it.
    /// </summary>
    private bool ignoreClick;
    /// <summary>
    /// Makes the customer cache refresh at most once per FillUnboundEventData pass.
    /// </summary>
    private bool customersRepositoryIsUpToDate;

    public EventsGridControl()
    {
      // Designer fields must exist before any of the wiring below.
      this.InitializeComponent();

      // The grid reads the list in place, so later changes to the list show up after RefreshData.
      this.gridEvents.DataSource = this.listEvents;
      this.gridEvents.UseFieldChooser = true;
      this.gridEvents.CreateLayoutHelper();
      this.excelExportControl.DataSource = this.gridEvents;
      this.excelExportControl.BeforeExport += this.ExcelExportControlBeforeExport;
      this.excelExportControl.AfterExport += this.ExcelExportControlAfterExport;

      // MainView is gridEventsView, set in the designer.
      this.gridColumnView = (DevExpress.XtraGrid.Views.Base.ColumnView)this.gridEvents.MainView;
      // ReSharper disable once AssignNullToNotNullAttribute
      this.gridEventsView.CustomUnboundColumnData += this.GridViewMainCustomUnboundColumnData;
      // Default layout: sort on the first column, newest first. After a full build the first
      // column is gridColumnDateTime, because it is added to the view first.
      this.gridEvents.LayoutCallBack =
        new DefaultLayoutCallback(() =>
        {
          this.gridColumnView.LayoutChanged();
          this.gridColumnView.SortInfo.ClearSorting();
          this.gridColumnView.Columns[0].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
          this.gridColumnView.Columns[0].SortIndex = 0;
        });

      this.gridColumnView.FocusedRowChanged += this.GridColumnViewFocusedRowChanged;
      ((GridView)this.gridEvents.MainView).CustomDrawCell += this.GridViewCustomDrawCell;
      // Pixels exactly white on the ToFilter icon are drawn transparent.
      this.gridCellImageAttr.SetColorKey(Color.White, Color.White);

      this.gridEvents.MouseMove += this.GridEventsMouseMove;
      this.gridColumnView.Click += this.GridColumnViewClick;
      this.gridColumnView.MouseDown += this.GridColumnViewMouseDown;
      this.gridColumnView.KeyPress += this.GridColumnViewKeyPress;
      this.gridColumnView.KeyDown += this.GridColumnViewKeyDown;
      this.gridColumnView.KeyUp += this.GridColumnViewKeyUp;
      this.gridColumnView.DoubleClick += this.GridColumnViewDoubleClick;

      // Registers the hidden SearchString column with the search box.
      this.searchTextEdit.Add(this.gridHiddenSearchColumn);
      this.searchTextEdit.Text = string.Empty;

      // Tags the two fixed columns so IsColumnCanFilter accepts them; their clicks are handled by
      // the "EventDate" and "Description" cases.
      this.gridColumnDateTime.Tag = CustomColumnTag.SetTag(true);
      this.gridColumnOperation.Tag = CustomColumnTag.SetTag(true);
    }

    #region INavigationEventList

    public void SetJournalPage(IEventsJournalPage page)
    {
      this.journalPage = page;
    }

    public List<VideoSpyEventHelper> GetEventsList()
    {
      return this.listEvents;
    }

    /// <summary>
    /// Renumbers Index to match list order, then refreshes the view with layout saving turned off.
    /// On exit SaveLayout is always true, even if it was false before.
    /// </summary>
    public void RefreshData()
    {
      for (var i = 0; i < this.listEvents.Count; i++)
      {
        this.listEvents[i].Index = i;
      }
      this.gridEvents.SaveLayout = false;
      this.gridColumnView.RefreshData();
      this.gridEvents.SaveLayout = true;
    }

    public VideoSpyEventHelper GetSelectedEvent()
    {
      // A negative focused handle (nothing focused, or a group row) gives null.
      return this.gridColumnView.FocusedRowHandle < 0 ? null : (VideoSpyEventHelper)this.gridColumnView.GetRow(this.gridColumnView.FocusedRowHandle);
    }

    public void UpdateButtonToggleVideo(bool isVideoMode)
    {
      this.buttonToggleVideo.Text = isVideoMode ? Properties.Resources.ButtonToggleVideoHide : Properties.Resources.ButtonToggleVideoShow;

      // доскроллим в случае переполнения грида
      this.gridEventsView.MakeRowVisible(this.gridColumnView.FocusedRowHandle, true);
    }

    /// <summary>
    /// If exclude is null, ev only guards against null and the search starts from the focused row.
    /// Otherwise it starts at ev's row and steps past rows whose events are in exclude. Example:
    /// visible rows A, B, C, ev = A, exclude = {B}: B is skipped and C is returned.
    /// </summary>
    public VideoSpyEventHelper GetNextVisibleEvent(VideoSpyEventHelper ev, List<VideoSpyEventHelper> exclude)
    {
      if (ev == null)
      {
        return null;
      }
      if (exclude == null)
      {
        var gridHandle = this.gridColumnView.GetNextVisibleRow(this.gridColumnView.FocusedRowHandle);
        return gridHandle < 0 ? null : (VideoSpyEventHelper)gridColumnView.GetRow(gridHandle);
      }
      var handle = this.gridColumnView.GetRowHandle(ev.Index);
      VideoSpyEventHelper event2;
      do
      {
        // Tested before each step, so a negative handle from the previous step ends the search
        // with null.
        if (handle < 0)
        {
          return null;
        }
        handle = this.gridColumnView.GetNextVisibleRow(handle);
        event2 = (VideoSpyEventHelper)this.gridColumnView.GetRow(handle);
      } 
      while (exclude.Contains(event2));
      return event2;
    }

    public VideoSpyEventHelper GetPrevVisibleEvent(VideoSpyEventHelper ev)
    {
      if (ev == null)
      {
        return null;
      }
      // Steps back from ev's own row, not from the focused row.
      var gridHandle = this.gridColumnView.GetPrevVisibleRow(this.gridColumnView.GetRowHandle(ev.Index));
      return gridHandle < 0 ? null : (VideoSpyEventHelper)this.gridColumnView.GetRow(gridHandle);
    }

    public void FocuseEvent(VideoSpyEventHelper helper)
    {
      // Relies on helper.Index matching its current list position.
      this.gridColumnView.FocusedRowHandle = this.gridColumnView.GetRowHandle(helper.Index);
    }

    #endregion

    #region ISelectableEventList

    /// <summary>
    /// Only the first selected event matters. A null or empty selection clears the bold row.
    /// </summary>
    public void SelectEvents(IEnumerable<IEventHelper> sel)
    {
      var oldIndex = this.currentPlayDataIndex;
      if ((sel == null) || !sel.Any())
      {
        this.currentPlayDataIndex = null;
      }
      else
      {
        this.currentPlayDataIndex = ((VideoSpyEventHelper)sel.First()).Index;
      }

      // Обновляем грид, только если изменилось выделение
      if (oldIndex != this.currentPlayDataIndex)
      {
        // Repaints only when the bold row changes, so GridViewCustomDrawCell can draw the new one.
        gridEvents.Refresh();
      }
    }

    #endregion

    #region IEventsGrigDragDrop

    /// <summary>
    /// Must be paired with EndUpdate: it saves the focused event and empties the list, and the
    /// caller refills the list in between.
    /// </summary>
    public void BeginUpdate()
    {
      this.selectedEvent = (VideoSpyEventHelper)this.gridColumnView.GetRow(this.gridColumnView.FocusedRowHandle);
      this.GetEventsList().Clear();
    }

    public void EndUpdate()
    {
      // Looks up the saved event by Date and Id, because the refilled list holds new helper
      // instances. If it is missing, focus goes to the last list element. Example: 10 new events
      // with no match gives list index 9, wherever that row sorts.
      var newIndex = -1;
      if (this.selectedEvent != null)
      {
        newIndex = this.listEvents.FindIndex(_ev => _ev.Value.Date == this.selectedEvent.Value.Date && _ev.Value.Id == this.selectedEvent.Value.Id);
      }
      if ((newIndex < 0) && (this.listEvents.Count > 0))
      {
        newIndex = this.listEvents.Count - 1;
      }
      if (newIndex >= 0)
      {
        this.gridColumnView.FocusedRowHandle = this.gridColumnView.GetRowHandle(newIndex);
      }

      // доскроллим в случае переполнения грида
      this.gridEventsView.MakeRowVisible(this.gridColumnView.FocusedRowHandle, true);
    }

    #endregion

    #region Excel

    /// <summary>
    /// Holds the view in BeginUpdate until ExcelExportControlAfterExport, and switches boolean
    /// columns to String so the unbound handler can return text for them.
    /// </summary>
    private void ExcelExportControlBeforeExport()
    {
      this.gridEventsView.BeginUpdate();
      foreach (var column in this.booleanGridColumns)
      {
        column.UnboundType = DevExpress.Data.UnboundColumnType.String;
      }

      this.exportToExcelInProgress = true;
    }

    /// <summary>
    /// Undoes the export setup in reverse order: clears the flag, restores Boolean type, then
    /// releases the view update.
    /// </summary>
    private void ExcelExportControlAfterExport()
    {
      this.exportToExcelInProgress = false;
      foreach (var column in this.booleanGridColumns)
      {
        column.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
      }
      this.gridEventsView.EndUpdate();
    }

    #endregion

    #region EventsGrid

    private void GridColumnViewKeyDown(object sender, KeyEventArgs e)
    {
      // Up and Down clear moveSelection.
      if ((e.KeyCode == Keys.Up) || e.KeyCode == Keys.Down)
      {
        this.moveSelection = false;
      }

      // Auto-repeat raises KeyDown many times, so the key is added only once.
      if (!this.pressedKeys.Contains(e.KeyCode))
      {
        this.pressedKeys.Add(e.KeyCode);
      }
    }

    private void GridColumnViewKeyUp(object sender, KeyEventArgs e)
    {
      if (this.pressedKeys.Contains(e.KeyCode))
      {
        this.pressedKeys.Remove(e.KeyCode);
      }
    }

    /// <summary>
    /// Double click on a data cell starts playback of the focused event. A click on the
    /// filter-button area at the cell's right edge is ignored in every column.
    /// </summary>
    private void GridColumnViewDoubleClick(object sender, EventArgs e)
    {
      var eventArgs = e as DXMouseEventArgs;
      if (eventArgs == null)
      {
        return;
      }
      // ReSharper disable once PossibleNullReferenceException
      GridHitInfo info = (GridHitInfo)gridColumnView.CalcHitInfo(eventArgs.Location);

      if (info == null || !info.IsValid || !info.InRow || info.HitTest != GridHitTest.RowCell)
        return;

      // Same geometry as the drawn button. Example: cell X=100, width 120, height 20 gives Right
      // 220, so the area starts at X 198 and is 18 wide.
      Rectangle r = ((GridViewInfo)gridColumnView.GetViewInfo()).GetGridCellInfo(info).Bounds;
      r.X = r.Right - r.Height - 2;
      r.Width = r.Height - 2;
      if (r.Contains(eventArgs.Location))
      {
        return;
      }

      this.journalPage.StartPlayEvent(GetSelectedEvent());
      // Tells the next mouse down to clear this flag instead of clearing moveSelection.
      this.duringDoubleClick = true;
    }

    private void GridColumnViewKeyPress(object sender, KeyPressEventArgs e)
    {
      // Enter arrives as carriage return.
      if (e.KeyChar == '\r')
      {
        this.journalPage.StartPlayEvent(this.GetSelectedEvent());
      }
    }

    /// <summary>
    /// Reports the newly focused event to the page. int.MinValue is the grid's invalid row handle,
    /// so the nested checks act only when a real handle is focused. Rows for which GetRow gives
    /// null are skipped.
    /// </summary>
    private void GridColumnViewFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
      if ((gridColumnView.FocusedRowHandle != int.MinValue) || (this.gridColumnView.RowCount == 0))
      {
        if (this.gridColumnView.FocusedRowHandle != int.MinValue)
        {
          var helper = (VideoSpyEventHelper)this.gridColumnView.GetRow(gridColumnView.FocusedRowHandle);
          if (helper == null)
          {
            return;
          }
          this.journalPage.EventSelected(helper);
        }
      }
    }

    private void GridEventsViewDragObjectOver(object sender, DragObjectOverEventArgs e)
    {
      // Accepts a drop only on a non-negative target index.
      e.DropInfo.Valid = (e.DropInfo.Index >= 0);
    }

    /// <summary>
    /// Shows a hand cursor only over the filter button of a filterable cell in the focused row,
    /// using the same test and geometry as IsInButtonHelp; anywhere else it shows an arrow.
    /// </summary>
    private void GridEventsMouseMove(object sender, MouseEventArgs e)
    {
      if (this.gridColumnView == null)
      {
        return;
      }

      var info = (GridHitInfo)this.gridColumnView.CalcHitInfo(e.Location);
      if ((info != null) && info.IsValid && (info.Column != null) &&
          info.InRow && (info.RowHandle == gridColumnView.FocusedRowHandle) &&
          IsColumnCanFilter(info.Column) && 
          info.HitTest == GridHitTest.RowCell)
      {
        var r = ((GridViewInfo)gridColumnView.GetViewInfo()).GetGridCellInfo(info).Bounds;
        r.X = r.Right - r.Height - 2;
        r.Width = r.Height - 2;
        this.gridEvents.Cursor = r.Contains(e.Location) ? Cursors.Hand : Cursors.Arrow;
        return;
      }
      this.gridEvents.Cursor = Cursors.Arrow;
    }

    private void ToolTipController1GetActiveObjectInfo(object sender,
      ToolTipControllerGetActiveObjectInfoEventArgs e)
    {
      // Shows the tooltip only while the pointer is over a filter button.
      var info = this.IsInButtonHelp(e.ControlMousePosition);
      if (info != null)
      {
        e.Info = new ToolTipControlInfo(info, Properties.Resources.EventsGridToolTip, ToolTipIconType.Application);
      }
    }

    /// <summary>
    /// Returns the hit info when the point is inside the filter button of a filterable cell in the
    /// focused row, otherwise null. The click and tooltip handlers use it to tell a button press
    /// from a plain cell click.
    /// </summary>
    private GridHitInfo IsInButtonHelp(Point location)
    {
      var info = (GridHitInfo)this.gridColumnView.CalcHitInfo(location);
      if ((info != null) && info.IsValid && (info.Column != null) && 
          info.InRow && (info.RowHandle == gridColumnView.FocusedRowHandle) &&
          IsColumnCanFilter(info.Column) && info.HitTest == GridHitTest.RowCell
        )
      {
        var r = ((GridViewInfo)gridColumnView.GetViewInfo()).GetGridCellInfo(info).Bounds;
        r.X = r.Right - r.Height - 2;
        r.Width = r.Height - 2;
        if (r.Contains(location))
        {
          return info;
        }
      }
      return null;
    }

    /// <summary>
    /// Handles a left click on a filter button by turning the clicked cell's value into a filter on
    /// the journal page. The filter depends on the column's field name, or for dynamic columns on
    /// the attribute type in the column tag.
    /// </summary>
    private void GridColumnViewClick(object sender, EventArgs ea)
    {
      if ((gridColumnView == null) || !(ea is MouseEventArgs))
      {
        return;
      }
      var e = (MouseEventArgs)ea;
      if (e.Button != MouseButtons.Left)
      {
        return;
      }
      // Swallows the click that follows a mouse down on a new row. That mouse down already moved
      // focus, so without this the click could land on the newly focused row's button.
      if (this.ignoreClick)
      {
        this.ignoreClick = false;
        return;
      }
      var info = this.IsInButtonHelp(e.Location);
      if (info == null)
      {
        return;
      }
      var helper = (VideoSpyEventHelper)gridColumnView.GetRow(gridColumnView.FocusedRowHandle);
      var field = info.Column.FieldName;
      switch (field)
      {
        case "EventDate":
        case "Date":
          this.journalPage.SetFilterDateFromEvent(helper);
          break;
        case "Description":
          // Description adds to the selection; holding Ctrl is passed as the second argument.
          this.journalPage.AddSelection(helper.Value, this.pressedKeys.Contains(Keys.ControlKey));
          break;
        case "session":
          // A missing decimal attribute gives an empty filter string.
          this.journalPage.SetFilter("session", helper.Value.GetAttributeDecimal(info.Column.FieldName)?.ToString() ?? "");
          break;
        case "orderNum":
          this.journalPage.SetFilter("orderNum", helper.Value.GetAttributeDecimal(info.Column.FieldName)?.ToString() ?? "");
          break;
        default:
          var tag = info.Column.Tag as CustomColumnTag;
          var attrInfo = tag?.ExtraData as EventAttributeMetadata;

          // Only User, Terminal and Date attribute types filter on click; other dynamic columns do
          // nothing.
          if ((attrInfo == null) || ((attrInfo.Type != "User") && (attrInfo.Type != "Terminal") && (attrInfo.Type != "Date")))
            return;

          switch (attrInfo.Type)
          {
            case "User":
              {
                var user = helper.Value.GetAttributeEntity<User>(info.Column.FieldName);
                this.journalPage.SetFilter(user);
                break;
              }
            case "Terminal":
              {
                var terminal = helper.Value.GetAttributeEntity<Terminal>(info.Column.FieldName);
                this.journalPage.SetFilter(terminal);
                break;
              }
            case "Date":
              this.journalPage.SetFilterDateFromEvent(helper);
              break;
          }
          break;
      }
    }

    /// <summary>
    /// Left mouse down reports the current focused event to the page, unless the press is one whose
    /// following click must be ignored.
    /// </summary>
    private void GridColumnViewMouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button != MouseButtons.Left)
      {
        return;
      }

      var info = (GridHitInfo)this.gridColumnView.CalcHitInfo(e.Location);
      // A mouse down right after a playback double click only clears the flag. Otherwise a press
      // inside a row clears moveSelection.
      if (this.duringDoubleClick)
      {
        this.duringDoubleClick = false;
      }
      else
        if (info.InRow)
      {
        this.moveSelection = false;
      }
      // Presses on a cell in a non-focused row, in columns at absolute indexes 0-4 or 6-7, set
      // ignoreClick. The page is then not told here; FocusedRowChanged still reports the newly
      // focused row.
      if ((info != null) && info.IsValid && (info.Column != null) && info.InRow && (info.RowHandle != gridColumnView.FocusedRowHandle))
      {
        // скрываем нажатие только в колонках слева в строке, не выделенной фокусом
        if (((0 <= info.Column.AbsoluteIndex) && (info.Column.AbsoluteIndex <= 4)) ||
            ((6 <= info.Column.AbsoluteIndex) && (info.Column.AbsoluteIndex <= 7)))
        {
          if (info.HitTest == GridHitTest.RowCell)
          {
            this.ignoreClick = true;
          }
        }
      }
      if (!this.ignoreClick)
      {
        this.journalPage.EventSelected(this.GetSelectedEvent());
      }
    }

    private void ButtonToggleVideoClick(object sender, EventArgs e)
    {
      this.journalPage.ToggleVideo();
    }

    private void GridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
      // Boolean cells with no value are left blank, with no check box drawn.
      if (e.Column.UnboundType == DevExpress.Data.UnboundColumnType.Boolean && e.CellValue == null)
      {
        e.Handled = true;
        return;
      }

      // In the focused row, custom drawing adds the filter button and trims the text area. Boolean
      // cells keep default drawing.
      if (e.RowHandle == this.gridColumnView.FocusedRowHandle)
      {
        if (e.Column.UnboundType == DevExpress.Data.UnboundColumnType.Boolean)
        {
          return;
        }

        var r = e.Bounds;
        if (IsColumnCanFilter(e.Column))
        {
          // Button is one cell-height wide at the right edge, starting one pixel below the cell
          // top.
          var gOffset = r.Right - r.Height - 2;
          var hOffset = r.Y + 1;

          var classicInfo = new DevExpress.Utils.Drawing.StyleObjectInfoArgs(e.Cache);
          
          classicInfo.Bounds = new Rectangle(gOffset, hOffset, r.Height, r.Height - 2);
          classicInfo.State = DevExpress.Utils.Drawing.ObjectState.Normal;
          var args = classicInfo;
          LookAndFeel.Painter.Button.DrawObject(args);

          var img = Properties.Resources.ToFilter;
          r = classicInfo.Bounds;
          // Centers the icon in the button. Example: button 20x18 with a 16x16 icon gives offsets
          // 2 and 1.
          gOffset = r.X + (r.Width - img.Width) / 2;
          hOffset = r.Y + (r.Height - img.Height) / 2;

          var imgBounds = new Rectangle(gOffset, hOffset, img.Width, img.Height);
          e.Graphics.DrawImage(img, imgBounds, 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, gridCellImageAttr);
          r = e.Bounds;
          // Text is kept out of the button area.
          r.Width -= classicInfo.Bounds.Width;
        }

        // Inset the text rectangle by the same amounts as the bold-row branch below.
        r.Width -= 6;
        r.X += 2;
        r.Y -= 1;
        if (this.currentPlayDataIndex != null && e.RowHandle == this.gridColumnView.GetRowHandle(this.currentPlayDataIndex.Value))
        {
          // The bold font is disposed right after drawing.
          using (var font = new Font(e.Appearance.GetFont(), FontStyle.Bold))
            e.Appearance.DrawString(e.Cache, e.DisplayText, r, font, e.Appearance.GetStringFormat());
        }
        else
        {
          e.Appearance.DrawString(e.Cache, e.DisplayText, r, e.Appearance.GetStringFormat());
        }
        e.Handled = true;
      }
      else if (this.currentPlayDataIndex != null && e.RowHandle == this.gridColumnView.GetRowHandle(this.currentPlayDataIndex.Value))
      {
        var r = e.Bounds;
        r.X += 2;
        r.Y -= 1;
        r.Width -= 6;
        using (var font = new Font(e.Appearance.GetFont(), FontStyle.Bold))
          e.Appearance.DrawString(e.Cache, e.DisplayText, r, font, e.Appearance.GetStringFormat());
        e.Handled = true;
      }
    }

    private void GridViewMainCustomUnboundColumnData(object sender,
      CustomColumnDataEventArgs e)
    {
      // Only reads are served. Rows past the list end are skipped, because the list can change
      // while the grid still holds old row indexes.
      if (!e.IsGetData || e.ListSourceRowIndex >= this.listEvents.Count)
      {
        return;
      }

      var ev = (VideoSpyEventHelper)e.Row;
      // Если мы находимся в фильтре, то data может оказаться null
      if (ev == null)
      {
        return;
      }
      object o;
      // A missing key leaves e.Value unset, so the cell shows empty. FillUnboundEvent never stores
      // null, so the bool cast below gets a value.
      if (ev.FieldValues.TryGetValue(e.Column.FieldName, out o))
      {
        if (this.exportToExcelInProgress && this.booleanGridColumns.Any(column => column == e.Column))
        {
          e.Value = (bool)o ? Properties.Resources.ExportExcelYes : Properties.Resources.ExportExcelNo;
        } else
        {
          e.Value = o;
        }
      }
    }

    /// <summary>
    /// True only for columns whose tag is a CustomColumnTag with CanFilter set.
    /// </summary>
    private static bool IsColumnCanFilter(GridColumn column)
    {
      var tag = column.Tag as CustomColumnTag;
      return tag != null && tag.CanFilter;
    }

    #endregion

    #region Columns

    /// <summary>
    /// One planned dynamic column: its attribute metadata and whether it starts visible.
    /// </summary>
    internal class ColumnInfo
    {
      public EventAttributeMetadata Attr { get; set; }
      public bool Visible { get; set; }

      public ColumnInfo(EventAttributeMetadata attr, bool visible)
      {
        this.Attr = attr;
        this.Visible = visible;
      }
    }

    /// <summary>
    /// Attribute plus occurrence count while choosing columns. This is a struct, so after changing
    /// Count the copy must be written back into the dictionary.
    /// </summary>
    private struct EventAttrInfo
    {
      public readonly EventAttributeMetadata EventAttr;
      public int Count;

      public EventAttrInfo(EventAttributeMetadata eventAttr, int count)
      {
        this.EventAttr = eventAttr;
        this.Count = count;
      }
    }

    /// <summary>
    /// The first call builds everything. Later calls rebuild only when the set of dynamic attribute
    /// Ids differs from the planned set; a change in visibility alone does not trigger a rebuild.
    /// </summary>
    public void UpdateEventsColumns()
    {
      if (this.gridColumns.Count == 0)
      {
        this.UpdateEventsColumnsFull(null);
        return;
      }
      var columns = this.CalculateEventsColumns();

      // CalculateEventsColumns yields each Id once, so ToDictionary gets no duplicate keys.
      var columnsMap = columns.ToDictionary(c => c.Attr.Id);

      var maxIndex = 0;
      var added = new List<GridColumn>();
      foreach (var column in this.gridColumns)
      {
        if (maxIndex < column.VisibleIndex)
        {
          maxIndex = column.VisibleIndex;
        }
        
        // Fixed columns are skipped; only tagged attribute columns are compared.
        if (column != this.gridColumnDateTime && column != this.gridColumnOperation &&
            column != this.gridCameraList && column != this.gridHiddenSearchColumn)
        {
          var tag = column.Tag as CustomColumnTag;
          if (tag != null)
          {
            var attr = tag.ExtraData as EventAttributeMetadata;
            if (attr != null)
            {
              // Existing columns no longer planned go into added. Matched Ids are removed from
              // columnsMap, so any Ids left there are planned columns that do not exist yet.
              if (!columnsMap.ContainsKey(attr.Id))
              {
                added.Add(column);
              } 
              else
              {
                columnsMap.Remove(attr.Id);
              }
            }
          }
        }
      }

      var changed = (added.Count > 0) || (columnsMap.Count > 0);

      if (changed)
      {
        this.UpdateEventsColumnsFull(columns);
      }
    }

    /// <summary>
    /// Rebuilds the view's columns from scratch. The data source is detached and layout saving is
    /// off meanwhile, then the saved layout file is reapplied. When columns is null, the plan is
    /// computed here after the metadata is loaded.
    /// </summary>
    private void UpdateEventsColumnsFull(List<ColumnInfo> columns)
    {
      try
      {
        this.gridEventsView.BeginInit();
        this.gridEvents.SaveLayout = false;
        this.gridEvents.DataSource = null;
        try
        {
          this.gridEventsView.Columns.Clear();
        }
        catch (Exception)
        {
          // Иногда грид падает с эксепшеном. Причины - они всегда были и ясности нет
        }
        if (this.attributesInfoList == null)
        {
          // Synchronous service call made only on the first build. The first entry for a duplicate
          // Id is kept.
          var metadata = ServiceClientFactory.EventsService.GetUserEventAttributes().CallSync();
          this.attributesInfoList = new Dictionary<string, EventAttributeMetadata>();
          foreach (var attr in metadata.Where(attr => !attributesInfoList.ContainsKey(attr.Id)))
          {
            this.attributesInfoList.Add(attr.Id, attr);
          }
        }

        this.gridColumns.Clear();

        this.gridColumns.Add(this.gridColumnDateTime);
        if (!this.gridColumnDateTime.Visible)
        {
          this.gridColumnDateTime.Visible = true;
        }
        this.gridColumnDateTime.VisibleIndex = 0;

        this.gridColumns.Add(this.gridColumnOperation);
        if (!this.gridColumnOperation.Visible)
        {
          this.gridColumnOperation.Visible = true;
        }
        this.gridColumnOperation.VisibleIndex = 1;

        // Dynamic columns take visible indexes from 2. AddColumn1 receives visibleIndex++ and
        // CreateColumn adds one more, so with 3 attributes they get 2, 3, 4, visibleIndex ends at
        // 4 and the camera column gets 5.
        var visibleIndex = 1;
        if (columns == null)
        {
          columns = this.CalculateEventsColumns();
        }
        
        // Summary formats set by CreateColumn are saved here and set again after
        // LoadLayoutFromFile, so the loaded layout cannot replace them.
        var customSummary = new Dictionary<GridColumn, string>();
        // ReSharper disable once LoopCanBeConvertedToQuery
        foreach (var column in columns)
        {
          var col = this.AddColumn1(column.Attr, visibleIndex++, column.Visible);
          if (!col.SummaryItem.DisplayFormat.IsNullOrEmpty())
          {
            customSummary.Add(col, col.SummaryItem.DisplayFormat);
          }
        }
        this.gridCameraList.VisibleIndex = ++visibleIndex;
        if (!this.gridCameraList.Visible)
        {
          this.gridCameraList.Visible = true;
        }
        this.gridColumns.Add(this.gridCameraList);

        this.gridEvents.UseFieldChooser = true;
        if (this.gridEvents.Chooser == null)
        {
          this.gridEvents.CreateFieldChooser();
        }
        if (this.gridEvents.Chooser != null)
        {
          // The chooser is updated before the hidden search column is appended, so that column
          // never appears in it.
          this.gridEvents.Chooser.UpdateColumns(this.gridColumns);
        }
        if (this.gridHiddenSearchColumn.Visible)
        {
          this.gridHiddenSearchColumn.Visible = false;
        }
        this.gridColumns.Add(this.gridHiddenSearchColumn);

        this.gridEventsView.GroupSummary.Clear();
        // One group summary per column, using each column's own summary type and format.
        this.gridEventsView.GroupSummary.AddRange(
          this.gridColumns.Select(column => new GridGroupSummaryItem(column.SummaryItem.SummaryType,
            column.FieldName, column, column.SummaryItem.DisplayFormat)).Cast<GridSummaryItem>()
            .ToArray());
        // Turns filtering on for every column, overriding the false set in CreateColumn.
        this.gridColumns.ForEach(col => col.OptionsFilter.AllowFilter = true);
        this.gridEventsView.Columns.AddRange(this.gridColumns.ToArray());
        this.gridEventsView.SortInfo.ClearSorting();
        // A rebuild sorts ascending by date; the default-layout callback sorts descending.
        this.gridColumnDateTime.SortIndex = 0;
        this.gridColumnDateTime.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

        this.gridEvents.DataSource = this.listEvents;
        this.gridEvents.LoadLayoutFromFile();

        foreach (var item in customSummary)
        {
          item.Key.SummaryItem.DisplayFormat = item.Value;
        }

      }
      finally
      {
        this.gridEvents.SaveLayout = true;
        this.gridEventsView.EndInit();
      }
    }

    /// <summary>
    /// Plans the dynamic columns. Common attributes of checked or partly checked group nodes are
    /// shown if any loaded event carries them. Other known, named attributes are ranked by
    /// frequency and split into visible and hidden by the two preferred limits.
    /// </summary>
    private List<ColumnInfo> CalculateEventsColumns()
    {
      var columnIds = new Dictionary<string, EventAttrInfo>();
      if (this.journalPage.EventTypesList != null)
      {
        foreach (var typeNode in this.journalPage.EventTypesList)
        {
          if ((typeNode.EventType == null) && (typeNode.InMenu != CheckState.Unchecked))
          {
            // Only group nodes (EventType null) count, and only attributes present in the loaded
            // metadata.
            foreach (var attrName in typeNode.GroupType.CommonAttributes.Select(attr => attr.Id).Where(attrId => !columnIds.ContainsKey(attrId)))
            {
              EventAttributeMetadata attr;
              if (this.attributesInfoList.TryGetValue(attrName, out attr))
              {
                columnIds.Add(attrName, new EventAttrInfo(attr, 0));
              }
            }
          }
        }
      }
      var columnIds2 = new Dictionary<string, EventAttrInfo>();
      foreach (var ev in this.listEvents)
      {
        // ReSharper disable once LoopCanBeConvertedToQuery
        foreach (var attrName in ev.Value.Attributes.Select(eventAttr => eventAttr.Id.Name))
        {
          EventAttrInfo nodeItem;
          if (columnIds.TryGetValue(attrName, out nodeItem))
          {
            nodeItem.Count++;
            columnIds[attrName] = nodeItem;
          } else
          {
            // In columnIds2 the first occurrence is stored with count 0, so counts there are one
            // less than occurrences. Only their order is used.
            if (columnIds2.TryGetValue(attrName, out nodeItem))
            {
              nodeItem.Count++;
              columnIds2[attrName] = nodeItem;
            } else
            {
              EventAttributeMetadata attrInfo;
              // Attributes with no metadata or an empty name get no column.
              if (this.attributesInfoList.TryGetValue(attrName, out attrInfo) && !string.IsNullOrEmpty(attrInfo.Name))
              {
                columnIds2.Add(attrName, new EventAttrInfo(attrInfo, 0));
              }
            }
          }
        }
      }

      var result = columnIds.Where(attrNode => attrNode.Value.Count > 0)
        .Select(attrNode => new ColumnInfo(attrNode.Value.EventAttr, true)).ToList();

      // With more than 20 columns already present and fewer than 50 extra attributes, every extra
      // attribute is added hidden.
      if ((this.gridColumns.Count > PreferredVisibleColumns) && (columnIds2.Count < PreferredTotalColumns))
      {
        result.AddRange(columnIds2.Select(attrNode => new ColumnInfo(attrNode.Value.EventAttr, false)));
      }
      else
      {
        var list2 = new List<EventAttrInfo>();
        list2.AddRange(columnIds2.Values);
        list2.Sort((e1, e2) => e2.Count - e1.Count);
        // Visible slots left after the columns already present, clamped to 0 and the list size.
        // Example: during a full build gridColumns holds 2, so with 25 extras 18 are visible and 7
        // hidden.
        var visible = PreferredVisibleColumns - this.gridColumns.Count;
        if (visible > list2.Count)
        {
          visible = list2.Count;
        }
        if (visible < 0)
        {
          visible = 0;
        }
        if (visible > 0)
        {
          for (var i = 0; i < visible; i++)
          {
            result.Add(new ColumnInfo(list2[i].EventAttr, true));
          }
        }
        // Hidden columns are capped at 50 and taken in descending frequency after the visible
        // ones.
        var hidden = list2.Count - visible;
        if (hidden > PreferredTotalColumns)
        {
          hidden = PreferredTotalColumns;
        }
        for (var i = 0; i < hidden; i++)
        {
          result.Add(new ColumnInfo(list2[visible + i].EventAttr, false));
        }
      }

      return result;
    }

    /// <summary>
    /// Creates the column at one past the index given, forces its visibility, and appends it to
    /// gridColumns.
    /// </summary>
    private GridColumn AddColumn1(EventAttributeMetadata attr, int visibleIndex, bool visible)
    {
      var c = CreateColumn(attr, ++visibleIndex, visible);
      if (c == null)
      {
        return null;
      }
      c.Visible = visible;
      this.gridColumns.Add(c);
      return c;
    }

    /// <summary>
    /// Builds an unbound, read-only column. Its FieldName is the attribute Id, which is also the
    /// key into each row's FieldValues. The metadata type sets the unbound type, width and format;
    /// summary settings and currency formatting then override those defaults.
    /// </summary>
    private GridColumn CreateColumn(EventAttributeMetadata attr, int visibleIndex, bool visible)
    {
      var result = new GridColumn();
      var id = attr.Id;
      result.Caption = attr.Name;
      result.FieldName = id;
      result.Name = "grid" + id;
      result.OptionsColumn.AllowFocus = false;
      result.OptionsColumn.AllowGroup = DefaultBoolean.True;
      result.OptionsColumn.AllowMerge = DefaultBoolean.False;
      result.OptionsColumn.AllowSort = DefaultBoolean.True;
      result.OptionsColumn.ReadOnly = true;
      result.OptionsFilter.AllowAutoFilter = false;
      result.OptionsFilter.AllowFilter = false;
      result.OptionsFilter.ImmediateUpdateAutoFilter = false;
      result.Visible = visible;
      result.VisibleIndex = visibleIndex;
      result.Width = 120;

      // Starts from the four fixed Ids; Date and User attributes set it to true below. It is
      // stored in the column tag together with the metadata.
      var allowGroup = CanFilterByColumn(id);

      switch (attr.Type)
      {
        case "String":
          result.UnboundType = DevExpress.Data.UnboundColumnType.String;
          result.OptionsColumn.AllowGroup = DefaultBoolean.True;
          break;

        case "boolean":
          result.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
          result.OptionsColumn.AllowGroup = DefaultBoolean.True;
          result.Width = 40;
          // Registered so the export callbacks can switch this column between Boolean and String.
          this.booleanGridColumns.Add(result);
          break;

        case "Date":
          result.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
          result.DisplayFormat.FormatType = FormatType.Custom;
          result.DisplayFormat.FormatString = string.IsNullOrEmpty(attr.Format)
            ? "dd.MM.yyyy HH:mm:ss"
            : attr.Format;
          result.Width = 120;
          allowGroup = true;
          break;

        case "int":
          result.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
          result.AppearanceCell.Options.UseTextOptions = true;
          result.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
          result.OptionsColumn.AllowGroup = DefaultBoolean.True;
          result.Width = 60;
          break;

        case "BigDecimal":
          result.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
          result.AppearanceCell.Options.UseTextOptions = true;
          result.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
          result.DisplayFormat.FormatType = FormatType.Custom;
          result.DisplayFormat.FormatString = string.IsNullOrEmpty(attr.Format) ? "#,##0.00" : attr.Format;
          result.SummaryItem.DisplayFormat = "{0:n2}";
          // Sum is only the default here; the summary-type switch below can replace it.
          result.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
          result.Width = 80;
          break;

        case "User":
          result.UnboundType = DevExpress.Data.UnboundColumnType.String;
          result.OptionsColumn.AllowGroup = DefaultBoolean.True;
          allowGroup = true;
          break;

        case "Terminal":
          result.UnboundType = DevExpress.Data.UnboundColumnType.String;
          result.OptionsColumn.AllowGroup = DefaultBoolean.True;
          break;

        case "DocumentType":
          result.UnboundType = DevExpress.Data.UnboundColumnType.String;
          result.OptionsColumn.AllowGroup = DefaultBoolean.True;
          break;

        default:
          result.UnboundType = DevExpress.Data.UnboundColumnType.String;
          result.OptionsColumn.AllowGroup = DefaultBoolean.True;
          break;
      }
      // Unknown summary strings leave the type from the switch above unchanged.
      switch (attr.SummaryType)
      {
        case "none":
          result.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
          break;

        case "sum":
          result.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
          break;

        case "min":
          result.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Min;
          break;

        case "max":
          result.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Max;
          break;

        case "count":
          result.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
          break;

        case "average":
          result.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Average;
          break;
      }
      if (!string.IsNullOrEmpty(attr.SummaryFormat))
      {
        result.SummaryItem.DisplayFormat = attr.SummaryFormat;
      }
      // Currency formatting is applied last, so it overrides any format set above.
      if (attr.ValueType == EventValueType.Currency)
      {
        result.DisplayFormat.FormatType = FormatType.Numeric;
        result.DisplayFormat.FormatString = CurrencyHelper.GetFormat();
        result.SummaryItem.DisplayFormat = CurrencyHelper.GetFormatLayout();
      }

      result.Tag = CustomColumnTag.SetTag(allowGroup, attr);

      return result;
    }

    public void FillUnboundEventData()
    {
      // The disposable resets the customer flag when the loop ends, even on an exception, so the
      // next pass refreshes customers again.
      using (System.Reactive.Disposables.Disposable.Create(
        () =>
        {
          this.customersRepositoryIsUpToDate = false;
        }))
      {
        foreach (var rowEvent in this.listEvents)
        {
          this.FillUnboundEvent(rowEvent);
        }
      }
    }

    /// <summary>
    /// Stores one value per column that yields a non-empty result. Dictionary.Add throws on a
    /// duplicate, so the row's FieldValues must not already hold these keys.
    /// </summary>
    private void FillUnboundEvent(VideoSpyEventHelper rowEvent)
    {
      foreach (var column in this.gridColumns)
      {
        var data = this.FillUnboundEventColumn(rowEvent, column);
        if (data == null)
        {
          continue;
        }
        if (data is string && string.IsNullOrEmpty(data as string))
        {
          continue;
        }
        rowEvent.FieldValues.Add(column.FieldName, data);
      }
    }

    private object FillUnboundEventColumn(VideoSpyEventHelper rowEvent, GridColumn column)
    {
      // Columns from the designer keep the bound type, fall through every case and return null, so
      // they get no FieldValues entry.
      switch (column.UnboundType)
      {
        case DevExpress.Data.UnboundColumnType.String:

          var tag = column.Tag as CustomColumnTag;
          var attrInfo = tag?.ExtraData as EventAttributeMetadata;

          // String columns without metadata read the raw attribute string.
          if (attrInfo == null)
            return rowEvent.Value.GetAttributeString(column.FieldName);

          switch (attrInfo.Type)
          {
            case "String":
              {
                return rowEvent.Value.GetAttributeString(column.FieldName);
              }
            case "Guid":
              {
                return rowEvent.Value.GetAttributeGuid(column.FieldName).NullSafeToString();
              }
            case "Customer":
              {
                if (!this.customersRepositoryIsUpToDate)
                {
                  BrdCommonEntitiesManager.Instance.UpdateCustomers();
                  this.customersRepositoryIsUpToDate = true;
                }
                var customerId = rowEvent.Value.GetAttributeGuid(column.FieldName);
                if (!customerId.HasValue)
                {
                  return null;
                }
                var customer = BrdCommonEntitiesManager.Instance.TryGetCustomerById(customerId.Value);
                if (customer == null)
                {
                  return null;
                }
                if (!customer.Surname.IsNullOrWhiteSpace())
                {
                  // The display name is Name and Surname separated by a space, or Name alone when
                  // Surname is blank.
                  return string.Format("{0} {1}", customer.Name, customer.Surname);
                }
                return customer.Name;
              }
            case "User":
              {
                var user = rowEvent.Value.GetAttributeEntity<User>(column.FieldName);
                return user != null ? user.NameLocal : null;
              }
            case "Terminal":
              {
                var terminal = rowEvent.Value.GetAttributeEntity<Terminal>(column.FieldName);
                return terminal != null ? terminal.Description : null;
              }
            case "DocumentType":
              {
                string documentTypName = null;
                try
                {
                  var documentTypString = rowEvent.Value.GetAttributeString(column.FieldName);
                  if (!string.IsNullOrEmpty(documentTypString))
                  {
                    var documentType = DocumentType.Parse(documentTypString);
                    if (documentType != null)
                    {
                      documentTypName = documentType.GetLocalName();
                    }
                  }
                }
                catch (ArgumentException)
                {
                  documentTypName = Properties.Resources.EventsGridUnknownDocument;
                }
                return documentTypName;
              }
            case "PbxRmsClient":
              {
                string pbxRmsClientName = null;
                try
                {
                  var pbxRmsClientString = rowEvent.Value.GetAttributeString(column.FieldName);
                  if (!string.IsNullOrEmpty(pbxRmsClientString))
                  {
                    var pbxRmsClient = PbxRmsClient.Parse(pbxRmsClientString);
                    if (pbxRmsClient != null)
                    {
                      pbxRmsClientName = pbxRmsClient.GetLocalName();
                    }
                  }
                }
                catch (ArgumentException)
                {
                  pbxRmsClientName = Properties.Resources.EventsGridUnknownSoftware;
                }
                return pbxRmsClientName;
              }
            default:
              {
                // Other entity types show their Name property, read by reflection including
                // non-public members; any failure gives null. A missing entity breaks out and
                // returns null.
                var entity = rowEvent.Value.GetAttributeEntity<LocalizableNamePersistedEntity>(column.FieldName);
                if (entity != null)
                {
                  try
                  {
                    return entity.GetType().InvokeMember("Name",
                      BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty,
                      null, entity, null);
                  }
                  catch (Exception)
                  {
                    return null;
                  }
                }
                break;
              }
          }
          break;

        case DevExpress.Data.UnboundColumnType.Decimal:
          return rowEvent.Value.GetAttributeDecimal(column.FieldName);

        case DevExpress.Data.UnboundColumnType.Integer:
          var decimalValue = rowEvent.Value.GetAttributeDecimal(column.FieldName);
          // The decimal-to-int cast drops the fraction, so 12.7 shows as 12.
          return decimalValue.HasValue ? (int?)(int)decimalValue.Value : null;

        case DevExpress.Data.UnboundColumnType.DateTime:
          return rowEvent.Value.GetAttributeDateTime(column.FieldName);

        case DevExpress.Data.UnboundColumnType.Boolean:
          return rowEvent.Value.GetAttributeBoolean(column.FieldName);
      }
      return null;
    }

    /// <summary>
    /// Attribute Ids whose columns allow filtering whatever their type.
    /// </summary>
    private static bool CanFilterByColumn(string attrName)
    {
      switch (attrName)
      {
        case "terminal":
          return true;

        case "session":
          return true;

        case "user":
          return true;

        case "orderNum":
          return true;
      }
      return false;
    }

    #endregion

    #region LayoutCallBack

    /// <summary>
    /// Reset to default layout: every column is made visible except the hidden search column, with
    /// layout saving suppressed and its earlier value restored.
    /// </summary>
    private void gridEvents_DefaultLayoutClicked(object sender, EventArgs e)
    {
      var oldValue = this.gridEvents.SaveLayout;
      this.gridEvents.SaveLayout = false;
      try
      {
        foreach (var column in this.gridColumns)
        {
          column.Visible = (column != this.gridHiddenSearchColumn);
        }
      }
      finally
      {
        this.gridEvents.SaveLayout = oldValue;
      }
    }

    #endregion

    #region Helpers

    public void SetDradDropAllow(bool allow)
    {
      gridEvents.AllowDrop = allow;
    }

    public VideoSpyEventHelper GetDragEvent(DragEventArgs e)
    {
      // Negative handle means the payload did not come from this grid or held no row handle.
      var handle = GetDragObject(this.gridEvents, e.Data);
      if (handle < 0)
      {
        return null;
      }

      return (VideoSpyEventHelper) this.gridColumnView.GetRow(handle);
    }

    /// <summary>
    /// Events at or after ev's date, excluding ev itself, limited to those bound to camera c unless
    /// c is null. Ascending date order; List.Sort is unstable, so events with equal dates can come
    /// back in any order.
    /// </summary>
    public List<VideoSpyEventHelper> GetEventsAfter(VideoSpyEventHelper ev, Camera c)
    {
      var res = this.listEvents.Where(e => (e.EventDate >= ev.EventDate) && (!ReferenceEquals(e, ev)) &&
        ((c == null) || e.BoundedCameras.Contains(c))).ToList();
      res.Sort((e1, e2) => e1.EventDate.CompareTo(e2.EventDate));
      return res;
    }

    #endregion

    #region GridView
    private void GridEventsDragOver(object sender, DragEventArgs e)
    {
      e.Effect = DragDropEffects.Move;
    }

    private GridHitInfo hitInfoDrag;

    /// <summary>
    /// Remembers the press point for a possible drag. Negative handles (headers, group rows) cancel
    /// it.
    /// </summary>
    private void GridEventsMouseDown(object sender, MouseEventArgs e)
    {
      this.hitInfoDrag = (GridHitInfo)this.gridColumnView.CalcHitInfo(e.Location);
      if (hitInfoDrag.RowHandle < 0)
      {
        this.hitInfoDrag = null;
      }
    }

    private void GridEventsMouseMoveDrag(object sender, MouseEventArgs e)
    {
      if (this.hitInfoDrag == null)
      {
        return;
      }
      if (e.Button != MouseButtons.Left)
      {
        return;
      }
      // Drag starts only after the pointer leaves the system drag rectangle centered on the press
      // point, and only when the press was inside a row.
      var dragRect = new Rectangle(
        new Point(hitInfoDrag.HitPoint.X - SystemInformation.DragSize.Width / 2,
          hitInfoDrag.HitPoint.Y - SystemInformation.DragSize.Height / 2), SystemInformation.DragSize);
      if (!dragRect.Contains(new Point(e.X, e.Y)) && (hitInfoDrag.InRow))
      {
        // The payload is the row handle plus the source grid, read back by GetDragObject.
        this.gridEvents.DoDragDrop(new object[] { hitInfoDrag.RowHandle, this.gridEvents }, DragDropEffects.All);
      }
    }

    private int GetDragObject (object sender, IDataObject data)
    {
      // Returns -2 when the data is not an object array or sender is not this grid, -1 when its
      // first item is not an int, otherwise the row handle.
      if (!(data.GetData(typeof(object[])) is object[] dragObject) || !sender.Equals(this.gridEvents))
      {
        return -2;
      }
      return (dragObject[0] is int) ? (int)dragObject[0] : -1;
    }
    #endregion
  }
}
#endregion
