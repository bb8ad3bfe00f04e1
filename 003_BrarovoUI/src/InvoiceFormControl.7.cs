/*
 * Spreads the cost and VAT of additional-expense rows over the invoice's goods rows, and builds
 * the printed forms (incoming and outgoing invoice, Torg12, M4, M11) and prepared registers from
 * the invoice records. UpdateAdditionalExpenses first clears old shares and checks the rows. It
 * then gets per-row amounts from CurrencyHelper and writes them back into the records while the
 * grid is held in a data update. Most print paths read rows through GetOrderedRecordList, which
 * briefly widens the product-type filter, and then pass a template container to
 * PrintTemplateProvider. State shared across these methods includes recordList, isVatDeductible,
 * HasAdditionalExpenses, needToManualDistribute and CompanySetup.INSTANCE.Store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Reactive;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using Brarovo.Common;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Plugin;
using Brarovo.UI.Common;
using Brarovo.UI.Common.App;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Dialogs;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.src.Controls.ProductTypeFilterControl;
using Brarovo.UI.Common.Utils;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.PreparedRegisters;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.IncomingInvoice;
using Brarovo.UI.PrintTemplates.Documents.M11;
using Brarovo.UI.PrintTemplates.Documents.M4;
using Brarovo.UI.PrintTemplates.Documents.OutgoingInvoice;
using Brarovo.UI.PrintTemplates.Documents.Torg12;
using Brarovo.UI.PrintTemplates.Utils;
using Brarovo.UI.Products.Dialogs;
using Brarovo.UI.Properties;
using Brarovo.UI.Reports.Spoilage;

using DevExpress.XtraBars;
using DevExpress.XtraPrinting;

// ReSharper disable once CheckNamespace
namespace Brarovo.UI
{
    public partial class InvoiceFormControl : StoreDocumentEditor, IBrarovoRefreshOkCancelApply, IFilterableByProductType, IExtendableControl
    {
        #region Distribute

        /// <summary>
        /// Recomputes every goods row's share of the additional expenses. If there is no record
        /// list, or ItemsToAdditionalExpense reports nothing to distribute, it only clears the
        /// shares.
        /// </summary>
        protected void UpdateAdditionalExpenses()
        {
            if (recordList == null || !ItemsToAdditionalExpense())
            {
                ResetAdditionalExpenses();
                return;
            }
            // Shares are cleared before the checks below, so an early return leaves no stale
            // amounts behind and leaves HasAdditionalExpenses false.
            ResetAdditionalExpenses();
            if (!recordList.Any(item => item.NotEmptyDefaultInvoiceRecord))
            {
                GuiUtil.ShowInfoMessage(this, Resources.IncomingInvoiceHasNoOtherItems);
                return;
            }
            // When VAT is deductible, expense VAT can only be spread over goods that carry VAT. If
            // no goods row has a nonzero rate but an expense row does, distribution stops with a
            // message naming the department: the default store's department in a chain, otherwise
            // the company department.
            if (isVatDeductible)
            {
                if (!recordList.Any(item => item.NotEmptyDefaultInvoiceRecord && item.Nds != decimal.Zero))
                {
                    if (recordList.Any(item => item.IsAdditionalExpense && item.Nds != decimal.Zero))
                    {
                        var department = CompanySetup.IsChain ? DefaultStore.DepartmentEntity : CompanySetup.INSTANCE.Department;
                        GuiUtil.ShowInfoMessage(this, string.Format(Resources.NeedToVat, department.NameLocal));
                        return;
                    }
                }
            }
            // The grid is suspended so it repaints once. The finally block refreshes it, ends the
            // update and raises OnChanged even if the distribution throws.
            gridViewAdvBanded.BeginDataUpdate();
            try
            {
                decimal[] supplierInvoicePrices;
                // When distributing by sum, each goods row contributes its net sum if VAT is
                // deductible, otherwise its InPrice. When distributing by quantity, it contributes
                // PackageAmount. The result is indexed by each row's position among goods rows
                // that have a product.
                if (IsAdditionalExpensesBySum)
                {
                    supplierInvoicePrices = recordList
                        .Where(item => item.Product != null && !item.IsAdditionalExpense)
                        .Select(item => isVatDeductible ? item.SummWithoutNDS : item.InPrice)
                        .ToArray();
                }
                else
                {
                    supplierInvoicePrices = recordList
                        .Where(item => item.Product != null && !item.IsAdditionalExpense)
                        .Select(item => item.PackageAmount)
                        .ToArray();
                }

                var additionalExp = recordList.Where(item => item.IsAdditionalExpense).Sum(item => isVatDeductible ? item.SummWithoutNDS : item.InPrice);
                var amounts = CurrencyHelper.CurrencySpecificDistributeUniformly(supplierInvoicePrices, additionalExp);

                // Starts empty so that, when VAT is not deductible, the Any() check in the loop
                // skips the VAT assignment.
                IReadOnlyList<decimal> ndsAmounts = Array.Empty<decimal>();
                if (isVatDeductible)
                {
                    var suppInvsNds = recordList.Where(item => item.NotEmptyDefaultInvoiceRecord).Select(item => item.NDSSumm).ToArray();
                    var additionalExpNds = recordList.Where(item => item.IsAdditionalExpense).Sum(item => item.NDSSumm);
                    ndsAmounts = CurrencyHelper.CurrencySpecificDistributeUniformly(suppInvsNds, additionalExpNds);
                }

                // The index pairs each computed share with a record by position. The
                // NotEmptyDefaultInvoiceRecord filter here must therefore pick the same rows, in
                // the same order, as the filters that built the input arrays.
                var index = 0;
                foreach (var record in recordList.Where(record => record.NotEmptyDefaultInvoiceRecord))
                {
                    record.AdditionalExpenses = amounts[index];
                    if (isVatDeductible && ndsAmounts.Any())
                    {
                        record.AdditionalExpensesNds = ndsAmounts[index];
                    }

                    index++;
                }

                // Marks the expenses as distributed and clears the request for manual
                // distribution.
                HasAdditionalExpenses = true;
                needToManualDistribute = false;
            }
            finally
            {
                gridViewAdvBanded.RefreshData();
                gridViewAdvBanded.EndDataUpdate();
                OnChanged();
            }
        }

        /// <summary>
        /// Returns true when every additional-expense row's product is marked IsNotInStoreMovement.
        /// It also returns true for a null list or a list with no expense rows, and it expects
        /// every expense row to have a product.
        /// </summary>
        private bool CheckAdditionalExpenseItems()
        {
            if (recordList != null)
            {
                return recordList.Where(item => item.IsAdditionalExpense).All(item => item.Product.IsNotInStoreMovement);
            }

            return true;
        }

        /// <summary>
        /// The counterpart check: each ordinary row either has no product or has a product that
        /// moves through the store. It returns true for a null list.
        /// </summary>
        private bool CheckAdditionalExpenseItemsService()
        {
            if (recordList != null)
            {
                return recordList.Where(item => !item.IsAdditionalExpense).All(item => item.Product == null || !item.Product.IsNotInStoreMovement);
            }

            return true;
        }

        /// <summary>
        /// Zeroes both the expense share and the expense VAT share on every row.
        /// HasAdditionalExpenses is cleared even when the record list is null.
        /// </summary>
        private void ResetAdditionalExpenses()
        {
            HasAdditionalExpenses = false;

            if (recordList == null) return;
            foreach (var item in recordList)
            {
                item.AdditionalExpenses = decimal.Zero;
                item.AdditionalExpensesNds = decimal.Zero;
            }

            gridViewAdvBanded.RefreshData();
        }

        /// <summary>
        /// Returns the part still undistributed: (expense total minus shares on goods rows, expense
        /// VAT minus VAT shares on goods rows). For example, expense rows totalling 50 with goods
        /// shares of 30 and 15 give 5 in the first item. Both VAT sums stay 0 when VAT is not
        /// deductible. Rows without a product are skipped, and recordList must not be null.
        /// </summary>
        private Tuple<decimal, decimal> DifferenceAdditionalExpenses()
        {
            var d1 = 0m;
            var d2 = 0m;
            var d3 = 0m;
            var d4 = 0m;

            foreach (var record in recordList.Where(record => record.Product != null))
            {
                if (record.IsAdditionalExpense)
                {
                    d1 += isVatDeductible ? record.SummWithoutNDS : record.InPrice;
                    if (isVatDeductible)
                    {
                        d3 += record.NDSSumm;
                    }
                }
                else
                {
                    d2 += record.AdditionalExpenses;
                    if (isVatDeductible)
                    {
                        d4 += record.AdditionalExpensesNds;
                    }
                }
            }
            return new Tuple<decimal, decimal>(Decimal.Subtract(d1, d2), Decimal.Subtract(d3, d4));
        }

        /// <summary>
        /// A null department, or one with no distribution algorithm set, clicks the
        /// disable-distributing bar item. Otherwise distribution is by sum only for
        /// DISTRIBUTION_BY_SUM; any other algorithm makes UpdateAdditionalExpenses use quantities.
        /// </summary>
        protected void ChangeAdditionalExpensesAlgorithm(DepartmentEntity department)
        {
            if (department == null || department.DefaultDistributionAlgorithm.Equals(DistributionAlgorithmType.DISTRIBUTION_NOT_SPECIFIED))
            {
                barCheckItemDisableDistributing.PerformClick();
                return;
            }
            IsAdditionalExpensesBySum = department.DefaultDistributionAlgorithm.Equals(DistributionAlgorithmType.DISTRIBUTION_BY_SUM);
        }

        #endregion

        #region IPreparable Implementation

        /// <summary>
        /// Does nothing unless the store control validates and a document department is set.
        /// </summary>
        private void CreatePreparedRegister()
        {
            if (!ValidateStoreControl() || DocumentDepartment == null)
            {
                return;
            }
            PreparedRegisterCreator.CreateAndOpenForRecords(recordList, documentDate, DocumentDepartment, this);
        }

        #endregion

        #region IPrintable implementation

        /// <summary>
        /// The current filter is copied, and all available product types are switched on, so rows
        /// hidden by the filter are included in display order. The saved selection is then
        /// restored.
        /// </summary>
        protected IList<InvoiceRecord> GetOrderedRecordList()
        {
            var types = new List<ProductType>(filteredTypes);
            RequestToChangeTypes(AvailableProductTypes);
            var result = gridInvoice.GetRows<InvoiceRecord>(true).ToList();
            RequestToChangeTypes(types);
            return result;
        }

        private void PrintIncomingInvoice()
        {
            PrintIncomingInvoice(false);
        }

        /// <summary>
        /// supplierProductsReport is passed through to both template helpers. A missing supplier is
        /// replaced by a new User for the name. The total is the sum of InPrice over rows that have
        /// a product. The last container argument tells the report whether the document is still
        /// unsaved.
        /// </summary>
        private void PrintIncomingInvoice(bool supplierProductsReport)
        {
            CompanySetup.INSTANCE.Store = DocumentStores.Any() ? DocumentStores.First() : null;
            var incomingInvoiceRecords = GetOrderedRecordList().Where(rec => rec.Product != null);

            var supplierName = (Supplier ?? new User()).NameLocal;
            var supplierEmployee = Employee;
            var stores = incomingInvoiceRecords.OfType<IRecordProductStoreGetter>().GetListOfStores().AsString();
            var totalPriceStr = CurrencyHelper.CreateCurrencyStr(incomingInvoiceRecords.Sum(rec => rec.InPrice));

            var templateProperties = InvoiceReportHelper.GetIncomingInvoiceTemplateProperties(supplierProductsReport, DocumentNumber, DocumentDate, supplierName, supplierEmployee, stores, totalPriceStr, DocumentDepartment);
            var templateItems =
                incomingInvoiceRecords
                    .Select(record => InvoiceReportHelper.GetIncomingInvoiceTemplateItem(supplierProductsReport, record)).ToList();
            var container = new IncomingInvoiceTemplateContainer(templateProperties, templateItems, !IsSavedDocument);
            PrintTemplateProvider.Instance.ShowReport(container);
        }

        /// <summary>
        /// Date, number, supplier and stores come from the caller rather than the form, and this
        /// path does not change CompanySetup.INSTANCE.Store.
        /// </summary>
        private void PrintFormM4(DateTime dt, string docNum, string supplier, IEnumerable<Store> stores)
        {
            var incomingInvoiceRecords = GetOrderedRecordList().Where(rec => rec.Product != null);

            var templateProperties = InvoiceReportHelper.GetM4TemplateProperties(stores, docNum, dt, supplier);
            var templateItems = incomingInvoiceRecords.Select(r => InvoiceReportHelper.ToM4TemplateItem(r)).ToList();
            var result = new M4TemplateContainer(templateProperties, templateItems, !IsSavedDocument);

            PrintTemplateProvider.Instance.ShowReport(result);
        }

        /// <summary>
        /// The new() constraint lets the caller choose the outgoing report type, which receives its
        /// data through SetData after construction. The company legal name fills both of the first
        /// two party fields.
        /// </summary>
        private void PrintOutgoingInvoice<TReport>() where TReport : OutgoingInvoiceTemplateContainerBase, new()
        {
            CompanySetup.INSTANCE.Store = DocumentStores.Any() ? DocumentStores.First() : null;
            var invoiceRecordsList = GetOrderedRecordList();
            var outgoingInvoiceRecords = invoiceRecordsList.Where(rec => rec.Product != null).ToArray();

            var templateProperties = new OutgoingInvoiceTemplateProperties(
                DocumentNumber,
                DocumentDate,
                CompanySetup.INSTANCE.LegalName,
                CompanySetup.INSTANCE.LegalName,
                (Supplier ?? new User()).NameLocal,
                outgoingInvoiceRecords.GetListOfStores().AsString(),
                outgoingInvoiceRecords.Sum(rec => rec.InPrice),
                outgoingInvoiceRecords.Sum(rec => rec.SummWithoutNDS),
                DocumentComment,
                DocumentDateDue,
                PaymentDate
                );
            // Items are numbered from 1 by position. Convert.ToInt32 rounds InCount to the nearest
            // integer, with halves going to the even number, so 2.5 becomes 2 and 3.5 becomes 4.
            var templateItems = outgoingInvoiceRecords
                .Where(record => record.Product != null)
                .Select((record, i) => new OutgoingInvoiceTemplateItem(
                    i + 1,
                    record.Product.NameLocal,
                    record.Product.Num,
                    record.Container != null ? record.Container.Name : string.Empty,
                    record.Product.MainUnit.NameLocal,
                    record.Product.MainUnit.Code,
                    Convert.ToInt32(record.InCount),
                    record.PackageAmount,
                    record.InPrice,
                    record.MeasureUnit,
                    record.Nds,
                    record.NDSSumm,
                    record.SummWithoutNDS,
                    record.PriceWithNds
                    )).ToList();
            var container = new TReport();
            container.SetData(templateProperties, templateItems, !IsSavedDocument);
            PrintTemplateProvider.Instance.ShowReport(container);
        }

        /// <summary>
        /// Incoming-type documents print the incoming invoice and outgoing invoices print the
        /// standard outgoing form. Any other document type prints nothing.
        /// </summary>
        public virtual void OnPrintForm()
        {
            if (IsBaseIncomingInvoiceDocumentType)
            {
                PrintIncomingInvoice();
            }
            else if (Equals(EditorDocumentType, DocumentType.OUTGOING_INVOICE))
            {
                PrintOutgoingInvoice<OutgoingInvoiceTemplateContainer>();
            }
        }

        /// <summary>
        /// Builds the Torg12 rows, numbered from 1, and sums InPrice into the form total. With no
        /// product rows, the form gets a single blank row numbered 1 with all amounts zero.
        /// </summary>
        public virtual void OnPrintFormTorg12()
        {
            var items = new List<Torg12TemplateItem>();
            var totalSum = 0m;
            var records = GetOrderedRecordList().Where(rec => rec.Product != null).ToList();
            var itemIndex = 0;
            if (records.IsEmpty())
            {
                items.Add(new Torg12TemplateItem(1, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                    0, 0, 0, 0, 0, 0, 0, 0, 0));
            }
            else
            {
                records.ForEach(record =>
                {
                    items.Add(new Torg12TemplateItem(++itemIndex,
                        record.Product.NameLocal,
                        record.Product.Num,
                        record.Product.MainUnit.NameLocal,
                        record.Product.MainUnit.Code,
                        record.Container != null ? record.Container.Name : string.Empty,
                        record.Container != null ? record.Container.Count : 0m,
                        record.PackageAmount,
                        0m,
                        record.InCount,
                        record.PriceWithoutNds,
                        record.SummWithoutNDS,
                        record.Nds,
                        record.NDSSumm,
                        record.InPrice));
                    totalSum += record.InPrice;
                });
            }

            Torg12TemplateProperties templateProperties;
            var store = DocumentStores.FirstOrDefault();
            CompanySetup.INSTANCE.Store = store;
            // The supplier is read from the supplier editor's current value rather than from the
            // Supplier property.
            var supplier = (User)completionSupplier.EditValue;
            // For an outgoing invoice the store header comes first and the supplier second,
            // followed by the accountant name and the delivery address. The incoming branch swaps
            // the two headers and leaves those fields empty.
            if ((Equals(EditorDocumentType, DocumentType.OUTGOING_INVOICE)))
            {
                templateProperties = new Torg12TemplateProperties(
                    PrintTemplateHeaderSettingsHelper.Create(new[] { store }),
                    PrintTemplateHeaderSettingsHelper.Create(supplier),
                    DocumentStores.AsString(),
                    DocumentNumber,
                    dateEditIncomingDateTime.EditValue as DateTime?,
                    totalSum,
                    CompanySetup.INSTANCE.AccountantName,
                    string.Empty,
                    DocumentComment,
                    ((OutgoingInvoice)InvoiceDocument)?.GetDeliveryAddress(),
                    DocumentDateDue,
                    PaymentDate
                    );
            }
            else if (IsBaseIncomingInvoiceDocumentType)
            {
                templateProperties = new Torg12TemplateProperties(
                    PrintTemplateHeaderSettingsHelper.Create(supplier),
                    PrintTemplateHeaderSettingsHelper.Create(new[] { store }),
                    string.Empty,
                    DocumentNumber,
                    dateEditIncomingDateTime.EditValue as DateTime?,
                    totalSum,
                    string.Empty,
                    string.Empty,
                    DocumentComment,
                    string.Empty,
                    DocumentDateDue,
                    PaymentDate
                    );
            }
            else
            {
                // Other document types get an error message and no report. The company store has
                // already been set above by this point.
                GuiUtil.ShowErrorMessage(this,
                    string.Format(Resources.InvoiceFormControlTenderIsNotSupported, EditorDocumentType.GetLocalName()));
                return;
            }

            PrintTemplateProvider.Instance.ShowReport(new Torg12TemplateContainer(templateProperties, items, !IsSavedDocument));
        }

        /// <summary>
        /// Reads recordList directly rather than through GetOrderedRecordList, so rows keep list
        /// order and the product-type filter is not applied. Null items and rows without a product
        /// are skipped, items are numbered from 1, and a missing AccountTo becomes a new Account.
        /// </summary>
        private PrintTemplateContainer CreateStoreRequestM11Report(DateTime date, IEnumerable<Store> storesFrom, string docNum)
        {
            var templateProperties = InvoiceReportHelper.GetM11TemplateProperties(storesFrom, docNum, date, null, AccountTo ?? new Account());
            var templateItems = recordList.Where(item => item != null && item.Product != null)
                .Select((r, i) => InvoiceReportHelper.ToM11TemplateItem(r, i + 1)).ToList();
            var result = new M11TemplateContainer(templateProperties, templateItems, !IsSavedDocument);
            return result;
        }


        #endregion
    }
}
