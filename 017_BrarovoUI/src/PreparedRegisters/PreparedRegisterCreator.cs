using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;

namespace Brarovo.UI.PreparedRegisters
{
    /// <summary>
    /// Builds prepared registers from documents or a document's lines: the products are summed
    /// by the department of their store, the server makes one register a department, and each one
    /// that has items opens as a new document.
    /// </summary>
    public static class PreparedRegisterCreator
    {
        /// <summary>From outgoing invoices: each line counts for the department of its store (else the invoice's).</summary>
        public static void CreateAndOpenForDocuments(IEnumerable<Guid> documentIds, DateTime date, IWin32Window owner)
        {
            var lines = new List<Tuple<Department, Product, decimal>>();
            foreach (var id in documentIds.Distinct())
            {
                var load = new AsyncCallHelper<AbstractDocument>();
                if (!load.Call(ServiceClientFactory.DocumentService.GetDocument(DocumentType.OUTGOING_INVOICE, id)))
                    return;
                var invoice = load.Value as AbstractInvoiceDocument;
                if (invoice == null || invoice.Items == null)
                    continue;
                foreach (var item in invoice.Items.Where(i => i.Product != null))
                {
                    var store = item.Store ?? invoice.DefaultStore;
                    lines.Add(Tuple.Create(store != null ? store.GetDepartment() : null, item.Product, item.Amount));
                }
            }
            CreateAndOpen(lines, date, owner);
        }

        /// <summary>From store documents (e.g. production acts): their lines count for the department of the document's store.</summary>
        public static void CreateAndOpenForStoreDocuments(IEnumerable<Guid> documentIds, DateTime date, IWin32Window owner)
        {
            var load = new AsyncCallHelper<ICollection<AbstractDocument>>();
            if (!load.Call(ServiceClientFactory.DocumentService.GetDocumentsByIds(documentIds.Distinct().ToArray())))
                return;
            CreateAndOpen(from document in load.Value ?? new List<AbstractDocument>()
                          where document != null && document.DocStore != null
                          from item in document.DocItems
                          where item.Product != null
                          select Tuple.Create(document.DocStore.GetDepartment(), item.Product, item.Amount), date, owner);
        }

        /// <summary>Builds one prepared register of the department from the products of the editor's lines and opens it as a new document.</summary>
        public static void CreateAndOpenForRecords(IEnumerable<InvoiceRecord> records, DateTime date, DepartmentEntity department, IWin32Window owner)
        {
            CreateAndOpen(records.Where(r => r != null && r.Product != null).Select(r => Tuple.Create(department as Department, r.Product, r.InCount)), date, owner);
        }

        /// <summary>Builds one prepared register of the department from the products of a store document's lines and opens it as a new document.</summary>
        public static void CreateAndOpenForRecords(IEnumerable<IDocumentRecordWithProductSize> records, DateTime date, DepartmentEntity department, IWin32Window owner)
        {
            CreateAndOpen(records.Where(r => r != null && r.Product != null).Select(r => Tuple.Create(department as Department, r.Product, r.Amount)), date, owner);
        }

        /// <summary>One register for each department of the lines (department, product, amount), the amounts of a product summed.</summary>
        private static void CreateAndOpen(IEnumerable<Tuple<Department, Product, decimal>> lines, DateTime date, IWin32Window owner)
        {
            var opened = false;
            foreach (var department in lines.Where(l => l.Item1 != null).GroupBy(l => l.Item1))
            {
                var amounts = department.GroupBy(l => l.Item2).ToDictionary(g => g.Key, g => g.Sum(l => l.Item3));
                var create = new AsyncCallHelper<PreparedRegisterDocument>();
                if (!create.Call(ServiceClientFactory.PreparedRegisterService.CreatePreparedRegisterDocument(date, department.Key, amounts)))
                    continue;
                if (create.Value == null || create.Value.Items.IsEmpty())
                    continue;
                opened = true;
                ((IStoreCommon)StoreCommonInstance.INSTANCE).OpenPreparedRegisterAsNew(create.Value);
            }
            if (!opened)
                GuiUtil.ShowInfoMessage(owner, Resources.PreparedRegisterHasNoItemsMessage);
        }
    }
}
