/*
 * Shows the sale events of chosen orders or cash sessions as a read-only grid of dish rows that
 * can be grouped by waiter or by dish and exported to Excel. The constructor binds the grid to the
 * shared listDishes list, fills in field names by column name, and wires custom sorting, the
 * default-layout callback and the export control. LoadDishes clears that same list, asks the
 * events service for sale events, keeps only those whose order is known to the attached
 * ChequeControl, wraps each in a DishHelper and refreshes the view. RefreshData reloads by the
 * order ids of the rows already shown, and the grouping buttons rewrite group indexes on the
 * waiter and dish columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Extensions;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI
{
	public partial class DishesControl : XtraUserControl
	{
		/// <summary>
		/// Создает новый экземпляр компонента DishesControl.
		/// </summary>
		/// <param name="header">Заголовок для Excel-отчета.</param>
		public DishesControl(string header) : this()
		{
			// Runs after the parameterless constructor, so this header replaces the resource
			// header that constructor sets.
			this.excelExportControl.Header = header;
		}

		#region Private fields

		/// <summary>
		/// Список с блюдами.
		/// </summary>
		protected List<DishHelper> listDishes = new List<DishHelper>();

		#endregion

		/// <summary>
		/// Создает новый экземпляр компонента DishesControl.
		/// </summary>
		public DishesControl()
		{
			this.InitializeComponent();
			// At design time the constructor stops here, so no data source, field names, sort
			// handler, sort helper or export wiring is set up.
			if (VsHelper.IsDesigntime)
			{
				return;
			}
			// The grid keeps this exact list as its source, so LoadDishes clears and refills it in
			// place rather than replacing it, and GridColumnView_CustomColumnSort indexes into it
			// with the grid's list-source row numbers.
			this.gridDishes.DataSource = this.listDishes;
			this.gridColumnView = (ColumnView)this.gridDishes.MainView;
			// Most columns get no FieldName in the designer code and are matched here by Name
			// instead; gridColumnWaiter exists there only as a local, so its Name is the only way
			// to reach it. Columns without a case, such as those for amount, sums and card type,
			// keep the field names the designer gives them.
			foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.gridColumnView.Columns)
			{
				switch (column.Name)
				{
					case "gridColumnWaiter":
						column.FieldName = "WaiterName";
						break;
					case "gridColumnDish":
						column.FieldName = "DishName";
						break;
					case "gridColumnDishComment":
						column.FieldName = "DishComment";
					    break;
					case "gridColumnOpenTime":
						column.FieldName = "OpenTime";
						break;
					case "gridColumnPrintTime":
						column.FieldName = "PrintTime";
						break;
					case "gridColumnDeliverTime":
						column.FieldName = "DeliverTime";
						break;
					case "gridColumnSession":
						column.FieldName = "SessionNum";
						break;
					case "gridColumnOrder":
						column.FieldName = "OrderNum";
						break;
					case "gridColumnTable":
						column.FieldName = "TableNum";
						break;
					case "gridColumnPrice":
						column.FieldName = "DishPrice";
						break;
					case "gridColumnDisc":
						column.FieldName = "Discount";
						break;
					case "gridColumnCashRegister":
						column.FieldName = "CashRegister";
						break;
					case "gridColumnGuestNum":
						column.FieldName = "PrechequeGuestNum";
						break;
					case "gridColumnDishCode":
						column.FieldName = "DishCode";
						break;
					case "gridColumnPayTypes":
						column.FieldName = "PayTypes";
						break;
					case "gridColumnCard":
						column.FieldName = "GuestCard";
						break;
					case "gridColumnCardUser":
						column.FieldName = "GuestName";
						break;
					case "gridColumnProblems":
						column.FieldName = "ProblemName";
						break;
					case "gridColumnAuth":
						column.FieldName = "AuthUser";
						break;
				}
			}
			// Attached after the field names are set; the handler takes over comparison for the
			// column names it lists and leaves every other column to the grid.
			this.gridColumnView.CustomColumnSort += this.GridColumnView_CustomColumnSort;
			this.gridDishesSortHelper = new MultiColumnSortHelper(this.gridDishes);
			// DefaultLayoutCallback ends in GroupByWaiter, which finds columns by the field names
			// WaiterName and DishName, so it relies on the mapping above having run; the callback
			// is stored before LayoutRestored is called on the sort helper.
			this.gridDishes.LayoutCallBack = this.DefaultLayoutCallback;
			this.gridDishesSortHelper.LayoutRestored();

			this.excelExportControl.DataSource = this.gridDishes;
			this.excelExportControl.Header = Properties.Resources.DishesControlDishReport;
			this.gridDishes.UpdateSettings();
			// The full sum, discounted sum and NDSSum columns get their captions through the
			// grid's currency-caption helper.
			this.gridDishes.SetDefaultCurrencyCaption(this.gridColumnDishSum);
			this.gridDishes.SetDefaultCurrencyCaption(this.gridColumnSum);
			this.gridDishes.SetDefaultCurrencyCaption(this.gridColumnNDSSum);
		}

		/// <summary>
		/// Возвращает коллекцию колонок таблицы DishesControl.
		/// </summary>
		public DevExpress.XtraGrid.Columns.GridColumnCollection Columns
		{
			get
			{
				// Returns the view's own column collection, so changes made by callers act on the
				// live grid.
				return gridDishesView.Columns;
			}
		}

		/// <summary>
		/// Возвращает или устанавливает управляющий элемент, отображающий детали выбранных счетов.
		/// </summary>
		public ChequeControl ChequeControl
		{
			get
			{
				return this.chequeControl;
			}
			// Must be set before LoadDishes receives any events, since each event's OrderId is
			// looked up in this control's mapOrderId2Item.
			set
			{
				this.chequeControl = value;
			}
		}

		/// <summary>
		/// Загружает список блюд по чекам или сменам.
		/// </summary>
		/// <param name="listOrderIds">Список ID чеков.</param>
		/// <param name="listSessionIds">Список ID смен.</param>
		/// <returns>Результат выполнения.</returns>
		public virtual bool LoadDishes(List<Guid> listOrderIds, List<Guid> listSessionIds)
		{
			// The list is emptied first, so both the short-cut path below and a successful call
			// start from no rows.
			this.listDishes.Clear();
			// В случае, если передан пустой список -- не делаем запрос на сервер
			if ((listOrderIds != null && listOrderIds.Count == 0) || (listSessionIds != null && listSessionIds.Count == 0))
			{
				// An empty but non-null list in either argument means nothing to load: for example
				// listOrderIds empty and listSessionIds null clears the grid and returns true
				// without asking the server.
				this.gridColumnView.RefreshData();
				return true;
			}
			// A non-null listOrderIds always wins; session ids are used only when listOrderIds is
			// null, and both requests pass true as their second argument.
			IServiceMethodCall<List<ItemSaleEvent>> serviceMethodCall = listOrderIds != null ?
				ServiceClientFactory.EventsService.GetItemSaleEventsExtended(listOrderIds, true) : ServiceClientFactory.EventsService.GetItemSaleEventsBySessionsExtended(listSessionIds, true);
			var call = new AsyncCallHelper<List<ItemSaleEvent>>(this);
			// When Call reports failure the method returns false at once, after the list was
			// cleared but without refreshing the view.
			if (call.Call(serviceMethodCall))
			{
				List<ItemSaleEvent> result = call.Value;
				// Events whose OrderId is not a key in chequeControl.mapOrderId2Item are dropped;
				// each kept event is paired with that map's item in a new DishHelper.
				foreach (ItemSaleEvent se in result)
					if ((this.chequeControl.mapOrderId2Item.ContainsKey(se.OrderId)))
						this.listDishes.Add(new DishHelper(se, this.chequeControl.mapOrderId2Item[se.OrderId]));
			}
			else
			{
				return false;
			}
			this.gridColumnView.RefreshData();
			return true;
		}

		/// <summary>
		/// Загружает список блюд по чекам или сменам и заполняет заголовок Excel-отчета.
		/// </summary>
		/// <param name="listOrderIds">Список ID чеков.</param>
		/// <param name="listSessionIds">Список ID смен.</param>
		/// <param name="listSession">Список кассовых смен.</param>
		/// <returns>Результат выполнения.</returns>
		public virtual bool LoadDishes(List<Guid> listOrderIds, List<Guid> listSessionIds, List<SessionItem> listSession)
		{
			// Header details are written only when the load succeeds; listSession must not be null
			// because its Count is read.
			if (this.LoadDishes(listOrderIds, listSessionIds))
			{
				SetExcelExporterDetails(this.excelExportControl, listSession);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Устанавливает загаловок для Excel exporter
		/// </summary>
		private static void SetExcelExporterDetails(ExcelExportControl exporter, ICollection<SessionItem> listSessions)
		{
			// The first detail line always carries the company name from CompanySetup.INSTANCE.
			List<string> headerDetails = new List<string> { string.Format(Properties.Resources.DishesControlRestaurantName, CompanySetup.INSTANCE.CompanyName) };
			if (listSessions.Count > 0)
			{
				// Only the date part of each session's open time is kept, duplicates are removed
				// and the rest sorted ascending; sessions opened on day B, day A and day B again,
				// with A earlier, give "A, B".
				List<DateTime> dates = listSessions
					.Select((SessionItem session) => session.OpenDateAsDateTime.Date)
					.Distinct().OrderBy(datetime => datetime).ToList();
				StringBuilder sb = new StringBuilder();
				// sb.Length is checked before each append, so the separator goes between dates but
				// never before the first one.
				dates.ForEach(datetime => sb.AppendFormat("{0}{1}", sb.Length > 0 ? ", " : "", datetime.ToShortDateString()));
				headerDetails.Add(string.Format(Properties.Resources.DishesControlDates, sb));
			}
			exporter.HeaderDetails = headerDetails.ToArray();
		}

		/// <summary>
		/// Обновляет информацию таблицы.
		/// </summary>
		public void RefreshData()
		{
			// The HashSet keeps each order id once even when an order has many dish rows; with no
			// rows loaded the list is empty and LoadDishes returns without a server call.
			HashSet<Guid> listOrderIds = new HashSet<Guid>();
			foreach (DishHelper dish in listDishes)
				listOrderIds.Add(dish.Cheque.SourceOrderEvent.OrderId);
			// The reload always goes by orders with null session ids, whatever arguments the
			// previous load used.
			this.LoadDishes(new List<Guid>(listOrderIds), null);
		}

		#region Default Layout CallBack Event Handler

		/// <summary>
		/// Делегат обработки события возврата к стандартной разметке.
		/// </summary>
		protected virtual void DefaultLayoutCallback()
		{
			// Re-applies the view layout and then the waiter-then-dish grouping as the default
			// view.
			this.gridColumnView.LayoutChanged();
			this.GroupByWaiter();
		}

		#endregion

		#region Events Handlers

		/// <summary>
		/// Обработчик щелчка по кнопке "По официантам".
		/// </summary>
		/// <param name="sender">Отправитель.</param>
		/// <param name="e">Аргументы.</param>
		private void buttonWaiterSales_Click(object sender, EventArgs e)
		{
			this.GroupByWaiter();
		}

		/// <summary>
		/// Обработчик щелчка по кнопке "По блюдам".
		/// </summary>
		/// <param name="sender">Отправитель.</param>
		/// <param name="e">Аргументы.</param>
		private void buttonDishSales_Click(object sender, EventArgs e)
		{
			this.GroupByDish();
		}

		/// <summary>
		/// Обработчик события перетаскивания объекта над объектом gridDishesView.
		/// </summary>
		/// <param name="sender">Отправитель.</param>
		/// <param name="e">Аргументы.</param>
		private void gridDishesView_DragObjectOver(object sender, DragObjectOverEventArgs e)
		{
			// A drop is accepted only when its target index is zero or more.
			e.DropInfo.Valid = e.DropInfo.Index >= 0;
		}

		/// <summary>
		/// Обработчик события щелчка по кнопке sbUngroup.
		/// </summary>
		/// <param name="sender">Отправитель.</param>
		/// <param name="e">Аргументы.</param>
		private void sbUngroup_Click(object sender, EventArgs e)
		{
			this.Ungroup();
		}

		/// <summary>
		/// Сортирующий делегат для колонок gridView.
		/// </summary>
		/// <param name="sender">Отправитель.</param>
		/// <param name="e">Аргументы.</param>
		private void GridColumnView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			// Handled is set first and reset only in the default branch, so every listed column is
			// ordered by the code below and any other column, such as the removal-type one, falls
			// back to the grid's own ordering.
			e.Handled = true;
			// The row indexes are list-source positions, which match listDishes because that list
			// is the grid's data source.
			DishHelper leftDish = listDishes[e.ListSourceRowIndex1];
			DishHelper rightDish = listDishes[e.ListSourceRowIndex2];
			switch (e.Column.Name)
			{
				case "gridColumnWaiter":
					e.Result = leftDish.WaiterName.CompareTo(rightDish.WaiterName);
					break;
				case "gridColumnDish":
					e.Result = leftDish.DishName.CompareTo(rightDish.DishName);
					break;
				case "gridColumnOpenTime":
					// The three time fields are nullable, so each side is unwrapped with
					// GetValueOrFakeDefault before comparing.
					e.Result = leftDish.SourceEvent.OpenTime.GetValueOrFakeDefault().CompareTo(rightDish.SourceEvent.OpenTime.GetValueOrFakeDefault());
					break;
				case "gridColumnPrintTime":
					e.Result = leftDish.SourceEvent.PrintTime.GetValueOrFakeDefault().CompareTo(rightDish.SourceEvent.PrintTime.GetValueOrFakeDefault());
					break;
				case "gridColumnDeliverTime":
					e.Result = leftDish.SourceEvent.DeliverTime.GetValueOrFakeDefault().CompareTo(rightDish.SourceEvent.DeliverTime.GetValueOrFakeDefault());
					break;
				case "gridColumnSession":
					e.Result = leftDish.SessionNum.CompareTo(rightDish.SessionNum);
					break;
				case "gridColumnOrder":
					e.Result = leftDish.OrderNum.CompareTo(rightDish.OrderNum);
					break;
				case "gridColumnTable":
					e.Result = leftDish.TableNum.CompareTo(rightDish.TableNum);
					break;
				case "gridColumnPrice":
					e.Result = leftDish.DishPrice.CompareTo(rightDish.DishPrice);
					break;
				case "gridColumnAmount":
					e.Result = leftDish.DishAmount.CompareTo(rightDish.DishAmount);
					break;
				case "gridColumnDishSum":
					e.Result = leftDish.DishSum.CompareTo(rightDish.DishSum);
					break;
				case "gridColumnDisc":
					e.Result = leftDish.Discount.CompareTo(rightDish.Discount);
					break;
				case "gridColumnSum":
					e.Result = leftDish.DishDiscountSum.CompareTo(rightDish.DishDiscountSum);
					break;
				case "gridColumnCashRegister":
					e.Result = leftDish.CashRegister.CompareTo(rightDish.CashRegister);
					break;
				case "gridColumnGuestNum":
					e.Result = leftDish.PrechequeGuestNum.CompareTo(rightDish.PrechequeGuestNum);
					break;
				case "gridColumnDishCode":
					e.Result = leftDish.DishCode.CompareTo(rightDish.DishCode);
					break;
				case "gridColumnPayTypes":
					e.Result = leftDish.PayTypes.CompareTo(rightDish.PayTypes);
					break;
				case "gridColumnCard":
					e.Result = leftDish.GuestCard.CompareTo(rightDish.GuestCard);
					break;
				case "gridColumnCardUser":
					e.Result = leftDish.GuestName.CompareTo(rightDish.GuestName);
					break;
				case "gridColumnProblems":
					e.Result = leftDish.ProblemName.CompareTo(rightDish.ProblemName);
					break;
				case "gridColumnAuth":
					e.Result = leftDish.AuthUser.CompareTo(rightDish.AuthUser);
					break;
				default:
					e.Handled = false;
					break;
			}
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Делегат группировки по официантам.
		/// </summary>
		private void GroupByWaiter()
		{
			// Sorting is cleared before grouping; with GroupCount 2, WaiterName forms the outer
			// group and DishName the inner one, both looked up by the field names the constructor
			// assigns.
			this.gridDishesSortHelper.ClearSorting();
			this.gridColumnView.GroupCount = 2;
			this.gridColumnView.Columns["WaiterName"].GroupIndex = 0;
			this.gridColumnView.Columns["DishName"].GroupIndex = 1;
		}

		/// <summary>
		/// Делегат группировки по блюдам.
		/// </summary>
		private void GroupByDish()
		{
			this.gridDishesSortHelper.ClearSorting();
			this.gridColumnView.GroupCount = 2;
			// Same two columns as GroupByWaiter with the indexes swapped, so dishes form the outer
			// groups and waiters the inner ones.
			this.gridColumnView.Columns["WaiterName"].GroupIndex = 1;
			this.gridColumnView.Columns["DishName"].GroupIndex = 0;
		}

		/// <summary>
		/// Убирает группировку с gridView.
		/// </summary>
		private void Ungroup()
		{
			this.gridDishesSortHelper.ClearSorting();
			// GroupCount 0 and a group index of -1 on both columns take them out of grouping and
			// leave a flat list.
			this.gridColumnView.GroupCount = 0;
			this.gridColumnView.Columns["WaiterName"].GroupIndex = -1;
			this.gridColumnView.Columns["DishName"].GroupIndex = -1;
		}

		#endregion
	}
}
