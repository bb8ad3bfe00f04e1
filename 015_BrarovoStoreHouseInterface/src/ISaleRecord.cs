/*
 * Each value arrives through its own setter: an int payment number, a long menu value, decimal
 * quantities, prices and Nalog, and a boolean modifier flag.
 */
namespace Brarovo.StoreHouseInterface
{
	/// <summary>
	/// Интерфейс для формата записи продаж
	/// </summary>
	public interface ISaleRecord
	{
		void SetSalePaymentNumber(int value);
		void SetMenu(long value);
		void SetQuantity(decimal value);
		void SetPrice(decimal value);
		void SetModifier(bool value);
		void SetRealPrice(decimal value);
		void SetQuantityR(decimal value);
		void SetNalog(decimal value);
	}
}
