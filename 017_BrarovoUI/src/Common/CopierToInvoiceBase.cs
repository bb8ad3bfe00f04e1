using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Base of the copiers that make an invoice from another document: the subclass turns the
    /// source's rows into invoice rows and names the invoice's default store; the new invoice gets
    /// a new id, today's date, the source's conception and comment, and those rows. Nothing is
    /// saved: the invoice opens in its editor.
    /// </summary>
    public abstract class CopierToInvoiceBase<TDocumentSource, TDocumentDest> : IDocumentCopier<TDocumentSource, TDocumentDest>
        where TDocumentSource : AbstractDocument
        where TDocumentDest : AbstractInvoiceDocument
    {
        protected abstract BindingList<InvoiceRecord> ConvertItems(TDocumentSource sourceDocument);

        protected abstract Store GetDefaultStore(TDocumentSource sourceDocument);

        public TDocumentDest CopyAs(TDocumentSource sourceDocument)
        {
            var destination = (TDocumentDest)Activator.CreateInstance(typeof(TDocumentDest), Guid.NewGuid());
            destination.DateIncoming = DateTime.Now;
            destination.Conception = sourceDocument.Conception;
            destination.Comment = sourceDocument.Comment;
            destination.DefaultStore = GetDefaultStore(sourceDocument);
            destination.Items = ConvertItems(sourceDocument).Select(r => new AbstractInvoiceItem { Id = Guid.NewGuid(), Num = r.Num.ToString(), Product = r.Product, Store = r.Store, AmountUnit = r.MeasureUnit, Amount = r.InCount, Invoice = destination }).ToList();
            return destination;
        }
    }
}
