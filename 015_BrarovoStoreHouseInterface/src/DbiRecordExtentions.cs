/*
 * Helpers that read a nullable 16-bit field as Int32. GetInt16 substitutes the caller's default
 * for null, and GetSifr throws NotSupportedException instead.
 */
using System;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface {
	public static class DbiRecordExtentions {
		public static Int32 GetInt16(this DbiRecord record, int index, Int32 defaultValue) {
			short? value = record.GetInt16(index);
			if (value == null)
				return defaultValue;
			return value.Value;
		}
		public static Int32 GetSifr(this DbiRecord record, int index) {
			var val = record.GetInt16(index);
			if (val == null)
				throw new NotSupportedException("sifr=null");
			return val.Value;
		}
	}
}
