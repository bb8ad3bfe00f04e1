/*
 * Wraps a modifier record. Typed setters write fields by number, while FillExtraParameters writes
 * extra columns by name.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
  public sealed class DefaultModifierRecord : DbiRecordWrapper, IModifierRecord
  {
    internal enum ModyfyFieldNames
    {
      SIFR = 1,
      NAME,
      PARENT,
      PRICE,
      REALPRICE
    }

    public DefaultModifierRecord(DbiRecord record) : base(record)
    {
    }

    public static implicit operator DefaultModifierRecord(DbiRecord record)
    {
      return new DefaultModifierRecord(record);
    }

    public void SetLocalId(long value)
    {
      // The id is narrowed to Int16 before it is stored.
      Record.PutInt16((int)ModyfyFieldNames.SIFR, (short)value);
    }

    public void SetName(string value)
    {
      Record.PutString((int)ModyfyFieldNames.NAME, Defines.Encoding, value);
    }

    public void SetPrice( decimal value )
    {
      // The decimal price is stored as a double, so some values are rounded in conversion.
      Record.PutDouble((int)ModyfyFieldNames.PRICE, (double)value);
    } 
    public void SetParentId(long value)
    {
      Record.PutInt16((int)ModyfyFieldNames.PARENT, (short)value);
    }

    /// <summary>
    /// Writes zero into Image as Int16 and into BackBGR and FontBGR as Money, looking the fields up
    /// by name through SetValue.
    /// </summary>
    public void FillExtraParameters()
    {
      SetValue("Image", 0, ParadoxDbType.Int16);
      SetValue("BackBGR", 0, ParadoxDbType.Money);
      SetValue("FontBGR", 0, ParadoxDbType.Money);
    }

  }
}
