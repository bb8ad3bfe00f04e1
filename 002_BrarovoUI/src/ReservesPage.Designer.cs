using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.Data;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;

using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.OLAP;

namespace Brarovo.UI
{
    /// <summary>
    /// Страница заказов
    /// </summary>
    public sealed partial class ReservesPage : DevExpress.XtraEditors.XtraUserControl
    {
        #region Вспомогательные данные

        private int rows;
        private TimeSpan customSumTime;
        private List<ReserveDeliveryRecord> recordsList;

        #endregion

        public ReservesPage()
        {
            InitializeComponent();

            periodControl.DateFrom = DateTimeUtils.BusinessStartDateTime(DateTime.Now.AddMonths(-1));
            periodControl.DateTo = DateTimeUtils.BusinessStartDateTime(DateTime.Now.AddMonths(1));

            cbDepartment.OnlyWorkingDepartments = true;
            cbDepartment.AvailableTypes = new List<Type> { typeof(DepartmentEntity) };
            cbDepartment.SetDefaultDepartmentsAndMode(true, true);

            if(VisualConfiguration.INSTANCE.IsRMS)
            {
                labelDepartment.Visible = false;    
                cbDepartment.Visible = false;
            }

            Load += ReservesPage_Load;
            gridView.CustomDrawCell += gridView_CustomDrawCell;
            sbRefresh.Click += sbRefresh_Click;

            grid.UpdateSettings();
            grid.Chooser.ColumnCountChanged += grid_Chooser_ColumnCountChanged;

            grid.SetDefaultCurrencyCaption(gcPayedSum);
            grid.SetDefaultCurrencyCaption(gcBanquetItemsSum);
        }

        public bool LoadData()
        {
            var dateFrom = periodControl.DateFrom;
            var dateTo = periodControl.DateTo;
            var departments = cbDepartment.Visible
                ? cbDepartment.GetCheckedItems<DepartmentEntity>()
                : null;
            
            var todo = Brarovo.Data.ServiceClientFactory.ReservesService.GetReservesAndDeliveries(dateFrom, dateTo, departments);
            var helper = new AsyncCallHelper<ICollection<ReserveDeliveryDto>>{Message = Brarovo.UI.Properties.Resources.ReservesPageBuildingReport};
            if (helper.Call(todo))
            {
                var reserves = helper.Value;
                try
                {
                    grid.BeginUpdate();
                    recordsList = new List<ReserveDeliveryRecord>();
                    foreach(var item in reserves)
                    {
                        if (item is ReserveDto)
                            recordsList.Add(new ReserveRecord(item as ReserveDto));
                        else if (item is DeliveryDto)
                            recordsList.Add(new DeliveryRecord(item as DeliveryDto));
                        else
                            throw new NotSupportedException(string.Format("Dto of type {0} is not supported", item.GetType()));
                    }
                    grid.DataSource = recordsList;
                }
                finally
                {
                    grid.EndUpdate();
                }

                excelExportControl.HeaderDetails = new[] { periodControl.ToString() };
            }
            else
                return false;
            return true;
        }

        void ReservesPage_Load(object sender, EventArgs e)
        {
            sbRefresh.NoChanged();
        }
        
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            var dataSourceRowIndex = gridView.GetDataSourceRowIndex(e.RowHandle);
            if (recordsList == null || dataSourceRowIndex < 0 || dataSourceRowIndex > recordsList.Count-1)
                return;

            e.Appearance.ForeColor = recordsList[dataSourceRowIndex].IsClosed ? Color.Gray : Color.Blue;
        }

        private void sbRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void OnCustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            switch (e.SummaryProcess)
            {
                case CustomSummaryProcess.Start:
                    customSumTime = new TimeSpan();
                    rows = 0;
                    break;
                case CustomSummaryProcess.Calculate:
                    customSumTime = customSumTime.Add(Convert.ToDateTime(e.FieldValue).TimeOfDay);
                    rows++;
                    break;
                case CustomSummaryProcess.Finalize:
                    var avgTime = new TimeSpan();
                    if (rows > 0)
                        avgTime = TimeSpan.FromTicks(customSumTime.Ticks / rows);
                    e.TotalValue = avgTime.ToString(@"hh\:mm");
                    break;
            }
        }

        private void gridView_ColumnChanged(object sender, EventArgs e)
        {
            ResetSearchConditions();
        }

        private void grid_Chooser_ColumnCountChanged(object sender, EventArgs e)
        {
            ResetSearchConditions();
        }

        private void ResetSearchConditions()
        {
            foreach (GridColumn col in gridView.Columns)
            {
                if (col.Visible)
                {
                    searchTextEdit.Add(col);
                }
                else
                {
                    searchTextEdit.Remove(col);
                }
            }
        }

        private static void SetUnprocessedDocumentItems(IngredientWriteoffControl control,
            IEnumerable<IItemWithDishInfo> events, DateTime date)
        {
            var productStores = events
                .Select(salesEvent => new ProductStoreAndAmount
                                          {
                                              Product = salesEvent.DishInfo,
                                              Store = salesEvent.Store,
                                              InCount = salesEvent.DishAmount.GetValueOrFakeDefault()
                                          })
                .ToList();

            control.SetProducts(date, productStores);
        }

        private void barButtonCheques_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var items = new List<DishReportItem>();
            var closedBanquets = new List<Guid>();
            var closedDeliveries = new List<Guid>();
            var reserveNumber = GetBanquetDeliveryItems(items, closedBanquets, closedDeliveries);
            var pageHeader = string.Format("{0}: {1}", Properties.Resources.ProductsWriteoff, reserveNumber);
            var ingredientWriteoffTabPage = new IngredientWriteoffTabPage(pageHeader);
            TabManager.INSTANCE.AddOrSelectPage(ingredientWriteoffTabPage);
            var control = (IngredientWriteoffControl)TabManager.INSTANCE.GetControlById(ingredientWriteoffTabPage.GetTabPageId());
            SetUnprocessedDocumentItems(control, items, DateTime.Now);
        }

        private void barButtonDishes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var items = new List<DishReportItem>();
            var closedBanquets = new List<Guid>();
            var closedDeliveries = new List<Guid>();
            var reserveNumber = GetBanquetDeliveryItems(items, closedBanquets, closedDeliveries);
            var pageHeader = string.Format("{0}: {1}", Properties.Resources.DishesSalesReport, reserveNumber);
            TabManager.INSTANCE.AddOrSelectPage(
                new DishesSalesTabPage(pageHeader, items, closedBanquets, closedDeliveries, GetSelectedItemsDate()));
        }

        private void barButtonItemPreparedRegister_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var items = new List<DishReportItem>();
            var closedBanquets = new List<Guid>();
            var closedDeliveries = new List<Guid>();
            
            GetBanquetDeliveryItems(items, closedBanquets, closedDeliveries);

            var createNewRegisterDocument = true;

            var groups = items
                .GroupBy(i => i.Department)
                .ToArray();

            foreach (var group in groups)
            {
                var productAmounts = new Dictionary<Product, decimal>();

                foreach (var item in group)
                {
                    if (productAmounts.ContainsKey(item.DishInfo))
                    {
                        productAmounts[item.DishInfo] += item.DishAmount.GetValueOrDefault();
                    }
                    else
                    {
                        productAmounts.Add(item.DishInfo, item.DishAmount.GetValueOrDefault());
                    }
                }

                var helper = new AsyncCallHelper<PreparedRegisterDocument>();
                var call = ServiceClientFactory.PreparedRegisterService.CreatePreparedRegisterDocument(
                    DateTime.Today,
                    group.Key,
                    productAmounts);

                if (helper.Call(call))
                {
                    if (helper.Value.Items.IsEmpty())
                    {
                        if (groups.Count() == 1 || (createNewRegisterDocument && groups.Last() == group))
                        {
                            GuiUtil.ShowInfoMessage(this,
                                Brarovo.UI.Properties.Resources.PreparedRegisterHasNoItemsMessage);
                        }
                    }
                    else
                    {
                        createNewRegisterDocument = false;
                        ((IStoreCommon)StoreCommonInstance.INSTANCE).OpenPreparedRegisterAsNew(helper.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает дату следует выбрать в фильтре документов.
        /// Возвращает null, если нельзя одназначно определить дату.
        /// </summary>
        private DateTime? GetSelectedItemsDate()
        {
            var reserveRows =
                gridView.GetSelectedRecords<ReserveDeliveryRecord>()
                    .Where(ReserveOrDeliveryPredicate())
                    .ToList();

            var dateGroups = reserveRows.GroupBy(item => item.Date.Date).ToList();
            return dateGroups.Count() != 1 ? (DateTime?) null : reserveRows.First().Date;
        }

        /// <summary>
        /// Получить наименования выбранных заказов
        /// </summary>
        /// <param name="items">коллекция позиций выбранных самых типовых заказов</param>
        /// <param name="closedBanquets">коллекция уникальных guid счетов выбранных закрытых заказов</param>
        /// <param name="closedDeliveries">коллекция уникальных guid выбранных закрытых доставок</param>
        /// <returns>наименование заказа если он один</returns>
        private string GetBanquetDeliveryItems(ICollection<DishReportItem> items, ICollection<Guid> closedBanquets, ICollection<Guid> closedDeliveries)
        {
            var reserveRows =
                gridView.GetSelectedRecords<ReserveDeliveryRecord>()
                    .Where(ReserveOrDeliveryPredicate())
                    .ToList();

            IList<DishReportItem> collectedItems = new List<DishReportItem>();

            // Получаем guid всех закрытых заказов
            closedBanquets.Set(reserveRows.OfType<ReserveRecord>().Where(res => res.Reserve.Status.Equals(ReserveStatus.CLOSED)).Select(res => res.Reserve.OrderId.GetValueOrFakeDefault()));
            closedDeliveries.Set(reserveRows.OfType<DeliveryRecord>().Where(del => del.Delivery.Status.Equals(DeliveryStatus.CLOSED)).Select(del => del.Delivery.OrderId.GetValueOrFakeDefault()));
            var allClosedOrders = closedBanquets.Union(closedDeliveries);

            var todo = ServiceClientFactory.EventsService.GetBanquetDeliveryDishesReportInfo(allClosedOrders.ToList());
            var helper = new AsyncCallHelper<BanquetDeliveryDishesReportInfo>(MainFormInstance.MainForm);

            if (helper.Call(todo))
            {
                var info = helper.Value;

                // обрабатываем закрытые банкеты
                if (info.Banquets != null)
                {
                    foreach (var pair in info.Banquets)
                    {
                        var dateTimeToPrepare = pair.Key.Reserve.Date;
                        var itemSaleEvents = GetClosedBanquetsOrDeliveriesReportItems(pair.Value, dateTimeToPrepare, null);

                        collectedItems.AddRange(itemSaleEvents);
                    }                    
                }

                // обрабатываем закрытые доставки
                if (info.Deliveries != null)
                {
                    foreach (var pair in info.Deliveries)
                    {
                        var dateTimeToPrepare = pair.Key.Delivery.TimeToPrepare;
                        var dateTimeToDeliver = pair.Key.Delivery.Date;
                        var itemSaleEvents = GetClosedBanquetsOrDeliveriesReportItems(pair.Value, dateTimeToPrepare, dateTimeToDeliver);

                        collectedItems.AddRange(itemSaleEvents);
                    }
                }
            }

            var openedBanquets = reserveRows.OfType<ReserveRecord>().Where(res => !res.Reserve.Status.Equals(ReserveStatus.CLOSED));
            var openedDeliveries = reserveRows.OfType<DeliveryRecord>().Where(del => !del.Delivery.Status.Equals(DeliveryStatus.CLOSED));

            // обрабатываем открытые банкеты и доставки
            var openedReservesAndDeliveries = openedBanquets.Union(openedDeliveries.AsEnumerable<ReserveDeliveryRecord>());

            foreach (var reserve in openedReservesAndDeliveries)
            {
                // Выбираем только блюда
                var itemSaleEvents = reserve.SaleItems.Where(saleItem => !saleItem.BoughtFromCashdesk);

                collectedItems.AddRange(itemSaleEvents);
            }

            // добавляем выбранные блюда в коллекцию items
            items.AddRange(collectedItems);

            return reserveRows.Count == 1
                ? reserveRows.Single().Caption
                : string.Join(", ", reserveRows.OrderBy(rec => rec.BrdType).ThenBy(rec => rec.ShortCaption).Select(rec => rec.ShortCaption));
        }

        private void buttonActions_Click(object sender, EventArgs e)
        {
            ShowPopup(buttonActions.Location.X, buttonActions.Location.Y + buttonActions.Height + 2);
        }

        /// <summary>
        /// Создаёт коллекцию позиций заказа
        /// </summary>
        /// <param name="list">Коллекция событий продажи позиций одного закрытого заказа</param>
        /// <param name="dateTimeToPrepare">Дата приготовления заказа</param>
        /// <param name="dateTimeToDeliver">Она же дата доставки заказа, если он является доставкой</param>
        /// <returns>Коллекция позиций заказа</returns>
        private static IEnumerable<DishReportItem> GetClosedBanquetsOrDeliveriesReportItems(IEnumerable<ItemSaleEvent> list, DateTime dateTimeToPrepare, DateTime? dateTimeToDeliver)
        {
            return list.Where(itemSaleEvent =>
                itemSaleEvent.DeletedWithWriteoff == DishDeletionStatus.NOT_DELETED &&
                                              itemSaleEvent.DishInfo.Id != PredefinedGuids.
                                                  PRODUCT_ROUNDING_DOWN_GUID.Id &&
                                              itemSaleEvent.DishInfo.Id != PredefinedGuids.
                                                  PRODUCT_ROUNDING_PRICE_PER_UNIT_GUID.Id &&
                                              !itemSaleEvent.BoughtFromCashdesk)
                .Select(itemSaleEvent =>
                            {
                                var item = new DishReportItem(itemSaleEvent,
                                                              itemSaleEvent.SoldWithItem,
                                                              dateTimeToPrepare,
                                                              dateTimeToDeliver)
                                               {Department = itemSaleEvent.Department};
                                return item;
                            })
                .ToList();
        }

        private void ShowPopup(int x, int y)
        {
            Point pt = new Point(x, y);
            var records = gridView.GetSelectedRecords<ReserveDeliveryRecord>().ToList();
            var reserveOrDeliveryRows = records.Where(ReserveOrDeliveryPredicate()).ToList();
            barButtonCashOperations.Enabled = reserveOrDeliveryRows.Any() && reserveOrDeliveryRows.All(reserveRow => reserveRow.IsButtonCashOperationsEnabled);
            barButtonReservesReport.Enabled = records.OfType<ReserveRecord>().Any();
            ShowOlapPopupMenuItem.Enabled = reserveOrDeliveryRows.Any();
            barButtonDishes.Enabled = barButtonItemPreparedRegister.Enabled = barButtonCheques.Enabled = reserveOrDeliveryRows.Any(rec => rec.IsButtonChequesEnabled);
            popupMenuActions.ShowPopup(PointToScreen(pt));
        }

        private void barButtonCashOperations_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var reserveRows = gridView.GetSelectedRecords<ReserveDeliveryRecord>().Where(ReserveOrDeliveryPredicate()).ToArray();
            var orderId = reserveRows.Select(record => record.OrderId).ToList();

            // проверяем доступность ордеров в базе
            var todo = ServiceClientFactory.EventsService.GetOrderEvents(orderId);
            var helper = new AsyncCallHelper<OrderAndSessionDto>(this);
            if (!helper.Call(todo))
                return;
            var orderInfo = helper.Value;

            string chequeReportHeader;
            if (reserveRows.Length == 1)
            {
                var reserveRow = reserveRows.Single();
                ICollection<BrarovoEvent> x;
                if (!orderInfo.TransactionMap.TryGetValue(reserveRow.OrderId, out x))
                    x = new BrarovoEvent[0];

                var orderPaymentEvent = x.OfType<OrderPaymentEvent>().SingleOrDefault();

                var registerNumber = "_";
                if (orderPaymentEvent != null)
                {
                    var sessionId2Session = orderInfo.CloseSessionEvents.ToDictionary(k => k.Session.Id.Value);
                    var sesionId = orderPaymentEvent.Session.Id.Value;
                    if (sessionId2Session.Keys.Contains(sesionId))
                    {
                        registerNumber = sessionId2Session[sesionId].CashRegNumber.ToString();
                    }
                    else if (orderPaymentEvent.CashRegister != null)
                    {
                        registerNumber = orderPaymentEvent.CashRegister.Number.ToString();
                    }
                }

                chequeReportHeader = string.Format("{0} {1}{2}", Properties.Resources.CashOperationControlCheckReport,
                                                   reserveRow.Date.ToShortDateString(),
                                                   string.Format(
                                                       Properties.Resources.
                                                           CashOperationControlCheckReportRegisterNumber, registerNumber));
            }
            else
            {
                var sessionDaysCount = reserveRows.Select(sessionItem => sessionItem.Date.Date).Distinct().Count();
                chequeReportHeader = string.Format("{0}{1}", Properties.Resources.CashOperationControlCheckReport,
                                                   string.Format(Properties.Resources.DishesControlPivotOpDay,
                                                                 sessionDaysCount));
            }

            string sId = GuidGenerator.Next().ToString();
            ChequeControl control = new ChequeControl(chequeReportHeader);
            TabManager.INSTANCE.AddOrSelectPage(control, chequeReportHeader, sId, null, null, 108);
            if (control.RefreshData(orderInfo))
            {
                control.LoadAllDishes();
            }
            else
            {
                if (TabManager.INSTANCE.ContainsTab(sId))
                    TabManager.INSTANCE.DeleteTab(sId);
            }
        }

        private void ShowOlapReport()
        {
            var mode = Brarovo.Data.OlapReports.TRANSACTIONS;
            var control = new OlapReportControl();

            // Формируем заголовок закладки и ее уникальный идентификатор.
            var tabCaption = Properties.Resources.ReserveOLAPReport;
            var tabId = GuidGenerator.Next().ToString();

            TabManager.INSTANCE.AddOrSelectPage(control, tabCaption, tabId, null, null, 109);
            var reserves = gridView.GetSelectedRecords<ReserveDeliveryRecord>().Where(ReserveOrDeliveryPredicate());
            var settings = new OlapReportSetting { Name = new LocalizableValue(tabCaption), IsDefault = true };
            settings.AggregateFields.Add("Sum.ResignedSum");
            settings.GroupByRowFields.Add("DateTime.Typed");
            settings.GroupByRowFields.Add("TransactionType");

            var initParams = new OlapReportControlParams(mode)
            {
                CustomSettings = settings.AsSequence(),
                DefaultSettingName = null,
                StartupSettingName = tabCaption,
                AllowSave = false,
                DateRangeSelectionVisible = false,
                NeedLoadGeneralUniqueValues = false,
                CustomFilters = GetFilter(reserves)
            };

            control.Initialize(initParams);
        }

        private static Func<ReserveDeliveryRecord, bool> ReserveOrDeliveryPredicate()
        {
            return row => (row is ReserveRecord && row.Reserve.OrderId.GetValueOrFakeDefault() != Guid.Empty) || (row is DeliveryRecord);
        }

        /// <summary>
        /// Получает значения фильтра для отчёта ОЛАП.
        /// </summary>
        /// <param name="reserves">Выбранные записи журнала заказов.</param>
        /// <returns>Фильтры папя ОЛАП-отчёта.</returns>
        private static IDictionary<string, FilterCriteria> GetFilter(IEnumerable<ReserveDeliveryRecord> reserves)
        {
            return new Dictionary<string, FilterCriteria>
                       {
                           {
                               "OrderId",
                               new FilterIncludeValuesCriteria(
                               reserves.Select(reserve => reserve.OrderId).Cast<object>())
                           },
                           {
                               "Account.Group",
                               new FilterIncludeValuesCriteria(AccountTypeGroup.ASSETS)
                           }
                       };
        }

        private void gridView_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView.CalcHitInfo(e.X, e.Y);
            if (e.Button != MouseButtons.Right || !hitInfo.InRow)
                return;
            ShowPopup(e.X + 10, e.Y + grid.Location.Y + 5);
        }

        private void showOlapPopup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowOlapReport();
        }

        private void barButtonReservesReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var reserveRows =
                gridView.GetSelectedRecords<ReserveDeliveryRecord>()
                    .ToList();

            foreach (var row in reserveRows)
            {
                var record = row as ReserveRecord;
                if (record == null)
                    continue;

                var reserve = record.Reserve;
                var properties = new Brarovo.UI.PrintTemplates.Documents.ReservesReport.ReservesReportTemplateProperties(record);

                IEnumerable<IItemWithDishInfo> items;

                if (!Equals(reserve.Status, ReserveStatus.CLOSED))
                {
                    items = reserve.BanquetSaleItems;
                }
                else
                {
                    var todo = ServiceClientFactory.EventsService.GetItemSaleEvents(new List<Guid>
                                                                                        {
                                                                                            reserve.OrderId.
                                                                                                GetValueOrFakeDefault()
                                                                                        });
                    var helper = new AsyncCallHelper<List<ItemSaleEvent>>(this);
                    if (!helper.Call(todo))
                        continue;

                    items = helper.Value;
                }

                var position = items.Select(
                    item => new Brarovo.UI.PrintTemplates.Documents.ReservesReport.ReservesReportTemplateItem(item));
                var reportContainer = new Brarovo.UI.PrintTemplates.Documents.ReservesReport.ReservesReportTemplateContainer(
                    properties, position);
                PrintTemplates.PrintTemplateProvider.Instance.ShowExcelReport(reportContainer, null);
            }
        }

        private void gridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if(Equals(e.Column, gcDuration))
            {
                e.Value = ((ReserveDeliveryRecord)e.Row).Duration.ToString(@"hh\:mm");
            }
            else if (Equals(e.Column, gcActualDuration))
            {
                e.Value = ((ReserveDeliveryRecord)e.Row).ActualDuration.ToString(@"hh\:mm");
            }
        }
    }
}
