/*
 * Lists cash register sessions for a chosen date period, lets the user filter them by the cash
 * registers checked in a pop-up list, and shows them in a grid with a check box on each row.
 * LoadData asks the events service for sessions, drops duplicate session ids into fullListSessions
 * and mapSessionId2Item, and rebuilds the register list. UpdateData then refills listSessions, the
 * list the grid is bound to, with the sessions of the checked registers, and refreshes button
 * states, the HTML summary of the checked rows and the pop-up caption. Menu and print actions work
 * on the checked rows, or on the focused row when none is checked, and open detail tabs, OLAP
 * reports, Z-reports, sales reports, store documents or print templates. A nested tab page class
 * creates the control and calls its LoadData.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.CashBalanceReport;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.LookAndFeel;
using Brarovo.UI.Common.OLAP;
using Brarovo.UI.Common.Utils;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Reports.ZReport;
using Brarovo.UI.PrintTemplates.Utils;
using Brarovo.UI.PrintTemplates.Documents.CashDesks;

#endregion

namespace Brarovo.UI
{
  /// <summary>
  /// Every path that changes the grid's contents goes through listSessions, which is filled from
  /// fullListSessions by UpdateData; a session's Checked flag lives on its SessionItem, so it
  /// survives a refill only while the same SessionItem objects are reused between LoadData calls.
  /// </summary>
  public class CashOperationControl : DevExpress.XtraEditors.XtraUserControl
  {
    /// <summary>
    /// GetSessionsDescription names each session separately when there are at most this many; with
    /// 4 or more it writes one line with the count and the earliest and latest dates.
    /// </summary>
    private const int MAX_SESSION_INFO = 3;
    /// <summary>
    /// CSS background for the summary body in UpdateSummary; LegendBackColorOld is used instead
    /// when the shown theme reports IsOldBackOffice.
    /// </summary>
    private const string LegendBackColor = "#fff";
    private const string LegendBackColorOld = "#bbb";

    #region Fields

    /// <summary>
    /// Set to true by CashOperationControl_Disposed once the control's Disposed event fires.
    /// </summary>
    private bool disposed;

    /// <summary>
    /// Lets CashOperationControl_Paint run its one-time work (reset the refresh button, focus the
    /// grid) on the first paint only; it is cleared there and never set back.
    /// </summary>
    private bool firstPaint=true;

    /// <summary>
    /// Web Browser, для отображения итогов. (таких как общая премия, к перечислению, информация о сменах) 
    /// </summary>
    protected WebBrowser webLabelInformation;

    /// <summary>
    /// OLAP view name handed to the next DishesControlPivot as its DefaultView and placed into its
    /// tab caption; it stays empty until barButtonShowOLAPDishes sets it, and keeps that value for
    /// later calls.
    /// </summary>
    private String defaultOlapView = String.Empty;
    /// <summary>
    /// Check state of each register item, captured in popupContainerEdit_QueryPopUp when the pop-up
    /// opens and written back onto the same items in popupContainerEdit_QueryCloseUp; it is cleared
    /// on each opening.
    /// </summary>
    private readonly Dictionary<CheckedListBoxItem, CheckState> itemList = new Dictionary<CheckedListBoxItem, CheckState>();

    /// <summary>
    /// Bar items made by FillOlapReportMenu for the OLAP presets; they are kept so the next rebuild
    /// can remove them from barManager before new ones are added, otherwise each rebuild would
    /// leave the old items registered.
    /// </summary>
    private readonly IList<BarItem> olapBarItems = new List<BarItem>();

    #endregion

    #region Controls
    /// <summary>
    /// Столбцы и contextmenu для столбцов грида отчета.
    /// </summary>
    protected DevExpress.XtraGrid.Views.Base.ColumnView gridColumnView;
    /// <summary>
    /// Container given to barManager and the popup menus in InitializeComponent; Dispose disposes
    /// it, which takes those components with it.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Список касс
    /// </summary>
    protected ActiveCheckedListBoxControl listCashRegister;
    /// <summary>
    /// Отчет по сессиям (смены, открытия/закрытия...)
    /// </summary>
    protected Common.Controls.BrarovoGrid.BrarovoGrid gridSessions;

    /// <summary>
    /// Вид отчета по сессиям
    /// </summary>
    protected Common.Controls.BrarovoGrid.BrarovoGridView gridSessionsView;
    /// <summary>
    /// Столбец: дата
    /// </summary>
    protected DevExpress.XtraGrid.Columns.GridColumn gridColumnSession;
    /// <summary>
    /// Bound to SessionItem.Checked through gridSessionsCheckEdit; it is the column at absolute
    /// index 0, which the double-click handler skips, and clicks on its header or cells are handled
    /// in gridSessionsView_MouseDown.
    /// </summary>
    protected DevExpress.XtraGrid.Columns.GridColumn gridColumnCheck;
    protected DevExpress.XtraBars.BarManager barManager;
    protected DevExpress.XtraBars.BarDockControl barDockControlTop;
    protected DevExpress.XtraBars.BarDockControl barDockControlBottom;
    protected DevExpress.XtraBars.BarDockControl barDockControlLeft;
    protected DevExpress.XtraBars.BarDockControl barDockControlRight;

    /// <summary>
    /// Items named "Multiple" or "Checked" act on the checked rows and sit in
    /// popupMenuButtonActions; items named "One" or "Selected" act on the focused row and sit in
    /// popupMenuActions.
    /// </summary>
    protected BarButtonItem barButtonShowMultiple;
    protected BarButtonItem barButtonShowOne;
    /// <summary>
    /// Enabled by EnableMenuButtonsForCheckedRows only when exactly one row is checked, since the
    /// accept wizard takes a single session.
    /// </summary>
    protected BarButtonItem barButtonAcceptChecked;
    protected BarButtonItem barButtonAcceptSelected;

    /// <summary>
    /// Its DateFrom and DateTo bound the LoadData request and the period printed by
    /// barButtonItemPrint; the constructor sets it to the current month.
    /// </summary>
    protected PeriodControl periodControl;
    protected DevExpress.XtraEditors.SimpleButton buttonActions;
    /// <summary>
    /// Shows the Z-report of the focused row; barButtonZChecked does the same for the first checked
    /// row and is enabled only when exactly one checked session is closed.
    /// </summary>
    protected BarButtonItem barButtonZSelected;
    protected BarButtonItem barButtonZChecked;
    protected BarButtonItem barButtonSalesSelected;
    protected BarButtonItem barButtonSalesChecked;
    /// <summary>
    /// ActiveButton subscribed to periodControl in InitializeComponent; clicking it calls LoadData,
    /// and NoChanged is called after construction and on first paint.
    /// </summary>
    protected Framework.UI.Common.ActiveButton buttonRefresh;
    private BarButtonItem barButtonShowCheque;
    private BarButtonItem barButtonShowDishes;
    private BarButtonItem barButtonShowOLAPDishes;
    private BarButtonItem barButtonShowMultipleChequeReport;
    private BarButtonItem barButtonShowMultipleOLAP;
    private BarButtonItem barButtonShowMultipleDishesReport;
    /// <summary>
    /// Bound to SumWriteoffOrders with custom sort mode; GridColumnView_CustomColumnSort has no
    /// branch for it, so it reaches the else branch and the grid's own comparison is used.
    /// </summary>
    private GridColumn gridColumnWriteoffs;
    private GroupControl groupCashRegisters;
    private BarSubItem barSubItemReports;
    private BarButtonItem barButtonCreateActs;
    private BarButtonItem barButtonCreateActsForSelected;
    /// <summary>
    /// Hosts groupCashRegisters inside the popupContainerEdit drop-down; InitCashRegisters grows
    /// its height to fit the items.
    /// </summary>
    private PopupContainerControl popupContainerControl;
    private DevExpress.XtraEditors.SimpleButton simpleBtnSelectAll;
    private DevExpress.XtraEditors.SimpleButton simpleBtnUnselectAll;
    /// <summary>
    /// When checked, InitCashRegisters builds the register list from all groups including deleted
    /// ones; otherwise only from groups that are not deleted.
    /// </summary>
    protected CheckEdit checkDeleted;
    /// <summary>
    /// Its text is always the caption from GetCheckedSessionsCaption; a change in that text when
    /// the drop-down closes is what triggers UpdateData.
    /// </summary>
    protected PopupContainerEdit popupContainerEdit;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    /// <summary>
    /// Editor of the check column; its CheckedChanged event is wired to GridCheckStateChanged.
    /// </summary>
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit gridSessionsCheckEdit;
    /// <summary>
    /// Menu for the focused row, shown by ShowPopupActions when that row is not checked.
    /// </summary>
    protected PopupMenu popupMenuActions;
    /// <summary>
    /// Menu for the checked rows, shown by ShowPopupActions when the focused row is checked.
    /// </summary>
    protected PopupMenu popupMenuButtonActions;
    private RepositoryItemTextEdit repositoryItemTextEdit1;
    protected System.Windows.Forms.TableLayoutPanel tableLayoutPanelTop;
    private DevExpress.XtraBars.BarButtonItem barButtonOLAPReport;
    private DevExpress.XtraBars.BarSubItem barSubItemOLAPReports;
    private DevExpress.XtraBars.BarButtonItem barButtonCashBalanceReport;
    /// <summary>
    /// Editor of the conception column; the constructor sets its NullText so a session without a
    /// conception shows the NoConception name.
    /// </summary>
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textEditConception;
    private Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnConception;
    private DevExpress.XtraBars.BarButtonItem barButtonSalesSelectedSessions;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnDate;
    private BrarovoGridColumn gridColumnGroupName;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnCashRegister;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnOpenTime;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnCloseTime;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnCashier;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnManager;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnBegin;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnSales;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnAdds;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnRemoves;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnIncome;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnEnd;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnDiff;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnStatus;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnFiscalNumber;
    /// <summary>
    /// Drop-down whose menu is popupMenuPrint; UpdateData enables it only when listSessions is not
    /// empty.
    /// </summary>
    private DevExpress.XtraEditors.DropDownButton buttonPrint;
    private DevExpress.XtraBars.PopupMenu popupMenuPrint;
    private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
    private DevExpress.XtraBars.BarButtonItem barButtonItemPrintConceptionOp6;
    private DevExpress.XtraBars.BarButtonItem barButtonItemPrintHourlyConceptionOp6;
    private DevExpress.XtraBars.BarButtonItem barButtonItemPrintVatInvoice;
    /// <summary>
    /// Shown only when the licensing service reports the module checked in the constructor; enabled
    /// in popupMenuPrint_BeforePopup only when there is exactly one current session.
    /// </summary>
    protected BarButtonItem barButtonItemPrintOp6;
    protected BarButtonItem barButtonItemPrintExtraOp6;
    #endregion

    #region Data

    /// <summary>
    /// Список сессий с их информацией
    /// </summary>
    protected List<SessionItem> listSessions=new List<SessionItem>();
    /// <summary>
    /// Список всех сессий по датам и кассам
    /// </summary>
    protected List<SessionItem> fullListSessions=new List<SessionItem>();

    /// <summary>
    /// Таблица: id сессии -> элемент сессии
    /// </summary>
    internal readonly Dictionary<Guid, SessionItem> mapSessionId2Item = new Dictionary<Guid, SessionItem>();
    #endregion


    #region Constructors
    /// <summary>
    /// Создает контрол "Смены и отчеты".
    /// </summary>
    public CashOperationControl()
    {
      // Must run before the design-time check below, because the designer needs the child controls
      // built even though the rest of the setup is skipped.
      InitializeComponent();

      // Проверка состояния Designer'а Visual Studio - контрол не содержит кода для использования
      // в решении, созданном дизайнером.
      if (LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode)
      {
        // In the designer the remaining steps are skipped; they use services, licensing and entity
        // listeners that are not meant to run there.
        return;
      }

      
      textEditConception.NullText = Brarovo.Data.Conception.NoConception.NameLocal;

      // Arrow image on the actions button; its menu opens below the button through
      // ShowPopupActions.
      buttonActions.Image = Brarovo.UI.Properties.Resources.Down;

      // The browser's Document can still be null this early, so the encoding is set only if it
      // exists; UpdateSummary makes the same null checks before writing HTML.
      if(webLabelInformation.Document != null)
        webLabelInformation.Document.Encoding = "windows-1251";

    
      // The grid is bound to this exact list instance; UpdateData clears and refills it in place,
      // so assigning a new list to listSessions elsewhere would leave the grid showing the old
      // one.
      gridSessions.DataSource = listSessions;
      // gridColumnView is the grid's main view, the same object InitializeComponent stores in
      // gridSessionsView; most handlers use it for hit tests and focused rows.
      gridColumnView = (ColumnView)gridSessions.MainView;
      // Columns with SortMode set to Custom raise this event, and GridColumnView_CustomColumnSort
      // compares the underlying values instead of display text.
      gridColumnView.CustomColumnSort += GridColumnView_CustomColumnSort;
      // Colors each row's text by whether the session is closed and its close status.
      gridSessionsView.RowCellStyle += gridSessionsView_RowCellStyle;
      
      // Only sets the period; no sessions are fetched until LoadData is called by the tab page or
      // the refresh button.
      periodControl.SetPeriod(DatePeriod.CURRENT_MONTH);

      // Обновление отображения таблицы
      gridSessions.UpdateSettings();


      // до положения бара кнопок. Это обход ошибки в DevExpress, при которой в ClosedonClick
      // передается не то событие
      barButtonZSelected.Visibility = BarItemVisibility.Always;
      // Both Z-report items are made visible here, in the code rather than in InitializeComponent.
      barButtonZChecked.Visibility = BarItemVisibility.Always;
      // The four OP6 print items share one visibility: shown when the licensing service reports
      // the module, hidden otherwise.
      barButtonItemPrintOp6.Visibility = barButtonItemPrintExtraOp6.Visibility = barButtonItemPrintConceptionOp6.Visibility = barButtonItemPrintHourlyConceptionOp6.Visibility = LicenseServiceInstance.Instance.IsModulePresent(21073802) ? BarItemVisibility.Always : BarItemVisibility.Never;

      // Paint runs the first-paint logic; Disposed marks the disposed flag.
      Paint += CashOperationControl_Paint;
      // Raised once the control is disposed; the handler only sets the flag.
      Disposed += CashOperationControl_Disposed;

      // создание детализаций по клику на ячейку отчета
      gridSessions.ContextAction += gridSessions_ContextAction;

      // Builds the OLAP presets submenu now; OlapReportSettingChangeListener rebuilds it whenever
      // an OlapReportSetting entity event arrives.
      FillOlapReportMenu();
      
      // The listener is registered against this control, so preset changes made elsewhere show up
      // in the submenu without reopening the tab.
      EntityEventHelper.SubscribeEntityListener<OlapReportSetting>(this, OlapReportSettingChangeListener);

      // The register list is MultiColumn, so setting the column width to the list's full width
      // makes each column as wide as the list.
      listCashRegister.ColumnWidth = listCashRegister.Size.Width;
      // Enables the field chooser and reapplies grid settings a second time so the change takes
      // effect.
      gridSessions.UseFieldChooser = true;
      gridSessions.UpdateSettings();

      // Marks the refresh button as having no pending change after construction.
      buttonRefresh.NoChanged();

      // Applies the default currency caption to every money column: begin, sales, write-offs,
      // adds, removes, income, end and difference.
      gridSessions.SetDefaultCurrencyCaption(gridColumnBegin);
      gridSessions.SetDefaultCurrencyCaption(gridColumnSales);
      gridSessions.SetDefaultCurrencyCaption(gridColumnWriteoffs);
      gridSessions.SetDefaultCurrencyCaption(gridColumnAdds);
      gridSessions.SetDefaultCurrencyCaption(gridColumnRemoves);
      gridSessions.SetDefaultCurrencyCaption(gridColumnIncome);
      gridSessions.SetDefaultCurrencyCaption(gridColumnEnd);
      gridSessions.SetDefaultCurrencyCaption(gridColumnDiff);
    }

    /// <summary>
    /// Ignores the setting and event type it receives; any event leads to a full rebuild of the
    /// OLAP presets submenu.
    /// </summary>
    private void OlapReportSettingChangeListener(OlapReportSetting setting, EntityEventType eventType)
    {
      FillOlapReportMenu();
    }

    #endregion

    #region CashRegister List Logic

    /// <summary>
    /// All items of the register list, cast on each enumeration, so every use sees the list's
    /// current contents.
    /// </summary>
    private IEnumerable<CheckedListBoxItem> ListBoxItems
    {
      get { return listCashRegister.Items.Cast<CheckedListBoxItem>(); }
    }

    /// <summary>
    /// Lazily filtered; only items in the Checked state count, so an Indeterminate item is treated
    /// as unchecked.
    /// </summary>
    private IEnumerable<CheckedListBoxItem> CheckedListBoxItems
    {
      get { return ListBoxItems.Where(item => item.CheckState == CheckState.Checked); }
    }


    /// <summary>
    /// Group id mapped to the register numbers checked in that group, rebuilt on every read.
    /// Example: checked items (group A, 1), (group A, 2), (group B, 1) give {A: [1, 2], B: [1]}.
    /// </summary>
    private Dictionary<Guid, List<int>> CheckedCashRegisters
    {
      get
      {
        // в проверке на принадлежность кассы к отмеченной группе касс используется моделька
        // на случай, если в будущем используется еще один атрибут group кассы... На данный момент, карта - излишество
        Dictionary<Guid, List<int>> map = CheckedListBoxItems.GroupBy(item => ((CashRegisterItem)item.Value).Group).
          ToDictionary(group => group.Key.Id, group => group.Select(i => ((CashRegisterItem) i.Value).CashRegisterNumber).ToList());
        return map;
      }
    }

    /// <summary>
    /// Сессии лежащие в выбранной группе и выбранной кассе. 
    /// </summary>
    protected virtual IEnumerable<SessionItem> SessionItems
    {
      // A session passes only when its group id is a key and its register number is in that
      // group's list; the map is rebuilt on every read, and with no checked register nothing
      // passes. Derived classes can replace the filter.
      get { return fullListSessions.Where(s => CheckedCashRegisters.ContainsKey(s.GroupId) && CheckedCashRegisters[s.GroupId].Contains(s.CashRegNumber)); }
    }

    /// <summary>
    /// Подразделения, по которым загружаются смены.
    /// </summary>
    protected virtual List<DepartmentEntity> DepartmentList
    {
      // Passed as the department filter of GetCloseSessionEvents in LoadData; this class returns
      // null and derived classes can supply a list.
      get { return null; }
    }

    // Обработчик события "Закрытие выпадающего списка
    private void popupContainerEdit_QueryResultValue(object sender, QueryResultValueEventArgs e)
    {
      // e.Value holds the caption shown before; it is replaced with the caption for the current
      // checks, and UpdateData runs only when the two texts differ, so closing the drop-down with
      // the same set checked does not refill the grid.
      var oldCaption = (String)e.Value;
      e.Value = GetCheckedSessionsCaption();

      // если выбор не менялся не вызывать обновление данных
      if (oldCaption.CompareTo(e.Value) != 0)
        UpdateData();
    }

    private void popupContainerEdit_QueryPopUp(object sender, CancelEventArgs e)
    {
      // Snapshot taken each time the drop-down opens; clearing first keeps items from an earlier
      // opening out of it.
      itemList.Clear();
      foreach (var item in ListBoxItems)
      {
        itemList.Add(item, item.CheckState);
      }
    }

    private void popupContainerEdit_QueryCloseUp(object sender, CancelEventArgs e)
    {
      // Puts every item back to the state saved when the drop-down opened.
      foreach(var item in itemList.Keys)
      {
        item.CheckState = itemList[item];
      }
    }

    private void simpleBtnSelectAll_Click(object sender, EventArgs e)
    {
      // Only changes check states; the grid is refilled later, when the drop-down closes and the
      // caption changes.
      SetCheckStateCashRegister(CheckState.Checked);
    }

    private void simpleBtnUnselectAll_Click(object sender, EventArgs e)
    {
      SetCheckStateCashRegister(CheckState.Unchecked);
    }

    #endregion

    #region Methods

    // обработчик события контрола
    private void gridSessions_ContextAction(object sender, ContextMenuActionArgs arg)
    {
      // The grid's edit action on a row opens that row's cheque details, as a double-click does.
      if (arg.Action == ActionType.EDIT)
      {
        ShowDetails(arg.RowHandle, false, false, true);
      }
    }


    // обработчик события удаления контрола 
    private void CashOperationControl_Disposed(object sender, EventArgs e)
    {
      disposed = true;
    }

    // обработчик первого показа контрола 
    private void CashOperationControl_Paint(object sender, PaintEventArgs e)
    {
      // Paint fires many times; the flag limits this block to the first one.
      if (firstPaint)
      {
        firstPaint = false;

        buttonRefresh.NoChanged();

        // Gives the grid keyboard focus once the control is first drawn.
        gridSessions.Focus();
      }
    }

    // Обработчик события сортировки по столбцу grid'а
    private void GridColumnView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
    {
      // Assumed handled here; the final else branch sets it back to false so other columns use the
      // grid's comparison.
      e.Handled = true;

      // ListSourceRowIndex values are positions in the data source, which is listSessions, not
      // grid row handles.
      SessionItem x = listSessions[e.ListSourceRowIndex1];
      SessionItem y = listSessions[e.ListSourceRowIndex2];
      // Sessions of the same date are ordered by session number. Example: two sessions on one date
      // numbered 7 and 3 sort as 3, then 7.
      if (e.Column.Equals(gridColumnDate))
      {
        e.Result = x.Date.CompareTo(y.Date);
        if (e.Result == 0)
        {
          e.Result = x.SourceEvent.SessionNumber.CompareTo(y.SourceEvent.SessionNumber);
        }
      }
      else if (e.Column.Equals(gridColumnCashRegister))
      {
        e.Result = x.SourceEvent.CashRegNumber.CompareTo(y.SourceEvent.CashRegNumber);
      }
      else if (e.Column.Equals(gridColumnSession))
      {
        e.Result = x.SourceEvent.SessionNumber.CompareTo(y.SourceEvent.SessionNumber);
      }
      else if (e.Column.Equals(gridColumnOpenTime))
      {
        // Nullable open times go through GetValueOrFakeDefault so both sides can be compared as
        // plain values; the close time and money columns below do the same.
        e.Result = ValueTypeExtensions.GetValueOrFakeDefault(x.SourceEvent.OpenDate).CompareTo(ValueTypeExtensions.GetValueOrFakeDefault(y.SourceEvent.OpenDate));
      }
      else if (e.Column.Equals(gridColumnCloseTime))
      {
        e.Result = ValueTypeExtensions.GetValueOrFakeDefault(x.SourceEvent.CloseDate).CompareTo(ValueTypeExtensions.GetValueOrFakeDefault(y.SourceEvent.CloseDate));
      }
      else if (e.Column.Equals(gridColumnCashier))
      {
        // Cashier and manager names are compared with string CompareTo, which uses the current
        // culture.
        e.Result = x.ResponsibleUser.CompareTo(y.ResponsibleUser);
      }
      else if (e.Column.Equals(gridColumnManager))
      {
        e.Result = x.Manager.CompareTo(y.Manager);
      }
      else if (e.Column.Equals(gridColumnBegin))
      {
        e.Result = ValueTypeExtensions.GetValueOrFakeDefault(x.SourceEvent.SessionStartCash).CompareTo(ValueTypeExtensions.GetValueOrFakeDefault(y.SourceEvent.SessionStartCash));
      }
      else if (e.Column.Equals(gridColumnSales))
      {
        e.Result = ValueTypeExtensions.GetValueOrFakeDefault(x.SourceEvent.PayOrders).CompareTo(ValueTypeExtensions.GetValueOrFakeDefault(y.SourceEvent.PayOrders));
      }
      else if (e.Column.Equals(gridColumnAdds))
      {
        e.Result = ValueTypeExtensions.GetValueOrFakeDefault(x.SourceEvent.PayIn).CompareTo(ValueTypeExtensions.GetValueOrFakeDefault(y.SourceEvent.PayIn));
      }
      else if (e.Column.Equals(gridColumnRemoves))
      {
        e.Result = ValueTypeExtensions.GetValueOrFakeDefault(x.SourceEvent.PayOut).CompareTo(ValueTypeExtensions.GetValueOrFakeDefault(y.SourceEvent.PayOut));
      }
      else if (e.Column.Equals(gridColumnIncome))
      {
        e.Result = ValueTypeExtensions.GetValueOrFakeDefault(x.SourceEvent.PayIncome).CompareTo(ValueTypeExtensions.GetValueOrFakeDefault(y.SourceEvent.PayIncome));
      }
      else if (e.Column.Equals(gridColumnEnd))
      {
        e.Result = ValueTypeExtensions.GetValueOrFakeDefault(x.SourceEvent.CashRemain).CompareTo(ValueTypeExtensions.GetValueOrFakeDefault(y.SourceEvent.CashRemain));
      }
      else if (e.Column.Equals(gridColumnDiff))
      {
        e.Result = ValueTypeExtensions.GetValueOrFakeDefault(x.SourceEvent.CashDiff).CompareTo(ValueTypeExtensions.GetValueOrFakeDefault(y.SourceEvent.CashDiff));
      }
      else if (e.Column.Equals(gridColumnStatus))
      {
        // The status column is ordered by its displayed status text.
        e.Result = x.StatusStr.CompareTo(y.StatusStr);
      }
      else if (e.Column.Equals(gridColumnFiscalNumber))
      {
        // FiscalNumber is compared with its own CompareTo.
        e.Result = x.FiscalNumber.CompareTo(y.FiscalNumber);
      }
      else
      { // Иначе предлагаем выполнить стандартную сортировку
        // Covers columns without a branch above, such as group name, conception and write-offs.
        e.Handled = false;
      }
    }

    // обработчик события кнопки обновить 
    private void buttonRefresh_Click(object sender, EventArgs e)
    {
      // Reloads sessions for the current period from the service.
      LoadData();
    }

    private void checkDeleted_CheckedChanged(object sender, EventArgs e)
    {
      // Rebuilds the register list with or without deleted groups, then checks every item of a
      // deleted group so those sessions show at once; UpdateData then refills the grid. With the
      // box cleared, deleted groups are absent from the list.
      InitCashRegisters();
      ListBoxItems.ToList().Where(i => ((CashRegisterItem) i.Value).Group.Deleted).ForEach(i =>
        {
          i.CheckState = CheckState.Checked;
        });

      UpdateData();
    }

    private void barButtonShowCheque_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Opens the cheque view for the focused row only.
      ShowDetails(gridColumnView.FocusedRowHandle, false, false, true);
    }

    private void barButtonShowDishes_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Opens the dishes view for the focused row only.
      ShowDetails(gridColumnView.FocusedRowHandle, true, false, false);
    }

    private void barButtonShowOLAPDishes_ItemClick(object sender, ItemClickEventArgs e)
    {
      // The view name is set before ShowDetails, which reads defaultOlapView for the pivot's
      // default view and its tab caption.
      defaultOlapView = Brarovo.UI.Properties.Resources.CashOperationControlOLAPReport2;
      
      // When GetCurrentSessions yields one item the focused row is shown; otherwise the checked
      // sessions are used.
      if (GetCurrentSessions().Count() == 1)
      {
        ShowDetails(gridColumnView.FocusedRowHandle, false, true, false);
      }
      else
      {
        ShowDetails(false, true, false);
      }
    }

    private void barButtonShowMultipleChequeReport_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Cheque view for all checked sessions; nothing opens when none is checked.
      ShowDetails(false, false, true);
    }

    private void barButtonShowMultipleOLAP_ItemClick(object sender, ItemClickEventArgs e)
    {
      // OLAP view for all checked sessions, with whatever defaultOlapView currently holds.
      ShowDetails(false, true, false);
    }

    private void barButtonShowMultipleDishesReport_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Dishes view for all checked sessions.
      ShowDetails(true, false, false);
    }

    // обработчик нажатия мыши на заголовок Grid'а - выделить все
    private void gridSessionsView_MouseDown(object sender, MouseEventArgs e)
    {
      // если нажата не левая кнопка мыши - выйти
      if (e.Button != MouseButtons.Left)
      {
        // Right clicks are left to gridSessionsView_Click, which shows the context menu.
        return;
      }

      // определение места нажатия
      var hitInfo = gridColumnView.CalcHitInfo(e.Location) as GridHitInfo;

      // Выделить все: при нажатии на столбец Check и на область выделения (возможно, его ширина равна нуля,
      // тогда появляется область выделения (столбец заголовок))
      if (hitInfo.Column != null && hitInfo.Column.Equals(gridColumnCheck))
      {
        // Header click: if any row is unchecked every row is checked, otherwise every row is
        // unchecked. Example: 3 rows with 1 unchecked become all checked; a second click finds
        // none unchecked and clears all three.
        if (hitInfo.InColumn) // Если нажатие на столбец - инвертировать выделение всех
        {
          var checkState = listSessions.Find(item => !item.Checked) != null;
          listSessions.ForEach(item => item.Checked = checkState);
          // The items were changed directly rather than through the grid, so the view must be told
          // to redraw.
          gridSessionsView.RefreshData();
        }
        else if (hitInfo.InRow) // Если нажатие на ячейку - инвертировать выделение всех выбранных строк
        {
          // Cell click with more than one row selected: if every selected row is checked they are
          // all cleared, otherwise all are checked. A single row is left to the check editor
          // itself.
          var selectedRows = gridColumnView.GetSelectedRows();
          // Rows that cannot be read as SessionItem are filtered out before the count is taken.
          var selectedSessions = selectedRows.Select(ind => gridColumnView.GetRow(ind)).Where(rec => rec != null).OfType<SessionItem>().ToList();

          if (selectedSessions.Count > 1)
          {
            var isAllChecked = selectedSessions.All(item => item.Checked);
            selectedSessions.ForEach(item => item.Checked = !isAllChecked);
          }
        }
        // The summary follows every change made in this handler.
        UpdateSummary();
      }
    }


    private void barButtonItemPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // In a chain configuration the company name is printed; otherwise the legal name.
      var companyName = VisualConfiguration.INSTANCE.IsChain
                          ? CompanySetup.INSTANCE.CompanyName
                          : CompanySetup.INSTANCE.LegalName;
      // The printed period comes from the period control, not from the sessions' own dates.
      var sessionPeriod = String.Format(Brarovo.UI.Properties.Resources.CashOperationControl_Period, periodControl.DateFrom.ToShortDateString(), periodControl.DateTo.ToShortDateString());

      var properties = new CashDesksTemplateProperties(companyName, sessionPeriod);

      // Rows are taken from the grid through GetRows rather than from listSessions, and each is
      // turned into one print row with its values as displayed; cash register and fiscal numbers
      // are converted to text.
      var items = gridSessions.GetRows<SessionItem>(false).Select(c => new CashDesksTemplateItem(c.DateString, c.GroupName, c.CashRegNumber.ToString(),
                                                                                                c.SessionNumber, c.OpenDate,
                                                                                                c.CloseDate, c.ResponsibleUser,
                                                                                                c.Manager, c.SessionStartCash, c.PayOrders,
                                                                                                c.SumWriteoffOrders, c.PayIn, c.PayOut, c.PayIncome, c.CashRemain,
                                                                                                c.CashDiff, c.StatusStr,
                                                                                                c.FiscalNumber.ToString()
                                                                             )).ToList();
      var container = new CashDesksTemplateContainer(properties, items);
      // Shows the built template through the print template provider.
      PrintTemplateProvider.Instance.ShowReport(container, false);
    }

    private void barButtonItemPrintOp6_ItemClick(object sender, ItemClickEventArgs e)
    {
      // GetCurrentSession throws BrarovoException unless exactly one session is current;
      // popupMenuPrint_BeforePopup enables these items only in that case.
      var session = GetCurrentSession(); 
      var olapReport = new Op6OlapReport(session.SessionID, session.Date);

      // ShowOP6Report catches any exception from building or showing the report and shows its
      // message.
      ShowOP6Report(olapReport);
    }

    private void barButtonItemPrintExtraOp6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      var session = GetCurrentSession(); 
      // Same flow as the plain OP6 report, with the extra OP6 report type.
      var olapReport = new ExtraOp6OlapReport(session.SessionID, session.Date);

      ShowOP6Report(olapReport);
    }

    private void barButtonItemPrintConceptionOp6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      var session = GetCurrentSession(); 
      // Same flow, with the conception OP6 report type.
      var olapReport = new ConceptionOp6OlapReport(session.SessionID, session.Date);

      ShowOP6Report(olapReport);
    }

    private void barButtonItemPrintHourlyConceptionOp6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      var session = GetCurrentSession(); 
      // Same flow, with the hourly conception OP6 report type.
      var olapReport = new HourlyConceptionOp6OlapReport(session.SessionID, session.Date);

      ShowOP6Report(olapReport);
    }

    private void barButtonItemPrintVatInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Only closed current sessions go into the VAT invoice page; the menu item is enabled only
      // when at least one is closed.
      var sessions = GetCurrentSessions().Where(s => s.IsClosed);
      TabManager.INSTANCE.AddOrSelectPage(new VatInvoice.VatInvoicePrintParamsTabPage(sessions.ToArray()));
    }

    private void popupMenuPrint_BeforePopup(object sender, CancelEventArgs e)
    {
      // Materialised once so the count and the closed-session check below use the same set.
      var currentSessions = GetCurrentSessions().ToArray();
      int count = currentSessions.Count();

      // All four OP6 items are enabled only for exactly one current session, matching
      // GetCurrentSession.
      barButtonItemPrintOp6.Enabled = barButtonItemPrintExtraOp6.Enabled = barButtonItemPrintConceptionOp6.Enabled = 
      barButtonItemPrintHourlyConceptionOp6.Enabled = count == 1;
      
      // VAT invoice needs at least one current session, an RMS configuration, a VAT account in the
      // company setup, at least one closed session, and the IT_EINVOICE regional feature not
      // allowed.
      barButtonItemPrintVatInvoice.Enabled = count > 0 &&
                                             VisualConfiguration.INSTANCE.IsRMS && 
                                             CompanySetup.INSTANCE.NdsAccount != null &&
                                             currentSessions.Any(s => s.IsClosed) &&
                                             !RegionalFeatureIdExtensions.IsFeatureAllowed(RegionalFeatureId.IT_EINVOICE);
    }


    /// <summary>
    /// Builds the summary HTML from the checked sessions in listSessions: a header resource, then a
    /// one-session or several-session template, or the footer when nothing is checked, and writes
    /// it into webLabelInformation.
    /// </summary>
    private void UpdateSummary()
    {
      var html = Properties.Resources.CashOperationControlSummaryHeaderHtml;

      var numberOfChecked = 0;
      SessionItem lastChecked = null;
      // The "?" texts remain only if no session is checked, and that case uses the footer instead
      // of these values.
      var minDate = DateTime.MaxValue;
      var strMinDate = "?";
      var maxDate = DateTime.MinValue;
      var strMaxDate = "?";
      var strCashRegisters = "";
      // Sets used to skip register numbers, cashiers and managers already added, while the strings
      // keep the order first seen.
      var setCasRegisters = new HashSet<String>();
      var strSessions = "";

      var strResponsibleUsers = "";
      var setResponsibleUsers = new HashSet<String>();
      var strManagers = "";
      var setManagers = new HashSet<String>();

      decimal totalSales = 0;      
      decimal totalWriteOffs = 0;
      decimal totalAdds = 0;
      decimal totalRemoving = 0;
      decimal totalReciepts = 0;

      foreach (var session in listSessions)
      {
        if (session.Checked)
        {
          // The first checked session sets both ends of the date range; later ones only widen it.
          // Example: dates on the 3rd, the 1st and the 5th give a minimum on the 1st and a maximum
          // on the 5th.
          if (lastChecked == null)
          {
            minDate = session.SourceEvent.Date;
            strMinDate = session.DateString;
            maxDate = session.SourceEvent.Date;
            strMaxDate = session.DateString;
          }
          else
          {
            if (minDate > session.SourceEvent.Date)
            {
              minDate = session.SourceEvent.Date;
              strMinDate = session.DateString;
            }

            if (maxDate < session.SourceEvent.Date)
            {
              maxDate = session.SourceEvent.Date;
              strMaxDate = session.DateString;
            }
          }

          // Each register number is listed once, in the order first seen. Example: registers 2, 1,
          // 2 give "2, 1".
          if (!setCasRegisters.Contains(session.CashRegNumber.ToString()))
          {
            strCashRegisters += (strCashRegisters.Length > 0 ? ", " : "") + session.CashRegNumber.ToString();
            setCasRegisters.Add(session.CashRegNumber.ToString());
          }

          // Session numbers are not de-duplicated; every checked session adds its number.
          strSessions += (strSessions.Length > 0 ? ", " : "") + session.SessionNumber;


          // Empty cashier names are skipped, as are empty manager names below.
          if (!setResponsibleUsers.Contains(session.ResponsibleUser) && session.ResponsibleUser.Length > 0)
          {
            strResponsibleUsers += (strResponsibleUsers.Length > 0 ? ", " : "") + session.ResponsibleUser;
            setResponsibleUsers.Add(session.ResponsibleUser);
          }

          if (!setManagers.Contains(session.Manager) && session.Manager.Length > 0)
          {
            strManagers += (strManagers.Length > 0 ? ", " : "") + session.Manager;
            setManagers.Add(session.Manager);
          }

          // Nullable money values go through GetValueOrFakeDefault before being added to the
          // totals.
          totalSales += ValueTypeExtensions.GetValueOrFakeDefault(session.SourceEvent.PayOrders);
          totalWriteOffs += ValueTypeExtensions.GetValueOrFakeDefault(session.SourceEvent.SumWriteoffOrders);
          totalAdds += ValueTypeExtensions.GetValueOrFakeDefault(session.SourceEvent.PayIn);
          totalRemoving += ValueTypeExtensions.GetValueOrFakeDefault(session.SourceEvent.PayOut);
          // PayIncome is negated before it is added. Example: PayIncome of -150 adds 150 to
          // totalReciepts.
          totalReciepts += -ValueTypeExtensions.GetValueOrFakeDefault(session.SourceEvent.PayIncome);

          lastChecked = session;
          numberOfChecked++;
        }
      }

      // With one session its own date, close time, opening cash and remaining cash are shown as
      // the session provides them; only the totals are formatted with MoneyFormatString.
      if (numberOfChecked == 1 && lastChecked != null)
      {
        html += String.Format(Properties.Resources.CashOperationControlSummaryOneSessionDataHtml,
                              lastChecked.DateString,
                              strCashRegisters,
                              strSessions,
                              lastChecked.CloseDate,
                              strResponsibleUsers,
                              strManagers,
                              lastChecked.SessionStartCash,                     
                              totalSales.ToString(GuiSettings.MoneyFormatString),
                              totalWriteOffs.ToString(GuiSettings.MoneyFormatString),
                              totalAdds.ToString(GuiSettings.MoneyFormatString),
                              totalRemoving.ToString(GuiSettings.MoneyFormatString),
                              totalReciepts.ToString(GuiSettings.MoneyFormatString),
                              lastChecked.CashRemain);
      }
      else if (numberOfChecked > 1)
      {
        // With several sessions the earliest and latest dates replace the single date, and no
        // opening or remaining cash is shown.
        html += String.Format(Properties.Resources.CashOperationControlSummarySeveralSessionsDataHtml,
                              strMinDate,
                              strMaxDate,                          
                              strCashRegisters,
                              strSessions,
                              strResponsibleUsers,
                              strManagers,                          
                              totalSales.ToString(GuiSettings.MoneyFormatString),
                              totalWriteOffs.ToString(GuiSettings.MoneyFormatString),
                              totalAdds.ToString(GuiSettings.MoneyFormatString),
                              totalRemoving.ToString(GuiSettings.MoneyFormatString),
                              totalReciepts.ToString(GuiSettings.MoneyFormatString));
      }

      else
      {
        // The footer is appended only when no session is checked.
        html += Brarovo.UI.Properties.Resources.CashOperationControlSummaryFooterHtml;
      }

      // While the browser has no document or body the built HTML is dropped; the next call to
      // UpdateSummary writes the current state.
      if (webLabelInformation == null || webLabelInformation.Document == null || webLabelInformation.Document.Body == null)
      {
        return;
      }

      // Background follows the shown theme: the old back-office theme gets the gray color.
      string backColor = LookAndFeelManager.Instance.ShownTheme.IsOldBackOffice ? LegendBackColorOld : LegendBackColor;

      webLabelInformation.Document.Body.Style =
        string.Format("font-family: Verdana, Tahoma, sans-serif; font-size:15px; margin: 0px; padding: 2px; overflow: auto; border: 1px solid; background: {0};",
                      backColor);
      // Replaces the whole body, so the summary never keeps text from an earlier call.
      webLabelInformation.Document.Body.InnerHtml = html;
    }

    private void GridCheckStateChanged(object sender, EventArgs e)
    {
      // Closes the check editor so its value is written into SessionItem.Checked before the count
      // and summary read it; without this they would see the state before the click.
      gridColumnView.CloseEditor();
      EnableMenuButtonsForCheckedRows();
      UpdateSummary();
    }


    /// <summary>
    /// Opens details for the row behind rowHandle; an invalid handle or a row that is not a session
    /// does nothing. Derived classes may override it.
    /// </summary>
    protected virtual void ShowDetails(Int32 rowHandle, Boolean showDishes, Boolean showOLAP, Boolean showCheques)
    {
      if (rowHandle != GridControl.InvalidRowHandle)
      {
        var sessionItem = (SessionItem)gridColumnView.GetRow(rowHandle);
        if (sessionItem != null)
        {
          var sessionItemList = new List<SessionItem>
                                  {
                                    sessionItem
                                  };

          ShowDetails(sessionItemList, showDishes, showOLAP, showCheques);
        }
      }
    }

    private void ShowDetails(Boolean showDishes, Boolean showOLAP, Boolean showCheques)
    {
      // Only checked sessions; when none is checked nothing opens.
      List<SessionItem> listSelected = listSessions.Where(item => item.Checked).ToList();

      if (listSelected.Any())
      {
        ShowDetails(listSelected, showDishes, showOLAP, showCheques);
      }
    }

    private void ShowDetails(IList<SessionItem> listSelected, Boolean showDishes, Boolean showOlap, Boolean showCheques)
    {
      // Number of distinct calendar days among the sessions, added to each tab caption. Example: 3
      // sessions on 2 dates give 2.
      var countPrefix = listSelected.Select(sessionItem => sessionItem.Date.Date).Distinct().Count();
      var opDayContext = String.Format(Properties.Resources.DishesControlPivotOpDay, countPrefix.ToString("n0"));

      var checkReportTabCaption = Brarovo.UI.Properties.Resources.CashOperationControlCheckReport + opDayContext;
      var dishesReportTabCaption = Brarovo.UI.Properties.Resources.CashOperationControlDishReport + opDayContext;
      var olapReportTabCaption = String.Format(Properties.Resources.CashOperationControlOLAPReport, defaultOlapView) + opDayContext;

      // The cheque control is always created, even when its tab is not opened, because it loads
      // the data and feeds the linked dishes and pivot controls.
      var chequeControl = new ChequeControl(checkReportTabCaption);
      var dishesControl = showDishes ? new DishesControl(dishesReportTabCaption) : null;
      var dishesControlPivot = showOlap
                                 ? new DishesControlPivot(olapReportTabCaption) { EnableAutoRename = false }
                                 : null;


      // установка связей между таблицами
      chequeControl.DishesControl = dishesControl;
      // Links run both ways so the cheque control can update the dishes and pivot views it loads
      // data for.
      if (dishesControl != null)
        dishesControl.ChequeControl = chequeControl;
      if (dishesControlPivot != null)
        dishesControlPivot.ChequeControl = chequeControl;

      chequeControl.DishesControlPivot = dishesControlPivot;


      // The id kept in dishesFixedTabId is the one given to the cheque tab below, and it is the
      // tab deleted when loading fails.
      string dishesFixedTabId = GuidGenerator.Next().ToString();
      string olapFixedTabId = GuidGenerator.Next().ToString();


      // открытие нужных таблиц
      if (showDishes)
        TabManager.INSTANCE.AddOrSelectPage(dishesControl, dishesReportTabCaption, GuidGenerator.Next().ToString(), null, null, 107);

      // Auto-rename stays off from construction until the tab is added with its caption, then is
      // switched on.
      if (showOlap)
      {
        dishesControlPivot.DefaultView = defaultOlapView;
        TabManager.INSTANCE.AddOrSelectPage(dishesControlPivot, olapReportTabCaption, olapFixedTabId, null, null, 109);
        dishesControlPivot.EnableAutoRename = true;
      }

      if (showCheques)
        TabManager.INSTANCE.AddOrSelectPage(chequeControl, checkReportTabCaption, dishesFixedTabId, null, null, 108);
      
      // RefreshData reports whether the session data loaded; on success all dishes are loaded into
      // the linked views, on failure the cheque tab is removed if it was opened. The pivot tab is
      // then selected by its id.
      bool tableLoaded = chequeControl.RefreshData(listSelected);
      if (tableLoaded)
        chequeControl.LoadAllDishes(); // обновление контролов заказов
      else if (TabManager.INSTANCE.ContainsTab(dishesFixedTabId))
        TabManager.INSTANCE.DeleteTab(dishesFixedTabId);

      // активация конкретного сводного отчета
      TabManager.INSTANCE.SelectTabById(olapFixedTabId);
    }

    #endregion

    #region GridSessions events handlers

    // обработчик события отображения деталей смены у столбца
    //не стал привязываться непосредственно к таблице, т.к. cm.listCurrent достается 2 раза, в отличие от привязки события "click" к таблице
    private void gridSessionsView_DoubleClick(object sender, EventArgs ea)
    {
      // Handles only mouse double-clicks with the left button, and only on a data cell (row handle
      // 0 or more) outside the column at absolute index 0, the check column, so double-clicking a
      // check box does not open details.
      if ((gridColumnView == null) || !(ea is MouseEventArgs)) return;
      var e = (MouseEventArgs)ea;

      if (e.Button != MouseButtons.Left) return;
      var hi = (GridHitInfo)gridColumnView.CalcHitInfo(e.Location);

      if (hi != null && hi.IsValid && hi.Column != null && hi.Column.AbsoluteIndex != 0)
        if (hi.InRow && hi.RowHandle >= 0 && hi.HitTest == GridHitTest.RowCell)
        {
          ShowDetails(hi.RowHandle, false, false, true);
        }
    }

    /// <summary>
    /// The first checked session in listSessions order, or null when none is checked.
    /// </summary>
    private SessionItem CheckedSession
    {
      get
      {
        return listSessions.FirstOrDefault(i => i.Checked);
      }
    }

    // обработчик события подтверждения отдельной сессии (сама смена перечислена, но все материалы не переданы)
    private void AcceptSession()
    {
      // Uses the first checked session; barButtonAcceptChecked, which calls this, is enabled only
      // when exactly one is checked.
      AcceptSession(CheckedSession);
    }

    private void AcceptSession(Int32 rowHandle)
    {
      // An invalid handle or a row that is not a session does nothing.
      if (rowHandle != GridControl.InvalidRowHandle)
      {
        var sessionItem = (SessionItem)gridColumnView.GetRow(rowHandle);
        if (sessionItem != null)
        {
          AcceptSession(sessionItem);
        }
      }
    }

    private void AcceptSession(SessionItem sessionItem)
    { // запуск изменения статуса смены
      // The wizard reports a new status through SessionStatusChanged with the session id.
      SessionsCommonInstance.Instance.OpenAcceptWizard(sessionItem.CSEvent.Session, SessionStatusChanged, null);
    }

    /// <summary>
    /// Изменяет статус смены в таблице по ID смены и новому статусу
    /// </summary>
    private void SessionStatusChanged(Guid sessionId, ClosedSessionStatus newSessionStatus)
    {
      // Finds the row by session id and stores the new status; rows not in listSessions are
      // ignored.
      SessionItem sessionItem = listSessions.FirstOrDefault(sessionItem1 => sessionItem1.SessionID.Equals(sessionId));
      if (sessionItem != null)
        sessionItem.CloseStatus = newSessionStatus;
    }

    /// <summary>
    /// Wraps the OP6 OLAP report in a MultiPrintReport through an OlapReportBuilder; any exception
    /// while building or showing is reported with its message.
    /// </summary>
    private void ShowOP6Report(Op6OlapReport olapReport)
    {
      try
      {
        var report = new Brarovo.UI.PrintTemplates.MultiPrintReport(
          new Brarovo.UI.PrintTemplates.Utils.OlapReportBuilder(olapReport),
          null);

        report.ShowReport();
      }
      catch(Exception e)
      {
        // The exception text is put into the OP6 error resource and shown over this control.
        GuiUtil.ShowErrorMessage(this, String.Format(Properties.Resources.OP6CreatingErrorMsg, e.Message));
      }
    }

    public void ShowFullReport()
    {
      // Uses the first checked session; barButtonZChecked is enabled only when exactly one checked
      // session is closed.
      ShowFullReport(CheckedSession);
    }

    /// <summary>
    /// Печать "отчета о закрытии смены" для смены с указанным hande'ом
    /// </summary>
    /// <param name="rowHandle"></param>
    public void ShowFullReport(Int32 rowHandle)
    {
      // Invalid handles and non-session rows are ignored.
      if (rowHandle != GridControl.InvalidRowHandle)
      {
        var sessionItem = (SessionItem)gridColumnView.GetRow(rowHandle);
        if (sessionItem != null)
        {
          ShowFullReport(sessionItem);
        }
      }
    }

    /// <summary>
    /// Печать "отчета о закрытии смены" для указанной смены
    /// </summary>
    /// <param name="sessionItem"></param>
    public void ShowFullReport(SessionItem sessionItem)
    {
      // Null means no checked session or no row; nothing is shown.
      if (sessionItem == null)
      {
        return;
      }

      // получение Z-отчета (полного отчета о сессии) в виде HTML-таблицы
      var call = ServiceClientFactory.EventsService.GetSessionFullReport(sessionItem.SourceEvent.Session.Id.GetValueOrFakeDefault());
      // The helper shows the progress, error and cancel texts, each built with the session number.
      var reportHelper = new AsyncCallHelper<SessionFullReport>
                           {
                             ErrorMessage = String.Format(Brarovo.UI.Properties.Resources.CashOperationControlFailedDownloadFullReport, sessionItem.SessionNumber),
                             Message = String.Format(Brarovo.UI.Properties.Resources.CashOperationControlDownloadingFullReport, sessionItem.SessionNumber, Environment.NewLine),
                             CancelMessage = Brarovo.UI.Properties.Resources.CashOperationControlDownloadingFullReportInterrupted
                           };

      // When the call does not complete, the method stops here without further messages.
      if (!reportHelper.Call(call))
        return;

      // создание карты для печати
      var reportCaption = String.Format(Brarovo.UI.Properties.Resources.CashOperationControlSessionFullReport, sessionItem.SessionNumber, sessionItem.GroupName);
      // A completed call without a report tells the user the report for this caption was not
      // saved.
      if (reportHelper.Value == null)
      {
        XtraMessageBox.Show(String.Format(Brarovo.UI.Properties.Resources.CashOperationControlNotSaved, reportCaption),
                            Brarovo.GuiCommon.Properties.Resources.InformationMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }
      // The report's HTML text and caption go into a monospaced Z-report template.
      var properties = new ZReportTemplateProperties(reportHelper.Value.HtmlText, reportCaption);
      var container = new ZReportMonospacedTemplateContainer(properties);

      // отображение карты в принтере или браузере
      PrintTemplateProvider.Instance.ShowHtmlReport(container, message=>GuiUtil.ShowErrorMessage(this, message));
    }

    private void barButtonZSelected_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Z-report for the focused row.
      ShowFullReport(gridColumnView.FocusedRowHandle);
    }

    private void barButtonZChecked_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Z-report for the first checked session.
      ShowFullReport();
    }

    // обработчик нажатия на кнопку "получить сводный отчет" одной смены
    private void ShowSalesReport(Int32 rowHandle)
    {
      // взятие SessionItem'а, соответствующего rowHandle

      if (rowHandle != GridControl.InvalidRowHandle)
      {
        // The row may not be a session; ShowSalsesReport ignores null items.
        var sessionItem = (SessionItem)gridColumnView.GetRow(rowHandle);
        ShowSalsesReport(sessionItem);
      }
    }

    // обработчик нажатия на кнопку "получить сводный отчет" одной смены
    private void ShowSalesReport()
    {
      // Opens the sales report for the first checked session only, then stops.
      foreach (var item in listSessions)
      {
        if (item.Checked)
        {
          ShowSalsesReport(item);
          return;
        }
      }
    }

    /// <summary>
    /// Needs the session and its close event; otherwise nothing opens.
    /// </summary>
    private static void ShowSalsesReport(SessionItem sessionItem)
    {
      if (sessionItem != null && sessionItem.CSEvent != null)
      {
        // The same date is used for both ends, so the sales report covers that whole day rather
        // than only this session.
        var date = sessionItem.CSEvent.Date;
        var tabPage = SalesReportTab.CreateSpecifyingDatePeriod(date, date);
        TabManager.INSTANCE.AddOrSelectPage(tabPage);
      }
    }

    private void barButtonSalesChecked_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Sales report by date for the first checked session.
      ShowSalesReport();
    }

    private void barButtonSalesSelected_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Sales report by date for the focused row.
      ShowSalesReport(gridColumnView.FocusedRowHandle);
    }

    private void barButtonCashBalanceReport_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Builds the cash balance report in sessions mode for the current sessions.
      var control = CashBalanceReportControl.CreateInSessionsMode(GetCurrentSessions());
      // A new Guid in the tab id gives a new tab on each click instead of reusing an open one.
      TabManager.INSTANCE.AddOrSelectPage(control, Brarovo.UI.Properties.Resources.CashBalanceTabCaptionInSessionsMode, "CASH_BALANCE_REPORT" + System.Guid.NewGuid().ToString(), null, null, 111);
    }

    private void barButtonSalesSelectedSessions_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Если ни одна сессия не выбрана, за селектед возьмем фокусированную смену
      var list = GetCheckedSessionEvents().ToList();
      // When nothing is checked, the focused row's close event is used as the only session.
      if (list.Count == 0)
      {
        list = new List<CloseSessionEvent>();
        var csEvent = ((SessionItem)gridColumnView.GetFocusedRow()).CSEvent;
        list.Add(csEvent);
      }
      
       // Unlike the sales items above, this report is built from the sessions themselves rather
       // than from a date period.
       TabManager.INSTANCE.AddOrSelectPage(SalesReportTab.CreateSpecifyingSessions(list));
    }
    #endregion

    #region GridSessionsView events handlers.

    /// <summary>
    /// Text is blue for sessions not closed, red for closed with errors and green for closed
    /// without errors; other close statuses keep the default color.
    /// </summary>
    void gridSessionsView_RowCellStyle(object sender, RowCellStyleEventArgs e)
    {
      // Раскрашивает в зеленый/синий цвет сессии, закрытые/открытые без ошибок
      SessionItem sessionItem = (SessionItem)gridSessionsView.GetRow(e.RowHandle);

      // An alpha of 255 makes this colour fully opaque.
      var closedWithoutErrors = Color.FromArgb(255, 0, 128, 0);
      // Red used for the text of sessions closed with errors.
      var closedWithErrors = Color.FromArgb(255, 255, 50, 50);
      var notClosed = Color.Blue;



      if (sessionItem != null)
      {
        // Open sessions get blue whatever their close status.
        if (!sessionItem.IsClosed)
        {
          // Perhaps cashier did not accept his session
          e.Appearance.ForeColor = notClosed;
        }
        else
        {
          // Statuses without a case here keep the grid's default text color.
          switch (sessionItem.CloseStatus)
          {
            case ClosedSessionStatus.CLOSED_WITH_ERRORS:
              e.Appearance.ForeColor = closedWithErrors;
              break;

            case ClosedSessionStatus.CLOSED_WITHOUT_ERRORS:
              e.Appearance.ForeColor = closedWithoutErrors;
              break;
          }
        }
      }
    }
    #endregion

    #region Действия в меню кнопки действий в смене
    private void gridSessionsView_DragObjectOver(object sender, DragObjectOverEventArgs e)
    {
      // A dragged object may be dropped only at a position with an index of 0 or more.
      e.DropInfo.Valid = e.DropInfo.Index >= 0;
    }

    private void gridSessionsView_Click(object sender, EventArgs e)
    {
      // Only mouse clicks are handled, and only with the right button.
      if (!(e is MouseEventArgs))
        return;

      var mouseEvent = (MouseEventArgs)e;
      if (mouseEvent.Button != MouseButtons.Right)
        return;

      var hitInfo = (GridHitInfo)gridColumnView.CalcHitInfo(mouseEvent.Location);
      // The menu opens only when the click hit a row; it is placed at the current screen mouse
      // position.
      if (hitInfo != null && hitInfo.IsValid && hitInfo.InRow)
      {
        ShowPopupActions(Control.MousePosition);
      }
    }

    private void ShowPopupActions(Point location)
    {
      // Works from the focused row; without one, or when its row is not a session, no menu is
      // shown.
      int rowHandle = gridColumnView.FocusedRowHandle;
      if (rowHandle == GridControl.InvalidRowHandle)
      {
        return;
      }
      var session = (SessionItem)gridColumnView.GetRow(rowHandle);

      if (session == null)
      {
        return;
      }

      // Если сессия выделена - показываем для всех выделенных
      if (session.Checked)
      {
        // For a checked focused row the checked-rows menu is shown, whose items act on every
        // checked session.
        popupMenuButtonActions.ShowPopup(location);
      }
      else
      {
        // Иначе - только для фокусированной - как раньше (когда сессию можно было выделить только через чек)
        barButtonAcceptSelected.Enabled = Permission.CAN_ACCEPT_CASH_SESSIONS.IsAllowedForCurrentUser;
        // Focused-row items are re-enabled before showing; accepting also requires the
        // CAN_ACCEPT_CASH_SESSIONS permission for the current user.
        barButtonShowOne.Enabled = true;
        barButtonSalesSelected.Enabled = true;
        popupMenuActions.ShowPopup(location);
      }
    }

    private void buttonActions_Click(object sender, EventArgs e)
    {
      // The button's menu point is turned into screen coordinates through this control before the
      // menu opens.
      ShowPopupActions(PointToScreen(buttonActions.GetMenuLocation()));
    }

    private void barButtonShowOne_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Opens dishes, OLAP and cheque views for the focused row.
      ShowDetails(gridColumnView.FocusedRowHandle, true, true, true);
    }

    private void barButtonShowMultiple_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Opens dishes, OLAP and cheque views for all checked sessions.
      ShowDetails(true, true, true);
    }

    private void barButtonAcceptSelected_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Accept wizard for the focused row.
      AcceptSession(gridColumnView.FocusedRowHandle);
    }

    private void barButtonAcceptChecked_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Accept wizard for the first checked session.
      AcceptSession();
    }

    private void barButtonCreateActs_ItemClick(object sender, ItemClickEventArgs e)
    {
      var sessionItem = gridColumnView.GetFocusedRow() as SessionItem;
      if (sessionItem != null)
      {
        // Store documents for the focused session only.
        CreateAndOpenActs(new List<Guid> { sessionItem.SessionID });
      }
    }

    private void barButtonCreateActsForSelected_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Store documents for every checked session; with none checked the service is called with an
      // empty list.
      CreateAndOpenActs(listSessions.Where(item => item.Checked).Select(item => item.SessionID).ToList());
    }

    // создание складских документов по сменам и открытие их
    private static void CreateAndOpenActs(ICollection<Guid> sessions)
    {
      // Asks the document service to generate store documents for the sessions; a failed call or a
      // null result ends without messages from here.
      var documentsHelper = new AsyncCallHelper<ICollection<PartiallyProcessableDocument>>();
      if (!documentsHelper.Call(ServiceClientFactory.DocumentService.GenerateDocumentsForSessions(sessions)) || documentsHelper.Value == null)
      {
        return;
      }

      if (documentsHelper.Value.IsEmpty())
      {
        // An empty result tells the user no store documents exist for these sessions.
        GuiUtil.ShowInfoMessage(null, Properties.Resources.CashOperationControlNoStoreDocumentsForSessions, string.Empty);
        return;
      }

      foreach (var document in documentsHelper.Value)
      {
        // Opens each generated document, cast to AbstractDocument, in the store editor.
        StoreCommonInstance.INSTANCE.OpenDocument(document as AbstractDocument, null);
      }
    }

    #endregion

    #region Методы для работы с выбранными сессиями

    /// <summary>
    /// Отмечено смен
    /// </summary>
    protected int GetCheckedCount()
    {
      // Count of checked sessions among those shown in listSessions.
      return listSessions.Count(item => item.Checked); 
    }

    /// <summary>
    /// Отмечено смен
    /// </summary>
    protected IEnumerable<SessionItem> GetCheckedSessionItems()
    {
      // ToList makes a snapshot, so later check changes do not alter the returned sequence.
      return listSessions.Where(item => item.Checked).ToList();
    }

    /// <summary>
    /// Отмечено смен
    /// </summary>
    protected IEnumerable<CloseSessionEvent> GetCheckedSessionEvents()
    {
      // Close events of the checked sessions, in listSessions order.
      var result = new List<CloseSessionEvent>();
      GetCheckedSessionItems().ForEach(item => result.Add(item.CSEvent));
      return result;
    }

    /// <summary>
    /// Возвращает фокусированную/выделенную сессию, если она одна.
    /// </summary>
    /// <returns>Текущая сессия</returns>
    /// <exception cref="BrarovoException">Если найдена больше чем одна сессия</exception>
    private SessionItem GetCurrentSession()
    {
      // Exactly one current session is returned; any other count throws BrarovoException with a
      // fixed message.
      var sessions = GetCurrentSessions().ToList();
      if(sessions.Count == 1)
        return sessions.First();
      throw new BrarovoException("Too many sessions were choosen.");
    }

    /// <summary>
    /// Возвращает фокусированную/выделенные сессии
    /// </summary>
    /// <returns>Множество текущих сессий</returns>
    private IEnumerable<SessionItem> GetCurrentSessions()
    {
      // Checked sessions win; with none checked the focused row is returned alone, which is null
      // when no session row has focus.
      var checkedSessions = GetCheckedSessionItems();
      if(!checkedSessions.Any())
        return new[] { gridColumnView.GetFocusedRow() as SessionItem };
      return checkedSessions;
    }

    // включение/отключение кнопок меню "Акции" если сессии в списке отмечены/не отмечены
    protected virtual void EnableMenuButtonsForCheckedRows()
    {
      // Enables the checked-rows menu items from the number of checked sessions; called after each
      // refill and check change.
      int count = GetCheckedCount();

      // Кнопки детализации отчетов
      barButtonShowMultiple.Enabled = count != 0;

      // Кнопки, которые не могут работать одновременно на нескольких сессиях, заблокировать, если выделено > 1 сессии
      barButtonAcceptChecked.Enabled = count == 1;
      // The count test runs first, so First always finds a checked session; the item is enabled
      // only when that one session is closed.
      barButtonZChecked.Enabled = count == 1 && listSessions.First(i => i.Checked).IsClosed;

      barButtonSalesChecked.Enabled = count != 0;
      // Of the two assignments this one decides, so barButtonSalesChecked is enabled only when
      // exactly one session is checked.
      barButtonSalesChecked.Enabled = count == 1;
    }
    #endregion

    #region Работа с комбобоксом кассы

    //событие размера попапконтрола
    private void popupContainerEdit_SizeChanged(object sender, System.EventArgs e)
    {
      if (checkDeleted != null && checkDeleted.Visible)
      {
        // Keeps the checkDeleted box lined up with the right edge of popupContainerEdit when it is
        // visible.
        var xLoc = (popupContainerEdit.Location.X + popupContainerEdit.Width) - checkDeleted.Width;
        checkDeleted.Location = new System.Drawing.Point(xLoc, checkDeleted.Location.Y);
      }
    }

    private void listCashRegister_DrawItem(object sender, ListBoxDrawItemEventArgs e)
    {
      // Items whose group is deleted are drawn in gray.
      if (((CashRegisterItem)e.Item).Group.Deleted)
      {
        e.Appearance.ForeColor = Color.Gray;
      }
    }


    // Внутренний класс, используемый для связи кассы и ресторана
    internal class CashRegisterItem
    {
      /// <summary>
      /// Hash computed once in the constructor, since Group and CashRegisterNumber cannot change
      /// afterwards.
      /// </summary>
      private readonly Int32 hashCode;

      public CashRegisterItem(Group group, Int32 cashRegisterNumber)
      {
        Group = group;
        CashRegisterNumber = cashRegisterNumber;

        // Combines both parts with XOR; items equal by Equals get equal hashes.
        hashCode = Group.GetHashCode() ^ CashRegisterNumber.GetHashCode();
      }

      public Group Group { get; private set; }

      public Int32 CashRegisterNumber { get; private set; }

      public override Boolean Equals(Object obj)
      {
        var other = obj as CashRegisterItem;
        if (other == null)
        {
          return false;
        }

        // Equal when both the group and the register number match; InitCashRegisters relies on
        // this to find an item's old check state after rebuilding.
        return Group == other.Group && CashRegisterNumber == other.CashRegisterNumber;
      }

      public override Int32 GetHashCode()
      {
        return hashCode;
      }

      public override String ToString()
      {
        // The text shown in the list and joined into the pop-up caption by
        // GetCheckedSessionsCaption.
        return String.Format(Properties.Resources.GroupAndCashRegisterNumber, CashRegisterNumber, Group.NameLocal);
      }
    }

    /// <summary>
    /// Rebuilds the register list from the groups and register numbers in fullListSessions; items
    /// that existed before keep their check state, new ones start checked.
    /// </summary>
    private void InitCashRegisters()
    {
      // Old items are copied before Clear so their states can be looked up afterwards.
      var oldItems = ListBoxItems.ToList();
      listCashRegister.Items.Clear();

      if (fullListSessions.Any())
      {
        // With checkDeleted set, deleted groups are included; otherwise only groups that are not
        // deleted.
        var listGroup = checkDeleted.Checked ? EntityManager.INSTANCE.GetAll<Group>() : EntityManager.INSTANCE.GetAllNotDeleted<Group>();
        if (listGroup != null)
        {
          // Group id mapped to distinct register numbers. Example: sessions on (A, 1), (A, 1), (A,
          // 2) give {A: [1, 2]}.
          var setCheckedCashes = fullListSessions.GroupBy(s => s.GroupId).
            ToDictionary(group => group.Key, group => group.Select(i => i.CashRegNumber).Distinct().ToList());

          foreach (var groupId in setCheckedCashes.Keys)
          {
            // Sessions whose group is not in listGroup get no list item, so SessionItems leaves
            // them out of the grid.
            Group group = listGroup.FirstOrDefault(g => g.Id == groupId);
            if (group != null)
            {
              foreach (var registerNumber in setCheckedCashes[groupId])
              {
                var cashItem = new CashRegisterItem(group, registerNumber);
                // CreateGraphics is called once per item and the Graphics object is disposed
                // after use. The measured size is not used anywhere.
                using (var graphics = listCashRegister.CreateGraphics())
                {
                  var size = graphics.MeasureString(cashItem.ToString(), listCashRegister.Font);
                }
                // Matches by CashRegisterItem.Equals, that is by group and register number.
                var checkedListItem = oldItems.FirstOrDefault(i => ((CashRegisterItem)i.Value).Equals(cashItem));

                // Unmatched items, such as registers seen for the first time, are added checked.
                listCashRegister.Items.Add(new CheckedListBoxItem(cashItem, checkedListItem != null ? checkedListItem.CheckState : CheckState.Checked));
              }
            }
          }

        }

        // Selects the first item when the list is not empty.
        if (listCashRegister.Items.Count > 0)
        {
          listCashRegister.SelectedIndex = 0;
        }
      }

      // Height is one item's height times the item count plus the select-all button's height, and
      // is only ever raised. Example: 5 items of 18 px and a 23 px button give 113 px.
      var height = ListBoxItems.Any() ? listCashRegister.GetItemRectangle(0).Height * ListBoxItems.Count() + simpleBtnSelectAll.Size.Height : 0;
      popupContainerControl.Height = height > popupContainerControl.Height ? height : popupContainerControl.Height;
    }
    #endregion

    #region Methods

    /// <summary>
    /// Загрузка данных для списка сессий.
    /// </summary>
    public bool LoadData()
    {
      // Returns true only when the service call succeeds; on failure the lists already loaded are
      // kept.
      var result = false;

      var dialog = new AsyncCallHelper<List<CloseSessionEvent>>();
      // The request uses the period control's dates and DepartmentList, which is null in this
      // class.
      var call = ServiceClientFactory.EventsService.GetCloseSessionEvents(
          periodControl.DateFrom,
          periodControl.DateTo,
          null,
          DepartmentList);


      if (dialog.Call(call))
      {

        // Both collections are cleared together so mapSessionId2Item always holds exactly the
        // sessions in fullListSessions.
        fullListSessions.Clear();
        mapSessionId2Item.Clear();

        var list = dialog.Value;

        foreach (var closeSessionEvent in list)
        {
          var item = new SessionItem(closeSessionEvent);

          // Sessions are keyed by session id; when the service returns an id twice only the first
          // is kept.
          if (!mapSessionId2Item.ContainsKey(item.SourceEvent.Session.Id.GetValueOrFakeDefault()))
          {
            fullListSessions.Add(item);
            mapSessionId2Item.Add(item.SourceEvent.Session.Id.GetValueOrFakeDefault(), item);
          }
        }

        result = true;

        // The register list is rebuilt here only in an RMS configuration.
        if(VisualConfiguration.INSTANCE.IsRMS)
          InitCashRegisters();


        // Applies the register filter and refreshes the grid, summary and buttons.
        UpdateData();
      }

      return result;
    }

    private void UpdateData()
    {
      // Сохраняются выделения ячеек
      using (new GridSelectionSaver<SessionItem>(gridSessionsView, (item1, item2) => item1.SessionID == item2.SessionID))
      {
        // Refilled in place to keep the grid's binding, ordered by date, department, group id and
        // session id.
        listSessions.Clear();
        listSessions.AddRange(this.SessionItems.OrderBy(s => s.Date).ThenBy(s => s.CSEvent.Department)
      .ThenBy(s => s.GroupId).ThenBy(s => s.SessionID));
        gridColumnView.RefreshData();
      }

      // After the refill the menu buttons, summary and pop-up caption are brought in line with the
      // new rows.
      EnableMenuButtonsForCheckedRows();
      UpdateSummary();

      popupContainerEdit.EditValue = GetCheckedSessionsCaption();

      // Printing needs at least one row.
      buttonPrint.Enabled = !listSessions.IsEmpty();
    }

    private void SetCheckStateCashRegister(CheckState state)
    {
      // Sets every register item to the same state; the grid is not refilled until the drop-down
      // closes.
      ListBoxItems.ToList().ForEach(i => i.CheckState = state);
    }

    // функция возвращает строку с перечислением всех касс в выбранных группах для отображения в popupContainerEdit
    private String GetCheckedSessionsCaption()
    {
      // Joins the checked item texts; all items checked gives the "all registers" text, none
      // checked gives the "no registers" text. An empty list gives the "no registers" text,
      // because the "all" case requires at least one item.
      String result = String.Join(", ", CheckedListBoxItems.Select(i => i.Value.ToString()).ToArray());

      if (ListBoxItems.Count() == CheckedListBoxItems.Count() && ListBoxItems.Count() != 0)
        result = Properties.Resources.CashOperationControlAllCashRegisters;
      else if (CheckedListBoxItems.Count() == 0)
        result = Properties.Resources.CashOperationControlNoAnyCashRegisters;

      return result;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Возвращает таблицу сессий.
    /// </summary>
    protected DevExpress.XtraGrid.Columns.GridColumnCollection Columns
    {
      // Columns of the main view, for derived classes.
      get { return gridColumnView.Columns; }
    }

    #endregion

    #region OLAP-report methods

    private void FillOlapReportMenu()
    {
      // Removes the old links and the bar items made last time, then makes one bar item per
      // available sales preset with the same click handler.
      barSubItemOLAPReports.ClearLinks();

      foreach (var olapBarItem in olapBarItems)
      {
        barManager.Items.Remove(olapBarItem);
      }
      olapBarItems.Clear();

      // Presets for the SALES OLAP report.
      var presets = OlapReportSetting.GetAllAvailablePresets(OlapReports.SALES);

      foreach (var setting in presets)
      {
        // Each item's caption is the preset name, which barSubItemOLAPReports_ItemClick passes on
        // as the startup setting.
        var barItem = new BarButtonItem {Caption = setting.NameLocal, Tag = "OLAP"};
        barItem.ItemClick += barSubItemOLAPReports_ItemClick;

        barManager.Items.Add(barItem);
        barSubItemOLAPReports.AddItem(barItem);

        olapBarItems.Add(barItem);
      }
    }

    private void barButtonShowOLAP_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Opens the OLAP report in setup mode for the current sessions.
      ShowOlapReport(GetCurrentSessions(), Properties.Resources.CashOperationControlCaptionOfOLAPReportForCashSessions, true);
    }

    private void barSubItemOLAPReports_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Opens the preset named by the clicked item's caption, not in setup mode.
      ShowOlapReport(GetCurrentSessions(), e.Item.Caption, false);
    }

    private static void ShowOlapReport(IEnumerable<SessionItem> sessions, string name, bool inSetupMode)
    {
      // The tab is added before Initialize, under a new id each time, so every call opens a new
      // tab; date range selection is hidden because the sessions filter defines the data.
      var control =  new OlapReportControl();
      TabManager.INSTANCE.AddOrSelectPage(control, name, GuidGenerator.Next().ToString(), null, null, 109);
      control.Initialize(new OlapReportControlParams(OlapReports.SALES)
                           {
                             DefaultSettingName = Properties.Resources.CashOperationControlCaptionOfOLAPReportForCashSessions,
                             StartupSettingName = name,
                             IsSetupMode = inSetupMode,
                             DateRangeSelectionVisible = false,
                             CustomFilters = GetSessionFilter(sessions),
                             CustomDetails = GetSessionsDescription(sessions)
                           });
    }

    /// <summary>
    /// Формирует описание выбранных сменятся, <paramref name="sessions"/> - Выбранные сессии
    /// </summary>
    private static ICollection<string> GetSessionsDescription(IEnumerable<SessionItem> sessions)
    {
      // формирование html-кода отчетного периода (список смен), Number of sessions
      List<string> details = new List<string>();
      // One session gives one line; up to MAX_SESSION_INFO gives a heading line plus one line
      // each; more gives one summary line. Example: 5 sessions dated the 1st to the 4th give the
      // count 5 and those two dates.
      if (sessions.Count() == 1)
      {
        details.Add(Brarovo.UI.Properties.Resources.SessionInfoInitial
                    + String.Format(Brarovo.UI.Properties.Resources.SessionInfoFormat, sessions.First().GroupName, sessions.First().SessionNumber, sessions.First().DateString));
      }
      else if (sessions.Count() <= MAX_SESSION_INFO)
      {
        details.Add(Brarovo.UI.Properties.Resources.SessionInfoInitial);
        details.AddRange(
          sessions
            .Select(item => String.Format(Brarovo.UI.Properties.Resources.SessionInfoFormat, item.GroupName, item.SessionNumber, item.DateString)));
      }
      else
      {
        // Dates of the sessions' close events, used for the earliest and latest in the summary
        // line.
        var dates = sessions.Select(item => item.CSEvent.Date);
        details.Add(string.Format(Brarovo.UI.Properties.Resources.SessionInfoInitial + Brarovo.UI.Properties.Resources.SessionInfoGeneralFormat, sessions.Count(), dates.Min().FormatDate(), dates.Max().FormatDate()));
      }
      return details;
    }

    /// <summary>
    /// Создан фильтт для модели OLAP-куба,
    /// </summary>
    /// <param name="sessions">Выбранные сессии(смены)</param>
    /// <returns></returns>
    private static IDictionary<string, FilterCriteria> GetSessionFilter(IEnumerable<SessionItem> sessions)
    {
      // Filters the SALES cube's SessionID field to the ids of the given sessions.
      return new Dictionary<string, FilterCriteria>
                               {
                                {
                                  "SessionID", new FilterIncludeValuesCriteria(sessions.Select(session => (object)session.SessionID))
                                  }
                               };
    }

    #endregion

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Disposes the container holding the bar manager and popup menus when disposing.
      if (disposing && components != null)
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
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashOperationControl));
        Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory2 = new Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
        Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap1 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
        this.periodControl = new Brarovo.UI.Common.PeriodControl();
        this.listCashRegister = new ActiveCheckedListBoxControl();
        this.groupCashRegisters = new DevExpress.XtraEditors.GroupControl();
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.simpleBtnSelectAll = new DevExpress.XtraEditors.SimpleButton();
        this.simpleBtnUnselectAll = new DevExpress.XtraEditors.SimpleButton();
        this.gridColumnWriteoffs = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridSessionsCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.gridSessions = new Common.Controls.BrarovoGrid.BrarovoGrid();
        this.gridSessionsView = new Common.Controls.BrarovoGrid.BrarovoGridView();
        this.gridColumnCheck = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnDate = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnGroupName = new Common.Controls.BrarovoGrid.BrarovoGridColumn();
        this.gridColumnCashRegister = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnSession = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnOpenTime = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnCloseTime = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnCashier = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnManager = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnBegin = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnSales = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnAdds = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnRemoves = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnIncome = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnEnd = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnDiff = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnFiscalNumber = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnConception = new Common.Controls.BrarovoGrid.BrarovoGridColumn();
        this.textEditConception = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.barManager = new DevExpress.XtraBars.BarManager(this.components);
        this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
        this.barButtonShowMultiple = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonShowOne = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonAcceptChecked = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonAcceptSelected = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonZSelected = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonZChecked = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonSalesSelected = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonSalesChecked = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonShowCheque = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonShowDishes = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonShowMultipleChequeReport = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonShowMultipleOLAP = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonShowMultipleDishesReport = new DevExpress.XtraBars.BarButtonItem();
        this.barSubItemReports = new DevExpress.XtraBars.BarSubItem();
        this.barButtonShowOLAPDishes = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonCreateActs = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonCreateActsForSelected = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonOLAPReport = new DevExpress.XtraBars.BarButtonItem();
        this.barSubItemOLAPReports = new DevExpress.XtraBars.BarSubItem();
        this.barButtonCashBalanceReport = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonSalesSelectedSessions = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItemPrintOp6 = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItemPrintExtraOp6 = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItemPrintConceptionOp6 = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItemPrintHourlyConceptionOp6 = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItemPrintVatInvoice = new DevExpress.XtraBars.BarButtonItem();
        this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.popupMenuActions = new DevExpress.XtraBars.PopupMenu(this.components);
        this.webLabelInformation = new System.Windows.Forms.WebBrowser();
        this.buttonActions = new DevExpress.XtraEditors.SimpleButton();
        this.popupMenuButtonActions = new DevExpress.XtraBars.PopupMenu(this.components);
        this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
        this.popupContainerEdit = new DevExpress.XtraEditors.PopupContainerEdit();
        this.popupContainerControl = new DevExpress.XtraEditors.PopupContainerControl();
        this.checkDeleted = new DevExpress.XtraEditors.CheckEdit();
        this.tableLayoutPanelTop = new System.Windows.Forms.TableLayoutPanel();
        this.buttonPrint = new DevExpress.XtraEditors.DropDownButton();
        this.popupMenuPrint = new DevExpress.XtraBars.PopupMenu(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.listCashRegister)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupCashRegisters)).BeginInit();
        this.groupCashRegisters.SuspendLayout();
        this.tableLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridSessionsCheckEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridSessions)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridSessionsView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEditConception)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.popupMenuButtonActions)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl)).BeginInit();
        this.popupContainerControl.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.checkDeleted.Properties)).BeginInit();
        this.tableLayoutPanelTop.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.popupMenuPrint)).BeginInit();
        this.SuspendLayout();
        // 
        // periodControl
        // 
        resources.ApplyResources(this.periodControl, "periodControl");
        this.tableLayoutPanelTop.SetColumnSpan(this.periodControl, 2);
        this.periodControl.CurrentPeriodOnly = false;
        this.periodControl.CustomPeriodsVisible = true;
        this.periodControl.DateFrom = new System.DateTime(((long)(0)));
        this.periodControl.DateFromEnabled = true;
        this.periodControl.DateFromMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
        this.periodControl.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
        this.periodControl.DateTo = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
        this.periodControl.DateToEnabled = true;
        this.periodControl.DateToMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
        this.periodControl.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
        this.periodControl.Name = "periodControl";
        this.periodControl.PeriodLabelVisible = true;
        this.periodControl.ShowCurrentPeriod = false;
        this.periodControl.ShowTime = false;
        this.periodControl.VerticalLayout = false;
        // 
        // listCashRegister
        // 
        this.listCashRegister.CheckOnClick = true;
        this.tableLayoutPanel1.SetColumnSpan(this.listCashRegister, 2);
        this.listCashRegister.ColumnWidth = 190;
        resources.ApplyResources(this.listCashRegister, "listCashRegister");
        this.listCashRegister.MultiColumn = true;
        this.listCashRegister.Name = "listCashRegister";
        this.listCashRegister.SortOrder = System.Windows.Forms.SortOrder.Ascending;
        this.listCashRegister.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.listCashRegister_DrawItem);
        // 
        // groupCashRegisters
        // 
        this.groupCashRegisters.CaptionLocation = DevExpress.Utils.Locations.Left;
        this.groupCashRegisters.Controls.Add(this.tableLayoutPanel1);
        resources.ApplyResources(this.groupCashRegisters, "groupCashRegisters");
        this.groupCashRegisters.Name = "groupCashRegisters";
        // 
        // tableLayoutPanel1
        // 
        resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
        this.tableLayoutPanel1.Controls.Add(this.simpleBtnSelectAll, 0, 1);
        this.tableLayoutPanel1.Controls.Add(this.listCashRegister, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.simpleBtnUnselectAll, 1, 1);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        // 
        // simpleBtnSelectAll
        // 
        resources.ApplyResources(this.simpleBtnSelectAll, "simpleBtnSelectAll");
        this.simpleBtnSelectAll.Name = "simpleBtnSelectAll";
        this.simpleBtnSelectAll.Click += new System.EventHandler(this.simpleBtnSelectAll_Click);
        // 
        // simpleBtnUnselectAll
        // 
        resources.ApplyResources(this.simpleBtnUnselectAll, "simpleBtnUnselectAll");
        this.simpleBtnUnselectAll.Name = "simpleBtnUnselectAll";
        this.simpleBtnUnselectAll.Click += new System.EventHandler(this.simpleBtnUnselectAll_Click);
        // 
        // gridColumnWriteoffs
        // 
        this.gridColumnWriteoffs.AppearanceCell.Options.UseTextOptions = true;
        this.gridColumnWriteoffs.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        resources.ApplyResources(this.gridColumnWriteoffs, "gridColumnWriteoffs");
        this.gridColumnWriteoffs.FieldName = "SumWriteoffOrders";
        this.gridColumnWriteoffs.MinWidth = 40;
        this.gridColumnWriteoffs.Name = "gridColumnWriteoffs";
        this.gridColumnWriteoffs.OptionsColumn.AllowEdit = false;
        this.gridColumnWriteoffs.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnWriteoffs.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnWriteoffs.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.gridColumnWriteoffs.OptionsColumn.ReadOnly = true;
        this.gridColumnWriteoffs.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        // 
        // gridSessionsCheckEdit
        // 
        this.gridSessionsCheckEdit.Name = "gridSessionsCheckEdit";
        this.gridSessionsCheckEdit.CheckedChanged += new System.EventHandler(this.GridCheckStateChanged);
        // 
        // gridSessions
        // 
        this.gridSessions.ColumnsRemovingAvailable = true;
        resources.ApplyResources(this.gridSessions, "gridSessions");
        this.gridSessions.MainView = this.gridSessionsView;
        this.gridSessions.MenuItemsFactory = defaultMenuItemsFactory2;
        this.gridSessions.Name = "gridSessions";
        this.gridSessions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gridSessionsCheckEdit,
            this.textEditConception});
        this.gridSessions.RestoreLayout = true;
        this.gridSessions.ShowAddMenuItem = false;
        this.gridSessions.ShowClipboardMenu = false;
        this.gridSessions.ShowContextMenu = false;
        this.gridSessions.ShowDeleteMenuItem = false;
        this.gridSessions.ShowEditMenuItem = false;
        this.gridSessions.UseMultyColumnSortHelper = false;
        this.gridSessions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridSessionsView});
        // 
        // gridSessionsView
        // 
        this.gridSessionsView.AllowCopy = false;
        this.gridSessionsView.AllowCut = false;
        this.gridSessionsView.AllowPaste = false;
        this.gridSessionsView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridSessionsView.Appearance.FocusedCell.BackColor")));
        this.gridSessionsView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridSessionsView.Appearance.FocusedCell.ForeColor")));
        this.gridSessionsView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.gridSessionsView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.gridSessionsView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridSessionsView.Appearance.FocusedRow.BackColor")));
        this.gridSessionsView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridSessionsView.Appearance.FocusedRow.ForeColor")));
        this.gridSessionsView.Appearance.FocusedRow.Options.UseBackColor = true;
        this.gridSessionsView.Appearance.FocusedRow.Options.UseForeColor = true;
        this.gridSessionsView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridSessionsView.Appearance.HideSelectionRow.BackColor")));
        this.gridSessionsView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridSessionsView.Appearance.HideSelectionRow.ForeColor")));
        this.gridSessionsView.Appearance.HideSelectionRow.Options.UseBackColor = true;
        this.gridSessionsView.Appearance.HideSelectionRow.Options.UseForeColor = true;
        this.gridSessionsView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridSessionsView.Appearance.HorzLine.BackColor")));
        this.gridSessionsView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridSessionsView.Appearance.HorzLine.ForeColor")));
        this.gridSessionsView.Appearance.HorzLine.Options.UseBackColor = true;
        this.gridSessionsView.Appearance.HorzLine.Options.UseForeColor = true;
        this.gridSessionsView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridSessionsView.Appearance.OddRow.BackColor")));
        this.gridSessionsView.Appearance.OddRow.Options.UseBackColor = true;
        this.gridSessionsView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridSessionsView.Appearance.SelectedRow.BackColor")));
        this.gridSessionsView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridSessionsView.Appearance.SelectedRow.ForeColor")));
        this.gridSessionsView.Appearance.SelectedRow.Options.UseBackColor = true;
        this.gridSessionsView.Appearance.SelectedRow.Options.UseForeColor = true;
        this.gridSessionsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnCheck,
            this.gridColumnDate,
            this.gridColumnGroupName,
            this.gridColumnCashRegister,
            this.gridColumnSession,
            this.gridColumnOpenTime,
            this.gridColumnCloseTime,
            this.gridColumnCashier,
            this.gridColumnManager,
            this.gridColumnBegin,
            this.gridColumnSales,
            this.gridColumnWriteoffs,
            this.gridColumnAdds,
            this.gridColumnRemoves,
            this.gridColumnIncome,
            this.gridColumnEnd,
            this.gridColumnDiff,
            this.gridColumnStatus,
            this.gridColumnFiscalNumber,
            this.gridColumnConception});
        this.gridSessionsView.GridControl = this.gridSessions;
        this.gridSessionsView.Name = "gridSessionsView";
        this.gridSessionsView.OptionsCustomization.AllowFilter = false;
        this.gridSessionsView.OptionsCustomization.AllowGroup = false;
        this.gridSessionsView.OptionsDetail.AllowZoomDetail = false;
        this.gridSessionsView.OptionsDetail.EnableMasterViewMode = false;
        this.gridSessionsView.OptionsDetail.ShowDetailTabs = false;
        this.gridSessionsView.OptionsDetail.SmartDetailExpand = false;
        this.gridSessionsView.OptionsFilter.AllowColumnMRUFilterList = false;
        this.gridSessionsView.OptionsFilter.AllowMRUFilterList = false;
        this.gridSessionsView.OptionsMenu.EnableColumnMenu = false;
        this.gridSessionsView.OptionsMenu.EnableFooterMenu = false;
        this.gridSessionsView.OptionsMenu.EnableGroupPanelMenu = false;
        this.gridSessionsView.OptionsNavigation.EnterMoveNextColumn = true;
        this.gridSessionsView.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.gridSessionsView.OptionsSelection.MultiSelect = true;
        this.gridSessionsView.OptionsView.ColumnAutoWidth = false;
        this.gridSessionsView.OptionsView.EnableAppearanceOddRow = true;
        this.gridSessionsView.OptionsView.ShowAutoFilterRow = true;
        this.gridSessionsView.OptionsView.ShowDetailButtons = false;
        this.gridSessionsView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        this.gridSessionsView.OptionsView.ShowGroupPanel = false;
        this.gridSessionsView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnDate, DevExpress.Data.ColumnSortOrder.Descending)});
        this.gridSessionsView.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
        this.gridSessionsView.DragObjectOver += new DevExpress.XtraGrid.Views.Base.DragObjectOverEventHandler(this.gridSessionsView_DragObjectOver);
        this.gridSessionsView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridSessionsView_MouseDown);
        this.gridSessionsView.Click += new System.EventHandler(this.gridSessionsView_Click);
        this.gridSessionsView.DoubleClick += new System.EventHandler(this.gridSessionsView_DoubleClick);
        // 
        // gridColumnCheck
        // 
        this.gridColumnCheck.AppearanceCell.Options.UseTextOptions = true;
        this.gridColumnCheck.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.gridColumnCheck, "gridColumnCheck");
        this.gridColumnCheck.ColumnEdit = this.gridSessionsCheckEdit;
        this.gridColumnCheck.FieldName = "Checked";
        this.gridColumnCheck.Name = "gridColumnCheck";
        this.gridColumnCheck.OptionsColumn.AllowMove = false;
        this.gridColumnCheck.OptionsColumn.AllowSize = false;
        this.gridColumnCheck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnCheck.OptionsColumn.FixedWidth = true;
        // 
        // gridColumnDate
        // 
        this.gridColumnDate.AppearanceCell.Options.UseTextOptions = true;
        this.gridColumnDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        resources.ApplyResources(this.gridColumnDate, "gridColumnDate");
        this.gridColumnDate.DisplayFormat.FormatString = "d";
        this.gridColumnDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.gridColumnDate.FieldName = "Date";
        this.gridColumnDate.MinWidth = 40;
        this.gridColumnDate.Name = "gridColumnDate";
        this.gridColumnDate.OptionsColumn.AllowEdit = false;
        this.gridColumnDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.gridColumnDate.OptionsColumn.ReadOnly = true;
        this.gridColumnDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        // 
        // gridColumnGroupName
        // 
        this.gridColumnGroupName.AppearanceCell.Options.UseTextOptions = true;
        this.gridColumnGroupName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.gridColumnGroupName.BoundedDataId = null;
        resources.ApplyResources(this.gridColumnGroupName, "gridColumnGroupName");
        this.gridColumnGroupName.FieldName = "GroupName";
        this.gridColumnGroupName.Name = "gridColumnGroupName";
        this.gridColumnGroupName.OptionsColumn.AllowEdit = false;
        this.gridColumnGroupName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnGroupName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnGroupName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.gridColumnGroupName.OptionsColumn.ReadOnly = true;
        this.gridColumnGroupName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
        this.gridColumnGroupName.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
        // 
        // gridColumnCashRegister
        // 
        this.gridColumnCashRegister.AppearanceCell.Options.UseTextOptions = true;
        this.gridColumnCashRegister.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        resources.ApplyResources(this.gridColumnCashRegister, "gridColumnCashRegister");
        this.gridColumnCashRegister.FieldName = "CashRegNumber";
        this.gridColumnCashRegister.Name = "gridColumnCashRegister";
        this.gridColumnCashRegister.OptionsColumn.AllowEdit = false;
        this.gridColumnCashRegister.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnCashRegister.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnCashRegister.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.gridColumnCashRegister.OptionsColumn.ReadOnly = true;
        this.gridColumnCashRegister.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        // 
        // gridColumnSession
        // 
        this.gridColumnSession.AppearanceCell.Options.UseTextOptions = true;
        this.gridColumnSession.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        resources.ApplyResources(this.gridColumnSession, "gridColumnSession");
        this.gridColumnSession.FieldName = "SessionNumber";
        this.gridColumnSession.Name = "gridColumnSession";
        this.gridColumnSession.OptionsColumn.AllowEdit = false;
        this.gridColumnSession.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnSession.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnSession.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.gridColumnSession.OptionsColumn.ReadOnly = true;
        this.gridColumnSession.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        // 
        // gridColumnOpenTime
        // 
        resources.ApplyResources(this.gridColumnOpenTime, "gridColumnOpenTime");
        this.gridColumnOpenTime.FieldName = "OpenDate";
        this.gridColumnOpenTime.MinWidth = 40;
        this.gridColumnOpenTime.Name = "gridColumnOpenTime";
        this.gridColumnOpenTime.OptionsColumn.AllowEdit = false;
        this.gridColumnOpenTime.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnOpenTime.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnOpenTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.gridColumnOpenTime.OptionsColumn.ReadOnly = true;
        this.gridColumnOpenTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        // 
        // gridColumnCloseTime
        // 
        this.gridColumnCloseTime.AppearanceCell.Options.UseTextOptions = true;
        this.gridColumnCloseTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        resources.ApplyResources(this.gridColumnCloseTime, "gridColumnCloseTime");
        this.gridColumnCloseTime.FieldName = "CloseDate";
        this.gridColumnCloseTime.MinWidth = 40;
        this.gridColumnCloseTime.Name = "gridColumnCloseTime";
        this.gridColumnCloseTime.OptionsColumn.AllowEdit = false;
        this.gridColumnCloseTime.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnCloseTime.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnCloseTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.gridColumnCloseTime.OptionsColumn.ReadOnly = true;
        this.gridColumnCloseTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        // 
        // gridColumnCashier
        // 
        this.gridColumnCashier.AppearanceCell.Options.UseTextOptions = true;
        this.gridColumnCashier.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        resources.ApplyResources(this.gridColumnCashier, "gridColumnCashier");
        this.gridColumnCashier.FieldName = "ResponsibleUser";
        this.gridColumnCashier.MinWidth = 60;
        this.gridColumnCashier.Name = "gridColumnCashier";
        this.gridColumnCashier.OptionsColumn.AllowEdit = false;
        this.gridColumnCashier.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnCashier.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnCashier.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.gridColumnCashier.OptionsColumn.ReadOnly = true;
        this.gridColumnCashier.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
        this.gridColumnCashier.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        // 
        // gridColumnManager
        // 
        this.gridColumnManager.AppearanceCell.Options.UseTextOptions = true;
        this.gridColumnManager.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        resources.ApplyResources(this.gridColumnManager, "gridColumnManager");
        this.gridColumnManager.FieldName = "Manager";
        this.gridColumnManager.MinWidth = 60;
        this.gridColumnManager.Name = "gridColumnManager";
        this.gridColumnManager.OptionsColumn.AllowEdit = false;
        this.gridColumnManager.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnManager.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnManager.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.gridColumnManager.OptionsColumn.ReadOnly = true;
        this.gridColumnManager.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
        this.gridColumnManager.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        // 
        // gridColumnBegin
        // 
        this.gridColumnBegin.AppearanceCell.Options.UseTextOptions = true;
        this.gridColumnBegin.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        resources.ApplyResources(this.gridColumnBegin, "gridColumnBegin");
        this.gridColumnBegin.FieldName = "SessionStartCash";
        this.gridColumnBegin.MinWidth = 40;
        this.gridColumnBegin.Name = "gridColumnBegin";
        this.gridColumnBegin.OptionsColumn.AllowEdit = false;
        this.gridColumnBegin.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnBegin.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnBegin.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.gridColumnBegin.OptionsColumn.ReadOnly = true;
        this.gridColumnBegin.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        // 
        // gridColumnSales
        // 
        this.gridColumnSales.AppearanceCell.Options.UseTextOptions = true;
        this.gridColumnSales.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        resources.ApplyResources(this.gridColumnSales, "gridColumnSales");
        this.gridColumnSales.FieldName = "PayOrders";
        this.gridColumnSales.MinWidth = 40;
        this.gridColumnSales.Name = "gridColumnSales";
        this.gridColumnSales.OptionsColumn.AllowEdit = false;
        this.gridColumnSales.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnSales.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnSales.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.gridColumnSales.OptionsColumn.ReadOnly = true;
        this.gridColumnSales.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        // 
        // gridColumnAdds
        // 
        this.gridColumnAdds.AppearanceCell.Options.UseTextOptions = true;
        this.gridColumnAdds.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        resources.ApplyResources(this.gridColumnAdds, "gridColumnAdds");
        this.gridColumnAdds.FieldName = "PayIn";
        this.gridColumnAdds.MinWidth = 40;
        this.gridColumnAdds.Name = "gridColumnAdds";
        this.gridColumnAdds.OptionsColumn.AllowEdit = false;
        this.gridColumnAdds.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnAdds.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnAdds.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.gridColumnAdds.OptionsColumn.ReadOnly = true;
        this.gridColumnAdds.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        // 
        // gridColumnRemoves
        // 
        this.gridColumnRemoves.AppearanceCell.Options.UseTextOptions = true;
        this.gridColumnRemoves.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        resources.ApplyResources(this.gridColumnRemoves, "gridColumnRemoves");
        this.gridColumnRemoves.FieldName = "PayOut";
        this.gridColumnRemoves.MinWidth = 40;
        this.gridColumnRemoves.Name = "gridColumnRemoves";
        this.gridColumnRemoves.OptionsColumn.AllowEdit = false;
        this.gridColumnRemoves.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnRemoves.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnRemoves.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.gridColumnRemoves.OptionsColumn.ReadOnly = true;
        this.gridColumnRemoves.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        // 
        // gridColumnIncome
        // 
        this.gridColumnIncome.AppearanceCell.Options.UseTextOptions = true;
        this.gridColumnIncome.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        resources.ApplyResources(this.gridColumnIncome, "gridColumnIncome");
        this.gridColumnIncome.FieldName = "PayIncome";
        this.gridColumnIncome.MinWidth = 40;
        this.gridColumnIncome.Name = "gridColumnIncome";
        this.gridColumnIncome.OptionsColumn.AllowEdit = false;
        this.gridColumnIncome.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnIncome.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnIncome.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.gridColumnIncome.OptionsColumn.ReadOnly = true;
        this.gridColumnIncome.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        // 
        // gridColumnEnd
        // 
        this.gridColumnEnd.AppearanceCell.Options.UseTextOptions = true;
        this.gridColumnEnd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        resources.ApplyResources(this.gridColumnEnd, "gridColumnEnd");
        this.gridColumnEnd.FieldName = "CashRemain";
        this.gridColumnEnd.MinWidth = 40;
        this.gridColumnEnd.Name = "gridColumnEnd";
        this.gridColumnEnd.OptionsColumn.AllowEdit = false;
        this.gridColumnEnd.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnEnd.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnEnd.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.gridColumnEnd.OptionsColumn.ReadOnly = true;
        this.gridColumnEnd.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        // 
        // gridColumnDiff
        // 
        this.gridColumnDiff.AppearanceCell.Options.UseTextOptions = true;
        this.gridColumnDiff.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        resources.ApplyResources(this.gridColumnDiff, "gridColumnDiff");
        this.gridColumnDiff.FieldName = "CashDiff";
        this.gridColumnDiff.MinWidth = 40;
        this.gridColumnDiff.Name = "gridColumnDiff";
        this.gridColumnDiff.OptionsColumn.AllowEdit = false;
        this.gridColumnDiff.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnDiff.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnDiff.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.gridColumnDiff.OptionsColumn.ReadOnly = true;
        this.gridColumnDiff.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        // 
        // gridColumnStatus
        // 
        this.gridColumnStatus.AppearanceCell.Options.UseTextOptions = true;
        this.gridColumnStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        resources.ApplyResources(this.gridColumnStatus, "gridColumnStatus");
        this.gridColumnStatus.FieldName = "StatusStr";
        this.gridColumnStatus.MinWidth = 40;
        this.gridColumnStatus.Name = "gridColumnStatus";
        this.gridColumnStatus.OptionsColumn.AllowEdit = false;
        this.gridColumnStatus.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnStatus.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnStatus.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.gridColumnStatus.OptionsColumn.ReadOnly = true;
        this.gridColumnStatus.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        // 
        // gridColumnFiscalNumber
        // 
        resources.ApplyResources(this.gridColumnFiscalNumber, "gridColumnFiscalNumber");
        this.gridColumnFiscalNumber.FieldName = "FiscalNumber";
        this.gridColumnFiscalNumber.MinWidth = 40;
        this.gridColumnFiscalNumber.Name = "gridColumnFiscalNumber";
        this.gridColumnFiscalNumber.OptionsColumn.AllowEdit = false;
        this.gridColumnFiscalNumber.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnFiscalNumber.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnFiscalNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.gridColumnFiscalNumber.OptionsColumn.ReadOnly = true;
        this.gridColumnFiscalNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        // 
        // gridColumnConception
        // 
        this.gridColumnConception.BoundedDataId = null;
        resources.ApplyResources(this.gridColumnConception, "gridColumnConception");
        this.gridColumnConception.ColumnEdit = this.textEditConception;
        this.gridColumnConception.FieldName = "Conception";
        this.gridColumnConception.Name = "gridColumnConception";
        this.gridColumnConception.OptionsColumn.AllowEdit = false;
        this.gridColumnConception.OptionsColumn.ReadOnly = true;
        this.gridColumnConception.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
        // 
        // textEditConception
        // 
        resources.ApplyResources(this.textEditConception, "textEditConception");
        this.textEditConception.Name = "textEditConception";
        // 
        // barManager
        // 
        this.barManager.DockControls.Add(this.barDockControlTop);
        this.barManager.DockControls.Add(this.barDockControlBottom);
        this.barManager.DockControls.Add(this.barDockControlLeft);
        this.barManager.DockControls.Add(this.barDockControlRight);
        this.barManager.Form = this;
        this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonShowMultiple,
            this.barButtonShowOne,
            this.barButtonAcceptChecked,
            this.barButtonAcceptSelected,
            this.barButtonZSelected,
            this.barButtonZChecked,
            this.barButtonSalesSelected,
            this.barButtonSalesChecked,
            this.barButtonShowCheque,
            this.barButtonShowDishes,
            this.barButtonShowMultipleChequeReport,
            this.barButtonShowMultipleOLAP,
            this.barButtonShowMultipleDishesReport,
            this.barSubItemReports,
            this.barButtonShowOLAPDishes,
            this.barButtonCreateActs,
            this.barButtonCreateActsForSelected,
            this.barButtonOLAPReport,
            this.barSubItemOLAPReports,
            this.barButtonCashBalanceReport,
            this.barButtonSalesSelectedSessions,
            this.barButtonItemPrint,
            this.barButtonItemPrintOp6,
            this.barButtonItemPrintExtraOp6,
            this.barButtonItemPrintConceptionOp6,
            this.barButtonItemPrintHourlyConceptionOp6,
            this.barButtonItemPrintVatInvoice});
        this.barManager.MaxItemId = 44;
        this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
        // 
        // barDockControlTop
        // 
        this.barDockControlTop.CausesValidation = false;
        resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
        // 
        // barDockControlBottom
        // 
        this.barDockControlBottom.CausesValidation = false;
        resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
        // 
        // barDockControlLeft
        // 
        this.barDockControlLeft.CausesValidation = false;
        resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
        // 
        // barDockControlRight
        // 
        this.barDockControlRight.CausesValidation = false;
        resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
        // 
        // barButtonShowMultiple
        // 
        resources.ApplyResources(this.barButtonShowMultiple, "barButtonShowMultiple");
        this.barButtonShowMultiple.Id = 0;
        this.barButtonShowMultiple.Name = "barButtonShowMultiple";
        this.barButtonShowMultiple.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonShowMultiple_ItemClick);
        // 
        // barButtonShowOne
        // 
        resources.ApplyResources(this.barButtonShowOne, "barButtonShowOne");
        this.barButtonShowOne.Id = 1;
        this.barButtonShowOne.Name = "barButtonShowOne";
        this.barButtonShowOne.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonShowOne_ItemClick);
        // 
        // barButtonAcceptChecked
        // 
        resources.ApplyResources(this.barButtonAcceptChecked, "barButtonAcceptChecked");
        this.barButtonAcceptChecked.Id = 2;
        this.barButtonAcceptChecked.Name = "barButtonAcceptChecked";
        this.barButtonAcceptChecked.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAcceptChecked_ItemClick);
        // 
        // barButtonAcceptSelected
        // 
        resources.ApplyResources(this.barButtonAcceptSelected, "barButtonAcceptSelected");
        this.barButtonAcceptSelected.Id = 3;
        this.barButtonAcceptSelected.Name = "barButtonAcceptSelected";
        this.barButtonAcceptSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAcceptSelected_ItemClick);
        // 
        // barButtonZSelected
        // 
        resources.ApplyResources(this.barButtonZSelected, "barButtonZSelected");
        this.barButtonZSelected.Id = 5;
        this.barButtonZSelected.Name = "barButtonZSelected";
        this.barButtonZSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonZSelected_ItemClick);
        // 
        // barButtonZChecked
        // 
        resources.ApplyResources(this.barButtonZChecked, "barButtonZChecked");
        this.barButtonZChecked.Id = 6;
        this.barButtonZChecked.Name = "barButtonZChecked";
        this.barButtonZChecked.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonZChecked_ItemClick);
        // 
        // barButtonSalesSelected
        // 
        resources.ApplyResources(this.barButtonSalesSelected, "barButtonSalesSelected");
        this.barButtonSalesSelected.Id = 12;
        this.barButtonSalesSelected.Name = "barButtonSalesSelected";
        this.barButtonSalesSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSalesSelected_ItemClick);
        // 
        // barButtonSalesChecked
        // 
        resources.ApplyResources(this.barButtonSalesChecked, "barButtonSalesChecked");
        this.barButtonSalesChecked.Id = 13;
        this.barButtonSalesChecked.Name = "barButtonSalesChecked";
        this.barButtonSalesChecked.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSalesChecked_ItemClick);
        // 
        // barButtonShowCheque
        // 
        resources.ApplyResources(this.barButtonShowCheque, "barButtonShowCheque");
        this.barButtonShowCheque.Id = 18;
        this.barButtonShowCheque.Name = "barButtonShowCheque";
        this.barButtonShowCheque.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonShowCheque_ItemClick);
        // 
        // barButtonShowDishes
        // 
        resources.ApplyResources(this.barButtonShowDishes, "barButtonShowDishes");
        this.barButtonShowDishes.Id = 19;
        this.barButtonShowDishes.Name = "barButtonShowDishes";
        this.barButtonShowDishes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonShowDishes_ItemClick);
        // 
        // barButtonShowMultipleChequeReport
        // 
        resources.ApplyResources(this.barButtonShowMultipleChequeReport, "barButtonShowMultipleChequeReport");
        this.barButtonShowMultipleChequeReport.Id = 21;
        this.barButtonShowMultipleChequeReport.Name = "barButtonShowMultipleChequeReport";
        this.barButtonShowMultipleChequeReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonShowMultipleChequeReport_ItemClick);
        // 
        // barButtonShowMultipleOLAP
        // 
        resources.ApplyResources(this.barButtonShowMultipleOLAP, "barButtonShowMultipleOLAP");
        this.barButtonShowMultipleOLAP.Id = 22;
        this.barButtonShowMultipleOLAP.Name = "barButtonShowMultipleOLAP";
        this.barButtonShowMultipleOLAP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonShowMultipleOLAP_ItemClick);
        // 
        // barButtonShowMultipleDishesReport
        // 
        resources.ApplyResources(this.barButtonShowMultipleDishesReport, "barButtonShowMultipleDishesReport");
        this.barButtonShowMultipleDishesReport.Id = 23;
        this.barButtonShowMultipleDishesReport.Name = "barButtonShowMultipleDishesReport";
        this.barButtonShowMultipleDishesReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonShowMultipleDishesReport_ItemClick);
        // 
        // barSubItemReports
        // 
        resources.ApplyResources(this.barSubItemReports, "barSubItemReports");
        this.barSubItemReports.Id = 24;
        this.barSubItemReports.Name = "barSubItemReports";
        // 
        // barButtonShowOLAPDishes
        // 
        resources.ApplyResources(this.barButtonShowOLAPDishes, "barButtonShowOLAPDishes");
        this.barButtonShowOLAPDishes.Id = 20;
        this.barButtonShowOLAPDishes.Name = "barButtonShowOLAPDishes";
        this.barButtonShowOLAPDishes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonShowOLAPDishes_ItemClick);
        // 
        // barButtonCreateActs
        // 
        resources.ApplyResources(this.barButtonCreateActs, "barButtonCreateActs");
        this.barButtonCreateActs.Id = 28;
        this.barButtonCreateActs.Name = "barButtonCreateActs";
        this.barButtonCreateActs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCreateActs_ItemClick);
        // 
        // barButtonCreateActsForSelected
        // 
        resources.ApplyResources(this.barButtonCreateActsForSelected, "barButtonCreateActsForSelected");
        this.barButtonCreateActsForSelected.Id = 29;
        this.barButtonCreateActsForSelected.Name = "barButtonCreateActsForSelected";
        this.barButtonCreateActsForSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCreateActsForSelected_ItemClick);
        // 
        // barButtonOLAPReport
        // 
        resources.ApplyResources(this.barButtonOLAPReport, "barButtonOLAPReport");
        this.barButtonOLAPReport.Id = 30;
        this.barButtonOLAPReport.Name = "barButtonOLAPReport";
        this.barButtonOLAPReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonShowOLAP_ItemClick);
        // 
        // barSubItemOLAPReports
        // 
        resources.ApplyResources(this.barSubItemOLAPReports, "barSubItemOLAPReports");
        this.barSubItemOLAPReports.Id = 32;
        this.barSubItemOLAPReports.Name = "barSubItemOLAPReports";
        // 
        // barButtonCashBalanceReport
        // 
        resources.ApplyResources(this.barButtonCashBalanceReport, "barButtonCashBalanceReport");
        this.barButtonCashBalanceReport.Id = 32;
        this.barButtonCashBalanceReport.Name = "barButtonCashBalanceReport";
        this.barButtonCashBalanceReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCashBalanceReport_ItemClick);
        // 
        // barButtonSalesSelectedSessions
        // 
        resources.ApplyResources(this.barButtonSalesSelectedSessions, "barButtonSalesSelectedSessions");
        this.barButtonSalesSelectedSessions.Id = 33;
        this.barButtonSalesSelectedSessions.Name = "barButtonSalesSelectedSessions";
        this.barButtonSalesSelectedSessions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSalesSelectedSessions_ItemClick);
        // 
        // barButtonItemPrint
        // 
        resources.ApplyResources(this.barButtonItemPrint, "barButtonItemPrint");
        this.barButtonItemPrint.Id = 38;
        this.barButtonItemPrint.Name = "barButtonItemPrint";
        this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
        // 
        // barButtonItemPrintOp6
        // 
        resources.ApplyResources(this.barButtonItemPrintOp6, "barButtonItemPrintOp6");
        this.barButtonItemPrintOp6.Id = 39;
        this.barButtonItemPrintOp6.Name = "barButtonItemPrintOp6";
        this.barButtonItemPrintOp6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintOp6_ItemClick);
        // 
        // barButtonItemPrintExtraOp6
        // 
        resources.ApplyResources(this.barButtonItemPrintExtraOp6, "barButtonItemPrintExtraOp6");
        this.barButtonItemPrintExtraOp6.Id = 40;
        this.barButtonItemPrintExtraOp6.Name = "barButtonItemPrintExtraOp6";
        this.barButtonItemPrintExtraOp6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintExtraOp6_ItemClick);
        // 
        // barButtonItemPrintConceptionOp6
        // 
        resources.ApplyResources(this.barButtonItemPrintConceptionOp6, "barButtonItemPrintConceptionOp6");
        this.barButtonItemPrintConceptionOp6.Id = 41;
        this.barButtonItemPrintConceptionOp6.Name = "barButtonItemPrintConceptionOp6";
        this.barButtonItemPrintConceptionOp6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintConceptionOp6_ItemClick);
        // 
        // barButtonItemPrintHourlyConceptionOp6
        // 
        resources.ApplyResources(this.barButtonItemPrintHourlyConceptionOp6, "barButtonItemPrintHourlyConceptionOp6");
        this.barButtonItemPrintHourlyConceptionOp6.Id = 42;
        this.barButtonItemPrintHourlyConceptionOp6.Name = "barButtonItemPrintHourlyConceptionOp6";
        this.barButtonItemPrintHourlyConceptionOp6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintHourlyConceptionOp6_ItemClick);
        // 
        // barButtonItemPrintVatInvoice
        // 
        resources.ApplyResources(this.barButtonItemPrintVatInvoice, "barButtonItemPrintVatInvoice");
        this.barButtonItemPrintVatInvoice.Id = 43;
        this.barButtonItemPrintVatInvoice.Name = "barButtonItemPrintVatInvoice";
        this.barButtonItemPrintVatInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintVatInvoice_ItemClick);
        // 
        // repositoryItemTextEdit1
        // 
        resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
        this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
        // 
        // popupMenuActions
        // 
        this.popupMenuActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSalesSelectedSessions),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSalesSelected),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonShowCheque),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonShowDishes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAcceptSelected),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonZSelected),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barSubItemReports, false),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonShowOLAPDishes, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCreateActs),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonOLAPReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCashBalanceReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemOLAPReports)});
        this.popupMenuActions.Manager = this.barManager;
        this.popupMenuActions.Name = "popupMenuActions";
        // 
        // webLabelInformation
        // 
        this.webLabelInformation.AllowNavigation = false;
        this.webLabelInformation.AllowWebBrowserDrop = false;
        this.webLabelInformation.CausesValidation = false;
        resources.ApplyResources(this.webLabelInformation, "webLabelInformation");
        this.webLabelInformation.IsWebBrowserContextMenuEnabled = false;
        this.webLabelInformation.Name = "webLabelInformation";
        this.webLabelInformation.ScriptErrorsSuppressed = true;
        this.webLabelInformation.Url = new System.Uri("about:blank", System.UriKind.Absolute);
        this.webLabelInformation.WebBrowserShortcutsEnabled = false;
        // 
        // buttonActions
        // 
        resources.ApplyResources(this.buttonActions, "buttonActions");
        this.buttonActions.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
        this.buttonActions.Name = "buttonActions";
        this.buttonActions.Click += new System.EventHandler(this.buttonActions_Click);
        // 
        // popupMenuButtonActions
        // 
        this.popupMenuButtonActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSalesSelectedSessions),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonShowMultipleChequeReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonShowMultipleDishesReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAcceptChecked),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonZChecked),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSalesChecked),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barSubItemReports, false),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonShowOLAPDishes, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCreateActsForSelected),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonOLAPReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCashBalanceReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemOLAPReports)});
        this.popupMenuButtonActions.Manager = this.barManager;
        this.popupMenuButtonActions.Name = "popupMenuButtonActions";
        // 
        // buttonRefresh
        // 
        resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
        this.buttonRefresh.Name = "buttonRefresh";
        subscribedControlWrap1.SubscribedControl = this.periodControl;
        this.buttonRefresh.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[] {
        subscribedControlWrap1};
        this.buttonRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
        this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
        // 
        // popupContainerEdit
        // 
        resources.ApplyResources(this.popupContainerEdit, "popupContainerEdit");
        this.tableLayoutPanelTop.SetColumnSpan(this.popupContainerEdit, 2);
        this.popupContainerEdit.Name = "popupContainerEdit";
        this.popupContainerEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("popupContainerEdit.Properties.Buttons"))))});
        this.popupContainerEdit.Properties.PopupControl = this.popupContainerControl;
        this.popupContainerEdit.Properties.PopupFormMinSize = new System.Drawing.Size(300, 200);
        this.popupContainerEdit.Properties.UsePopupControlMinSize = true;
        this.popupContainerEdit.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.popupContainerEdit_QueryResultValue);
        this.popupContainerEdit.QueryCloseUp += new System.ComponentModel.CancelEventHandler(this.popupContainerEdit_QueryCloseUp);
        this.popupContainerEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.popupContainerEdit_QueryPopUp);
        this.popupContainerEdit.SizeChanged += new System.EventHandler(this.popupContainerEdit_SizeChanged);
        // 
        // popupContainerControl
        // 
        this.popupContainerControl.Controls.Add(this.groupCashRegisters);
        resources.ApplyResources(this.popupContainerControl, "popupContainerControl");
        this.popupContainerControl.Name = "popupContainerControl";
        // 
        // checkDeleted
        // 
        resources.ApplyResources(this.checkDeleted, "checkDeleted");
        this.checkDeleted.Name = "checkDeleted";
        this.checkDeleted.Properties.Caption = resources.GetString("checkDeleted.Properties.Caption");
        this.checkDeleted.CheckedChanged += new System.EventHandler(this.checkDeleted_CheckedChanged);
        // 
        // tableLayoutPanelTop
        // 
        resources.ApplyResources(this.tableLayoutPanelTop, "tableLayoutPanelTop");
        this.tableLayoutPanelTop.Controls.Add(this.checkDeleted, 3, 1);
        this.tableLayoutPanelTop.Controls.Add(this.popupContainerEdit, 2, 0);
        this.tableLayoutPanelTop.Controls.Add(this.buttonRefresh, 2, 1);
        this.tableLayoutPanelTop.Controls.Add(this.periodControl, 0, 0);
        this.tableLayoutPanelTop.Controls.Add(this.buttonActions, 0, 1);
        this.tableLayoutPanelTop.Controls.Add(this.buttonPrint, 1, 1);
        this.tableLayoutPanelTop.Name = "tableLayoutPanelTop";
        // 
        // buttonPrint
        // 
        this.buttonPrint.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
        this.buttonPrint.DropDownControl = this.popupMenuPrint;
        resources.ApplyResources(this.buttonPrint, "buttonPrint");
        this.buttonPrint.Name = "buttonPrint";
        // 
        // popupMenuPrint
        // 
        this.popupMenuPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintOp6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintExtraOp6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintConceptionOp6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintHourlyConceptionOp6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintVatInvoice)});
        this.popupMenuPrint.Manager = this.barManager;
        this.popupMenuPrint.Name = "popupMenuPrint";
        this.popupMenuPrint.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuPrint_BeforePopup);
        // 
        // CashOperationControl
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
        this.Controls.Add(this.gridSessions);
        this.Controls.Add(this.tableLayoutPanelTop);
        this.Controls.Add(this.popupContainerControl);
        this.Controls.Add(this.webLabelInformation);
        this.Controls.Add(this.barDockControlLeft);
        this.Controls.Add(this.barDockControlRight);
        this.Controls.Add(this.barDockControlBottom);
        this.Controls.Add(this.barDockControlTop);
        this.DoubleBuffered = true;
        this.Name = "CashOperationControl";
        resources.ApplyResources(this, "$this");
        ((System.ComponentModel.ISupportInitialize)(this.listCashRegister)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupCashRegisters)).EndInit();
        this.groupCashRegisters.ResumeLayout(false);
        this.tableLayoutPanel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gridSessionsCheckEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridSessions)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridSessionsView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEditConception)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.popupMenuButtonActions)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl)).EndInit();
        this.popupContainerControl.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.checkDeleted.Properties)).EndInit();
        this.tableLayoutPanelTop.ResumeLayout(false);
        this.tableLayoutPanelTop.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.popupMenuPrint)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion

    #region Wrinkles... AKA TabPage

    /// <summary>
    /// Tab page that creates a CashOperationControl and loads its sessions through LoadData.
    /// </summary>
    public class CashOperationControlTab : Framework.UI.Common.BaseTabPage
    {
      /// <summary>
      /// Every instance returns this same value from GetTabPageId.
      /// </summary>
      public static string Id = "cashOperationControl";

      public CashOperationControlTab(string baseName)
        : base(baseName)
      {
          tabHelpIndex = 101;
      }

      public override UserControl CreateControl()
      {
          // Each call makes a new control.
          return new CashOperationControl();
      }

      public override string GetTabPageName()
      {
        return tabBaseName;
      }

      public override string GetTabPageId()
      {
        return Id;
      }

      public override bool LoadData(UserControl control)
      {
        // The control must be a CashOperationControl; the result is whether the service call
        // succeeded.
        return ((CashOperationControl)control).LoadData();
      }
    }

    #endregion
  }
}
