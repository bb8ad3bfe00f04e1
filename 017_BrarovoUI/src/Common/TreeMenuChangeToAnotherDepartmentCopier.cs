/*
 * Copies a tree menu change document into a new document aimed at other departments. CopyAs
 * collects the source items' departments, requires multi-department mode, and asks the dialog for
 * one source department and the target departments. It then runs Clone inside a long-task dialog
 * and returns null if the user cancels. Clone deep-clones the document and resets its date, number
 * and status. It replaces the items of the source department with copies from CreateDestItems,
 * then renumbers every item and gives each a new Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.BackgroundTask;
using Brarovo.UI.Common.Controls;
using Brarovo.Common;
using Brarovo.Common.Licensing;

namespace Brarovo.UI.Common {
    /// <summary>
    /// Копировщик технологических карт для другого подразделения
    /// </summary>
    class TreeMenuChangeToAnotherDepartmentCopier : IDocumentCopier<TreeMenuChangeDocument, TreeMenuChangeDocument> {
        /// <inheritdoc/>
        public TreeMenuChangeDocument CopyAs(TreeMenuChangeDocument sourceDocument) {
            // The set drops duplicates when several items share a department, and OfType keeps
            // only Department entries.
            var sourceDepartments = new HashSet<Department>();
            foreach (var item in sourceDocument.Items) {
                sourceDepartments.AddRange(item.Departments.OfType<Department>());
            }

            if (!MultiDepartments.Instance.IsMultiDepartmentMode)
                throw new BrarovoException("Copying to another department is supported only in multi-department mode");

            var dialog = new TreeMenuChangeToAnotherDepartmentCopyDialog(sourceDepartments);
            // Any result other than OK, including Escape, ends the copy with null.
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return null;

            TreeMenuChangeDocument result = null;
            // The clone reaches result only through this callback, so result stays null unless the
            // callback assigns it.
            LongTaskDialog.ShowDialog(true,
                                      bw => { result = Clone(sourceDocument, dialog, bw); });
            return result;
        }

        private TreeMenuChangeDocument Clone(TreeMenuChangeDocument sourceDocument,
                                             TreeMenuChangeToAnotherDepartmentCopyDialog dialog,
                                             BackgroundWorkerWrapper worker) {
            var destDocument = (TreeMenuChangeDocument)sourceDocument.DeepClone(Guid.NewGuid());

            // Run today, a document dated yesterday gets tomorrow's date, while one dated a week
            // ahead keeps its date.
            var dateOfNewDocument = DateTime.Today.AddDays(1);
            if (destDocument.DateIncoming < dateOfNewDocument)
                destDocument.DateIncoming = dateOfNewDocument;

            destDocument.DocumentNumber = string.Empty; // номер сгенерируется автоматически(на основании подразделения)
            destDocument.Status = DocumentStatus.NEW;   // сбрасывается статус

            var sourceItems =
                    sourceDocument.Items.Where(item => item.Departments.Contains(dialog.DepartmentFrom)).ToArray();

            // Matching is by ProductSizeKey alone, so a cloned item of the same product size is
            // removed even if it served other departments. ToArray fixes the list before RemoveAll
            // changes the collection.
            var destItems =
                    destDocument.Items.Where(
                        item => sourceItems.Any(sourceItem => sourceItem.ProductSizeKey.Equals(item.ProductSizeKey))).
                            ToArray();
            destDocument.Items.RemoveAll(destItems);
            destDocument.Items.AddRange(CreateDestItems(sourceItems, dialog.DepartmentsTo, destDocument));

            // Numbering restarts at 0 after the removals and additions.
            destDocument.Items.ForEach((item, index) => {
                item.Num = index;
                item.Id = Guid.NewGuid();
                // If the check for that module fails, each item's TaxCategory is replaced with a
                // CachedSwitchable built from false and null.
                if (!LicenseServiceInstance.Instance.IsModulePresent(21052802)) {
                    item.TaxCategory = new CachedSwitchable<TaxCategory>(false, null);
                }
            });
            return destDocument;
        }

        private IEnumerable<TreeMenuChangeDocumentItem> CreateDestItems(
            ICollection<TreeMenuChangeDocumentItem> sourceItems,
            Department[] destDepartments,
            TreeMenuChangeDocument destDocument) {
            foreach (var sourceItem in sourceItems) {
                // The copy comes from the original source item, not from the cloned document.
                var newItem = (TreeMenuChangeDocumentItem)sourceItem.DeepClone(Guid.NewGuid());

                // замена подразделений у новой позиции
                newItem.Departments.Clear();
                foreach (var department in destDepartments)
                    newItem.Departments.Add(department);

                // т.к. новая позиция powered by DeepClone
                newItem.Document = destDocument;

                // Copies are produced lazily, while AddRange enumerates them.
                yield return newItem;
            }
        }
    }
}
