/*
 * Holds the editing state for one product in the nomenclature editor: the product wrapped in a
 * data model, its assembly charts, the dated chart records built from them, and supplier price
 * lists with the supplier tree records derived from them. Charts, chart records and prices load
 * lazily on first read, through the DataController or the price repository, and stay cached in
 * fields. Supplier records are rebuilt on every read. Editing a chart record is bracketed by
 * BeginEditChartRecord and EndEditChartRecord, and a deep copy of its items is kept for
 * comparison. Changes reach subscribers through three events raised by the On... methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using log4net;

using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;

namespace Brarovo.UI.NomenclatureManagement {
    /// <summary>
    /// Модель данных продукта
    /// </summary>
    public class ProductEditorData : IAssemblyChartEditData {

        /// <summary> Логгер </summary>
        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(ProductEditorData));

        public static readonly int LENGTH_OF_SIMILAR_PRODUCT_NAME = 18;

        /// <summary>
        /// Wraps the product passed to the constructor; the Product property reads through this
        /// model.
        /// </summary>
        private readonly ProductDataModel productData;
        private Product product;
        private readonly Product baseProduct;
        private bool isNewProduct;
        
        /// <summary>
        /// Cache of the product's charts, each mapped to its version warning; null means not loaded
        /// yet, or cleared by ResetAssemblyCharts.
        /// </summary>
        private IDictionary<AssemblyChart, AssemblyChartVersionWarning> assemblyCharts;
        /// <summary>
        /// Null or empty both count as not loaded; the AssemblyChartRecords getter then rebuilds
        /// this list from AssemblyCharts.
        /// </summary>
        private List<AssemblyChartRecord> assemblyChartRecords;
        /// <summary>
        /// Created once and never reassigned, so every caller of CurrentAssemblyChartItems shares
        /// this same list instance.
        /// </summary>
        private readonly List<AssemblyChartItem> assemblyChartItems;
        /// <summary>
        /// Replaced on each read of SupplierInfoRecords; the RelatedData setter can also assign it.
        /// </summary>
        private List<SupplierInfoTreeRecord> supplierInfoRecords;
        /// <summary>
        /// Price lists for the date of the first read; nothing in this class clears them
        /// afterwards.
        /// </summary>
        private List<SupplierPriceList> prices;
        /// <summary>
        /// The record opened by BeginEditChartRecord; null while no record is being edited.
        /// </summary>
        private AssemblyChartRecord editingChartRecord;
        private readonly DataController controller;

        /// <summary>
        /// The last debug string written by the AssemblyChartRecords getter, so an unchanged state
        /// is not logged again.
        /// </summary>
        private string prevAssemblyChartRecordsInfo = string.Empty;

        /// <summary>
        /// A new product also turns on nomenclature code generation. A base product to copy from is
        /// accepted only together with isNew.
        /// </summary>
        public ProductEditorData(DataController controller, Product editorProduct, Product baseProduct, bool isNew) {
            this.controller = controller;
            productData = new ProductDataModel(editorProduct);
            product = editorProduct;
            this.baseProduct = baseProduct;
            isNewProduct = isNew;
            IsGenerateNomenclatureCode = isNew;
            assemblyChartItems = new List<AssemblyChartItem>();
            IsInErrorState = false;
            
            // For example, a non-null baseProduct with isNew false throws, after the error flag
            // has been set.
            if (baseProduct != null && !isNew) {
                IsInErrorState = true;
                throw new ArgumentException(Resources.ProductEditorDataCopiedProductAlwaysNewErrorMessage);
            }
        }

        #region external properties

        /// <summary>
        /// Продукт, в который записываются изменения
        /// </summary>
        public Product Product {
            get { return productData.Product; }
        }

        /// <summary>
        /// Модель данных продукта, в который записываются изменения
        /// </summary>
        public ProductDataModel ProductData {
            get { return productData; }
        }

        public bool IsNewProduct {
            get { return isNewProduct; }
            internal set { isNewProduct = value; }
        }

        /// <summary> Признак генерации кода в номенклатуре именно для этого продукта </summary>
        public bool IsGenerateNomenclatureCode { get; internal set; }

        /// <summary> Тех. карты продукта </summary>
        public IDictionary<AssemblyChart, AssemblyChartVersionWarning> AssemblyCharts {
            get {
                // Loads through the controller on first access. A null result is not cached, so
                // the next read calls the controller again.
                return assemblyCharts ?? (assemblyCharts = controller.GetProductAssemblyCharts(this));
            }
        }

        /// <summary> Диапозон действия версий тех. карт для продукта </summary>
        public List<AssemblyChartRecord> AssemblyChartRecords {
            // Records the current product and records in a debug string, reloads the records if
            // they are missing or empty, and logs the string only if it differs from the last one.
            get {
                StringBuilder builder = new StringBuilder();
                if (Product != null) {
                    builder.AppendFormat("Product: {0} {1};", Product.NameLocal, Product.Id);
                } else {
                    builder.Append("Product: null;");
                }
                if (assemblyChartRecords == null) {
                    builder.Append("assemblyChartRecords = null;");
                } else {
                    builder.AppendFormat("assemblyChartRecords ({0}):", assemblyChartRecords.Count);
                    foreach (var record in assemblyChartRecords) {
                        builder.AppendFormat(" {0} - {1};", record.From, record.To);
                    }
                }
                // An empty list is reloaded the same way as null, so a product with no records
                // asks the controller again on every read.
                if (assemblyChartRecords == null || !assemblyChartRecords.Any()) {
                    assemblyChartRecords = controller.FormAssemblyChartRecords(AssemblyCharts);
                    if (assemblyChartRecords == null) {
                        builder.Append(" controllerAssemblyChartRecords = null;");
                    } else {
                        builder.AppendFormat(" controllerAssemblyChartRecords ({0}):", assemblyChartRecords.Count);
                        foreach (var record in assemblyChartRecords) {
                            builder.AppendFormat(" {0} - {1};", record.From, record.To);
                        }
                    }
                }
                string currentInfoString = builder.ToString();
                // Two reads in a row with the same product and records build identical strings, so
                // only the first is logged.
                if (currentInfoString != prevAssemblyChartRecordsInfo) {
                    Log.Debug(currentInfoString);
                    prevAssemblyChartRecordsInfo = currentInfoString;
                }
                // If the controller returned null, a new empty list is returned each time and is
                // not stored, so items added to it are lost.
                return assemblyChartRecords ?? new List<AssemblyChartRecord>();
            }
        }

        /// <summary> Поставщики продукта с ценами продукта </summary>
        public List<SupplierInfoTreeRecord> SupplierInfoRecords {
            get {
                // First adds one record per visible supplier, paired with that supplier's first
                // price list or null. Then it adds one record per not-deleted price list item for
                // this product.
                supplierInfoRecords = new List<SupplierInfoTreeRecord>();

                // Keeps users that are not deleted, are flagged as suppliers and are visible.
                List<User> supplierList = EntityManager.INSTANCE.GetAllNotDeleted<User>(supplier => supplier.Supplier).Where(supplier => supplier.IsVisible()).ToList();
                supplierList.ForEach(
                    supplier => supplierInfoRecords.Add(
                        new SupplierInfoTreeRecord(supplier,
                                                   SupplierPrices.FirstOrDefault(p => p.Supplier.Equals(supplier)))));

                // A supplier with several price lists gets only the first list in its top-level
                // record, but items from all of its lists are added below.
                foreach (var supplierPriceList in SupplierPrices) {
                    var items = supplierPriceList.AllNotDeletedItems()
                                                 .Where(i => i.NativeProduct.Id == Product.Id && supplierPriceList.Supplier.IsVisible())
                                                 .ToList();
                    items.ForEach(i => supplierInfoRecords.Add(new SupplierInfoTreeRecord(i, supplierPriceList)));
                }
                
                return supplierInfoRecords;
            }
        }

        /// <summary> Все прайсы на текущий день (с ценами продуктов) </summary>
        public List<SupplierPriceList> SupplierPrices { 
            // Uses the editor control and today's date, with the time stripped, at the moment of
            // the first read.
            get { return prices ?? (prices = SupplierPriceRepository.Instance.GetAllPrices(controller.EditorControl, DateTime.Now.Date).ToList()); }
        }

        /// <summary>
        /// Текущаа тех. карта на сегодняшний день
        /// </summary>
        public AssemblyChartRecord ActiveAssemblyChartRecord {
            // A record is active when From and To enclose the current time, both ends inclusive;
            // the first match in list order wins. This read may load the records.
            get { return AssemblyChartRecords.FirstOrDefault(chartRecord => chartRecord.From <= DateTime.Now && chartRecord.To >= DateTime.Now); }
        }

        /// <summary> Выбранная для редактирования тех. карта </summary>
        public AssemblyChartRecord SelectedForEditAssemblyChartRecord {
            get { return editingChartRecord; }
        }

        /// <summary>
        /// Список ингридиентов для текущей редактируемой тех. карты
        /// </summary>
        public List<AssemblyChartItem> CurrentAssemblyChartItems {
            get {
                return assemblyChartItems;
            }
        }

        #endregion

        #region internal properties
        /// <summary> Произошла ошибка при инициализации данных </summary>
        internal bool IsInErrorState { get; set; }
        /// <summary> Системная единица измерения </summary>
        internal MeasureUnit SystemMainUnit { get; set; }
        
        /// <summary> Копия редактируемого складского ингридиента тех. карты </summary>
        public ICollection<AssemblyChartItem> CopiedItemsOfOriginalEditedChartRecord { get; private set; }

        /// <summary> Товар на основании которого создаётся новый </summary>
        internal Product BaseProduct {
            get { return baseProduct; }
        }

        /// <summary> Сущности, связанные с продуктом </summary>
        internal ProductRelatedData RelatedData {
            get {
                // Takes a snapshot of the current fields without loading anything, so either list
                // may be null.
                return new ProductRelatedData(this.assemblyChartRecords, supplierInfoRecords);
            }
            set {
                // The value must not be null; both cached lists are replaced by the ones it
                // carries.
                this.assemblyChartRecords = value.AssemblyChartRecords;
                this.supplierInfoRecords = value.SupplierInfoRecords;
            }
        }

        #endregion

        #region public methods

        /// <summary> Начинает редактирование выбранной тех. карты </summary>
        public void BeginEditChartRecord(int chartRecordIndex) {
            // Only one record can be open at a time, so EndEditChartRecord must run before another
            // record is opened.
            if (SelectedForEditAssemblyChartRecord != null) {
                throw new BrarovoException(Resources.ProductEditorDataCanEditOnlyOneACErrorMessage);
            }
            if (SelectedForEditAssemblyChartRecord == null) {
                // Checked against AssemblyChartRecords, which may load the records; with three
                // records, index 3 or -1 throws.
                if (chartRecordIndex < 0 || chartRecordIndex >= AssemblyChartRecords.Count) {
                    throw new ArgumentException();
                }
            }

            editingChartRecord = AssemblyChartRecords[chartRecordIndex];

            // нужно знать были ли сделаны изменения в тех карте во время ее редактирования 
            // (для этого создается копия первоначальной тех. карты)
            CopiedItemsOfOriginalEditedChartRecord = editingChartRecord.Products.Select(item => (AssemblyChartItem) item.DeepClone(item.Id)).ToArray();
        }

        /// <summary>
        /// Clears the open record and its item copy together; with no record open it just leaves
        /// both null.
        /// </summary>
        public void EndEditChartRecord() {
            editingChartRecord = null;
            CopiedItemsOfOriginalEditedChartRecord = null;
        }

        #endregion

        #region internal methods

        internal void ResetSupplierInfoRecords() {
            supplierInfoRecords = null;
        }
        /// <summary>
        /// The next read of AssemblyCharts reloads from the controller; the event raised is the
        /// item-change event.
        /// </summary>
        internal void ResetAssemblyCharts(bool raiseEvent) {
            assemblyCharts = null;
            if (raiseEvent) { OnCurrentAssemblyChartItemsChanged(); }
        }
        internal void ResetAssemblyChartRecords(bool raiseEvent) {
            assemblyChartRecords = null;
            // A null record in the event arguments stands for the whole record set having changed.
            if (raiseEvent) { OnAssemblyChartRecordItemsChanged(null); }
        }

        // оповещение об изменении информации о полуфабрикатах
        internal void OnCurrentAssemblyChartItemsChanged() {
            // Checks for subscribers first, since raising an event with no handlers would
            // dereference null.
            if (CurrentAssemblyChartItemsChanged != null) {
                CurrentAssemblyChartItemsChanged(this, EventArgs.Empty);
            }
        }

        // оповещение об изменении информации о тех. картах
        internal void OnAssemblyChartRecordItemsChanged(AssemblyChartRecord changedRecord) {
            // Wraps the changed record, or null, in the event arguments for handlers.
            if (AssemblyChartRecordItemsChanged != null) {
                AssemblyChartRecordItemsChanged(this, new ACRecordChangedEventArgs(changedRecord));
            }
        }

        #endregion
        
        #region Events

        //Событие о изменении записи о полуфабрикате определенной тех. карты
        public event EventHandler CurrentAssemblyChartItemsChanged;

        //Событие о изменении записи о тех. карте на продукт
        public event ACRecordChangedEventHandler AssemblyChartRecordItemsChanged;

        //Событие о изменениях в тех. карте определенного продукта, свыше начального состояния
        public event EventHandler AssemblyChartSaved;
        #endregion

        //Оповещение о сохранении тех. карт определенного продукта
        public void OnAssembleyChartSaved() {
            // Raised on demand by callers after charts are saved; nothing in this class calls it.
            if (AssemblyChartSaved != null) {
                AssemblyChartSaved(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Carries the chart records and supplier records as one value for the RelatedData
        /// property; the fields are readonly but the lists they hold stay mutable.
        /// </summary>
        internal class ProductRelatedData {
            public readonly List<AssemblyChartRecord> AssemblyChartRecords;
            public readonly List<SupplierInfoTreeRecord> SupplierInfoRecords;

            public ProductRelatedData(List<AssemblyChartRecord> assemblyChartRecords, List<SupplierInfoTreeRecord> supplierInfoRecords) {
                AssemblyChartRecords = assemblyChartRecords;
                SupplierInfoRecords = supplierInfoRecords;
            }
        }
    }
}
