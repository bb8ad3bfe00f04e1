/*
 * Base controller for return invoices that are built from an earlier processed source invoice. It
 * loads processed invoices of InvoiceDocumentType from the document service and caches them in
 * invoiceRecords. It then builds a counteragent → date → invoice tree for the current counteragent
 * and puts it on the model. When an invoice node is chosen, it fetches that document into the
 * model's InvoiceDocument. Subclasses assign RecordCreator and then call AddItemsFromInvoice or
 * FillItemsFromInvoice to turn the source items into grid records. While a source invoice is set,
 * CheckRecordProduct limits grid products to that invoice's products.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Invoices.Controllers.ModelRecordCreators;
using Brarovo.UI.Invoices.Controllers.ViewRecordCreator;
using Brarovo.UI.Invoices.Model;
using Brarovo.UI.Invoices.ModelRecordCreators;
using Brarovo.UI.Invoices.ViewRecordCreator;
using Brarovo.UI.Invoices.Views;

namespace Brarovo.UI.Invoices.Controllers
{
    /// <summary>
    /// T is the concrete return model that ReturnedInvoiceModel yields; TItem is the item type of
    /// the source invoice, and only items of that type count when products are collected.
    /// </summary>
    public abstract class AbstractReturnedInvoiceController<T, TItem> : AbstractInvoiceControllerCounteragentProducts
        where T : AbstractReturnedInvoiceModel
        where TItem : AbstractInvoiceItem
    {
        protected AbstractReturnedInvoiceController(IInvoiceCounteragentView invoiceView)
            : base(invoiceView)
        {
        }

        /// <summary>
        /// Casts the base view field on every access; callers get either an IReturnedInvoiceView or
        /// a BrarovoException, never null.
        /// </summary>
        [NotNull]
        protected IReturnedInvoiceView InvoiceView
        {
            get
            {
                if (invoiceView == null)
                {
                    throw new BrarovoException("InvoiceView member must be not null");
                }
                var returnedInvoiceView = invoiceView as IReturnedInvoiceView;

                if (returnedInvoiceView == null)
                {
                    throw new BrarovoException("Wrong interface type. Expected IReturnedInvoiceView");
                }

                return returnedInvoiceView;
            }
        }
        
        [NotNull]
        public AbstractInvoiceDocument ModelInvoiceDocument
	    {
            // Can be null: OnSelectedInvoiceChanged and OnInvoiceViewCounteragentChanged both set
            // the model's InvoiceDocument to null.
            get { return ReturnedInvoiceModel.InvoiceDocument; }
        }

        [NotNull]
        protected abstract T ReturnedInvoiceModel { get; }

        [CanBeNull]
        protected AbstractViewInvoiceRecordCreator RecordCreator { get; set; }

        /// <summary>
        /// Both product sets are recomputed on each access from the current source invoice and are
        /// empty when no source invoice is set.
        /// </summary>
        protected IEnumerable<Product> InvoiceDocumentProducts =>
            GetDistinctProductsFromInvoiceDocuemnt(item => item.Product);

	    protected IEnumerable<Product> InvoiceDocumentSupplierProducts =>
		    GetDistinctProductsFromInvoiceDocuemnt(item => item.SupplierProduct);

        [NotNull]
		public abstract DocumentType InvoiceDocumentType { get; }

        /// <summary>
        /// Cache of processed source invoices from the last service call, so a counteragent change
        /// only refilters it; it stays null until UpdateInvoiceRecords or UpdateInvoiceView fills
        /// it.
        /// </summary>
        protected List<InvoiceDocumentSimpleListRecord> invoiceRecords;

        /// <summary>
        /// Implementations set RecordCreator for the current source invoice and then call
        /// AddItemsFromInvoice, which merges into existing rows.
        /// </summary>
        public abstract void AddRecordsFromInvoice();

        /// <summary>
        /// Implementations set RecordCreator and then call FillItemsFromInvoice, which replaces all
        /// grid rows.
        /// </summary>
        public abstract void FillRecordsFromInvoice();

        /// <summary>
        /// The base check must pass first. With no source invoice, any product that passes it is
        /// accepted.
        /// </summary>
        public override bool CheckRecordProduct(Product product)
        {
            if (!base.CheckRecordProduct(product))
            {
                return false;
            }

            // Если в счете нет продуктов значит никакие другие продукты в накладной не допустимы
            return ModelInvoiceDocument == null || InvoiceDocumentProducts.Contains(product);
        }

		/// <summary>
		/// No-op without a source invoice. The lookup also matches rows already in the grid, so a
		/// product present before the call gets the invoice amount added to it. For example, items
		/// A=3 and A=2 give one row A=5.
		/// </summary>
		protected void AddItemsFromInvoice()
		{
			if (ReturnedInvoiceModel.InvoiceDocument == null)
				return;

			foreach (AbstractInvoiceRecord record in CreateViewRecords())
			{
				AbstractInvoiceRecord rec = invoiceModel.RecordList.FirstOrDefault(rec1 => rec1 != null && (Equals(rec1.InvoiceProduct, record.InvoiceProduct)));

				// если а счете встречается несколько раз одинаковый продукт - суммировать его в накладную
				if (rec == null)
					AddRecord(record, false);
				else
					rec.AmountInMeasureUnit += record.AmountInMeasureUnit;
			}

			// The store is applied and the view redrawn only after every record is in place.
			SetDefaultStoreFromInvoice();
			RefreshGrid();
		}

		/// <summary>
		/// Replaces the grid contents. Unlike AddItemsFromInvoice it does not merge, so repeated
		/// products stay as separate rows, and one empty record is appended after them.
		/// </summary>
		protected void FillItemsFromInvoice()
		{
			if (ReturnedInvoiceModel.InvoiceDocument == null)
				return;

			invoiceModel.RecordList.Clear();

			foreach (AbstractInvoiceRecord record in CreateViewRecords())
			{
				AddRecord(record, false);
			}

			SetDefaultStoreFromInvoice();

			AddEmptyRecord();

			RefreshGrid();
		}

	    /// <summary>
	    /// Keeps only items of type TItem whose selected product is not null, then removes
	    /// duplicates by Product equality; the selector runs twice per item.
	    /// </summary>
	    private IEnumerable<Product> GetDistinctProductsFromInvoiceDocuemnt([NotNull] Func<TItem, Product> predicate)
	    {
		    return ReturnedInvoiceModel.InvoiceDocument == null
				? new List<Product>()
				: ReturnedInvoiceModel.InvoiceDocument.Items
					.OfType<TItem>()
					.Where(item => predicate(item) != null)
					.Select(predicate).Distinct();
		}

        /// <summary>
        /// Empty when RecordCreator is null; items for which the creator returns null are dropped.
        /// Callers must check that InvoiceDocument is not null first. The result is lazy, so items
        /// are converted while the caller's loop adds records.
        /// </summary>
        private IEnumerable<AbstractInvoiceRecord> CreateViewRecords()
        {
			if (RecordCreator == null)
			{
				return Enumerable.Empty<AbstractInvoiceRecord>();
			}
			return ReturnedInvoiceModel.InvoiceDocument.Items
				.Select(RecordCreator.CreateViewRecord)
				.Where(record => record != null);
		}

	    /// <summary>
	    /// Touches the model only when the source invoice has a default store; otherwise the
	    /// model's current store settings stay as they are.
	    /// </summary>
	    private void SetDefaultStoreFromInvoice()
	    {
		    if (ReturnedInvoiceModel.InvoiceDocument.DefaultStore == null)
				return;

		    invoiceModel.DefaultStore = ReturnedInvoiceModel.InvoiceDocument.DefaultStore;
		    invoiceModel.UseDefaultStore = invoiceModel.DefaultStore != null;
	    }

	    private void RefreshGrid()
	    {
		    InvoiceView.UpdateGrid();
		    InvoiceView.UpdateFooter();
	    }

		/// <summary>
		/// Requests processed invoices of InvoiceDocumentType from DateTime.MinValue up to the
		/// model's invoice date, limited to the working departments. A failed call yields an empty
		/// list, so callers never get null.
		/// </summary>
		protected List<InvoiceDocumentSimpleListRecord> GetRecordsForInvocieControl()
		{
            var invoiceRecordsCall = ServiceClientFactory.DocumentService
			            .GetInvoiceDocumentSimpleRecords(DateTime.MinValue,
							invoiceModel.InvoiceDate,
				            InvoiceDocumentType,
				            new List<DocumentStatus> { DocumentStatus.PROCESSED },
				            MultiDepartments.Instance.WorkingDepartmentsNullableSet,
				            true);

			var invoiceHelper = new AsyncCallHelper<List<InvoiceDocumentSimpleListRecord>>(MainFormInstance.MainForm);
			return invoiceHelper.Call(invoiceRecordsCall)
				? invoiceHelper.Value.ToList()
				: new List<InvoiceDocumentSimpleListRecord>();
		}

		/// <summary>
		/// Builds a flat list in which children point to their parent's ID. Each counteragent gets
		/// a root node, each date under it gets a node in descending order, and the invoices for
		/// that date follow. For example, X has two invoices on the 5th and one on the 3rd, giving
		/// X, 5th, inv, inv, 3rd, inv. Records without a date group under DateTime's default value.
		/// </summary>
		protected static List<InvoiceSelectorTreeRecord> FormRecordsTreeForInvoiceControl(IEnumerable<InvoiceDocumentSimpleListRecord> invoiceRecords)
		{
			var treeRecords = new List<InvoiceSelectorTreeRecord>();

			var groupedByCounteragent = invoiceRecords.GroupBy(rec => rec.CounterParty);

			foreach (IGrouping<User, InvoiceDocumentSimpleListRecord> groupCounteragentRecords in groupedByCounteragent)
			{
				var rootCounteragentRecord = new InvoiceSelectorTreeRecord(groupCounteragentRecords.Key);
				treeRecords.Add(rootCounteragentRecord);

				// Сортировка по убыванию и группировка по дате
				IEnumerable<IGrouping<DateTime, InvoiceDocumentSimpleListRecord>> grouppedByDate =
					groupCounteragentRecords.OrderByDescending(rec => rec.Date.GetValueOrDefault())
						.GroupBy(rec => rec.Date.GetValueOrDefault());
				foreach (IGrouping<DateTime, InvoiceDocumentSimpleListRecord> dateTimeRecords in grouppedByDate)
				{
					var dateTimeRecord = new InvoiceSelectorTreeRecord(dateTimeRecords.Key, rootCounteragentRecord.ID);
					treeRecords.Add(dateTimeRecord);
					treeRecords.AddRange(dateTimeRecords.Select(invoice => new InvoiceSelectorTreeRecord(invoice, dateTimeRecord.ID)));
				}
			}

			return treeRecords;
		}

		/// <summary>
		/// Reloads the list from the service, then rebuilds the tree for the model's current
		/// counteragent.
		/// </summary>
		public void UpdateInvoiceRecords()
        {
            invoiceRecords = GetRecordsForInvocieControl();
			RefreshInvoiceControlTreeRecords(ReturnedInvoiceModel.Counteragent);
        }

        /// <summary>
        /// Records with no CounterParty never appear. The tree is stored on the model before the
        /// view is told to rebind its data source.
        /// </summary>
        private void RefreshInvoiceControlTreeRecords(User counteragent)
        {
            List<InvoiceSelectorTreeRecord> treeRecords = FormRecordsTreeForInvoiceControl(invoiceRecords.Where(rec => rec.CounterParty != null && rec.CounterParty.Equals(counteragent)).ToList());

            ReturnedInvoiceModel.TreeRecords = treeRecords;
            InvoiceView.ChangeIncomingInvoiceTreeDataSource();
        }

        /// <summary>
        /// A null selection clears the source invoice, and counteragent or date nodes are ignored.
        /// Reselecting the loaded invoice does nothing. Otherwise the document is cleared and the
        /// invoice is fetched; the model is updated only if the call succeeds and the returned type
        /// matches InvoiceDocumentType.
        /// </summary>
        protected virtual void OnSelectedInvoiceChanged(InvoiceSelectorTreeRecord invoiceRecord)
        {
            if (invoiceRecord == null)
            {
                ReturnedInvoiceModel.InvoiceDocument = null;
                return;
            }

            if (invoiceRecord.RecordType != InvoiceSelectorTreeRecordType.InvoiceRecord)
            {
                return;
            }

            if (ReturnedInvoiceModel.InvoiceDocument != null && ReturnedInvoiceModel.InvoiceDocument.Id == invoiceRecord.ID)
            {
                return;
            }

            if (ReturnedInvoiceModel.InvoiceDocument == null || ReturnedInvoiceModel.InvoiceDocument.Id != invoiceRecord.ID)
            {
                ClearDocument();
            }

            var invoiceDocumentHelper = new AsyncCallHelper<AbstractDocument>(MainFormInstance.MainForm);
            var call = ServiceClientFactory.DocumentService.GetDocument(InvoiceDocumentType, invoiceRecord.ID);
            if (invoiceDocumentHelper.Call(call) && Equals(invoiceDocumentHelper.Value.DocumentType, InvoiceDocumentType))
            {
                ReturnedInvoiceModel.InvoiceDocument = invoiceDocumentHelper.Value as AbstractInvoiceDocument;
                InvoiceView.UpdateGrid();
                InvoiceView.UpdateFooter();
            }
        }

        /// <summary>
        /// The property names are compared as strings, so they must match exactly what the model
        /// reports.
        /// </summary>
        protected override void OnInvoiceModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnInvoiceModelPropertyChanged(e);
            if (e.PropertyName == "InvoiceTreeDocument")
            {
                OnSelectedInvoiceChanged(ReturnedInvoiceModel.InvoiceTreeDocument);
            }
            else if (e.PropertyName == "StoreCostAffected")
            {
                UpdateCostPrices();
            }
        }

        /// <summary>
        /// Reloads the source list for the current invoice date and, when a counteragent is set,
        /// rebuilds the tree and reselects the node of the loaded source invoice.
        /// </summary>
        protected override void UpdateInvoiceView()
        {
            base.UpdateInvoiceView();
            invoiceRecords = GetRecordsForInvocieControl();
            if (ReturnedInvoiceModel.Counteragent != null)
            {
                SetInvoiceTreeRecordForDataModel(ReturnedInvoiceModel.Counteragent);
            }
        }

        /// <summary>
        /// Selects the node whose ID equals the source invoice Id, or null when no such node
        /// exists. Without a counteragent or cached list, the selection is cleared. If this
        /// assignment reaches OnSelectedInvoiceChanged, a node for the already loaded invoice
        /// returns early there.
        /// </summary>
        protected void SetInvoiceTreeRecordForDataModel(User counteragent)
        {
            if (counteragent != null && invoiceRecords != null)
            {
                RefreshInvoiceControlTreeRecords(counteragent);

                ReturnedInvoiceModel.InvoiceTreeDocument = ReturnedInvoiceModel.InvoiceDocument != null ? ReturnedInvoiceModel.TreeRecords.SingleOrDefault(rec => rec.ID == ReturnedInvoiceModel.InvoiceDocument.Id) : null;
                return;
            }
            ReturnedInvoiceModel.InvoiceTreeDocument = null;
        }

        /// <summary>
        /// The source invoice is cleared before the tree is rebuilt, so no node stays selected for
        /// the new counteragent.
        /// </summary>
        protected override void OnInvoiceViewCounteragentChanged(User counteragent)
        {
            base.OnInvoiceViewCounteragentChanged(counteragent);
            ReturnedInvoiceModel.InvoiceDocument = null;
            SetInvoiceTreeRecordForDataModel(counteragent);
            ClearDocument();
        }
    }
}
