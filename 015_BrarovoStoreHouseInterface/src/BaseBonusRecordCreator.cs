/*
 * Abstract base for creators of bonus-table records. A derived class names the target table,
 * assigns BonusRecord from a cursor in InitRecord, and builds each record in CreateRecord, using
 * GetRecord to prepare the wrapper first.
 */
using System;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
	/// <summary>
	/// Создаёт BonusRecord
	/// </summary>
	public abstract class BaseBonusRecordCreator
	{
		protected DbiRecordWrapper BonusRecord;

		/// <summary>
		/// Имя таблицы для создания записи
		/// </summary>
		public abstract string TableName { get; }
		public abstract void InitRecord(DbiCursor cursor);
		public abstract DbiRecord CreateRecord(DateTime date,
			DateTime time,
			DateTime logicDate,
			string orderSerial,
			Int32 checkNumber,
			Decimal bonus,
			string data);

		protected IBonusRecord GetRecord()
		{
			// Initialize runs on the one shared wrapper, and that same object is returned on every
			// call. InitRecord must already have assigned BonusRecord.
			BonusRecord.Initialize();
			return (IBonusRecord)BonusRecord;
		}
	}
}
