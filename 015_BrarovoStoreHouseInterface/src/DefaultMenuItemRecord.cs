/*
 * Wraps one menu table record and writes menu item fields into it, either by fixed field number
 * through the typed Put methods of Record or by column name through SetValue with an explicit
 * Paradox type. The core fields (ids, names, prices, category, parent, modifier link, lack flag)
 * go by number, while the optional columns go by name. FillExtraParameters zeroes a fixed set of
 * twelve optional columns in one call, leaving Stream, CntPrice and Barcode to their own setters.
 */
using System;

using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface {
	internal sealed class DefaultMenuItemRecord : DbiRecordWrapper, IMenuItemRecord
	{
		/// <summary>
		/// Field numbers passed to the Put methods; changing a value sends writes to a different
		/// field of the record.
		/// </summary>
		internal enum MenuFieldNames
		{
			SIFR = 1,
			NAME = 2,
			PRICE = 3,
			CODE = 4,
			TREETYPE = 5,
			LIMITPRICE = 6,
			CATEG = 7,
			PARENT = 8,
			LINK = 9,
			STREAM = 10,
			LACK = 11,
			DESIGNSIFR = 12,
			ALTNAME = 13,
			NALOG = 14,
			BARCODE = 15,
			IMAGE = 16,
			CONSUMMA = 17,
			MINREST = 18,
			PRNREST = 19,
			COOKTIME = 20,
			DISPENSER = 21,
			DISPKOEF = 22,
			ACCESS = 23,
			FLAGS = 24,
			TARA = 25,
			CNTPRICE = 26,
			BACKBGR = 27,
			FONTBGR = 28,
			TAXGROUP = 29,
			MINPRICE = 30,
			RECCOM = 31
		}

		public DefaultMenuItemRecord(DbiRecord record) : base(record) { }

		public static implicit operator DefaultMenuItemRecord(DbiRecord record)
		{
			return new DefaultMenuItemRecord(record);
		}

		public void SetLocalId(long value)
		{
			// Ids are stored as Int16, so a long outside the short range wraps in an unchecked
			// context, and 70000 is written as 4464.
			Record.PutInt16((int)MenuFieldNames.SIFR, (short)value);
		}

		public void SetName(String value)
		{
			Record.PutString((int)MenuFieldNames.NAME, Defines.Encoding, value);
		}

		public void SetPrice(decimal value)
		{
			Record.PutDouble((int)MenuFieldNames.PRICE, (double)value);
		}

		public void SetCode(string value)
		{
			// A null code is stored as an empty string, unlike SetName, which passes its value
			// through unchanged.
			Record.PutString((int)MenuFieldNames.CODE, Defines.Encoding, value ?? string.Empty);
		}

		public void SetTreeType(string value)
		{
			Record.PutString((int)MenuFieldNames.TREETYPE, value);
		}

		public void SetLimitPrice(decimal value)
		{
			Record.PutDouble((int)MenuFieldNames.LIMITPRICE, (double)value);
		}

		public void SetCategoryId(long value)
		{
			Record.PutInt16((int)MenuFieldNames.CATEG, (short)value);
		}

		public void SetParentId(long value)
		{
			Record.PutInt16((int)MenuFieldNames.PARENT, (short)value);
		}

		public void SetModifiersGroupId(long value)
		{
			Record.PutInt16((int)MenuFieldNames.LINK, (short)value);
		}

		public void SetLack(bool value)
		{
			// Stored as 1 for true and 0 for false.
			Record.PutInt16((int)MenuFieldNames.LACK, (short)(value ? 1 : 0));
		}

		public void SetAltName(String value)
		{
			Record.PutString((int)MenuFieldNames.ALTNAME, Defines.Encoding, value ?? string.Empty);
		}

		#region Основные типы опциональных полей
		public void SetNalog(int value)
		{
			SetValue("Nalog", value, ParadoxDbType.Money);
		}

		public void SetImage(int value)
		{
			SetValue("Image", value, ParadoxDbType.Int16);
		}

		public void SetConSumma(int value)
		{
			SetValue("Consumma", value, ParadoxDbType.Money);
		}

		public void SetMinRest(int value)
		{
			SetValue("MinRest", value, ParadoxDbType.Int16);
		}

		public void SetPrnRest(int value)
		{
			SetValue("PrnRest", value, ParadoxDbType.Int16);
		}

		public void SetCookTime(int value)
		{
			SetValue("CookTime", value, ParadoxDbType.Int16);
		}

		public void SetCntPrice(int value)
		{
			SetValue("CntPrice", value, ParadoxDbType.Int16);
		}

		public void SetStream(int value)
		{
			SetValue("Stream", value, ParadoxDbType.Int16);
		}

		public void SetBarcode(string value)
		{
			if(!String.IsNullOrEmpty(value))
				SetValue("Barcode", value.Length <= 13 ? value : value.Substring(0, 13), ParadoxDbType.String);
		}
		#endregion

		public void FillExtraParameters()
		{
			SetNalog(0);
			SetImage(0);
			SetConSumma(0);
			SetMinRest(0);
			SetPrnRest(0);
			SetCookTime(0);
			SetValue("BackBGR", 0, ParadoxDbType.Money);
			SetValue("FontBGR", 0, ParadoxDbType.Money);
			SetValue("TaxGroup", 0, ParadoxDbType.Int16);
			SetValue("Tara", 0, ParadoxDbType.Int16);
			SetValue("Flags", 0, ParadoxDbType.Int16);
			SetValue("Access", 0, ParadoxDbType.Int16);
		}
	}
}
