/*
 * Typed wrapper over a BDE record of the deleted-items table. Each setter writes one column by
 * ordinal number, and the implicit conversion from DbiRecord lets DefaultDeletedSaleRecordCreator
 * cast the cursor's new record to this type.
 */
using System;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
	/// <summary>
	/// Реализует запись <see cref="DbiRecord"/> для таблице удаленных позиций "AVcheck" - <see cref="DefaultDeletedSaleRecordCreator.TableName"/>
	/// </summary>
	sealed internal class DefaultDeletedSaleRecord : DbiRecordWrapper, IDeletedSaleRecord
	{
		/// <summary>
		/// Имена полей в таблице AVcheck
		/// </summary>
		internal enum AVcheckFieldNames
		{
			/// <summary>
			/// Ordinals run from 1 in declaration order, so Sifr is 5, Qnt is 7 and Depart is 14.
			/// They must match the table's column positions.
			/// </summary>
			Uni = 1,
			Logicdate,
			Realdate,
			Time,
			Sifr,
			Comp,
			Qnt,
			Price,
			Reason,
			Manager,
			Waiter,
			Table,
			Unit,
			Depart
		}

		public DefaultDeletedSaleRecord(DbiRecord record) : base(record)
		{
		}

		/// <summary>
		/// Преобразовать запись в динамическую запись из BDE
		/// </summary>
		/// <param name="record"></param>
		/// <returns></returns>
		public static implicit operator DefaultDeletedSaleRecord(DbiRecord record)
		{
			return new DefaultDeletedSaleRecord(record);
		}

		#region IDeletedSaleRecord Members

		public void SetUniqueId(int value)
		{
			Record.PutInt32((int)AVcheckFieldNames.Uni, value);
		}

		///<inheritdoc/>
		public void SetLogicDate(DateTime value)
		{
			Record.PutDate((int)AVcheckFieldNames.Logicdate, value);
		}

		///<inheritdoc/>
		public void SetRealDate(DateTime value)
		{
			Record.PutDate((int)AVcheckFieldNames.Realdate, value);
		}

		///<inheritdoc/>
		public void SetTime(DateTime value)
		{
			// This one-argument overload delegates to the base SetTime with the Time ordinal and
			// text encoding, so the time is written as a string field.
			SetTime((int)AVcheckFieldNames.Time, Defines.Encoding, value);
		}

		///<inheritdoc/>
		public void SetDishId(long value)
		{
			// The dish code is narrowed from long to Int16. Codes above 32767 wrap, for example
			// 40000 becomes -25536.
			Record.PutInt16((int)AVcheckFieldNames.Sifr, (short)value);
		}

		///<inheritdoc/>
		public void SetModifier(bool value)
		{
			// The boolean is stored as Int16: 1 for a modifier, 0 otherwise.
			Record.PutInt16((int)AVcheckFieldNames.Comp, (short)(value ? 1 : 0));
		}

		///<inheritdoc/>
		public void SetQuantity(decimal value)
		{
			// Quantity and price are stored as double.
			Record.PutDouble((int)AVcheckFieldNames.Qnt, (double)value);
		}

		///<inheritdoc/>
		public void SetPrice(decimal value)
		{
			Record.PutDouble((int)AVcheckFieldNames.Price, (double)value);
		}

		///<inheritdoc/>
		public void SetReason(long value)
		{
			Record.PutInt16((int)AVcheckFieldNames.Reason, (short)value);
		}

		///<inheritdoc/>
		public void SetDepartment(string value)
		{
			Record.PutString((int)AVcheckFieldNames.Depart, Defines.Encoding, value);
		}

		///<inheritdoc/>
		public void SetManager(long value)
		{
			Record.PutInt16((int)AVcheckFieldNames.Manager, (short)value);
		}

		///<inheritdoc/>
		public void SetWaiter(long value)
		{
			Record.PutInt16((int)AVcheckFieldNames.Waiter, (short)value);
		}

		///<inheritdoc/>
		public void SetTable(string value)
		{
			Record.PutString((int)AVcheckFieldNames.Table, Defines.Encoding, value);
		}

		///<inheritdoc/>
		public void SetUnit(string value)
		{
			Record.PutString((int)AVcheckFieldNames.Unit, Defines.Encoding, value);
		}
		#endregion
	}
}
