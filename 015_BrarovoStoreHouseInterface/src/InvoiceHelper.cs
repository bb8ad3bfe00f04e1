/*
 * Reads invoice data from storehouse tables on disk. LoadHeaders scans a folder tree for
 * maindocs.dbf files and collects one header per row, through BDE by default or through the
 * VFPOLEDB provider. LoadInvoice then fetches one header's lines by querying MOVES in that
 * header's directory. LoadInvoices builds ExternalInvoice documents for a single directory in two
 * passes: first the headers keyed by id, then the item rows attached to their header. Each BDE
 * entry point opens its own environment and disposes it before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.StoreHouseInterface.Properties;
using Brarovo.Transfer.BDE;
using System.Data.OleDb;
using log4net;
using System.IO;

namespace Brarovo.StoreHouseInterface
{
  public static class InvoiceHelper
  {
    private static readonly ILog Log = LogManager.GetLogger(typeof(InvoiceHelper));

    public static List<InvoiceHeader> LoadHeaders(String rootPath)
    {
      return LoadHeadersBde(rootPath);
    }

    /// <summary>
    /// OLE DB alternative: each directory holding maindocs.dbf is opened as a data source and its
    /// MAINDOCS table is read in full. A missing column throws KeyNotFoundException and stops the
    /// whole scan, whereas the BDE loader only skips a failing file.
    /// </summary>
    public static List<InvoiceHeader> LoadHeadersJetOleDb(String rootPath)
    {
      Log.Info("VFPOLEDB");
      var result = new List<InvoiceHeader>();
      foreach (var file in Directory.GetFiles(rootPath, InvoiceHeaderRecord.FILE_NAME, SearchOption.AllDirectories))
      {
        var directory = new FileInfo(file).DirectoryName;
        var connectionString =
          "User ID=;" +
            "DSN=;" +
            "Cache Authentication=False;" +
            "Data Source=" + directory + ";" +
            "Password=;" +
            "Provider=\"VFPOLEDB.1\";" +
            "Collating Sequence=MACHINE;" +
            "Mask Password=False;" +
            "Mode=Share Deny None;" +
            "Extended Properties=;" +
            "Encrypt Password=False";
        using (var connection = new OleDbConnection(connectionString))
        {
          connection.Open();
          var command = connection.CreateCommand();
          command.CommandText = "SELECT * FROM [" + InvoiceHeaderRecord.TABLE_NAME + "]";

          var dataReader = command.ExecuteReader();

          var fieldCount = dataReader.FieldCount;
          var fields = new Dictionary<string, int>();
          for (int i = 0; i < fieldCount; i++)
          {
            fields.Add(dataReader.GetName(i).ToUpperInvariant(), i);
          }

          // Text columns are read with GetString, so a database NULL there throws; RID, ABBR_NUM
          // and COMMENT go through Convert instead.
          while (dataReader.Read())
          {
            result.Add(
              new InvoiceHeader(
                Convert.ToInt32(dataReader.GetValue(fields["RID"])),
                dataReader.GetString(fields["ABBR_TEXT"]),
                Convert.ToString(dataReader.GetValue(fields["ABBR_NUM"])),
                dataReader.GetDateTime(fields["DOC_DATE"]),
                dataReader.GetString(fields["CORR_FROM"]),
                dataReader.GetString(fields["CORR_TO"]),
                directory,
                Convert.ToString(dataReader.GetValue(fields["COMMENT"]))));
          }
          dataReader.Close();
          connection.Close();
        }
      }
      return result;
    }

    public static List<InvoiceHeader> LoadHeadersBde(String rootPath)
    {
      var result = new List<InvoiceHeader>();
      using (var env = new DbiEnvironment(BDEHelper.GetBDEPath()))
      {
        env.Init();
        env.AddPassword("<paradox-password>");
        // Each matching file in the tree is handled on its own, and BDE is pointed at the file's
        // directory rather than at the file.
        foreach (var file in Directory.GetFiles(rootPath, InvoiceHeaderRecord.FILE_NAME, SearchOption.AllDirectories))
        {
          // A file that fails is logged and skipped; rows already added from it stay in the
          // result.
          try
          {
            var db = new DbiDatabase(Dbi.OpenMode.dbiREADONLY, Dbi.ShareMode.dbiOPENSHARED);
            using (db)
            {
              var directory = new FileInfo(file).DirectoryName;
              db.Directory = directory;

              var cursor = db.OpenTable(InvoiceHeaderRecord.TABLE_NAME, Dbi.OpenMode.dbiREADONLY, Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.UNTRANSLATED);
              using (cursor)
              {
                cursor.SetToBegin();
                // One record buffer is reused for every row. Each InvoiceHeader copies its values
                // out before the next GetNextRecord overwrites them.
                var header = (InvoiceHeaderRecord)cursor.CreateRecord();
                while (cursor.GetNextRecord(header.Record, Dbi.LockType.dbiNOLOCK))
                {
                  result.Add(new InvoiceHeader(header.Id, header.AbbrText, header.AbbrNumber, header.DocumentDate, header.FromCode, header.ToCode, directory, header.Comment));
                }
              }
            }
          }
          catch (Exception exc)
          {
            Log.Error("Failed load: " + file, exc);
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Reads one invoice's lines with SQL on MOVES in the header's directory: id 42 gives "select *
    /// from MOVES where MD_REF=42". Unlike LoadHeadersBde, it catches no errors.
    /// </summary>
    public static List<InvoiceItem> LoadInvoice(InvoiceHeader invoiceHeader)
    {
      var result = new List<InvoiceItem>();
      using (var env = new DbiEnvironment(BDEHelper.GetBDEPath()))
      {
        env.Init();
        env.AddPassword("<paradox-password>");
        var db = new DbiDatabase(Dbi.OpenMode.dbiREADONLY, Dbi.ShareMode.dbiOPENSHARED);
        using (db)
        {
          db.Directory = invoiceHeader.Directory;
          var query = String.Format(InvoiceItemRecord.SELECT_BY_ID, invoiceHeader.Id);
          using (var cursor = db.QExecDirect(Dbi.QueryLanguage.dbiSQL, query))
          {
            cursor.SetToBegin();
            var item = (InvoiceItemRecord)cursor.CreateRecord();
            while (cursor.GetNextRecordNoLock(item.Record))
            {
              result.Add(new InvoiceItem(item.Id, item.ProductCode, item.MesureUnut, item.Amount, item.Sum, item.Tax));
            }
          }
        }
      }
      return result;
    }

    /// <summary>
    /// path is a single directory, not a tree. docId, when set, limits the load to one document.
    /// getDocNumber, when given, supplies the document number; otherwise the id text is used. The
    /// invoices come back in dictionary enumeration order.
    /// </summary>
    public static List<ExternalInvoice> LoadInvoices(String path, Func<IInvoiceHeader, string> getDocNumber, int? docId, Dictionary<string, string> supplierMapping, Dictionary<string, string> storeMapping)
    {
      var result = new Dictionary<int, ExternalInvoice>();
      using (var env = new DbiEnvironment(BDEHelper.GetBDEPath()))
      {
        env.Init();
        env.AddPassword("<paradox-password>");
        // Headers must load first, because item rows are attached only to ids already in result.
        LoadHeaders(path, docId, supplierMapping, storeMapping, result, getDocNumber);
        LoadInvoicesData(path, result);
      }
      return result.Values.ToList();
    }

    private static void LoadHeaders(String path, int? docId, IDictionary<string, string> supplierMapping, IDictionary<string, string> storeMapping,
      IDictionary<int, ExternalInvoice> result, Func<IInvoiceHeader, string> getDocNumber)
    {
      var db = new DbiDatabase(Dbi.OpenMode.dbiREADONLY, Dbi.ShareMode.dbiOPENSHARED);
      using (db)
      {
        db.Directory = path;
        var cursor = db.OpenTable(InvoiceHeaderRecord.TABLE_NAME, Dbi.OpenMode.dbiREADONLY, Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.UNTRANSLATED);
        using (cursor)
        {
          cursor.SetToBegin();
          var headerRecord = (InvoiceHeaderRecord)cursor.CreateRecord();
          while (cursor.GetNextRecord(headerRecord.Record, Dbi.LockType.dbiNOLOCK))
          {
            if (docId != null)
            {
              if (docId != headerRecord.Id) //если задан конкретный ид документа - то только он и грузится
              {
                continue;
              }
            }

            // The default number is the RID as text, for example "42"; getDocNumber replaces it
            // when supplied.
            string docNumber = headerRecord.Id.ToString();
            if (getDocNumber != null)
            {
              docNumber = getDocNumber(headerRecord);
            }

            // Every document is marked processed and not deleted, and the header date serves as
            // both document date and incoming date. A code that is missing from its mapping, or
            // whose mapping is null, passes through unchanged.
            var doc =
            new ExternalInvoice
            {
              Type = ExternalDocumentType.INCOMING_INVOICE,
              Date = headerRecord.DocumentDate,
              Number = docNumber,
              Deleted = false,
              Proccessed = true,
              Comment = headerRecord.Comment,
              SupplierCode = (supplierMapping != null && supplierMapping.ContainsKey(headerRecord.FromCode)) ? supplierMapping[headerRecord.FromCode] : headerRecord.FromCode,
              DefaultStoreCode = (storeMapping != null && storeMapping.ContainsKey(headerRecord.ToCode)) ? storeMapping[headerRecord.ToCode] : headerRecord.ToCode,
              IncomingDate = headerRecord.DocumentDate
            };
            // Add throws ArgumentException on a repeated RID, which aborts the whole load.
            result.Add(headerRecord.Id, doc);
          }
        }
      }
    }

    private static void LoadInvoicesData(String path, IDictionary<int, ExternalInvoice> result)
    {
      var db = new DbiDatabase(Dbi.OpenMode.dbiREADONLY, Dbi.ShareMode.dbiOPENSHARED);
      using (db)
      {
        db.Directory = path;
        var cursor = db.OpenTable(InvoiceItemRecord.TABLE_NAME, Dbi.OpenMode.dbiREADONLY, Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.UNTRANSLATED);
        using (cursor)
        {
          cursor.SetToBegin();
          var item = (InvoiceItemRecord)cursor.CreateRecord();
          while (cursor.GetNextRecord(item.Record, Dbi.LockType.dbiNOLOCK))
          {
            // Item rows whose MD_REF matches no loaded header, for example one filtered out by
            // docId, are skipped.
            if (result.ContainsKey(item.Id))
            {
              var doc = result[item.Id];
              // Items is created on the first matching line, so a header with no lines keeps Items
              // null.
              if (doc.Items == null)
                doc.Items = new List<ExternalDocumentItem>();

              var sum = item.Sum;
              var tax = item.Tax;
              // Tax is a percentage and its amount is rounded to 2 places: sum 100.00 with tax 18
              // gives 18.00, so SumWithNds is 118.00. A null tax adds nothing and leaves
              // NdsPercent null.
              var taxSum = tax == null ? 0 : MoneyUtils.MoneyRound(sum * tax.Value / 100, 2, 0m, false);
              var sumTax = sum + taxSum;
              doc.Items.Add(new ExternalInvoiceItem
              {
                Amount = item.Amount,
                ProductCode = item.ProductCode,
                SumWithNds = sumTax,
                NdsPercent = tax,
                MeasureUnitCode = item.MesureUnut
              });
            }
          }
        }
      }
    }

    /// <summary>
    /// Returns a code only when createOutgoingForStores and the comment are non-empty, the comment
    /// has at least two space-separated words and the invoice's store is listed. The code is the
    /// last comment word, mapped through outgoingSupplierMapping when it has an entry. Example:
    /// comment "for shop 17" with store "B" in "A,B" gives "17" or its mapped value; anything else
    /// gives null.
    /// </summary>
    public static string GetCustomerCode(ExternalInvoice externalInvoice, string createOutgoingForStores, string outgoingSupplierMapping)
    {
      var needCreateOutgoingDoc = !String.IsNullOrEmpty(createOutgoingForStores) && !String.IsNullOrEmpty(externalInvoice.Comment);
      if (!needCreateOutgoingDoc)
        return null;

      var commentArray = externalInvoice.Comment.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
      if (commentArray.Length < 2)
        return null;
      var customerCode = commentArray[commentArray.Length - 1];

      // The list is split on commas only, so a space around a code stops it from matching.
      var storesForCreateOutgoing = createOutgoingForStores.Split(',');
      var isStoreForCreateOutgoing = storesForCreateOutgoing.Contains(externalInvoice.DefaultStoreCode);
      if (!isStoreForCreateOutgoing)
        return null;

      // If parsing gives a null mapping, the raw last word is returned.
      var outgoingSettings = RKSalesHelper.InitMappingFromString(outgoingSupplierMapping);
      if (outgoingSettings == null)
        return customerCode;

      string outgoingCode;
      if (!outgoingSettings.TryGetValue(customerCode, out outgoingCode))
      {
        return customerCode;
      }
      return outgoingCode;
    }

    /// <summary>
    /// Fetches the existing RMS documents of the incoming-invoice type through BaseIntegrationTool.
    /// </summary>
    public static Dictionary<string, ExternalDocument> GetRmsHeaders()
    {
      return BaseIntegrationTool.GetRmsHeaders(new HashSet<ExternalDocumentType> { ExternalDocumentType.INCOMING_INVOICE });
    }
  }
}
