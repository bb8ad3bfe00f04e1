/*
 * Backs a product card editor by building the product being edited, filling its defaults and
 * saving it with its assembly charts and supplier prices. The constructor picks one of three
 * sources: a new product, a copy of a stored one under a new id, or the stored product itself. It
 * wraps the product in a ProductEditorData that every later method reads and changes. Handlers for
 * type, group and chart item changes stay attached until the editor control is disposed. Charts
 * come in through GetProductAssemblyCharts, become date-ranged records in
 * FormAssemblyChartRecords, and go back to the server through UpdateAssemblyCharts after
 * UpdateProduct.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using log4net;
using Brarovo.UI.PrintTemplates.Models;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Ui.Helpers;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;
using Resources = Brarovo.UI.NomenclatureManagement.Properties.Resources;

namespace Brarovo.UI.NomenclatureManagement
{
    public class DataController
    {
        /// <summary>
        /// Used only by FormAssemblyChartRecords, which logs its date trace at debug level.
        /// </summary>
        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(DataController));

        /// <summary>
        /// Static and writable, so every controller shares it. It is the end date given to the
        /// newest record by PerformRecordsActivityFixing and to every record from
        /// CreateNewAssemblyChartRecord.
        /// </summary>
        public static DateTime LastAssemblyChartDateTime = DateTime.MaxValue;

        /// <summary>
        /// Set once in the constructor. Every other member reads or changes the product through it.
        /// </summary>
        private readonly ProductEditorData data;
        /// <summary>
        /// Serves as the owner of message boxes and async calls. Its Disposed event detaches this
        /// controller's handlers.
        /// </summary>
        private readonly Control editorControl;

        /// <summary>
        /// An empty productId makes a new product named name in productGroup. Otherwise a non-empty
        /// productCopyId copies stored product productId under that id. Otherwise the stored
        /// product itself is edited. productCopyId is not read when productId is empty, and
        /// serverProduct is set only for a copy.
        /// </summary>
        public DataController(
            Control editor,
            Guid productId,
            ProductGroup productGroup,
            ProductType type,
            Guid productCopyId,
            string name)
        {
            editorControl = editor;
            Product product;
            Product serverProduct = null;
            bool isNew;
            if (productId == Guid.Empty)
            {
                var id = Guid.NewGuid();
                var sname = new LocalizableValue(name);
                const string com = "";
                const string code = "";
                var group = productGroup;
                const string num = "";
                const string associatedPictureId = "";
                // A new product starts with empty strings, zero amounts and null references. Its
                // item category comes from the requested type.
                product = new Product(
                    id,
                    sname,
                    com,
                    code,
                    group,
                    num,
                    associatedPictureId,
                    null,
                    0,
                    null,
                    0,
                    "",
                    "",
                    "",
                    type,
                    null,
                    null,
                    ProductItemCategory.GetByProductType(type),
                    null);
                // A new product starts with empty minimum and maximum store level maps instead of
                // null.
                product.MinimalStoreBalanceLevels = new Dictionary<Store, StoreLevelValue>();
                product.MaximumStoreBalanceLevels = new Dictionary<Store, StoreLevelValue>();

                // A new product takes accounting category, category and alcohol class from its
                // group. Any alcohol class forces GOODS, whatever type was requested.
                if (productGroup != null)
                {
                    product.AccountingCategory = productGroup.AccountingCategory;
                    product.Category = productGroup.Category;
                    product.AlcoholClass = productGroup.AlcoholClass;
                    if (product.AlcoholClass != null)
                    {
                        product.Type = ProductType.GOODS;
                    }
                }
                else
                {
                    // Without a group, the first non-deleted system accounting category is used,
                    // or null if there is none. The tax category is the corporation's default.
                    var systemAccountingCategories = EntityManager.INSTANCE.GetAllNotDeleted<AccountingCategory>(category => category.System);
                    product.AccountingCategory = systemAccountingCategories.Any() ? systemAccountingCategories.First() : null;
                    product.TaxCategory = CompanySetup.Corporation.StoreAccountingSettings.DefaultTaxCategory;
                }

                isNew = true;
            }
            else if (productCopyId != Guid.Empty)
            {
                // The copy starts with empty code, number and disabled-field list, and an empty
                // barcode list when it has one.
                serverProduct = EntityManager.INSTANCE.Get<Product>(productId);
                product = serverProduct.CopyWithEmptyLocalId(productCopyId);
                product.Code = "";
                product.Num = "";
                product.DisabledFields = null;
                if (product.Barcodes != null)
                {
                    product.Barcodes.Clear();
                }

                // A copied service cannot be bought from the cash desk and keeps no invoice
                // supplier.
                if (serverProduct.Type == ProductType.SERVICE)
                {
                    product.CanBuyFromCashdesk = false;
                    product.InvoiceSupplier = null;
                }

                // In a chain, or for anything but a dish, the copy is not put in the menu by
                // default and has no excluded sections.
                if (CompanySetup.IsChain || product.Type != ProductType.DISH)
                {
                    product.DefaultIncludedInMenu = false;
                    product.ExcludedSections = null;
                }

                isNew = true;
            }
            else
            {
                // An existing product is edited through Copy(productId), which keeps its id.
                // RefreshProductDataModel reloads it the same way after a save.
                product = EntityManager.INSTANCE.Get<Product>(productId).Copy(productId);
                isNew = false;
            }

            // SystemMainUnit must be set here, because InitializeMainUnit falls back to it.
            // InitializeNewProduct runs first, so type-driven unit choices happen before that
            // fallback.
            data = new ProductEditorData(this, product, serverProduct, isNew)
            {
                SystemMainUnit = EnsureGetMainUnit()
            };

            if (isNew)
            {
                InitializeNewProduct();
            }

            InitializeMainUnit();

            // Handlers are attached only after initialization, so property changes made above
            // reach none of this class's handlers.
            SubscribeForDataModification();

            // Detaching on disposal keeps ProductData's events from holding this controller.
            editorControl.Disposed += EditorControlDisposed;
        }

        private void EditorControlDisposed(object sender, EventArgs e)
        {
            UnsubscribeFromDataModification();
        }

        public ProductEditorData Data
        {
            get { return data; }
        }

        public Control EditorControl
        {
            get { return editorControl; }
        }

        /// <summary>
        /// Выполняет проверку разрешений для текущего пользователя.
        /// Информирует пользователя, если у того нет прав.
        /// </summary>
        private bool CheckPermissionsWithNotification(ProductType type)
        {
            // Shows the error box and returns false. Every save method below stops at this point.
            if (!NomenclatureHelper.CanEditNomenclature(type))
            {
                GuiUtil.ShowErrorMessage(editorControl, Resources.InsufficientPermissionsErrorText, Resources.ErrorMessageCaption);
                return false;
            }
            return true;
        }

        /// <summary>
        /// If no main unit exists, marks the default kilogram unit as main and sends it to the
        /// server. The unit is returned whatever the outcome of that call. Returns null if neither
        /// unit exists.
        /// </summary>
        private MeasureUnit EnsureGetMainUnit()
        {
            MeasureUnit mainMeasureUnit = MeasureUnit.GetMainMeasureUnit();
            if (mainMeasureUnit == null)
            {
                //  самый начальный стартап может не содержать единиц измерения
                mainMeasureUnit = MeasureUnit.DefaultKgUnit;
                if (mainMeasureUnit != null)
                {
                    mainMeasureUnit.MainUnit = true;
                    new AsyncCallHelper(editorControl)
                        .Call(ServiceClientFactory.ProductsService.CreateOrUpdateMeasureUnit(new ByValue<MeasureUnit>(mainMeasureUnit), false));
                }
            }
            return mainMeasureUnit;
        }

        /// <summary>
        /// True only when the container is in the current product's container list.
        /// </summary>
        public bool IsActualContainer(Container container)
        {
            return this.Data.ProductData.Containers.Contains(container);
        }

        /// <summary>
        /// Runs for new products and copies. Only a product with no base product gets the dish menu
        /// default and the parent's group settings.
        /// </summary>
        private void InitializeNewProduct()
        {
            var productData = data.ProductData;

            if (CompanySetup.IsRMS && productData.Type == ProductType.DISH && data.BaseProduct == null)
            {
                productData.DefaultIncludedInMenu = true;
                productData.ExcludedSections = null;
            }

            if (productData.Parent != null && data.BaseProduct == null)
            {
                ApplyProductParent(productData.Parent);
            }

            // A type given at creation (a service from the services list) gets its settings as a
            // type chosen in the card does: "cooked with the main dish", whose box it hides.
            if (data.BaseProduct == null)
            {
                // The handler is called directly because it is not yet subscribed.
                productData_TypeChanged(this, EventArgs.Empty);
            }
        }
        
        /// <summary>
        /// Overwrites tax category, default course, markup percent, fixed-price flag and markup
        /// settings with the group's values. Runs at creation and when the user accepts a group
        /// change.
        /// </summary>
        private void ApplyProductParent(ProductGroup productGroup)
        {
            data.ProductData.TaxCategory = productGroup.TaxCategory;
            data.ProductData.DefaultCourse = productGroup.DefaultCourse;
            data.ProductData.NullableMarkup = productGroup.PriceMarkupPercent;
            data.ProductData.IsFixedPrice = productGroup.IsFixedPrice;
            data.ProductData.MarkupSettings.Set(productGroup.MarkupSettings);
        }

        /// <summary>
        /// Runs only when no main unit is set, so a copy keeps its source's unit. Dishes and
        /// modifiers get the portion unit, and services and rates the piece unit, each with unit
        /// weight zeroed. Other types get the system main unit. If the portion or piece unit is
        /// missing, MainUnit is assigned null.
        /// </summary>
        private void InitializeMainUnit()
        {
            var measureUnit = Data.ProductData.MainUnit;
            if (measureUnit == null)
            {
                if (Data.ProductData.Type == ProductType.DISH || Data.ProductData.Type == ProductType.MODIFIER)
                {
                    var defaultPortionUnit = MeasureUnit.DefaultPortionUnit;
                    if (defaultPortionUnit != null)
                    {
                        measureUnit = defaultPortionUnit;
                        Data.ProductData.UnitWeight = decimal.Zero;
                    }
                }
                else if (Data.ProductData.Type == ProductType.SERVICE || Data.ProductData.Type == ProductType.RATE)
                {
                    var defaultPieceUnit = MeasureUnit.DefaultPieceUnit;
                    if (defaultPieceUnit != null)
                    {
                        measureUnit = defaultPieceUnit;
                        Data.ProductData.UnitWeight = decimal.Zero;
                    }
                }
                else
                {
                    measureUnit = Data.SystemMainUnit;
                }
                Data.ProductData.MainUnit = measureUnit;
            }
        }

        /// <summary>
        /// Исправляет даты активности рецептов в AssemblyChartRecords так, чтобы они соответствовали их текущему положению в списке.
        /// </summary>
        public static void PerformRecordsActivityFixing(List<AssemblyChartRecord> assemblyChartRecords)
        {
            // Sorts in place, newest start first, so the caller's list is reordered.
            assemblyChartRecords.Sort((record1, record2) => record1.From > record2.From ? -1 : 1);

            // The newest record ends at LastAssemblyChartDateTime, and each older one ends one
            // second before the next newer record starts. Example: starts at 12:00:00 and 09:00:00
            // give the 09:00:00 record an end of 11:59:59. An empty list is left unchanged.
            for (int i = 0; i < assemblyChartRecords.Count; i++)
            {
                assemblyChartRecords[i].To = i == 0 ? LastAssemblyChartDateTime : assemblyChartRecords[i - 1].From.AddSeconds(-1);
            }
        }

        /// <summary>
        /// Must attach exactly the three handlers that UnsubscribeFromDataModification detaches.
        /// </summary>
        private void SubscribeForDataModification()
        {
            data.ProductData.TypeChanged += productData_TypeChanged;
            data.ProductData.ParentChanged += ProductData_ParentChanged;
            data.AssemblyChartRecordItemsChanged += data_AssemblyChartRecordItemsChanged;
        }

        private void UnsubscribeFromDataModification()
        {
            data.ProductData.TypeChanged -= productData_TypeChanged;
            data.ProductData.ParentChanged -= ProductData_ParentChanged;
            data.AssemblyChartRecordItemsChanged -= data_AssemblyChartRecordItemsChanged;
        }

        /// <summary>
        /// Returns false when the service call fails, or when the server reports a self or cyclic
        /// reference, after showing a message. On OK the record stops being new. Any other status
        /// throws.
        /// </summary>
        private bool SaveChart(AssemblyChartRecord record, AssemblyChart achart)
        {
            var saveResultCall = new AsyncCallHelper<AssemblyChartSaveResult>(editorControl);
            // The record's Overwrite flag goes to the service, and the cafe's negative-balance
            // warning setting goes to the call helper.
            var result = saveResultCall.Call(
                                    ServiceClientFactory.ProductsAssemblyChartService.SaveAssemblyChart(achart, record.Overwrite),
                                    CafeSetup.INSTANCE.WarnOnNegativeBalances);

            if (!result)
            {
                return false;
            }

            switch (saveResultCall.Value.Status)
            {
                case AssemblyChartSaveStatus.OK:
                    record.IsNew = false;
                    break;
                case AssemblyChartSaveStatus.ERROR_SELF_REFERENCE:
                    GuiUtil.ShowErrorMessage(editorControl, Resources.DataControllerAssemblyChartSelfReferenceErrorMessage);
                    return false;
                case AssemblyChartSaveStatus.ERROR_CYCLIC_REFERENCE:
                    var cycle = saveResultCall.Value.Cycle;
                    // A cycle needs at least three products. For [A, B, C, A] the message names C
                    // as the function product, A as the top level and B as the first chart
                    // product.
                    if (cycle == null || cycle.Count() < 3)
                    {
                        throw new Exception("Expected cyclical list depending products");
                    }
                    var topLevelProductName = cycle[0].NameLocal;
                    var firstAssemblyChartProductName = cycle[1].NameLocal;
                    var functionProductName = cycle.ElementAt(cycle.Count - 2).NameLocal;

                    GuiUtil.ShowErrorMessage(editorControl, string.Format(Resources.DataControllerAssemblyChartCyclicReferenceErrorMessage, functionProductName, topLevelProductName, firstAssemblyChartProductName));
                    return false;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            return true;
        }

        private AssemblyChart GetAssemblyChart(AssemblyChartRecord record)
        {
            // Several values passed to the constructor are set again below from the record, and
            // the later assignments decide the result.
            var achart = new AssemblyChart(
                                        record.Id,
                                        record.From,
                                        record.To,
                                        Data.Product,
                                        record.WoffStrategy,
                                        ProductSizeAssemblyStrategy.DEFAULT,
                                        AssemblyChartVersionCompatibility.STANDARD,
                                        new SavedImageInfo(record.PictureGuid));
            // The chart's items become the record's products, each pointed back at this chart.
            achart.Items.Clear();
            achart.Items.AddRange(record.Products);
            foreach (var item in achart.Items)
            {
                item.AssemblyChart = achart;
            }
            achart.TechnologyDescription = record.Description;
            achart.Organoleptic = record.Organoleptic;
            achart.Appearance = record.Appearance;
            achart.Picture = new SavedImageInfo(record.PictureGuid);
            achart.AssembledAmount = record.Amount;
            achart.OutputComment = record.OutputComment;
            achart.WriteoffStrategy = record.WoffStrategy;
            achart.DirectWriteoffStoreSpecification = record.DirectWriteoffStoreSpecification;
            // The record's flag picks SPECIFIC_ONLY, replacing the DEFAULT given to the
            // constructor.
            achart.ProductSizeAssemblyStrategy = record.SpecificProductSizeStrategy ? ProductSizeAssemblyStrategy.SPECIFIC_ONLY : ProductSizeAssemblyStrategy.DEFAULT;
            achart.Product = Data.Product;

            return achart;
        }


        /// <summary>
        /// Вычисляет массу изделия из сборки активного рецепта.
        /// </summary>
        /// <returns>Масса единицы изделия в сборке.</returns>
        public decimal CalculateUnitWeightFromAssemblyChart()
        {
            // Adds AmountOutMU over the active record's non-fake items and divides by the record's
            // assembled Amount. Items of 0.2 and 0.3 with Amount 2 give 0.25. No active record, or
            // an Amount of zero, gives 0.
            AssemblyChartRecord selectedRecord = Data.ActiveAssemblyChartRecord;
            var maxUnitWright = decimal.Zero;
            if (selectedRecord != null)
            {
                maxUnitWright += selectedRecord.Products.Where(item => !item.Fake).Sum(item => item.AmountOutMU);
            }
            maxUnitWright = selectedRecord != null && selectedRecord.Amount != decimal.Zero ? maxUnitWright / selectedRecord.Amount : decimal.Zero;

            return maxUnitWright;
        }

        /// <summary>
        /// Создает новый объект рецепта, актуальный от начала текущего бизнес-дня до последней допустимой даты.
        /// </summary>
        public AssemblyChartRecord CreateNewAssemblyChartRecord()
        {
            // The current user is both creator and modifier. The record starts at the beginning of
            // the current business day, with amount 1 and ingredient write-off. The true argument
            // fills the slot that FormAssemblyChartRecords fills with Data.IsNewProduct.
            var userId = ServerSession.CurrentSession.GetCurrentUser();
            return new AssemblyChartRecord(new List<AssemblyChartItem>(), Guid.NewGuid(),
                                DateTimeUtils.BusinessStartDateTime(DateTime.Now),
                                LastAssemblyChartDateTime,
                                userId,
                                userId,
                                string.Empty,
                                Data.Product,
                                1m,
                                ProductWriteoffStrategy.INGREDIENTS,
                                true,
                                string.Empty,
                                string.Empty,
                                string.Empty,
                                Guid.Empty,
                                string.Empty,
                                null,
                                false,
                                false);
        }

        public ProductCategory CreateProductCategory(string categoryName)
        {
            var productCategory = new AsyncCallHelper<ProductCategory>();
            // Returns null when the nomenclature check fails (with a message), when the category
            // permission is missing, or when the create call fails. Checks stop at the first
            // failure.
            return !CheckPermissionsWithNotification(null) ||
                   !PermissionHelper.CheckPermission(Permission.CAN_CREATE_PRODUCT_CATEGORY, null) ||
                   !productCategory.Call(ServiceClientFactory.ProductsService.CreateProductCategory(categoryName))
                       ? null
                       : productCategory.Value;
        }
        
        public bool DeleteAssemblyChart(Guid chartId)
        {
            // Local charts with that id are removed only after the server deletes the chart.
            bool result = new AsyncCallHelper().Call(ServiceClientFactory.ProductsAssemblyChartService.DeleteAssemblyChart(chartId));
            if (result)
            {
                var assemblyChartsToDelete = Data.AssemblyCharts.Where(chart => Equals(chart.Key.Id, chartId)).ToArray();
                Data.AssemblyCharts.RemoveAll(assemblyChartsToDelete);
            }

            return result;
        }

        /// <summary>
        /// Заполняет <see cref="NomenclatureManagement.UserControls.ProductAssemblyChart.dataSource"/>.
        /// Если список пуст, то новый элемент добавляется.
        /// </summary>
        public List<AssemblyChartRecord> FormAssemblyChartRecords(IDictionary<AssemblyChart,AssemblyChartVersionWarning> assemblyCharts)
        {
            // Collects a trace of input and resulting date ranges that is written once at the end.
            var dbg = new System.Text.StringBuilder();
            if (Data?.Product != null)
            {
                dbg.AppendFormat("Product: {0} {1}; ", Data.Product.NameLocal, Data.Product.Id);
            }
            else
            {
                dbg.Append("Product: null; ");
            }

            // A null input yields null. An empty dictionary yields one fresh record from
            // CreateNewAssemblyChartRecord.
            List<AssemblyChartRecord> assemblyChartRecords = null;
            if (assemblyCharts != null)
            {
                dbg.Append("assemblyCharts != null; ");
                assemblyChartRecords = new List<AssemblyChartRecord>();
                if (assemblyCharts.Count == 0)
                {
                    dbg.Append("CreateNewAssemblyChartRecord(); ");
                    assemblyChartRecords.Add(CreateNewAssemblyChartRecord());
                }
                else
                {
                    dbg.AppendFormat("assemblyCharts ({0}): ", assemblyCharts.Count);
                    foreach (var chartAndWarning in assemblyCharts)
                    {
                        var chart = chartAndWarning.Key;
                        // A missing start or end date becomes default(DateTime). Each record takes
                        // Data.IsNewProduct as its new flag and keeps its source chart, warning
                        // and version.
                        var record = new AssemblyChartRecord(chart.Items, chart.Id, chart.DateFrom.GetValueOrDefault(), chart.DateTo.GetValueOrDefault(),
                            chart.CreatedInfo?.User,
                            chart.ModifiedInfo?.User,
                            chart.TechnologyDescription != null ? chart.TechnologyDescription.NormalizeNewLines() : string.Empty,
                            chart.Product,
                            chart.AssembledAmount,
                            chart.WriteoffStrategy,
                            Data.IsNewProduct,
                            chart.AppearanceNotNull.NormalizeNewLines(),
                            chart.OrganolepticNotNull.NormalizeNewLines(),
                            null,
                            chart.Picture?.ImageId ?? Guid.Empty,
                            chart.OutputComment,
                            chart.DirectWriteoffStoreSpecification,
                            false,
                            chart.ProductSizeAssemblyStrategy == ProductSizeAssemblyStrategy.SPECIFIC_ONLY
                        )
                        {
                            SourceChart = chart,
                            Warning = chartAndWarning.Value,
                            Version = chart.VersionCompatibility
                        };
                        dbg.AppendFormat("{0} - {1}", record.From, record.To);
                        assemblyChartRecords.Add(record);

                        // Records with a stored picture id hold the image as Base64. Without one,
                        // or when loading returns null, they hold an empty string.
                        var pictureGuid = chart.Picture?.ImageId;
                        if (pictureGuid != null && pictureGuid != Guid.Empty)
                        {
                            dbg.Append(" GetImage");
                            var image = ImageServiceHelper.LoadImageFromServer(pictureGuid);
                            if (image != null)
                            {
                                record.Picture = image.ToBase64String();
                            }
                            else
                            {
                                record.Picture = string.Empty;
                            }
                        }
                        else
                        {
                            record.Picture = string.Empty;
                        }
                        dbg.Append("; ");
                    }
                }
                // Sorts the records newest first and replaces the end dates read from the charts.
                PerformRecordsActivityFixing(assemblyChartRecords);
                dbg.AppendFormat("After PerformRecordsActivityFixing assemblyChartRecords ({0}): ", assemblyChartRecords.Count);
                foreach (var record in assemblyChartRecords)
                {
                    dbg.AppendFormat("{0} - {1}; ", record.From, record.To);
                }
            }

            Log.Debug(dbg.ToString());
            return assemblyChartRecords;
        }

        /// <summary>
        /// A new product without a base returns an empty dictionary. A copy loads its base
        /// product's charts, and an existing product loads its own.
        /// </summary>
        public IDictionary<AssemblyChart, AssemblyChartVersionWarning> GetProductAssemblyCharts(ProductEditorData productEditorData)
        {
            Product serverProduct;
            if (Data.IsNewProduct)
            {
                if (Data.BaseProduct != null)
                {
                    serverProduct = Data.BaseProduct;
                }
                else
                {
                    return new Dictionary<AssemblyChart, AssemblyChartVersionWarning>();
                }
            }
            else
            {
                serverProduct = Data.Product;
            }

            var assemblyChartsCall = new AsyncCallHelper<IDictionary<AssemblyChart, AssemblyChartVersionWarning>>(editorControl);
            var assemblyChartsMethodCall = ServiceClientFactory.ProductsAssemblyChartService.GetAllAssemblyChartsForProduct(serverProduct);

            SortedDictionary<AssemblyChart, AssemblyChartVersionWarning> charts = null;
            if (assemblyChartsCall.Call(assemblyChartsMethodCall))
            {
                // Charts are ordered by AssemblyChartDateComparer, and each chart's items by
                // SortWeight.
                charts = new SortedDictionary<AssemblyChart, AssemblyChartVersionWarning>(assemblyChartsCall.Value, new AssemblyChartDateComparer());
                charts.ForEach(pair => pair.Key.Items.Sort(item => item.SortWeight));

                // For a copy, only the first chart in comparer order is kept. It is cloned to run
                // from now to LastAssemblyChartDateTime and pointed at the new product, and its
                // warning is kept.
                if (Data.IsNewProduct && charts.Any())
                {
                    var oldChart = charts.First();
                    var copyChart = oldChart.Key.CloneChartWithNewDate(DateTime.Now, LastAssemblyChartDateTime);
                    copyChart.Product = Data.Product;

                    charts.Clear();
                    charts.Add(copyChart, oldChart.Value);
                }
            }
            else
            {
                // On a failed call the data is flagged as in error and null is returned, which
                // FormAssemblyChartRecords also turns into null.
                productEditorData.IsInErrorState = true;
            }

            return charts;
        }

        public void RefreshProductDataModel()
        {
            // Reloads the stored product by id and pushes it into ProductData through Update.
            Data.ProductData.Update(EntityManager.INSTANCE.Get<Product>(Data.ProductData.Id).Copy(Data.ProductData.Id));
        }

        /// <summary>
        /// Keeps RelatedData across the cleanup callback and puts it back afterwards.
        /// </summary>
        public void SoftRefreshWithCleanup(Action cleanup)
        {
            var relatedData = Data.RelatedData;
            cleanup();
            Data.RelatedData = relatedData;
        }

        /// <summary>
        /// Returns false on a missing permission or the first failed save. Records saved before a
        /// failure stay saved.
        /// </summary>
        public bool UpdateAssemblyCharts(bool isNewProduct)
        {
            if (!CheckPermissionsWithNotification(Data.Product.Type))
            {
                return false;
            }

            if (isNewProduct)
            {
                // A new service or rate gets its records reset, and the first record starts at the
                // cafe's period start date.
                if (Data.Product.Type == ProductType.SERVICE || Data.Product.Type == ProductType.RATE)
                {
                    Data.ResetAssemblyChartRecords(false);
                    var record = Data.AssemblyChartRecords[0];

                    record.From = CafeSetup.INSTANCE.PeriodStartDate.GetValueOrFakeDefault();
                }
            }

            // In RMS with charts not editable, succeeds without saving any chart.
            if (CompanySetup.IsRMS && !ProductEditorAssemblyCharts.IsAssemblyChartsEditable())
            {
                return true;
            }

            // обновляем даты сборок
            var assemblyChartRecords = new List<AssemblyChartRecord>();
            // Only this copy of the list is reordered. The end dates are still set on the same
            // record objects that Data holds.
            assemblyChartRecords.AddRange(Data.AssemblyChartRecords);
            PerformRecordsActivityFixing(assemblyChartRecords);

            // After the fix the list is newest first, so reversing saves the oldest chart first.
            assemblyChartRecords.Reverse();
            foreach (var record in assemblyChartRecords)
            {
                // Only records that start at or after the period start are saved, and only if the
                // user changed them or the product is new.
                if (!DateTimeUtils.LessThanPeriodStart(record.From) && (record.ModifiedByUser || isNewProduct))
                {
                    var achart = GetAssemblyChart(record);
                    if (!SaveChart(record, achart))
                    {
                        return false;
                    }
                    record.ModifiedByUser = false;
                }
            }        
            // The saved charts renew the nomenclature cache (the list's write-off strategies) and their cost prices.
            ProductEditorCostPrices.INSTANCE.UpdateCurrentCostPrices(assemblyChartRecords.Select(c => c.Id));

            return true;
        }

        public bool UpdateProduct(bool generateNum, bool generateCode)
        {
            if (!CheckPermissionsWithNotification(Data.Product.Type))
            {
                return false;
            }

            if (Data.IsNewProduct)
            {
                // A new service or rate is created with an empty container list.
                if (Data.Product.Type == ProductType.SERVICE || Data.Product.Type == ProductType.RATE)
                {
                    Data.Product.Containers.Clear();
                }

                var createCall = ServiceClientFactory.ProductsService.CreateProduct(new ByValue<Product>(Data.ProductData.Product), generateNum, generateCode);
                if (!new AsyncCallHelper(editorControl).Call(createCall))
                {
                    return false;
                }

                // After creation, later calls take the update branch. A failed call returns false
                // and leaves the flag unchanged.
                Data.IsNewProduct = false;
            }
            else
            {
                var updateCall = ServiceClientFactory.ProductsService.UpdateProduct(new ByValue<Product>(Data.ProductData.Product), generateNum, generateCode);
                if (!new AsyncCallHelper(editorControl).Call(updateCall))
                {
                    return false;
                }
            }

            // Runs only after a successful create or update, so the editor shows the stored state.
            RefreshProductDataModel();

            return true;
        }

        public bool UpdateSuppliers()
        {
            if (!CheckPermissionsWithNotification(Data.Product.Type))
            {
                return false;
            }

            // Saves the supplier price list only after the permission check passes.
            return SupplierPriceRepository.Instance.SaveOrUpdatePriceList(editorControl, Data.SupplierPrices, false, false);
        }

        void data_AssemblyChartRecordItemsChanged(object sender, ACRecordChangedEventArgs e)
        {
            // Recalculates unit weight only when the main unit is not flagged as main and weight
            // calculation is on. The changed record must also be the active one, or none at all.
            if (!Data.ProductData.MainUnit.MainUnit && Data.ProductData.IsCalculateUnitWeight)
            {
                if (e.Record == null || e.Record == Data.ActiveAssemblyChartRecord)
                {
                    Data.ProductData.UnitWeight = CalculateUnitWeightFromAssemblyChart();
                }
            }
        }

        void ProductData_ParentChanged(object sender, EventArgs e)
        {
            // On Yes, a group applies its settings, and no group resets only the tax category to
            // the corporation default. On No nothing changes.
            if (GuiUtil.ShowYesNoMessageBox(editorControl,
                Resources.ApplyGroupProperties, Resources.GroupChanging)
                == DialogResult.Yes)
            {
                if (data.ProductData.Parent != null)
                {
                    ApplyProductParent(data.ProductData.Parent);
                }
                else
                {
                    data.ProductData.TaxCategory = CompanySetup.Corporation.StoreAccountingSettings.DefaultTaxCategory;
                }
            }
        }

        /// <summary>
        /// В зависимости от типа продукта для него устанавливаются различные настройки.
        /// 1) основная единица измерения и настройка возможности покупки с кассы – для услуги и тарифа
        /// 2) ставим галку "отпускается с блюдом" для всего, что не блюдо и не модификатор
        /// </summary>
        private void productData_TypeChanged(object sender, EventArgs e)
        {
            // Only a new service or rate gets the piece unit, and only if it exists. Any service
            // or rate loses cash desk purchase and its invoice supplier.
            if (Data.ProductData.Type == ProductType.SERVICE || Data.ProductData.Type == ProductType.RATE)
            {
                if (Data.IsNewProduct)
                {
                    var measureUnit = MeasureUnit.DefaultPieceUnit;
                    if (measureUnit != null)
                    {
                        Data.ProductData.MainUnit = measureUnit;
                    }
                }

                Data.ProductData.CanBuyFromCashdesk = false;
                Data.ProductData.InvoiceSupplier = null;
            }

            // The flag is only ever set here, never cleared, so switching back to a dish or
            // modifier keeps it.
            if (!Data.ProductData.CookWithMainDish && Data.ProductData.Type != ProductType.DISH && Data.ProductData.Type != ProductType.MODIFIER)
            {
                Data.ProductData.CookWithMainDish = true;
            }
        }
    }
}
