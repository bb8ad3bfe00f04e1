/*
 * Wraps a sale line record that links a menu item to a payment. Setters and getters address fields
 * by number from ARcheckFieldNames, converting decimals to doubles and ids to Int16 or Int32. The
 * modifier flag is kept as an inverted "0"/"1" string.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
  internal sealed class DefaultSaleRecord : DbiRecordWrapper, ISaleRecord
  {
    /// <summary>
    /// Each member's value is its field number: Uni is 1 and Nalog is 10. Reordering the members
    /// changes which field each accessor touches.
    /// </summary>
    internal enum ARcheckFieldNames
    {
      Uni = 1,
      SysNum,
      Num,
      Sifr,
      Qnt,
      Price,
      Comp,
      RealPrice,
      QntR,
      Nalog
    }

    public DefaultSaleRecord(DbiRecord record) : base(record)
    {
    }

    public static implicit operator DefaultSaleRecord(DbiRecord record)
    {
      return new DefaultSaleRecord(record);
    }

    public void SetUniqueId(int value)
    {
      Record.PutInt32((int)ARcheckFieldNames.Uni, value);
    }

    public void SetSalePaymentId(int value)
    {
      Record.PutInt32((int)ARcheckFieldNames.SysNum, value);
    }

    public void SetSalePaymentNumber(int value)
    {
      Record.PutInt16((int)ARcheckFieldNames.Num, (short)value);
    }

    public int GetSaleId()
    {
      // If the field holds no value, the nullable is empty and .Value throws
      // InvalidOperationException.
      return Record.GetInt16((int) ARcheckFieldNames.Sifr).Value;
    }

    public void SetMenu(long value)
    {
      // This writes the same Sifr field that GetSaleId reads back.
      Record.PutInt16((int)ARcheckFieldNames.Sifr, (short)value);
    }

    public double? GetQuantity()
    {
      return Record.GetDouble((int) ARcheckFieldNames.Qnt);
    }

    public void SetQuantity(decimal value)
    {
      Record.PutDouble((int)ARcheckFieldNames.Qnt, (double)value);
    }

    public double? GetPrice()
    {
      return Record.GetDouble((int) ARcheckFieldNames.Price);
    }

    public void SetPrice(decimal value)
    {
      Record.PutDouble((int)ARcheckFieldNames.Price, (double)value);
    }

    public bool GetModifier()
    {
      // Only an exact "0" reads as true, so "1" or any other content reads as false.
      return "0" == Record.GetString((int) ARcheckFieldNames.Comp, Defines.Encoding);
    }

    public void SetModifier(bool value)
    {
      // The mapping is inverted: true is stored as "0" and false as "1", matching GetModifier.
      var modifier = value ? "0" : "1";
      Record.PutString((int)ARcheckFieldNames.Comp, Defines.Encoding, modifier);
    }
    public double? GetRealPrice()
    {
      return Record.GetDouble((int) ARcheckFieldNames.RealPrice);
    }

    public void SetRealPrice(decimal value)
    {
      Record.PutDouble((int)ARcheckFieldNames.RealPrice, (double)value);
    }

    public void SetQuantityR(decimal value)
    {
      Record.PutDouble((int)ARcheckFieldNames.QntR, (double)value);
    }

    public void SetNalog(decimal value)
    {
      Record.PutDouble((int)ARcheckFieldNames.Nalog, (double)value);
    }
  }
}
