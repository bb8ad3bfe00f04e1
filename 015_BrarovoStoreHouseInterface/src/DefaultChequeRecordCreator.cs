/*
 * Fills cheque rows for the table named by TableName. InitRecord creates a record from an open
 * cursor and stores it in OrderRecord. CreateRecord then fills the common order fields through the
 * base GetRecord, stamps the ids, and returns the raw record.
 */
using System;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
  internal class DefaultChequeRecordCreator : BaseChequeRecordCreator
  {
    public override string TableName
    {
      get { return "Acheck"; }
    }

    public override void InitRecord(DbiCursor cursor)
    {
      OrderRecord = (DefaultChequeRecord)cursor.CreateRecord();
    }

    public DbiRecord CreateRecord(int tableIndex, int orderNum, DateTime logicTime, DateTime realDate, DateTime openTime, DateTime closeTime, int numberOfGuests, long cashier, long waiter, long manager, string department, decimal total, string tableNum, DateTime openDate, int deleted, string station)
    {
      var chequeRecord = (DefaultChequeRecord) GetRecord(orderNum, logicTime, realDate, openTime, closeTime, numberOfGuests, cashier,
        waiter, manager, department, total, tableNum, openDate, deleted, station);
      // The same tableIndex is written both as the unique id and as the cheque id.
      chequeRecord.SetUniqueId(tableIndex);
      chequeRecord.SetChequeId(tableIndex);
      // The caller gets the underlying DbiRecord, not the wrapper.
      return chequeRecord.Record;
    }
  }
}
