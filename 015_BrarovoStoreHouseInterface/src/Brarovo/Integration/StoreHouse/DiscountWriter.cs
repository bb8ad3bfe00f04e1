/*
 * Appends discount and bonus rows to two tables through creators taken from
 * RecordCreatorsProvider. Each write method skips silently when its creator is null. Otherwise it
 * opens the table read-write and shared, binds the creator's buffer with InitRecord, and appends
 * one record per qualifying order or bonus. Before each row it checks the cancellation callback,
 * and returning there skips the finish log. The record content comes from the virtual Create
 * methods, so subclasses decide the layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.StoreHouseInterface;
using Brarovo.Transfer.BDE;

namespace Brarovo.Integration.StoreHouse {
  public class DiscountWriter : BaseWriter {
    private static readonly log4net.ILog Log = LogFactory.Instance.GetLogger(typeof(DiscountWriter));

    protected readonly ExportToStoreHouse exporter;
    protected readonly Dictionary<Guid, DateTime> sessionDatesMap;
    readonly List<BonusInfo> bonuses;
    private readonly List<OrderPaymentEvent> ordersList;

    /// <summary>
    /// Polled once per row. Returning true stops writing, and rows already appended stay in the
    /// table.
    /// </summary>
    private readonly Func<bool> isCancellationNeeded;

    public DiscountWriter(ExportToStoreHouse exporter, Dictionary<Guid, DateTime> sessionDatesMap, List<OrderPaymentEvent> ordersList, List<BonusInfo> bonuses, Func<bool> isCancellationNeeded) {
      this.exporter = exporter;
      this.sessionDatesMap = sessionDatesMap;
      this.ordersList = ordersList;
      this.bonuses = bonuses;
      this.isCancellationNeeded = isCancellationNeeded;
    }

    public void WriteDiscounts(DbiDatabase db) {
      if (RecordCreatorsProvider.DiscountRecordCreator == null)
        return;

      Log.Info("Discounts- start (dheck.db)");

      // The using block disposes the cursor on normal exit, on cancellation and on exceptions.
      using (var c = db.OpenTable(RecordCreatorsProvider.DiscountRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames)) {
        // Must precede CreateDCheckRecord, which relies on the buffer bound here.
        RecordCreatorsProvider.DiscountRecordCreator.InitRecord(c);

        // Materialised once so Contains does not re-run the exporter query for every order.
        var discounts = exporter.GetExportibleDiscounts().ToList();

        // Only orders that have a discount whose Type is in the exportable list are written;
        // others are skipped without logging.
        foreach (var pe in ordersList.Where(pe => pe.Discount != null && discounts.Contains(pe.Discount.Type))) {
          if (isCancellationNeeded()) {
            return;
          }

          // Percent becomes a negative fraction, so 15 gives -0.15.
          decimal charge = -pe.Discount.Percent.GetValueOrFakeDefault() / 100;
          // Discount amount is the order sum minus the sum after discount, for example 1000 - 850
          // = 150.
          decimal discount = pe.OrderSum.GetValueOrFakeDefault() - pe.OrderSumAfterDiscount.GetValueOrFakeDefault();

          var record = CreateDCheckRecord(pe, charge, discount);
          c.AppendRecord(record);
        }
      }

      Log.Info("Discounts- finish (dheck.db)");
    }

    public void WriteBonuses(DbiDatabase db) {
      if (RecordCreatorsProvider.BonusRecordCreator == null)
        return;
      
      Log.Info("Bonuses - start (extbonus.db)");

      using (var c = db.OpenTable(RecordCreatorsProvider.BonusRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames)) {
        RecordCreatorsProvider.BonusRecordCreator.InitRecord(c);
        
        foreach (var bi in bonuses) {
          if (isCancellationNeeded()) {
            return;
          }
          
          // Matches by order number only; if several events share it, the first one wins.
          var paymentEvent = ordersList.FirstOrDefault(o => o.OrderNum == bi.OrderNum);
          // A bonus without a matching order aborts the whole write with an exception, after
          // logging the bonus details.
          if (paymentEvent == null) {
            Log.InfoFormat("Bonus = {0}, {1}, {2}, {3}, {4}", bi.OrderNum, bi.OpenDate.ToLongDateString(), bi.CloseTime.ToLongTimeString(), bi.BonusSum, bi.BonusType);
            throw new BrarovoException($"Coulnd n't find payment event for order {bi.OrderNum}");
          }
          
          // The Dictionary indexer throws KeyNotFoundException when the session id has no entry in
          // sessionDatesMap.
          var logicDate = sessionDatesMap[paymentEvent.Session.Id.GetValueOrFakeDefault()];
          var record = CreateExtBonusRecord(paymentEvent, bi, logicDate);
          c.AppendRecord(record);
        }
      }

      Log.Info("Bonuses - finish (extbonus.db)");
    }

    /// <summary>
    /// The base versions return null; subclasses override them to build the actual row.
    /// </summary>
    protected virtual DbiRecord CreateDCheckRecord(OrderPaymentEvent paymentEvent, decimal charge, decimal discount) => null;

    protected virtual DbiRecord CreateExtBonusRecord(OrderPaymentEvent paymentEvent, BonusInfo bi, DateTime logicDate) => null;
  }
}
