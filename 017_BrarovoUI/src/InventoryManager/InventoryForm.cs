using System;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.Inventory;
using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.InventoryManager
{
    /// <summary>
    /// The editor of an inventory: its date, store, the counted products with their amounts (beside
    /// the store's balance) and comment, saved as the other store documents are and printed on the
    /// inventory form.
    /// </summary>
    public sealed class InventoryForm : IncomingDocumentsEditor
    {
        private readonly ToolStripMenuItem toolStripMenuPrint = new ToolStripMenuItem();

        public InventoryForm()
            : base(DocumentType.INCOMING_INVENTORY)
        {
            // An inventory counts the goods of one store: it has no target store or account.
            labelAccount.Visible = false;
            brarovoCompletionStoreTo.Visible = false;
            ForbidNegativeAmount();
            toolStripMenuPrint.Text = DocumentTypeStr;
            toolStripMenuPrint.Click += (sender, e) => Print();
            contextMenuActions.Items.Add(toolStripMenuPrint);
        }

        protected override string DocumentTypeStr
        {
            get { return TemplateHelper.GetTemplateInfoResourceTitle(typeof(InventoryTemplateContainer)); }
        }

        protected override bool NeedCalculateStoresBalance
        {
            get { return true; }
        }

        protected override string DocumentManagerTabId
        {
            get { return InventoryGridTab.Id; }
        }

        protected override AbstractDocument CreateNewDocument(Guid documentId)
        {
            return new IncomingInventory(documentId) { DocumentType = DocumentType.INCOMING_INVENTORY };
        }

        protected override bool ValidateStoreTo()
        {
            return true;
        }

        /// <summary>
        /// Each counted line beside the store's balance at their cost: the surplus is what was counted
        /// above the balance, the shortage what was counted below it.
        /// </summary>
        private void Print()
        {
            var lines = records.Where(r => r.Product != null).Select(r => new InventoryFormRecord
            {
                Product = r.Product,
                BookCount = r.RestInStoreFromBefore,
                CurrentAmountWithAdditions = r.Amount,
                CostPrice = new EvaluableDecimalValue(r.CostForOne),
                SumBefore = new EvaluableDecimalValue(r.RestInStoreFromBefore * r.CostForOne),
                SumAfter = new EvaluableDecimalValue(r.Amount * r.CostForOne)
            }).ToList();
            var differences = lines.Select(l => l.SumAfter.Value.Value - l.SumBefore.Value.Value).ToList();
            var properties = new InventoryTemplateProperties(DocumentNumber, DocumentDate, DocumentConception, DocumentComment,
                differences.Where(d => d > 0).Sum(), -differences.Where(d => d < 0).Sum());
            PrintTemplateProvider.Instance.ShowReport(new InventoryTemplateContainer(properties, lines.Select(l => new InventoryTemplateItem(l)).ToList(), !IsSavedDocument));
        }
    }
}
