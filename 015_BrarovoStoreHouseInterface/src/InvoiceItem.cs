/*
 * Holds invoice line data in two forms. InvoiceItem keeps copied values, while InvoiceItemRecord
 * reads them live from the current MOVES row by column name. In MOVES, MD_REF links a line to its
 * header's RID.
 */
using System;
using Brarovo.StoreHouseInterface.Properties;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
  public class InvoiceItem : IInvoiceItem
  {
    public InvoiceItem(int id, string productCode, string mesureUnut, decimal amount, decimal sum, decimal? tax)
    {
      Id = id;
      ProductCode = productCode;
      MesureUnut = mesureUnut;
      Amount = amount;
      Sum = sum;
      Tax = tax;
    }

    public int Id { get; private set; }

    public string ProductCode { get; private set; }

    public string MesureUnut { get; private set; }

    public decimal Amount { get; private set; }

    public decimal Sum { get; private set; }

    public decimal? Tax { get; private set; }
  }

  internal class InvoiceItemRecord : DbiRecordWrapper
  {
    public const string TABLE_NAME = "MOVES";
    public const string FILE_NAME = "moves.dbf";

    /// <summary>
    /// {0} receives the header id, which gives a filter on MD_REF.
    /// </summary>
    public const string SELECT_BY_ID = "select * from " + TABLE_NAME + " where MD_REF={0}";

    public InvoiceItemRecord(DbiRecord record) : base(record)
    {
    }

    public static implicit operator InvoiceItemRecord(DbiRecord record)
    {
      return new InvoiceItemRecord(record);
    }

    public int Id { get { return Convert.ToInt32(GetValue("MD_REF", ParadoxDbType.Int64)); } }

    public string ProductCode { get { return GetValue("G_NAME", InvoiceHeaderRecord.Encoding); } }

    public string MesureUnut { get { return GetValue("MU_NAME", InvoiceHeaderRecord.Encoding); } }

    /// <summary>
    /// Quantity is rounded to 3 places and Sum below to 2, both to even: 1.2345 gives 1.234 and
    /// 10.125 gives 10.12.
    /// </summary>
    public decimal Amount { get { return decimal.Round(Convert.ToDecimal(GetValue("QUANT", ParadoxDbType.Money)), 3, MidpointRounding.ToEven); } }

    public decimal Sum { get { return decimal.Round(Convert.ToDecimal(GetValue("SUM_COST", ParadoxDbType.Money)), 2, MidpointRounding.ToEven); } }

    /// <summary>
    /// BTAX is read as a percentage rounded to 2 places; a null value read from the record yields
    /// null.
    /// </summary>
    public decimal? Tax
    {
      get
      {
        var tax = GetValue("BTAX", ParadoxDbType.Money);
        if (tax == null)
          return null;

        return decimal.Round(Convert.ToDecimal(tax), 2, MidpointRounding.ToEven);
      }
    }
  }
}
