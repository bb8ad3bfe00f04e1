using System;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
	/// <summary>
	/// Представляет запись о проданном блюде
	/// </summary>
	sealed internal class RecordDbfSale : RecordRawSale
	{
		/// <summary>
		/// Имя таблицы
		/// </summary>
		public const string TableName = "ARcheck";


		public RecordDbfSale(DbiRecord record) : base(record)
		{
		}

		/// <summary>
		/// Преобразует запись из BDE
		/// </summary>
		/// <param name="record"></param>
		/// <returns></returns>
		public static implicit operator RecordDbfSale(DbiRecord record)
		{
			return new RecordDbfSale(record);
		}

		public override bool IsModifier
		{
			// COMPONENT is stored as a 16-bit integer, so any non-zero value reads as a modifier.
			get { return Convert.ToBoolean(GetValue("COMPONENT", ParadoxDbType.Int16)); }
		}

		public override double? RealPrice
		{
			get { return Convert.ToDouble(GetValue("PAYPRICE", ParadoxDbType.Money)); }
		}
	}
}
