/*
 * Builds the printable consolidated outgoing-invoice layout: one row per product and container
 * pair, with one column per distinct store-or-user recipient. The factory first collects and sorts
 * the distinct recipients, then groups the report items by product and container id. For each
 * group it seeds a zero entry for every recipient and adds each item's amount and package count to
 * its recipient. It also fills in the row totals. StoreOrUser is the value-equality key for both
 * the recipient set and the per-row amount dictionary, so every item's recipient is found among
 * the seeded entries.
 */
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Core.Converter;
using Brarovo.UI.PrintTemplates.Documents.ConsolidatedOutgoingInvoice;
using Brarovo.UI.PrintTemplates.Models.Entity;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.UI
{
    public sealed class ConsolidatedOutgoingInvoiceReportFactory : AbstractReportPrinterFactory
    {
        /// <summary>
        /// data must be a ConsolidateOutgoingInvoiceReport; `as` yields null for any other type,
        /// and that null is passed on to the overload, which reads its Items.
        /// </summary>
        public override IPrintTemplateContainer CreateReportPrinter(object data)
        {
            return CreateReportPrinter(data as ConsolidateOutgoingInvoiceReport);
        }

        private static IPrintTemplateContainer CreateReportPrinter(ConsolidateOutgoingInvoiceReport report)
        {
            // The HashSet uses StoreOrUser value equality, so items sent to the same store and
            // user pair collapse into one recipient column.
            var recipients = new HashSet<StoreOrUser>();

            foreach (var item in report.Items)
            {
                recipients.Add(new StoreOrUser(item.StoreTo, item.Recipient));
            }

            // The anonymous key compares Product and ContainerId by value, so the same product in
            // two containers, or with and without a container, gives separate rows.
            var itemsByProductAndContainerGroup = report.Items.GroupBy(item => new { item.DocumentItem.Product, item.DocumentItem.ContainerId });

            // Recipients are ordered by the store's department entity, then store, then user;
            // recipients without a store have a null first key. The sorted sequence is put back
            // into a HashSet, whose enumeration drives both the header columns and each row's
            // amounts.
            recipients = recipients.OrderBy(s => s.Store?.DepartmentEntity).ThenBy(s => s.Store).ThenBy(s => s.User).ToHashSet();

            var reportProperties = new ConsolidatedOutgoingInvoiceTemplateProperties(report.Date,
                report.StoreFrom.ToModelStore(),
                recipients.Select(i => i.ToModelStoreOrUser()).ToList());

            var items = new List<ConsolidatedOutgoingInvoiceTemplateItem>();
            foreach (var itemGroup in itemsByProductAndContainerGroup)
            {
                var product = itemGroup.Key.Product;
                var containerId = itemGroup.Key.ContainerId;
                // With no container id there is no container, and the package count below becomes
                // 0.
                var container = containerId != null ? product.GetContainerById(containerId.Value) : null;

                var amounts = new Dictionary<StoreOrUser, ConsolidatedOutgoingInvoiceTemplateRecipientData>();

                // Every recipient gets a zero entry, so each row carries one value per header
                // column even where that recipient got none of this product. This also makes the
                // indexer lookups below always find the key.
                foreach (var rec in recipients)
                {
                    amounts[rec] = new ConsolidatedOutgoingInvoiceTemplateRecipientData(rec.ToModelStoreOrUser(), 0, 0);
                }

                foreach (var item in itemGroup)
                {
                    var documentItem = item.DocumentItem;
                    var recipient = new StoreOrUser(item.StoreTo, item.Recipient);
                    // Packages are the amount divided by the container's count, then rounded: an
                    // amount of 12 in a container of 4 gives 3. Without a container, or with a
                    // count of 0, the result is 0.
                    var packageAmount = container != null && container.Count != 0 ? (documentItem.Amount / container.Count).RoundAmountAsServer() : 0;
                    if (documentItem.ContainerId.Equals(containerId) && documentItem.Product.Equals(product))
                    {
                        // Several items for the same recipient and product add up into one entry.
                        amounts[recipient].Amount += documentItem.Amount;
                        amounts[recipient].PackageAmount += packageAmount;
                    }
                }

                // Totals sum across all recipients: amounts 10, 0 and 5 give 15. The product model
                // is built with the sending store's department entity.
                items.Add(new ConsolidatedOutgoingInvoiceTemplateItem(product.ToModelProduct(null, report.StoreFrom.GetDepartmentEntity()),
                     container.ToModelContainer(),
                     amounts.Values.ToArray(),
                     amounts.Values.ToArray().Sum(sd => sd.Amount),
                     amounts.Values.ToArray().Sum(sd => sd.PackageAmount)));

            }

            return new ConsolidatedOutgoingInvoiceTemplateContainer(reportProperties, items);
        }
    }

    /// <summary>
    /// A key pairing an optional store with an optional user. Two keys are equal when both parts
    /// are equal by their own Equals, with two nulls counting as equal.
    /// </summary>
    internal class StoreOrUser : IEquatable<StoreOrUser>
    {
        public StoreOrUser(Store store, User user)
        {
            Store = store;
            User = user;
        }
        public Store Store { get; }
        public User User { get; }

        public ModelStoreOrUser ToModelStoreOrUser()
        {
            // The flag is true only when a store is set; both parts are converted either way.
            return new ModelStoreOrUser(Store != null, Store.ToModelStore(), User.ToModelUser());
        }

        public bool Equals(StoreOrUser other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return Equals(Store, other.Store) && Equals(User, other.User);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // The exact type check means an instance of a derived type never equals a StoreOrUser.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((StoreOrUser)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // A null part hashes as 0; unchecked lets the multiply by 397 wrap on overflow
                // instead of throwing.
                return ((Store != null ? Store.GetHashCode() : 0) * 397) ^ (User != null ? User.GetHashCode() : 0);
            }
        }
    }

    /// <summary>
    /// One line of the report: a product, container and amount together with its recipient,
    /// destination and source stores, and date.
    /// </summary>
    public class ConsolidatedOutgoingInvoiceReportItem
    {
        public ConsolidatedOutgoingInvoiceReportItem(AbstractProductWithUnitDocumentItem documentItem, User recipient, Store storeTo, Store storeFrom, DateTime date)
        {
            DocumentItem = documentItem;
            Recipient = recipient;
            StoreTo = storeTo;
            StoreFrom = storeFrom;
            Date = date;
        }

        /// <summary>A row of an outgoing invoice's item: its product, container and amount.</summary>
        public ConsolidatedOutgoingInvoiceReportItem(AbstractInvoiceItem invoiceItem, User recipient, Store storeTo, Store storeFrom, DateTime date)
            : this(new AbstractProductWithUnitDocumentItem { Product = invoiceItem.Product, ContainerId = invoiceItem.ContainerId, Amount = invoiceItem.Amount }, recipient, storeTo, storeFrom, date)
        {
        }

        public AbstractProductWithUnitDocumentItem DocumentItem { get; }

        public User Recipient { get; }

        public Store StoreTo { get; }

        public Store StoreFrom { get; }

        public DateTime Date { get; }
    }

    /// <summary>
    /// The input to the factory: the sending store, the report date and the items, which must be
    /// non-null for the factory to enumerate them.
    /// </summary>
    public class ConsolidateOutgoingInvoiceReport
    {
        public ConsolidateOutgoingInvoiceReport(Store storeFrom, DateTime date, ICollection<ConsolidatedOutgoingInvoiceReportItem> items)
        {
            StoreFrom = storeFrom;
            Date = date;
            Items = items;
        }

        public Store StoreFrom { get; }
        public DateTime Date { get; }
        public ICollection<ConsolidatedOutgoingInvoiceReportItem> Items { get; }
    }
}
