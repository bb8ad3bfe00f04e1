/*
 * Typed wrapper over a BDE record of the cheque table. Setters write by ordinal field number,
 * while getters read by column name through the base GetValue. The implicit conversion from
 * DbiRecord lets creators cast cursor.CreateRecord() straight to this type.
 */
using System;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
	/// <summary>
	/// Реализует запись <see cref="DbiRecord"/> для таблицы чеков "ACheck4Imp" - <see cref="DefaultChequeRecordCreator.TableName"/>
	/// </summary>
	sealed internal class DefaultChequeRecord : DbiRecordWrapper, IChequeRecord
	{
		/// <summary>
		/// Имена полей в таблице ACheck4Imp
		/// </summary>
		internal enum ACheck4ImpFields
		{
			/// <summary>
			/// Field ordinals start at 1 and follow declaration order, so each member must match
			/// the column position: SysNum is 2, Num is 3, and TaxRate is 21. Inserting or
			/// reordering a member shifts every later ordinal.
			/// </summary>
			Uni = 1,
			SysNum,
			Num,
			LogicDate,
			RealDate,
			OpenTime,
			CloseTime,
			Cover,
			Cashier,
			Waiter,
			Unit,
			Department,
			Total,
			BaseKurs,
			Deleted,
			Manager,
			Table,
			OpenDate,
			NacKurs,
			TaxSum,
			TaxRate

		}
		public DefaultChequeRecord(DbiRecord record) : base(record)
		{
		}

		/// <summary>
		/// Преобразовать запись в динамическую запись из BDE
		/// </summary>
		/// <param name="record">Запись из BDE.</param>
		/// <returns>Запись сделки.</returns>
		public static implicit operator DefaultChequeRecord(DbiRecord record)
		{
			return new DefaultChequeRecord(record);
		}

		#region IOrderRecord Members

		/// <summary>
		/// Установить уникальный идентификатор записи
		/// </summary>
		/// <param name="value">Уникальный идентификатор записи</param>
		public void SetUniqueId(int value)
		{
			Record.PutInt32((int)ACheck4ImpFields.Uni, value);
		}

		
		///<inheritdoc/>
		public int GetChequeId()
		{
			// Reads by column name, not by the SysNum ordinal, so the name must match the table's
			// column name.
			return Convert.ToInt32(GetValue("SYS_NUM", ParadoxDbType.Int32));
		}
		///<inheritdoc/>
		public void SetChequeId(int value)
		{
			Record.PutInt32((int)ACheck4ImpFields.SysNum, value);
		}

		///<inheritdoc/>
		public int? GetChequeNumber()
		{
			// The Int16 column is widened to int. Convert.ToInt32 turns a null value into 0, so
			// this never yields null despite the nullable return type.
			return Convert.ToInt32(GetValue("CNUM", ParadoxDbType.Int16));
		}

		///<inheritdoc/>
		public void SetChequeNumber(int value)
		{
			// The cast is unchecked by default, so a value such as 40000 becomes -25536 in the
			// Int16 field.
			Record.PutInt16((int)ACheck4ImpFields.Num, (short)value);
		}
		
		///<inheritdoc/>
		public DateTime? GetLogicDate()
		{
			return Convert.ToDateTime(GetValue("LOGICDATE", ParadoxDbType.Date));
		}

		///<inheritdoc/>
		public void SetLogicDate(DateTime value)
		{
			Record.PutDate((int)ACheck4ImpFields.LogicDate, value);
		}

		///<inheritdoc/>
		public void SetRealDate(DateTime value)
		{
			Record.PutDate((int)ACheck4ImpFields.RealDate, value);
		}

		///<inheritdoc/>
		public void SetOpenTime(DateTime value)
		{
			// Times go through the base SetTime with the text encoding, which matches the OpenTime
			// and CloseTime getters reading the columns as strings.
			SetTime((int)ACheck4ImpFields.OpenTime, Defines.Encoding, value);
		}

		///<inheritdoc/>
		public void SetCloseTime(DateTime value)
		{
			SetTime((int)ACheck4ImpFields.CloseTime, Defines.Encoding, value);
		}

		///<inheritdoc/>
		public void SetNumberOfGuests(int value)
		{
			Record.PutInt16((int)ACheck4ImpFields.Cover, (short)value);
		}

		///<inheritdoc/>
		public int GetCashierId()
		{
			return Convert.ToInt16(GetValue("CASHIER", ParadoxDbType.Int16));
		}
		///<inheritdoc/>
		public void SetCashier(long value)
		{
			// The long identifier is narrowed to Int16, and GetCashierId reads it back as Int16,
			// so identifiers above 32767 do not round-trip.
			Record.PutInt16((int)ACheck4ImpFields.Cashier, (short)value);
		}

		///<inheritdoc/>
		public int GetWaiterId()
		{
			return Convert.ToInt16(GetValue("WAITER", ParadoxDbType.Int16));
		}
		///<inheritdoc/>
		public void SetWaiter(long value)
		{
			Record.PutInt16((int)ACheck4ImpFields.Waiter, (short)value);
		}

		///<inheritdoc/>
		public string GetStationId()
		{
			return Convert.ToString(GetValue("UNIT", Defines.Encoding));
		}
		///<inheritdoc/>
		public void SetStationId(string value)
		{
			Record.PutString((int)ACheck4ImpFields.Unit, Defines.Encoding, value);
		}

		///<inheritdoc/>
		public void SetDepartment(string value)
		{
			Record.PutString((int)ACheck4ImpFields.Department, Defines.Encoding, value);
		}

		///<inheritdoc/>
		public void SetTotal(decimal value)
		{
			// Money values are stored as double, so decimal precision beyond double is lost.
			Record.PutDouble((int)ACheck4ImpFields.Total, (double)value);
		}

		///<inheritdoc/>
		public void SetBaseExchangeRate(decimal value)
		{
			Record.PutDouble((int)ACheck4ImpFields.BaseKurs, (double)value);
		}

		///<inheritdoc/>
		public void SetDeleted(int value)
		{
			Record.PutInt16((int)ACheck4ImpFields.Deleted, (short)value);
		}

		///<inheritdoc/>
		public void SetManager(long value)
		{
			Record.PutInt16((int)ACheck4ImpFields.Manager, (short)value);
		}

		
		///<inheritdoc/>
		public string GetTable()
		{
			return Convert.ToString(GetValue("TABLE", Defines.Encoding));
		}

		///<inheritdoc/>
		public void SetTable(string value)
		{
			Record.PutString((int)ACheck4ImpFields.Table, Defines.Encoding, value);
		}

		///<inheritdoc/>
		public void SetOpenDate(DateTime value)
		{
			Record.PutDate((int)ACheck4ImpFields.OpenDate, value);
		}

		///<inheritdoc/>
		public void SetLocalExchangeRate(decimal value)
		{
			Record.PutDouble((int)ACheck4ImpFields.NacKurs, (double)value);
		}

		///<inheritdoc/>
		public void SetSaleTaxSum(decimal value)
		{
			Record.PutDouble((int)ACheck4ImpFields.TaxSum, (double)value);
		}

		///<inheritdoc/>
		public void SetTaxRate(decimal value)
		{
			Record.PutDouble((int)ACheck4ImpFields.TaxRate, (double)value);
		}

		/// <summary>
		/// Unlike the other getters, a null Cover value is kept as null instead of becoming 0.
		/// </summary>
		public int? NumberOfGuests
		{
			get
			{
				var value = GetValue("Cover", ParadoxDbType.Int16);
				return value == null ? (int?)null : Convert.ToInt32(value);
			}
		}

		/// <summary>
		/// Convert.ToDateTime maps a null value to DateTime.MinValue.
		/// </summary>
		public DateTime OpenDate
		{
			get { return Convert.ToDateTime(GetValue("OPENDATE", ParadoxDbType.Date)); }
		}

		public DateTime RealDate
		{
			get { return Convert.ToDateTime(GetValue("REALDATE", ParadoxDbType.Date)); }
		}

		/// <summary>
		/// Returns the time as stored text, not as a DateTime.
		/// </summary>
		public string OpenTime
		{
			get { return Convert.ToString(GetValue("OPENTIME", ParadoxDbType.String)); }
		}

		public string CloseTime
		{
			get { return Convert.ToString(GetValue("CLOSETIME", ParadoxDbType.String)); }
		}
		#endregion
	}
}
