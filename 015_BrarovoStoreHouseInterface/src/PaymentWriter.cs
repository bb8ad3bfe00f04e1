/*
 * Exports orders and their sold dishes into storehouse database tables through BDE cursors.
 * WritePayments walks ordersList, appends one cheque row per order and one payment row per
 * transaction or write-off, and records each order's 1-based position in orderIndexes. WriteDishes
 * then uses those indexes to group sales by order, puts each modifier right after the main sale it
 * belongs to, and appends sale or deleted-sale rows. Both methods poll isCancellationNeeded and
 * return early when it is true. The protected virtual Create*Record methods build each row through
 * the RecordCreatorsProvider creators and take a RecordArgs bag.
 */
namespace Brarovo.StoreHouseInterface
{
    using Brarovo.Common.Extensions;
    using Brarovo.Data;
    using Brarovo.Framework.Common;
    using Brarovo.Transfer.BDE;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// WriteDishes and CreateRCheckRecord read orderIndexes, which only WritePayments fills, so
    /// WritePayments must run first on the same instance. A repeat call would Add OrderIds already
    /// present and throw.
    /// </summary>
    public class PaymentWriter : BaseWriter
    {
        
        private static readonly log4net.ILog Log = LogFactory.Instance.GetLogger(typeof(PaymentWriter));
        
        /// <summary>
        /// When null, every order is exported under storeHouseExportDepartment. When set, orders
        /// whose cash register number is not a key are skipped, and the rest take the mapped
        /// department.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<int, string> cashRegisterToDepartMap;
        
        private readonly string storeHouseExportDepartment;
        
        /// <summary>
        /// Polled before each order, each sale grouping step, each order index and each sale; a
        /// true result makes the export method return at once.
        /// </summary>
        private readonly System.Func<bool> isCancellationNeeded;
        
        /// <summary>
        /// Set when the user answers Ignore to the leftover-modifier prompt. It then suppresses
        /// that prompt for every later order handled by this instance.
        /// </summary>
        private bool ignoreAllZombieModifaer;

        protected readonly ExportToStoreHouse exporter;
        
        /// <summary>
        /// Order Id to its 1-based position in ordersList. It is written by WritePayments and used
        /// to group sales and to link each sale row to its cheque.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<System.Guid, int> orderIndexes;
        
        /// <summary>
        /// Payment transactions per order Id. An order with no entry falls back to at most one
        /// write-off payment row.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<System.Guid, System.Collections.Generic.ICollection<OrderPaymentTransaction>> transactionsMap;
        
        private readonly System.Collections.Generic.List<OrderPaymentEvent> ordersList;

        /// <summary>
        /// Session Id to session date. The indexer throws KeyNotFoundException when an exported
        /// order's or deleted sale's session is missing.
        /// </summary>
        protected readonly System.Collections.Generic.Dictionary<System.Guid, System.DateTime> sessionDatesMap;
        
        protected System.Collections.Generic.List<ItemSaleEvent> saleEvents;
        
        public PaymentWriter(ExportToStoreHouse exporter, string storeHouseExportDepartment, System.Collections.Generic.Dictionary<int, string> cashRegisterToDepartMap, System.Collections.Generic.Dictionary<System.Guid, System.Collections.Generic.ICollection<OrderPaymentTransaction>> transactionsMap, System.Collections.Generic.List<OrderPaymentEvent> ordersList, System.Collections.Generic.List<ItemSaleEvent> saleEvents, System.Collections.Generic.Dictionary<System.Guid, System.DateTime> sessionDatesMap, System.Func<bool> isCancellationNeeded)
            : base()
        {
            this.exporter = exporter;
            this.storeHouseExportDepartment = storeHouseExportDepartment;
            this.cashRegisterToDepartMap = cashRegisterToDepartMap;
            this.transactionsMap = transactionsMap;
            this.ordersList = ordersList;
            this.saleEvents = saleEvents;
            this.sessionDatesMap = sessionDatesMap;
            this.isCancellationNeeded = isCancellationNeeded;
            this.orderIndexes = new System.Collections.Generic.Dictionary<System.Guid, int>();
        }
        
        /// <summary>
        /// Returns the last order index reached; callers pass it to WriteDishes as maxOrderIndex.
        /// On cancellation it is the index of the order that was not written.
        /// </summary>
        public int WritePayments(DbiDatabase db)
        {
            PaymentWriter.Log.Info("Receipts - start (check.db, pcheck.db)");
            int orderIndex = 0;
            using (DbiCursor cursor = db.OpenTable(RecordCreatorsProvider.ChequeRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
            {
                RecordCreatorsProvider.ChequeRecordCreator.InitRecord(cursor);
                using (DbiCursor paymentCursor = db.OpenTable(RecordCreatorsProvider.PaymentRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
                {
                    // Counts across all orders, so each payment row's PaymentId is unique within
                    // the whole export, not just within its order.
                    int transactionNum = 0;
                    RecordCreatorsProvider.PaymentRecordCreator.InitRecord(paymentCursor);
                    foreach (OrderPaymentEvent order in this.ordersList)
                    {
                        // Incremented before the cancellation check and before any filtering, so
                        // index N always names the N-th order in ordersList.
                        orderIndex = orderIndex + 1;
                        if (this.isCancellationNeeded())
                        {
                            return orderIndex;
                        }
                        // Registered before the department filter, so an order skipped below keeps
                        // its position number. Add throws ArgumentException if ordersList holds
                        // the same OrderId twice.
                        this.orderIndexes.Add(order.OrderId, orderIndex);
                        string depart = this.storeHouseExportDepartment;
                        if ((this.cashRegisterToDepartMap != null))
                        {
                            if (!this.cashRegisterToDepartMap.ContainsKey(order.CashRegister.Number))
                            {
                                continue;
                            }
                            depart = this.cashRegisterToDepartMap[order.CashRegister.Number];
                        }
                        // The session date becomes the cheque's logic time.
                        System.DateTime sessionDate = this.sessionDatesMap[order.Session.Id.GetValueOrFakeDefault<System.Guid>()];
                        string str = ((order.CashRegister != null) ? order.CashRegister.Number.ToString() : string.Empty);
                        // TableIndex set to the order index is the value shared by this cheque
                        // row, its payment rows and the sale rows written later.
                        DbiRecord chequeRecord = this.CreateCheckRecord(order, sessionDate, depart, str, new PaymentRecordArgs {
                                    TableIndex = orderIndex});
                        cursor.AppendRecord(chequeRecord);
                        if (this.transactionsMap.ContainsKey(order.OrderId))
                        {
                            ICollection<OrderPaymentTransaction> transactions = this.transactionsMap[order.OrderId];
                            foreach (OrderPaymentTransaction transaction in transactions)
                            {
                                transactionNum = transactionNum + 1;
                                // A transaction without a payment type stops the whole export with
                                // a BrarovoException before its row is built.
                                if ((transaction.PaymentType == null))
                                {
                                    throw new BrarovoException("Payment transaction type is null: " + transaction);
                                }
                                DbiRecord paymentRecord = this.CreatePCheckRecord(transaction, order, new PaymentRecordArgs {
                                            PaymentId = transactionNum, TableIndex = orderIndex});
                                paymentCursor.AppendRecord(paymentRecord);
                            }
                        }
                        else
                        {
                            // With no transactions, an order gets one payment row for its whole
                            // OrderSum only if it has a write-off payment type. Otherwise it gets
                            // a cheque row and no payment row.
                            if ((order.WriteoffPaymentType != null))
                            {
                                transactionNum = transactionNum + 1;
                                DbiRecord paymentRecord = this.CreatePCheckRecord(order, new PaymentRecordArgs {
                                            PaymentId = transactionNum, TableIndex = orderIndex});
                                paymentCursor.AppendRecord(paymentRecord);
                            }
                        }
                    }
                }
            }
            PaymentWriter.Log.Info("Receipts - finish (check.db, pcheck.db)");
            return orderIndex;
        }
        
        /// <summary>
        /// maxOrderIndex should be the value WritePayments returned, so every indexed order is
        /// visited. Rows go to the sale table, or to the deleted-sale table for dishes deleted with
        /// write-off.
        /// </summary>
        public void WriteDishes(DbiDatabase db, bool treatModifierAsDish, ShExportWarningsMode exportMessageBoxMode, int maxOrderIndex)
        {
            PaymentWriter.Log.Info("Dishes - start (vcheck.db, rcheck.db)");
            // One counter serves both tables and is bumped for every sale visited, including sales
            // skipped later, so TableIndex values can have gaps.
            int saleIndex = 0;
            using (DbiCursor cursor = db.OpenTable(RecordCreatorsProvider.SaleRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
            {
                RecordCreatorsProvider.SaleRecordCreator.InitRecord(cursor);
                using (DbiCursor deletedCursor = db.OpenTable(RecordCreatorsProvider.DeletedSaleRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
                {
                    RecordCreatorsProvider.DeletedSaleRecordCreator.InitRecord(deletedCursor);
                    // Sales grouped by order index. Modifiers are kept apart, unless
                    // treatModifierAsDish is set, so that they can be placed after their parent
                    // dish.
                    Dictionary<int, System.Collections.Generic.List<ItemSaleEvent>> allMainSales = new Dictionary<int, System.Collections.Generic.List<ItemSaleEvent>>();
                    Dictionary<int, System.Collections.Generic.List<ItemSaleEvent>> allModifiers = new Dictionary<int, System.Collections.Generic.List<ItemSaleEvent>>();
                    foreach (ItemSaleEvent sale in this.saleEvents)
                    {
                        if (this.isCancellationNeeded())
                        {
                            return;
                        }
                        // Sales whose order WritePayments never indexed, for example because it
                        // was cancelled first, are dropped here.
                        if (this.orderIndexes.ContainsKey(sale.OrderId))
                        {
                            int orderIndex = this.orderIndexes[sale.OrderId];
                            if (treatModifierAsDish || (ProductType.MODIFIER != sale.DishInfo.OriginalProduct.Type))
                            {
                                System.Collections.Generic.List<ItemSaleEvent> allList;
                                if (!allMainSales.TryGetValue(orderIndex, out allList))
                                {
                                    allList = new System.Collections.Generic.List<ItemSaleEvent>();
                                    allMainSales[orderIndex] = allList;
                                }
                                allList.Add(sale);
                            }
                            else
                            {
                                System.Collections.Generic.List<ItemSaleEvent> modifiersList;
                                if (!allModifiers.TryGetValue(orderIndex, out modifiersList))
                                {
                                    modifiersList = new System.Collections.Generic.List<ItemSaleEvent>();
                                    allModifiers[orderIndex] = modifiersList;
                                }
                                modifiersList.Add(sale);
                            }
                        }
                    }
                    // Walking the indexes in ascending order keeps sale rows in the same order as
                    // the cheques. An order with only modifiers and no main sale writes nothing
                    // and raises no prompt.
                    for (int orderIndex = 1; orderIndex <= maxOrderIndex; orderIndex++)
                    {
                        if (this.isCancellationNeeded())
                        {
                            return;
                        }
                        System.Collections.Generic.List<ItemSaleEvent> allSales;
                        if (allMainSales.TryGetValue(orderIndex, out allSales))
                        {
                            System.Collections.Generic.List<ItemSaleEvent> modifiersToSort;
                            System.Collections.Generic.List<ItemSaleEvent> sortedSales = new System.Collections.Generic.List<ItemSaleEvent>();
                            System.Collections.Generic.List<ItemSaleEvent> removedList = new System.Collections.Generic.List<ItemSaleEvent>();
                            if (allModifiers.TryGetValue(orderIndex, out modifiersToSort))
                            {
                                // Each modifier is attached to the first main sale it matches.
                                // Example: main sales A and B are both dish X, and modifier m has
                                // no SoldWithItem and SoldWithDish X. Then m matches A and is
                                // removed from modifiersToSort, so B gets none.
                                foreach (ItemSaleEvent mainSale in allSales)
                                {
                                    System.Collections.Generic.List<ItemSaleEvent> modifiersForThisSale = new System.Collections.Generic.List<ItemSaleEvent>();
                                    foreach (ItemSaleEvent modifier in modifiersToSort)
                                    {
                                        // A modifier matches when SoldWithItem is set and equals
                                        // the main sale's Id, or when the main sale's DishInfo
                                        // equals the modifier's SoldWithDish.
                                        if ((!modifier.SoldWithItem.HasValue || !modifier.SoldWithItem.GetValueOrFakeDefault<System.Guid>().Equals(mainSale.Id)) && !mainSale.DishInfo.Equals(modifier.SoldWithDish))
                                        {
                                            continue;
                                        }
                                        removedList.Add(modifier);
                                        modifiersForThisSale.Add(modifier);
                                    }
                                    // Matched modifiers are removed after the inner loop rather
                                    // than inside it, because changing modifiersToSort while
                                    // enumerating it would throw InvalidOperationException.
                                    foreach (ItemSaleEvent deletedModifier in removedList)
                                    {
                                        modifiersToSort.Remove(deletedModifier);
                                    }
                                    removedList.Clear();
                                    sortedSales.Add(mainSale);
                                    for (int modifIndex = 0; (modifIndex < modifiersForThisSale.Count); modifIndex++)
                                    {
                                        sortedSales.Add(modifiersForThisSale[modifIndex]);
                                    }
                                }
                                // Modifiers left unmatched are not in sortedSales, so they are
                                // left out of the export even when the user chooses to continue.
                                allSales = sortedSales;
                                // Leftover modifiers have no main sale in this order. They cause a
                                // prompt or an error unless Ignore was chosen earlier or the mode
                                // is LightSilent.
                                if (((0 < modifiersToSort.Count) && !this.ignoreAllZombieModifaer) && (exportMessageBoxMode != ShExportWarningsMode.LightSilent))
                                {
                                    // The message lists the leftover products by name, sorted with
                                    // Product's default comparison.
                                    System.Collections.Generic.List<Product> zombieModifiers = modifiersToSort.ConvertAll(new System.Converter<ItemSaleEvent, Product>((saleEvent) => {
                                                    return saleEvent.DishInfo;
                                                }));
                                    zombieModifiers.Sort();
                                    StringBuilder builder = new StringBuilder();
                                    builder.Append(string.Format(Brarovo.StoreHouseInterface.Properties.Resources.ExportToStoreHouseModifiersHaveBeenSold, Environment.NewLine));
                                    zombieModifiers.ForEach(new System.Action<Product>((product) => {
                                                builder.AppendFormat("- {0}\n", product.Name);
                                            }));
                                    // No is the default. In any mode whose value is neither 0 nor
                                    // LightSilent, no dialog is shown and the check below always
                                    // throws.
                                    DialogResult dialogResult = DialogResult.No;
                                    if ((0 == ((int)(exportMessageBoxMode))))
                                    {
                                        dialogResult = Brarovo.UI.Common.Helpers.GuiUtil.ShowMessageBox(null, string.Format(Brarovo.StoreHouseInterface.Properties.Resources.ExportToStoreHouseDoYouWantToContinueUnloading, builder, Environment.NewLine), Brarovo.StoreHouseInterface.Properties.Resources.ImportMenuWarning, new DialogResult[] {
                                                        DialogResult.Yes,
                                                        DialogResult.No,
                                                        DialogResult.Ignore}, System.Drawing.SystemIcons.Question, 0);
                                        // Ignore continues and remembers the choice for later
                                        // orders; Yes continues for this order only.
                                        if ((DialogResult.Ignore == dialogResult))
                                        {
                                            this.ignoreAllZombieModifaer = true;
                                        }
                                    }
                                    if (((DialogResult.Yes != dialogResult) && (DialogResult.Ignore != dialogResult)))
                                    {
                                        // The error text carries the product list followed by the
                                        // hint about exporting modifiers as dishes.
                                        builder.Append(Brarovo.StoreHouseInterface.Properties.Resources.ExportToStoreHouseUseUnloadModifiersAsDishesOption);
                                        throw new BrarovoException(builder.ToString());
                                    }
                                }
                            }
                            foreach (ItemSaleEvent sale in allSales)
                            {
                                if (this.isCancellationNeeded())
                                {
                                    return;
                                }
                                saleIndex = (saleIndex + 1);
                                // True when treatModifierAsDish is set or the product is a
                                // modifier; it is passed to the row creators as the modifier
                                // column.
                                bool modifier = (treatModifierAsDish || (sale.DishInfo.OriginalProduct.Type == ProductType.MODIFIER));
                                // A negative mapping id means the product has no storehouse
                                // counterpart, and the sale is skipped in both branches.
                                if ((sale.DeletedWithWriteoff == DishDeletionStatus.DELETED_WITH_WRITEOFF))
                                {
                                    long dish = this.exporter.GetMappingIdForSale(sale.DishInfo.OriginalProduct);
                                    if ((0 <= dish))
                                    {
                                        // The order is found by OrderNum, and the row uses
                                        // storeHouseExportDepartment rather than the per-register
                                        // department chosen in WritePayments.
                                        OrderPaymentEvent orderPaymentEvent = this.ordersList.FirstOrDefault((order) => {
                                                        return (order.OrderNum == sale.OrderNum);
                                                    });
                                        string cashRegisterNumber = ((orderPaymentEvent.CashRegister != null) ? orderPaymentEvent.CashRegister.Number.ToString() : string.Empty);
                                        DbiRecord deletedRecord = this.CreateVCheckRecord(sale, orderPaymentEvent, this.storeHouseExportDepartment, modifier, dish, cashRegisterNumber, new PaymentRecordArgs {
                                                    TableIndex = saleIndex});
                                        deletedCursor.AppendRecord(deletedRecord);
                                    }
                                }
                                else
                                {
                                    // A sale without DishInfo or OriginalProduct gets mapping id
                                    // 0, which passes the check below.
                                    long dish = ((sale.DishInfo != null) 
                                                && (sale.DishInfo.OriginalProduct != null)) ? this.exporter.GetMappingIdForSale(sale.DishInfo.OriginalProduct) : 0;
                                    if ((0 <= dish))
                                    {
                                        decimal realPrice;
                                        // This is the unit price after discount. With a nonzero
                                        // amount it is DishDiscountSum / DishAmount: 90 over 2
                                        // gives 45. With amount 0, Discount and Increase act as
                                        // percentages of DishPrice: price 50, discount 10,
                                        // increase 0 gives 50 * 90 / 100 = 45.
                                        if ((sale.WriteoffPaymentType == null))
                                        {
                                            realPrice = ((sale.DishAmount.GetValueOrDefault(decimal.Zero) != decimal.Zero) ? (sale.DishDiscountSum.GetValueOrDefault(decimal.Zero) 
                                                            / sale.DishAmount.GetValueOrDefault(decimal.Zero)) : sale.DishPrice.GetValueOrDefault(decimal.Zero) 
                                                            * (new decimal(100) - sale.Discount.GetValueOrDefault(decimal.Zero) + sale.Increase.GetValueOrDefault(decimal.Zero)) / new decimal(100));
                                        }
                                        else
                                        {
                                            // Sales with a write-off payment type use the list
                                            // price unchanged.
                                            realPrice = sale.DishPrice.GetValueOrDefault(decimal.Zero);
                                        }
                                        // Rows with a negative realPrice, or a missing or negative
                                        // DishPrice, are only logged and never written.
                                        if (realPrice >= 0 && sale.DishPrice.HasValue && sale.DishPrice.Value >= 0)
                                        {
                                            DbiRecord saleRecord = this.CreateRCheckRecord(sale, realPrice, dish, modifier, new PaymentRecordArgs { TableIndex = saleIndex });
                                            cursor.AppendRecord(saleRecord);
                                        }
                                        else
                                        {
                                            Log.WarnFormat("Negative price was skipped. {0}, {1}: {2}, {3}.", sale.OrderNum, sale.DishInfo.OriginalProduct.Num, sale.DishInfo.OriginalProduct.NameLocal, realPrice);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            PaymentWriter.Log.Info("Dishes - finished (vcheck.db, rcheck.db)");
        }

        /// <summary>
        /// Builds a deleted-sale row. The sale's open time fills both time columns. The second user
        /// is the order's authorising user, or 0 when no order was found. It throws
        /// KeyNotFoundException if the sale's session has no date in sessionDatesMap.
        /// </summary>
        protected virtual DbiRecord CreateVCheckRecord(ItemSaleEvent sale, OrderPaymentEvent pe, string department, bool modifier, long dishId, string station, RecordArgs args)
        {
            PaymentRecordArgs paymentRecordArgs = this.TryCast<RecordArgs, PaymentRecordArgs>(args);
            DefaultDeletedSaleRecordCreator creator = this.TryCast<BaseDeletedSaleRecordCreator, DefaultDeletedSaleRecordCreator>(RecordCreatorsProvider.DeletedSaleRecordCreator);
            System.DateTime sessionDate = sessionDatesMap[sale.Session.Id.GetValueOrFakeDefault<System.Guid>()];
            return creator.CreateRecord(
                paymentRecordArgs.TableIndex,
                sessionDate,
                sale.OpenTime.GetValueOrFakeDefault<System.DateTime>(),
                sale.DishAmount.GetValueOrFakeDefault<decimal>(),
                sale.DishPrice.GetValueOrFakeDefault<decimal>(),
                sale.OpenTime.GetValueOrFakeDefault<System.DateTime>(),
                this.exporter.GetReasonsSifr(sale.RemovalType),
                department,
                modifier,
                dishId,
                this.exporter.GetUserSifr(sale.Waiter),
                ((pe != null) ? this.exporter.GetUserSifr(pe.Auth.User) : 0),
                station);
        }

        /// <summary>
        /// Builds a sale row. args.TableIndex is the running sale index, and the order's index from
        /// orderIndexes ties the row to its cheque. DishAmount fills two quantity columns.
        /// </summary>
        protected virtual DbiRecord CreateRCheckRecord(ItemSaleEvent saleEvent, decimal realPrice, long dish, bool modifier, RecordArgs args)
        {
            PaymentRecordArgs paymentRecordArgs = this.TryCast<RecordArgs, PaymentRecordArgs>(args);
            DefaultSaleRecordCreator creator = this.TryCast<BaseSaleRecordCreator, DefaultSaleRecordCreator>(RecordCreatorsProvider.SaleRecordCreator);
            return creator.CreateRecord(
                paymentRecordArgs.TableIndex,
                this.orderIndexes[saleEvent.OrderId],
                this.exporter.GetOrderNum(saleEvent),
                saleEvent.DishAmount.GetValueOrFakeDefault<decimal>(),
                saleEvent.DishPrice.GetValueOrFakeDefault<decimal>(),
                realPrice,
                saleEvent.DishAmount.GetValueOrFakeDefault<decimal>(),
                modifier,
                dish);
        }

        /// <summary>
        /// Builds a cheque row with args.TableIndex as its index and logicTime, the session date,
        /// next to the order's own date. OpenTime is passed in two columns. Users are mapped
        /// through exporter.GetUserSifr.
        /// </summary>
        protected virtual DbiRecord CreateCheckRecord(OrderPaymentEvent paymentEvent, System.DateTime logicTime, string department, string station, RecordArgs args)
        {
            PaymentRecordArgs paymentRecordArgs = this.TryCast<RecordArgs, PaymentRecordArgs>(args);
            DefaultChequeRecordCreator creator = this.TryCast<BaseChequeRecordCreator, DefaultChequeRecordCreator>(RecordCreatorsProvider.ChequeRecordCreator);
            return creator.CreateRecord(
                paymentRecordArgs.TableIndex,
                this.exporter.GetOrderNum(paymentEvent),
                logicTime,
                paymentEvent.Date,
                paymentEvent.OpenTime.GetValueOrFakeDefault<System.DateTime>(),
                paymentEvent.CloseTime.GetValueOrFakeDefault<System.DateTime>(),
                paymentEvent.NumGuests,
                this.exporter.GetUserSifr(paymentEvent.Cashier),
                this.exporter.GetUserSifr(paymentEvent.Waiter),
                this.exporter.GetUserSifr(paymentEvent.Auth.User),
                department,
                paymentEvent.OrderSum.GetValueOrFakeDefault<decimal>(),
                paymentEvent.TableNum,
                paymentEvent.OpenTime.GetValueOrFakeDefault<System.DateTime>(),
                0,
                station);
        }

        /// <summary>
        /// Write-off payment row: the whole OrderSum goes into all four amount columns at rate 1.0,
        /// and the payment type is mapped through the exporter.
        /// </summary>
        protected virtual DbiRecord CreatePCheckRecord(OrderPaymentEvent paymentEvent, RecordArgs args)
        {
            PaymentRecordArgs paymentRecordArgs = this.TryCast<RecordArgs, PaymentRecordArgs>(args);
            DefaultPaymentRecordCreator creator = this.TryCast<BasePaymentRecordCreator, DefaultPaymentRecordCreator>(RecordCreatorsProvider.PaymentRecordCreator);
            int type = (int)this.exporter.GetMappingIdOrLoacalId(paymentEvent.WriteoffPaymentType);
            return creator.CreateRecord(
                paymentRecordArgs.PaymentId,
                paymentRecordArgs.TableIndex,
                this.exporter.GetOrderNum(paymentEvent),
                type,
                paymentEvent.OrderSum.GetValueOrFakeDefault<decimal>(),
                paymentEvent.OrderSum.GetValueOrFakeDefault<decimal>(),
                1.0m,
                paymentEvent.OrderSum.GetValueOrFakeDefault<decimal>(),
                paymentEvent.OrderSum.GetValueOrFakeDefault<decimal>(),
                0);
        }

        /// <summary>
        /// Transaction payment row: the transaction Sum goes into all four amount columns, with the
        /// rate taken from GetExchangeRate.
        /// </summary>
        protected virtual DbiRecord CreatePCheckRecord(OrderPaymentTransaction paymentTransaction, OrderPaymentEvent paymentEvent, RecordArgs args)
        {
            PaymentRecordArgs paymentRecordArgs = this.TryCast<RecordArgs, PaymentRecordArgs>(args);
            DefaultPaymentRecordCreator creator = this.TryCast<BasePaymentRecordCreator, DefaultPaymentRecordCreator>(RecordCreatorsProvider.PaymentRecordCreator);
            int type = (int)this.exporter.GetMappingIdOrLoacalId(paymentTransaction.PaymentType);
            return creator.CreateRecord(
                paymentRecordArgs.PaymentId,
                paymentRecordArgs.TableIndex,
                this.exporter.GetOrderNum(paymentEvent),
                type,
                paymentTransaction.Sum.GetValueOrFakeDefault<decimal>(),
                paymentTransaction.Sum.GetValueOrFakeDefault<decimal>(),
                this.GetExchangeRate(paymentTransaction),
                paymentTransaction.Sum.GetValueOrFakeDefault<decimal>(),
                paymentTransaction.Sum.GetValueOrFakeDefault<decimal>(),
                1);
        }
        
        /// <summary>
        /// Non-cash payments always use rate 1.0. Cash payments use the type's CurrencyRate, and
        /// the cast throws InvalidCastException if a CASH-group type is not a CashPaymentType.
        /// </summary>
        protected decimal GetExchangeRate(OrderPaymentTransaction paymentTransaction)
        {
            if ((paymentTransaction.PaymentType.PaymentGroup != PaymentGroup.CASH))
            {
                return 1.0m;
            }
            return ((CashPaymentType)paymentTransaction.PaymentType).CurrencyRate.GetValueOrFakeDefault<decimal>();
        }
    }
    
    /// <summary>
    /// The virtual Create*Record methods take this base type and cast it to the subclass they need.
    /// </summary>
    public class RecordArgs
    {
        
        public RecordArgs()
        {
        }
    }
    
    /// <summary>
    /// TableIndex is the order index for cheque and payment rows and the running sale index for
    /// sale rows. PaymentId is set only for payment rows.
    /// </summary>
    public class PaymentRecordArgs : RecordArgs
    {
        
        public int PaymentId { get; set; }
        
        public int TableIndex { get; set; }
        
        public PaymentRecordArgs()
        {
        }
    }
    
    public class DictionaryRecordArgs : RecordArgs
    {
        
        public System.Guid EntityId { get; set; }
        
        public DictionaryRecordArgs()
        {
        }
    }
}
