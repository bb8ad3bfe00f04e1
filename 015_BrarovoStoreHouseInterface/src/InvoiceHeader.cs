/*
 * Holds invoice header data in two forms. InvoiceHeader is an immutable snapshot that also records
 * the directory it came from. InvoiceHeaderRecord reads the same values live from the current
 * MAINDOCS row through the name lookup of DbiRecordWrapper. InvoiceHelper copies values from
 * record to snapshot for each row it reads.
 */
using System;
using Brarovo.StoreHouseInterface.Properties;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
  public class InvoiceHeader : IInvoiceHeader
  {
    public InvoiceHeader(int id, string abbrText, string abbrNumber, DateTime documentDate, string fromCode, string toCode, string directory, string comment)
    {
      Id = id;
      AbbrText = abbrText;
      AbbrNumber = abbrNumber;
      DocumentDate = documentDate;
      FromCode = fromCode;
      ToCode = toCode;
      Directory = directory;
      Comment = comment;
    }

    public int Id { get; private set; }

    public string AbbrText { get; private set; }

    public string AbbrNumber { get; private set; }

    public DateTime DocumentDate { get; private set; }

    public string FromCode { get; private set; }

    public string ToCode { get; private set; }

    public string Directory { get; private set; }

    public string Comment { get; private set; }

    public override string ToString()
    {
      // Formats the id, abbreviation text and number, date and directory through a resource
      // template.
      return String.Format(Resources.InvoiceHeaderName, new object[] { Id, AbbrText, AbbrNumber, DocumentDate, Directory });
    }
  }

  internal class InvoiceHeaderRecord : DbiRecordWrapper, IInvoiceHeader
  {
    public const string TABLE_NAME = "MAINDOCS";
    public const string FILE_NAME = "maindocs.dbf";

    /// <summary>
    /// All text columns of these tables are decoded with code page 866.
    /// </summary>
    public static readonly System.Text.Encoding Encoding = System.Text.Encoding.GetEncoding(866);

    public InvoiceHeaderRecord(DbiRecord record) : base(record)
    {
    }

    /// <summary>
    /// Lets the result of cursor.CreateRecord() be cast directly to this wrapper.
    /// </summary>
    public static implicit operator InvoiceHeaderRecord(DbiRecord record)
    {
      return new InvoiceHeaderRecord(record);
    }

    /// <summary>
    /// Each getter reads the record buffer, so it returns whatever row the cursor last loaded. RID
    /// arrives as a double and is converted to int with rounding.
    /// </summary>
    public int Id { get { return Convert.ToInt32(GetValue("RID", ParadoxDbType.Int64)); } }

    public string AbbrText { get { return GetValue("ABBR_TEXT", Encoding); } }

    /// <summary>
    /// ABBR_NUM comes back as the number's default string form, so a stored 12 gives "12".
    /// </summary>
    public string AbbrNumber { get { return GetValue("ABBR_NUM", ParadoxDbType.Int64).ToString(); } }

    public DateTime DocumentDate { get { return Convert.ToDateTime(GetValue("DOC_DATE", ParadoxDbType.Date)); } }

    public string FromCode { get { return GetValue("CORR_FROM", Encoding); } }

    public string ToCode { get { return GetValue("CORR_TO", Encoding); } }

    public string Comment { get { return GetValue("COMMENT", Encoding); } }
  }
}
