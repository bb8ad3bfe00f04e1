using System;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
	/// <summary>
	/// Запись удаленных блюд
	/// </summary>
	internal class RecordDbfDeletedItems : RecordRawDeletedItems
	{
		/// <summary>
		/// Имя таблицы
		/// </summary>
		public const string TableName = "AVCHECK";

		/// <summary>
		/// Имя поля для рабочей даты
		/// </summary>
		public const string LogicDateColumnName = "LogicDate";

		public RecordDbfDeletedItems(DbiRecord record) : base(record)
		{
		}

		/// <summary>
		/// Преобразовать запись из BDE
		/// </summary>
		/// <param name="record"></param>
		/// <returns>Запись удаленного блюда</returns>
		public static implicit operator RecordDbfDeletedItems(DbiRecord record)
		{
			return new RecordDbfDeletedItems(record);
		}

		public override DateTime LogicData
		{
			// The column names are case-insensitive lookups here ("Logicdate"), unlike
			// LogicDateColumnName.
			get { return Convert.ToDateTime(GetValue("Logicdate", ParadoxDbType.Date)); }
		}

		public override DateTime RealData
		{
			get { return Convert.ToDateTime(GetValue("Realdate", ParadoxDbType.Date)); }
		}

		public override decimal Price
		{
			// Price is read as a double and rounded half up to decimal. Quantity below is
			// converted without rounding.
			get { return Defines.RoundHalfUp(Convert.ToDouble(GetValue("Price", ParadoxDbType.Money))); }
		}

		public override decimal Amount
		{
			get { return Convert.ToDecimal(GetValue("Qnt", ParadoxDbType.Money)); }
		}
	}
}
