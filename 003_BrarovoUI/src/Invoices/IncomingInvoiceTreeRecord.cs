using System;
using Brarovo.Common.Extensions;
using Brarovo.Data;

namespace Brarovo.UI.Invoices
{
  /// <summary>
  /// Tree levels in order: supplier at the root, then date, then invoice.
  /// </summary>
  public enum IncomingInvoiceTreeRecordType
  {
    SupplierRecord,
    DateTimeRecord,
    InvoiceRecord
  }

  /// <summary>
  /// Класс узла дерева накладных
  /// </summary>
  public class IncomingInvoiceTreeRecord
  {
    /// <summary>
    /// ID узла
    /// </summary>
    public Guid ID { get; set; }

    /// <summary>
    /// ID родительского узла
    /// </summary>
    public Guid ParentID { get; set; }

    /// <summary>
    /// Имя узла
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Тип узла
    /// </summary>
    public IncomingInvoiceTreeRecordType RecordType { get; set; }

    /// <summary>
    /// Конструктор
    /// </summary>
    private IncomingInvoiceTreeRecord()
    {
      // Every node starts with a fresh ID so that supplier and date nodes can be used as parents.
      ID = Guid.NewGuid();
    }

    /// <summary>
    /// Конструктор для поставщика
    /// </summary>
    public IncomingInvoiceTreeRecord(User supplier) : this()
    {
      // A null supplier leaves Name null, and ToString then returns null.
      if (supplier != null)
        Name = supplier.NameLocal;

      // An empty ParentID marks a root node.
      ParentID = Guid.Empty;
      RecordType = IncomingInvoiceTreeRecordType.SupplierRecord;
    }

    /// <summary>
    /// Конструктор для даты
    /// </summary>
    public IncomingInvoiceTreeRecord(DateTime invoiceDatemTime, Guid parentId) : this()
    {
      // The time of day is dropped, so invoices from the same day share one date label.
      Name = invoiceDatemTime.ToShortDateString();

      ParentID = parentId;
      RecordType = IncomingInvoiceTreeRecordType.DateTimeRecord;
    }

    /// <summary>
    /// Конструктор для накладной
    /// </summary>
    public IncomingInvoiceTreeRecord(AccountingDocumentListRecord incomingInvoice, Guid parentId) : this()
    {
      if (incomingInvoice != null)
      {
        // Invoice nodes take the document's own ID in place of the generated one; a null ID falls
        // back to the extension's default value.
        ID = incomingInvoice.DocumentID.GetValueOrFakeDefault();
        Name = incomingInvoice.DocumentShortCaption;
      }

      ParentID = parentId;
      RecordType = IncomingInvoiceTreeRecordType.InvoiceRecord;
    }

    public override string ToString()
    {
      return Name;
    }
  }
}
