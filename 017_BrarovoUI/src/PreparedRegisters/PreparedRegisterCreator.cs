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
    /// Builds prepared registers from outgoing invoices: the products of the invoices are summed
    /// by the department of their store, the server makes one register a department, and each one
    /// that has items opens as a new document.
    /// </summary>
    public static class PreparedRegisterCreator
    {
        public static void CreateAndOpenForDocuments(IEnumerable<Guid> documentIds, DateTime date, IWin32Window owner)
        {
            var amountsByDepartment = new Dictionary<Department, Dictionary<Product, decimal>>();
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
                    var department = store != null ? store.GetDepartment() : null;
                    if (department == null)
                        continue;
                    Dictionary<Product, decimal> amounts;
                    if (!amountsByDepartment.TryGetValue(department, out amounts))
                        amountsByDepartment[department] = amounts = new Dictionary<Product, decimal>();
                    decimal amount;
                    amounts.TryGetValue(item.Product, out amount);
                    amounts[item.Product] = amount + item.Amount;
                }
            }

            var opened = false;
            foreach (var pair in amountsByDepartment)
            {
                var create = new AsyncCallHelper<PreparedRegisterDocument>();
                if (!create.Call(ServiceClientFactory.PreparedRegisterService.CreatePreparedRegisterDocument(date, pair.Key, pair.Value)))
                    continue;
                if (create.Value == null || create.Value.Items.IsEmpty())
                    continue;
                opened = true;
                ((IStoreCommon)StoreCommonInstance.INSTANCE).OpenPreparedRegisterAsNew(create.Value);
            }
            if (!opened)
                GuiUtil.ShowInfoMessage(owner, Resources.PreparedRegisterHasNoItemsMessage);
        }

        /// <summary>Builds one prepared register of the department from the products of the editor's lines and opens it as a new document.</summary>
        public static void CreateAndOpenForRecords(IEnumerable<InvoiceRecord> records, DateTime date, DepartmentEntity department, IWin32Window owner)
        {
            var amounts = new Dictionary<Product, decimal>();
            foreach (var record in records.Where(r => r != null && r.Product != null))
            {
                decimal amount;
                amounts.TryGetValue(record.Product, out amount);
                amounts[record.Product] = amount + record.InCount;
            }
            var create = new AsyncCallHelper<PreparedRegisterDocument>();
            if (!create.Call(ServiceClientFactory.PreparedRegisterService.CreatePreparedRegisterDocument(date, department as Department, amounts)))
                return;
            if (create.Value == null || create.Value.Items.IsEmpty())
            {
                GuiUtil.ShowInfoMessage(owner, Resources.PreparedRegisterHasNoItemsMessage);
                return;
            }
            ((IStoreCommon)StoreCommonInstance.INSTANCE).OpenPreparedRegisterAsNew(create.Value);
        }
    }
}
