/*
 * Abstract base for creators of cheque (order) records. A derived class binds OrderRecord to a
 * cursor in InitRecord, then calls GetRecord to fill the header fields through IChequeRecord. The
 * same wrapper object is reused for each cheque.
 */
using System;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
	public abstract class BaseChequeRecordCreator
	{
		protected DbiRecordWrapper OrderRecord;

		/// <summary>
		/// Имя таблицы для создания записи
		/// </summary>
		public abstract string TableName { get; }
		public abstract void InitRecord(DbiCursor cursor);

		/// <summary>
		/// Works only after InitRecord has set OrderRecord. The cast to IChequeRecord throws
		/// InvalidCastException if the wrapper does not implement it.
		/// </summary>
		protected IChequeRecord GetRecord(int orderNum, DateTime logicTime, DateTime realDate, DateTime openTime, DateTime closeTime, int numberOfGuests, long cashier, long waiter, long manager, string department, decimal total, string tableNum, DateTime openDate, int deleted, string station)
		{
			OrderRecord.Initialize();

			var record = (IChequeRecord)OrderRecord;
			// In DefaultChequeRecord the cheque number, guest count, cashier, waiter, manager and
			// deleted flag are stored as Int16, so values outside the short range wrap.
			record.SetChequeNumber(orderNum);
			record.SetLogicDate(logicTime);
			record.SetRealDate(realDate);
			record.SetOpenTime(openTime);
			record.SetCloseTime(closeTime);
			record.SetNumberOfGuests(numberOfGuests);
			record.SetCashier(cashier);
			record.SetWaiter(waiter);
			record.SetManager(manager);
			record.SetTable(tableNum);
			record.SetOpenDate(openTime);
			record.SetDepartment(department);
			record.SetTotal(total);
			record.SetDeleted(deleted);
			record.SetStationId(station);
			// Exchange rates are fixed at 1 and tax fields at 0 for every cheque built here;
			// callers cannot set them through this method.
			record.SetBaseExchangeRate(1);
			record.SetLocalExchangeRate(1);
			record.SetSaleTaxSum(0);
			record.SetTaxRate(0);

			return record;
		}
	}
}
