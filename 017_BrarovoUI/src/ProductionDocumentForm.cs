/*
 * This form edits a production document. The inherited upper grid holds the dish and blank
 * records, and the lower grid, gridGoods, lists the goods those records need from the source
 * store. SetGoods sums the record amounts per product and rebuilds goodRecords from them through
 * ProductionReportHelper. It runs on load, after a refresh, after a save that keeps the form open,
 * after a cell edit, after a row deletion, on a change of source store and from the
 * refresh-remains menu item. The other context menu items build print forms, internal transfers or
 * a prepared register from the same records and goods.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Licensing;
using Brarovo.Common.Models;
using Brarovo.Common.Ui;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.DateEdit;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Core;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Documents.IntakeForm;
using Brarovo.UI.PrintTemplates.Documents.ProductionDocument;
using Brarovo.UI.PrintTemplates.Models.Common;
using Brarovo.UI.DocumentManager.Properties;
using Brarovo.UI.PrintTemplates.Documents.OP2;
using Brarovo.UI.PrintTemplates.Utils;

namespace Brarovo.UI
{
    /// <summary>
    /// Редактор пр-ва
    /// </summary>
    public sealed class ProductionDocumentForm : IncomingDocumentsEditor
    {
        /// <summary>
        /// Заполнен ли фактический товар
        /// </summary>
        private bool completionProductHasValue;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControlGoods;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridGoods;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridViewGoods;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn goodsColumnNumber;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn goodsColumnProduct;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn goodsColumnAmount;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn goodsColumnUnit;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn goodsColumnCostForOne;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn goodsColumnCostWhole;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn goodsColumnRemainder;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuShip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuRefreshRemains;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuIntakeForm;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuPlan;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuPrintPD;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPreparedRegister;

        /// <summary>
        /// Список готовых блюд и полуфабрикатов
        /// </summary>
        private readonly List<GoodRecord> goodRecords = new List<GoodRecord>();

        /// <summary>
        /// Конструктор
        /// </summary>
        public ProductionDocumentForm() : base(DocumentType.PRODUCTION_DOCUMENT)
        {
            // PostInitializeComponent must run after InitializeComponent because it uses the
            // grids, columns and menu items the designer code creates.
            InitializeComponent();
            PostInitializeComponent();

            // In the designer the rest of the setup is skipped, so no settings are loaded and no
            // currency captions are applied there.
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            // Both cost columns of the goods grid get the default currency in their captions.
            gridGoods.SetDefaultCurrencyCaption(goodsColumnCostForOne);
            gridGoods.SetDefaultCurrencyCaption(goodsColumnCostWhole);

            ForbidNegativeAmount();
            // Перемещаю объём блюда над количеством полуфабриката
            columnProductSize.VisibleIndex = columnProduct.VisibleIndex + 1;
            // Likewise, columnAmountFactor is placed directly after columnAmount.
            columnAmountFactor.VisibleIndex = columnAmount.VisibleIndex + 1;

            // Both grids load their settings under the form's type name, so every instance of this
            // form shares one saved layout.
            gridGoods.UpdateSettings(GetType().Name);
            gridStoreForm.UpdateSettings(GetType().Name);
        }

        #region public properties

        /// <summary>
        /// Название типа документа
        /// </summary>
        protected override string DocumentTypeStr => Resources.ProductionDocumentFormCookingAct;

        /// <summary>
        /// Возвращает id закладки на главной форме, в который окно отображается по умолчанию.
        /// </summary>
        protected override string DocumentManagerTabId => ProductionDocumentTab.Id;

        #endregion

        #region public methods

        //Создаёт новый документ с продукцией.
        protected override AbstractDocument CreateNewDocument(Guid documentId)
        {
            // A new document starts with the default incoming date, the next number for this
            // document type and status NEW. No store and no account are set yet.
            return new ProductionDocument(documentId, DefaultDateIncoming, Common.DocumentNumbers.NextDocumentNumber(EditorDocumentType), DocumentStatus.NEW, (Store)null, (Account)null);
        }

        /// <summary>
        /// Goods are rebuilt only after the base class has loaded the document's records.
        /// CompleteInitialization is called after that.
        /// </summary>
        protected override void OnSetData()
        {
            base.OnSetData();
            SetGoods();
            CompleteInitialization();
        }

        /// <summary>
        /// Перезагружает информацию по документу
        /// </summary>
        protected override void RefreshDocument()
        {
            base.RefreshDocument();
            // ResetCosts and the goods rebuild happen only when a Store is chosen as the source.
            // Otherwise the goods grid keeps its previous rows.
            if (brarovoCompletionStoreFrom.EditValue is Store)
            {
                ProductionReportHelper.ResetCosts();
                SetGoods();
            }
        }

        /// <summary>
        /// Обновление доступности редактирования таблицы
        /// </summary>
        /// <param name="editable">Возможность редактирования</param>
        protected override void SetEditableState(bool editable)
        {
            // The base class sets the state of the inherited controls. The goods grid's Editable
            // flag is set separately from it.
            base.SetEditableState(editable);

            // включаю редактирование таблицы с блюдами и полуфабрикатами
            ((GridView)gridGoods.MainView).OptionsBehavior.Editable = editable;
        }

        protected override ProductCompletionModelEngine CreateProductCompletionModelEngine()
        {
            // The completion engine sorts with PreparedDishGoodModiferSortOrder.
            return new ProductCompletionModelEngine(new PreparedDishGoodModiferSortOrder());
        }

        protected override void OnAfterSave(bool saved, bool shouldClose, AbstractDocument savedDocument)
        {
            base.OnAfterSave(saved, shouldClose, savedDocument);

            // The form is refreshed only if it stays open and still shows the document it was
            // opened with. When the form closes, nothing is recalculated.
            if (!shouldClose && BaseDocument == OpenedDocument)
            {
                OnChanged();
                if (brarovoCompletionStoreFrom.EditValue is Store)
                {
                    SetGoods();
                }
            }

        }

        #endregion

        #region private methods

        /// <summary>
        /// Инициализирует компоненты.
        /// </summary>
        private void PostInitializeComponent()
        {
            // переопределяем текст из дизайнера
            gridViewStoreForm.Columns["Product"].Caption = Resources.ProductionDocumentManagerDishesBlanks;
            gridGoods.DataSource = goodRecords;
            // меню
            contextMenuActions.Items.Add(toolStripMenuPrintPD);
            if (LicenseServiceInstance.Instance.IsModulePresent(21073802))
                contextMenuActions.Items.Add(toolStripMenuPlan);
            contextMenuActions.Items.AddRange(new ToolStripItem[] {
                toolStripMenuIntakeForm,
                toolStripSeparator,
                toolStripMenuShip,
                toolStripMenuItemPreparedRegister,
                toolStripMenuRefreshRemains});

            this.labelStore.Text = Resources.ProductionDocumentFormFromStore;
            this.labelStore.Size = new Size(69, 18);

            this.labelAccount.Text = Resources.ProductionDocumentFormToStore;
            this.labelAccount.Size = new Size(69, 18);

            // обработчики событий
            brarovoCompletionStoreFrom.EditValueChanged += brarovoCompletionStore_EditValueChanged;
            gridViewGoods.RowCellStyle += gridViewGoods_RowCellStyle;
            completionProduct.EditValueChanging += completionProduct_EditValueChanging;

            goodsColumnRemainder.Visible = Permission.CAN_VIEW_STORE_REST.IsAllowedForCurrentUser;
            toolStripMenuRefreshRemains.Visible = Permission.CAN_VIEW_STORE_REST.IsAllowedForCurrentUser;
        }

        /// <summary>
        /// Показывает список готовых блюд и полуфабрикатов
        /// </summary>
        private void SetGoods()
        {
            // BeginUpdate is paired with EndUpdate in the finally block. Both early returns
            // therefore still end the update and refresh the grid.
            try
            {
                gridViewGoods.BeginUpdate();

                // When records is null, goodRecords is not cleared and the grid keeps showing its
                // old rows.
                if (records == null)
                    return;

                goodRecords.Clear();

                // With no records, the cleared list leaves the goods grid empty.
                if (!records.Any())
                {
                    gridGoods.RefreshDataSource();
                    return;
                }

                // Amounts are summed per product, and rows without a product are skipped. For
                // example, rows A=2, A=3 and B=1 give A=5 and B=1.
                var allByProductAmount = new Dictionary<Product, decimal>();
                foreach (var rec in records.Where(item => item.Product != null))
                {
                    if (!allByProductAmount.ContainsKey(rec.Product))
                        allByProductAmount.Add(rec.Product, rec.Amount);
                    else
                        allByProductAmount[rec.Product] = allByProductAmount[rec.Product] + rec.Amount;
                }

                // The source store is passed with "as", so a non-Store value reaches the helper as
                // null. The document date decides which balances and costs are used.
                this.goodRecords.AddRange(ProductionReportHelper.GetGoodRecords(this, allByProductAmount, brarovoCompletionStoreFrom.EditValue as Store, dateEditDate.DateTime));
            }
            finally
            {
                gridViewGoods.EndUpdate();
                gridGoods.RefreshDataSource();
            }
        }

        /// <summary>
        /// Изменяем нужную информацию по изменению списка со складов.
        /// </summary>        
        private void brarovoCompletionStore_EditValueChanged(object sender, EventArgs e)
        {
            // Refreshing remains needs a Store as the source, so the menu item follows the
            // editor's value.
            toolStripMenuRefreshRemains.Enabled = brarovoCompletionStoreFrom.EditValue is Store;

            if (this.brarovoCompletionStoreFrom.EditValue is Store)
                SetGoods();
        }

        /// <summary>
        /// Стиль ячейки остатка
        /// </summary>
        private void gridViewGoods_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The handler runs for every styled cell, and the row is read as a GoodRecord.
            var row = this.gridViewGoods.GetRow<GoodRecord>(e.RowHandle);

            // Handles that don't resolve to a GoodRecord are left unstyled.
            if (row == null)
                return;

            // Colouring by remainder applies only to users who may view store rests. The same
            // permission controls the remainder column's visibility.
            if (Permission.CAN_VIEW_STORE_REST.IsAllowedForCurrentUser)
            {
                // If the amount is within the remainder, the text is black. For example, Amount 5
                // and Remainder 3 give crimson bold text.
                if (row.Amount.GetValueOrFakeDefault() <= row.Remainder.GetValueOrFakeDefault())
                {
                    e.Appearance.ForeColor = Color.Black;
                }
                else
                {
                    e.Appearance.ForeColor = Color.Crimson;
                    e.AddStyle(FontStyle.Bold);
                }
            }
            // This call runs for every row, whether or not the user has the permission.
            e.StrikeOutDeletable(row.Product);
        }

        /// <summary>
        /// Создание внутренних перемещений недостающих товаров со складов.
        /// </summary>
        private void toolStripMenuShip_Click(object sender, EventArgs e)
        {
            // The goods are rebuilt first so the transfers are computed from current amounts and
            // remainders.
            if (brarovoCompletionStoreFrom.EditValue is Store)
                SetGoods();

            DepartmentEntity deparment = null;
            // In a chain setup the department comes from the chosen source store and stays null
            // without one. Otherwise the company's department is used.
            if (VisualConfiguration.INSTANCE.IsChain)
            {
                if (brarovoCompletionStoreFrom.EditValue is Store)
                    deparment = (brarovoCompletionStoreFrom.EditValue as Store).GetDepartmentEntity();
            }
            else
            {
                deparment = CompanySetup.INSTANCE.Department;
            }

            // The async helper is bound to this form. A failed call returns here and opens
            // nothing.
            var asyncCallObj = new AsyncCallHelper<Dictionary<Store, InternalTransfer>>(this);
            var serviceMethod =
                ServiceClientFactory.StoreService.CreateInternalTransfersForStores(goodRecords, deparment,
                    brarovoCompletionStoreFrom.EditValue as Store);
            var callResult = asyncCallObj.Call(serviceMethod);

            if (!callResult)
            {
                return;
            }

            var result = asyncCallObj.Value;

            // The result holds one transfer per store. Each transfer opens in its own tab, keyed
            // by its id, linked to the opened document and marked as processed.
            if (result.Count > 0)
            {
                foreach (var toForm in result.Values)
                {
                    var form = new InternalTransferForm();
                    form.SetData(toForm);

                    var name = toForm.Id.ToString();
                    form.Dock = DockStyle.Fill;
                    form.BaseDocument = OpenedDocument;
                    form.CheckEditProcessed.Checked = true;
                    TabManager.INSTANCE.AddOrSelectPage(form, Resources.ProductionDocumentFormNewInternalDisplacement, name,
                        ControlExtensions.CheckForClose);
                    form.SetFocus();
                }
            }
            else
				GuiUtil.ShowMessageBox(this, Resources.ProductionDocumentFormGoodsIsSufficient, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Обработка обновления остатков.
        /// </summary>
        private void toolStripMenuRefreshRemains_Click(object sender, EventArgs e)
        {
            if (brarovoCompletionStoreFrom.EditValue is Store)
                SetGoods();
        }

        /// <summary> Обработка события "Сформировать журнал выполнения" </summary>
        private void toolStripMenuItemPreparedRegister_Click(object sender, EventArgs e)
        {
            // The register needs a valid store and a known department. It is built from all
            // records for the document date.
            if (!ValidateStore() || DocumentDepartment == null)
                return;

            StoreCommonInstance.INSTANCE.CreatePreparedRegisterForRecords(records, DocumentDate, DocumentDepartment, this);
        }

        /// <summary>
        /// Создание акта производства(вывод печатной формы документа оприходование) 
        /// </summary>
        private void toolStripMenuIntakeForm_Click(object sender, EventArgs e)
        {
            // The header properties use the source store, the document number text and the
            // document date.
            IntakeFormTemplateProperties intakeFormProps =
                ProductionReportHelper.GetIntakeFormTemplateProperties(brarovoCompletionStoreFrom.EditValue as Store, ((textEditDocNum.EditValue).ToString()), dateEditDate.DateTime);

            // This gives the store balance per product at the document date. Products that are
            // missing from it are printed with zero.
            Dictionary<Product, decimal> amounts = ProductionReportHelper.GetStoreBalance(this, brarovoCompletionStoreFrom.EditValue as Store, dateEditDate.DateTime);

            var count = 0;
            // Rows are numbered from 1 by the shared counter, in record order, and rows without a
            // product are skipped.
            var intakeFormItems = records.Where(r => r.Product != null)
                .Select(r => ProductionReportHelper.ToIntakeFormTemplateItem(r, ++count, amounts.ContainsKey(r.Product) ? amounts[r.Product] : decimal.Zero))
                .ToList();

            // The form is padded with blank numbered rows up to MaxItemsForIntakeForm. For
            // example, 3 records and a maximum of 10 give blank rows 4 to 10. When the records
            // already reach the maximum, no rows are added.
            while (count < ProductionReportHelper.MaxItemsForIntakeForm)
            {
                intakeFormItems.Add(new IntakeFormTemplateItem(++count, "", "", 0));
            }

            // The last argument marks the print as coming from an unsaved document.
            var intakeForm = new IntakeFormTemplateContainer(intakeFormProps, intakeFormItems, !this.IsSavedDocument);

            PrintTemplateProvider.Instance.ShowReport(intakeForm, false);
        }

        /// <summary>
        /// Создание планового акта производства (вывод печатной формы плана выпуска блюд)
        /// </summary>
        private void toolStripMenuPlan_Click(object sender, EventArgs e)
        {
            // Nothing is printed unless the store passes ValidateStore.
            if (!ValidateStore()) return;

            // Null records and records without a product are dropped before prices and outcomes
            // are looked up.
            var validRecords = (from rec in records where rec?.Product != null select rec).ToArray();

            // Prices are looked up once for the distinct product and size pairs, for the source
            // store's department at the document date.
            var getPricesForCategoryTask = PriceListItemRepositoryInstance.INSTANCE.GetPricesForCategory(
                validRecords.Select(rec => new ProductSizeKey(rec.Product, rec.ProductSize)).ToHashSet(),
                StoreFrom.GetDepartmentEntity(), null, dateEditDate.DateTime, PriceListUpdateCallType.ManageDocument);

            var getProductOutcomesTask = ServiceClientFactory.ProductsAssemblyInfoService.GetProductOutcomes(dateEditDate.DateTime);

            var asyncCallObj = new AsyncCallHelper<Dictionary<Product, decimal>>();
            // If fetching outcomes fails, an empty dictionary is used, so every item gets a null
            // outcome instead of the print being aborted.
            var productOutcomes = asyncCallObj.Call(getProductOutcomesTask) ? asyncCallObj.Value : new Dictionary<Product, decimal>();

            var itemsForOP2 = new List<OP2TemplateItem>(validRecords.Length);
            int num = 1;
            foreach (var rec in validRecords)
            {
                // A price that is found is written into the record itself, so the edited records
                // keep it after printing. Without a price, the record's existing Price stays.
                if (getPricesForCategoryTask.TryGetValue(new ProductSizeKey(rec.Product, rec.ProductSize), out var price))
                {
                    rec.Price = price;
                }

                // A missing product gives a null outcome, not zero.
                var outcome = productOutcomes.GetOrDefault(rec.Product, default(decimal?));

                itemsForOP2.Add(ProductionReportHelper.ToOP2TemplateItem(rec, num++, outcome));
            }

            var op2Props = ProductionReportHelper.GetOP2TemplateProperties(brarovoCompletionStoreFrom.EditValue as Store,
                this.dateEditDate.DateTime, textEditDocNum.Text);

            // The container is disposed after ShowReport returns.
            using (var modelContainer = new OP2TemplateContainer(op2Props, itemsForOP2, !IsSavedDocument))
            {
                PrintTemplateProvider.Instance.ShowReport(modelContainer, false);
            }
        }

        /// <summary>
        /// Создание производственного документа - сборочного листа склада бланков полуфабрикатов по блюдам
        /// </summary>
        private void toolStripMenuPrintPD_Click(object sender, EventArgs e)
        {
            // The header uses the document number text, the date, and the source and target
            // stores.
            ProductionDocumentTemplateProperties documentProps =
                ProductionReportHelper.GetProductionTemplateProperties((textEditDocNum.EditValue).ToString(), dateEditDate.DateTime, brarovoCompletionStoreFrom.EditValue as Store, brarovoCompletionStoreTo.EditValue as Store);

            int number = 1;
            // Dish rows are numbered from 1, and records without a product are skipped.
            var dishRecords = records.Where(r => r.Product != null)
                .Select(r => ProductionReportHelper.ToProductionDishItem(r, number++))
                .ToList();

            // This local list shadows the field. It is built from the goods grid's rows as
            // SetGoods last left them.
            var goodRecords = this.goodRecords.Where(r => r.Product != null)
                .Select(r => ProductionReportHelper.ToProductionGoodItem(r))
                .ToList();

            var templateContainer = new ProductionDocumentTemplateContainer(documentProps, dishRecords, goodRecords, !this.IsSavedDocument);

            PrintTemplateProvider.Instance.ShowReport(templateContainer, false);
        }

        /// <summary>
        /// Проверка новых значений ячеек таблицы товаров
        /// </summary>
        /// <param name="e">Строка из таблицы</param>
        /// <param name="record">Запись о приходе</param>
        protected override void CheckNewCellValue(CellValueChangedEventArgs e, IncomingDocumentRecord record)
        {
            // SetAmountOne runs before the base check, so the base check sees the recomputed
            // amount. The goods are rebuilt afterwards from the updated records.
            SetAmountOne(e);

            base.CheckNewCellValue(e, record);

            if (this.brarovoCompletionStoreFrom.EditValue is Store)
                SetGoods();
        }

        /// <summary>
        /// Пересчитывает количество полуфабрикатов по бланкам
        /// </summary>
        /// <param name="e">Параметры события</param>
        private void SetAmountOne(CellValueChangedEventArgs e)
        {
            // The focused row is used, on the assumption that it is the edited row.
            var row = gridViewStoreForm.GetRow<IncomingDocumentRecord>(gridViewStoreForm.FocusedRowHandle);
            // The amount is reset only when the product cell changes and the completion product
            // editor had no previous value.
            if (e.Column.FieldName == "Product" && row != null && row.Product != null && !this.completionProductHasValue)
            {

                // Picking a product sets one container, assigns the container and sets the amount
                // to Container.Count times one. The result is rounded to 3 decimals, away from
                // zero. For example, 0.12345 becomes 0.123 and 0.0005 becomes 0.001.
                row.ContainerAmount = 1;
                SetContainer(row);
                row.Amount = Math.Round(row.Container.Count * row.ContainerAmount, 3, MidpointRounding.AwayFromZero);

            }
        }

        /// <summary>
        /// Удаление записи о приходе производственного назначения
        /// </summary>
        protected override void OnDeleteItem()
        {
            base.OnDeleteItem();

            // The goods are rebuilt after the base removes the row, so the deleted record's needs
            // disappear from the totals.
            if (this.brarovoCompletionStoreFrom.EditValue is Store)
                this.SetGoods();
        }

        ///<summary>
        /// Подготовить параметры экспорта в Excel.
        ///</summary>
        ///<returns>Параметры экспорта в Excel.</returns>
        protected override ExcelExportParams GetExportParams()
        {
            var exportParams = base.GetExportParams();

            // The goods grid is exported together with the main grid.
            exportParams.AdditionalDataSources = gridViewGoods.AsSequence();
            return exportParams;
        }

        ///<summary>
        /// Перед экспортом в Excel.
        ///</summary>
        protected override void BeforeExportToExcel()
        {
            base.BeforeExportToExcel();

            // This BeginUpdate is closed by the EndUpdate in AfterExportToExcel. The two calls
            // must stay paired.
            gridGoods.BeginUpdate();

            // The footer and total summaries are shown only while exporting. AfterExportToExcel
            // turns them off again.
            gridViewGoods.OptionsView.ShowFooter = true;
            gridViewGoods.OptionsBehavior.AutoUpdateTotalSummary = true;
        }

        ///<summary>
        /// После экспорта в Excel.
        ///</summary>
        protected override void AfterExportToExcel()
        {
            // The goods grid's settings are reverted before EndUpdate and before the base finishes
            // the export, which is the reverse order of BeforeExportToExcel.
            gridViewGoods.OptionsView.ShowFooter = false;
            gridViewGoods.OptionsBehavior.AutoUpdateTotalSummary = false;

            gridGoods.EndUpdate();

            base.AfterExportToExcel();
        }

        private void completionProduct_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // This records whether the completion product had a value before the change.
            // SetAmountOne reads it to decide whether to reset the amount.
            completionProductHasValue = e.OldValue != null;
        }

        private void gridViewGoods_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Every goods column uses custom sort mode, so all their sorting goes through
            // CustomCompareValues.
            e.Result = gridViewGoods.CustomCompareValues(e);
            e.Handled = true;
        }

        protected override void ApplyOpenMode()
        {
            // The goods grid is hidden unless the user can view or edit. The &= keeps an already
            // hidden grid hidden.
            gridGoods.Visible &= CanView || CanEdit;
            base.ApplyOpenMode();
        }

        /// <summary>
        /// Создает экземпляр соответствующего провайдера
        /// </summary>
        /// <returns>Провайдер генерации печатной формы на основе окна</returns>
        protected override ITemplateDataProvider GetTemplateDataProvider()
        {
            // The print properties are taken from the form's current header fields, so unsaved
            // edits appear in the print.
            var propsContainer = new ProductionProperties
            {
                Number = DocumentNumber,
                Date = DocumentDate,
                Conception = DocumentConception,
                Comment = DocumentComment,
                StoreFrom = StoreFrom,
                StoreTo = StoreTo
            };
            // The records with a product are copied into a list when the provider is created.
            var recordsWithProductList = RecordsWithProduct.ToList();

            var dataProvider = new ProductionDataProvider(recordsWithProductList, propsContainer, IsSavedDocument);
            return dataProvider;
        }

        /// <summary>
        /// Возвращает тип модели шаблона печатной формы
        /// </summary>
        /// <returns>Тип модели шаблона реквизитов печатной формы</returns>
        protected override TemplateModelType GetTemplateModelType()
        {
            // The production form uses the same template model type as the other incoming
            // documents.
            return TemplateModelType.IncomingDocuments;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here. The rest is left to the
            // base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This code creates the goods grid inside the split container's second panel. All goods
        /// columns are read-only, cannot take focus and sort in custom mode, and the menu items'
        /// Click handlers are attached here. PostInitializeComponent then adds the items to the
        /// context menu and attaches the other handlers.
        /// </summary>
        private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionDocumentForm));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.groupControlGoods = new DevExpress.XtraEditors.GroupControl();
            this.gridGoods = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewGoods = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.goodsColumnNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.goodsColumnProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.goodsColumnAmount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.goodsColumnUnit = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.goodsColumnCostForOne = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.goodsColumnCostWhole = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.goodsColumnRemainder = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.toolStripMenuShip = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuRefreshRemains = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuIntakeForm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuPlan = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuPrintPD = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemPreparedRegister = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.completionProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboPackageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContainerAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCostForOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCostWhole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productTypeFilterableTabControl)).BeginInit();
            this.productTypeFilterableTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlGoods)).BeginInit();
            this.groupControlGoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGoods)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl.Panel2
            // 
            this.splitContainerControl.Panel2.Controls.Add(this.groupControlGoods);
            this.splitContainerControl.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            // 
            // textEditAmount
            // 
            this.textEditAmount.DisplayFormat.FormatString = "n3";
            this.textEditAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAmount.EditFormat.FormatString = "n3";
            this.textEditAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAmount.Mask.EditMask = resources.GetString("textEditAmount.Mask.EditMask");
            this.textEditAmount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditAmount.Mask.MaskType")));
            this.textEditAmount.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditAmount.Mask.UseMaskAsDisplayFormat")));
            // 
            // textEditContainerAmount
            // 
            this.textEditContainerAmount.DisplayFormat.FormatString = "n3";
            this.textEditContainerAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditContainerAmount.EditFormat.FormatString = "n3";
            this.textEditContainerAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditContainerAmount.Mask.EditMask = resources.GetString("textEditContainerAmount.Mask.EditMask");
            this.textEditContainerAmount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditContainerAmount.Mask.MaskType")));
            this.textEditContainerAmount.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditContainerAmount.Mask.UseMaskAsDisplayFormat")));
            // 
            // productTypeFilterableTabControl
            // 
            resources.ApplyResources(this.productTypeFilterableTabControl, "productTypeFilterableTabControl");
            // 
            // tabPageFilter
            // 
            resources.ApplyResources(this.tabPageFilter, "tabPageFilter");
            // 
            // groupControlGoods
            // 
            this.groupControlGoods.Controls.Add(this.gridGoods);
            resources.ApplyResources(this.groupControlGoods, "groupControlGoods");
            this.groupControlGoods.Name = "groupControlGoods";
            // 
            // gridGoods
            // 
            this.gridGoods.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.gridGoods, "gridGoods");
            this.gridGoods.MainView = this.gridViewGoods;
            this.gridGoods.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridGoods.Name = "gridGoods";
            this.gridGoods.RestoreLayout = true;
            this.gridGoods.ShowAddMenuItem = false;
            this.gridGoods.ShowClipboardMenu = true;
            this.gridGoods.ShowContextMenu = true;
            this.gridGoods.ShowDeleteMenuItem = false;
            this.gridGoods.ShowEditMenuItem = false;
            this.gridGoods.UseMultyColumnSortHelper = false;
            this.gridGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGoods});
            // 
            // gridViewGoods
            // 
            this.gridViewGoods.AllowCopy = true;
            this.gridViewGoods.AllowCut = false;
            this.gridViewGoods.AllowPaste = false;
            this.gridViewGoods.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewGoods.Appearance.EvenRow.BackColor")));
            this.gridViewGoods.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewGoods.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewGoods.Appearance.FocusedCell.BackColor")));
            this.gridViewGoods.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewGoods.Appearance.FocusedCell.ForeColor")));
            this.gridViewGoods.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewGoods.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewGoods.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewGoods.Appearance.FocusedRow.BackColor")));
            this.gridViewGoods.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewGoods.Appearance.FocusedRow.ForeColor")));
            this.gridViewGoods.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewGoods.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewGoods.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewGoods.Appearance.HideSelectionRow.BackColor")));
            this.gridViewGoods.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewGoods.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewGoods.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewGoods.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewGoods.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewGoods.Appearance.HorzLine.BackColor")));
            this.gridViewGoods.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewGoods.Appearance.HorzLine.ForeColor")));
            this.gridViewGoods.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewGoods.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewGoods.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewGoods.Appearance.OddRow.BackColor")));
            this.gridViewGoods.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewGoods.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewGoods.Appearance.Row.BackColor")));
            this.gridViewGoods.Appearance.Row.Options.UseBackColor = true;
            this.gridViewGoods.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewGoods.Appearance.SelectedRow.BackColor")));
            this.gridViewGoods.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewGoods.Appearance.SelectedRow.ForeColor")));
            this.gridViewGoods.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewGoods.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewGoods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.goodsColumnNumber,
            this.goodsColumnProduct,
            this.goodsColumnAmount,
            this.goodsColumnUnit,
            this.goodsColumnCostForOne,
            this.goodsColumnCostWhole,
            this.goodsColumnRemainder});
            this.gridViewGoods.ExcelExportGridHeader = null;
            this.gridViewGoods.GridControl = this.gridGoods;
            resources.ApplyResources(this.gridViewGoods, "gridViewGoods");
            this.gridViewGoods.Name = "gridViewGoods";
            this.gridViewGoods.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewGoods.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.gridViewGoods.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gridViewGoods.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gridViewGoods.OptionsCustomization.AllowFilter = false;
            this.gridViewGoods.OptionsCustomization.AllowGroup = false;
            this.gridViewGoods.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewGoods.OptionsMenu.EnableColumnMenu = false;
            this.gridViewGoods.OptionsMenu.EnableFooterMenu = false;
            this.gridViewGoods.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewGoods.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridViewGoods.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewGoods.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewGoods.OptionsSelection.MultiSelect = true;
            this.gridViewGoods.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewGoods.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridViewGoods.OptionsView.ShowDetailButtons = false;
            this.gridViewGoods.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewGoods.OptionsView.ShowGroupPanel = false;
            this.gridViewGoods.OptionsView.ShowIndicator = false;
            this.gridViewGoods.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewGoods_CustomColumnSort);
            // 
            // goodsColumnNumber
            // 
            this.goodsColumnNumber.AllowCopy = false;
            this.goodsColumnNumber.AppearanceCell.Options.UseTextOptions = true;
            this.goodsColumnNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.goodsColumnNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.goodsColumnNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.goodsColumnNumber.BoundedDataId = null;
            resources.ApplyResources(this.goodsColumnNumber, "goodsColumnNumber");
            this.goodsColumnNumber.FieldName = "Number";
            this.goodsColumnNumber.Name = "goodsColumnNumber";
            this.goodsColumnNumber.OptionsColumn.AllowEdit = false;
            this.goodsColumnNumber.OptionsColumn.AllowFocus = false;
            this.goodsColumnNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.goodsColumnNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // goodsColumnProduct
            // 
            this.goodsColumnProduct.AppearanceCell.Options.UseTextOptions = true;
            this.goodsColumnProduct.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.goodsColumnProduct.AppearanceHeader.Options.UseTextOptions = true;
            this.goodsColumnProduct.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.goodsColumnProduct.BoundedDataId = "Product";
            resources.ApplyResources(this.goodsColumnProduct, "goodsColumnProduct");
            this.goodsColumnProduct.FieldName = "Product";
            this.goodsColumnProduct.Name = "goodsColumnProduct";
            this.goodsColumnProduct.OptionsColumn.AllowEdit = false;
            this.goodsColumnProduct.OptionsColumn.AllowFocus = false;
            this.goodsColumnProduct.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.goodsColumnProduct.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // goodsColumnAmount
            // 
            this.goodsColumnAmount.AppearanceCell.Options.UseTextOptions = true;
            this.goodsColumnAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.goodsColumnAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.goodsColumnAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.goodsColumnAmount.BoundedDataId = "ProductCount";
            resources.ApplyResources(this.goodsColumnAmount, "goodsColumnAmount");
            this.goodsColumnAmount.DisplayFormat.FormatString = "f3";
            this.goodsColumnAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.goodsColumnAmount.FieldName = "Amount";
            this.goodsColumnAmount.Name = "goodsColumnAmount";
            this.goodsColumnAmount.OptionsColumn.AllowEdit = false;
            this.goodsColumnAmount.OptionsColumn.AllowFocus = false;
            this.goodsColumnAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.goodsColumnAmount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // goodsColumnUnit
            // 
            this.goodsColumnUnit.AppearanceCell.Options.UseTextOptions = true;
            this.goodsColumnUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.goodsColumnUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.goodsColumnUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.goodsColumnUnit.BoundedDataId = "MeasureUnit";
            resources.ApplyResources(this.goodsColumnUnit, "goodsColumnUnit");
            this.goodsColumnUnit.FieldName = "Unit";
            this.goodsColumnUnit.Name = "goodsColumnUnit";
            this.goodsColumnUnit.OptionsColumn.AllowEdit = false;
            this.goodsColumnUnit.OptionsColumn.AllowFocus = false;
            this.goodsColumnUnit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.goodsColumnUnit.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // goodsColumnCostForOne
            // 
            this.goodsColumnCostForOne.AppearanceCell.Options.UseTextOptions = true;
            this.goodsColumnCostForOne.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.goodsColumnCostForOne.AppearanceHeader.Options.UseTextOptions = true;
            this.goodsColumnCostForOne.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.goodsColumnCostForOne.BoundedDataId = null;
            resources.ApplyResources(this.goodsColumnCostForOne, "goodsColumnCostForOne");
            this.goodsColumnCostForOne.DisplayFormat.FormatString = "n2";
            this.goodsColumnCostForOne.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.goodsColumnCostForOne.FieldName = "CostForOne";
            this.goodsColumnCostForOne.Name = "goodsColumnCostForOne";
            this.goodsColumnCostForOne.OptionsColumn.AllowEdit = false;
            this.goodsColumnCostForOne.OptionsColumn.AllowFocus = false;
            this.goodsColumnCostForOne.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.goodsColumnCostForOne.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // goodsColumnCostWhole
            // 
            this.goodsColumnCostWhole.AppearanceCell.Options.UseTextOptions = true;
            this.goodsColumnCostWhole.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.goodsColumnCostWhole.AppearanceHeader.Options.UseTextOptions = true;
            this.goodsColumnCostWhole.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.goodsColumnCostWhole.BoundedDataId = null;
            resources.ApplyResources(this.goodsColumnCostWhole, "goodsColumnCostWhole");
            this.goodsColumnCostWhole.DisplayFormat.FormatString = "n2";
            this.goodsColumnCostWhole.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.goodsColumnCostWhole.FieldName = "CostWhole";
            this.goodsColumnCostWhole.Name = "goodsColumnCostWhole";
            this.goodsColumnCostWhole.OptionsColumn.AllowEdit = false;
            this.goodsColumnCostWhole.OptionsColumn.AllowFocus = false;
            this.goodsColumnCostWhole.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.goodsColumnCostWhole.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // goodsColumnRemainder
            // 
            this.goodsColumnRemainder.AppearanceCell.Options.UseTextOptions = true;
            this.goodsColumnRemainder.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.goodsColumnRemainder.AppearanceHeader.Options.UseTextOptions = true;
            this.goodsColumnRemainder.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.goodsColumnRemainder.BoundedDataId = null;
            resources.ApplyResources(this.goodsColumnRemainder, "goodsColumnRemainder");
            this.goodsColumnRemainder.DisplayFormat.FormatString = "f3";
            this.goodsColumnRemainder.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.goodsColumnRemainder.FieldName = "Remainder";
            this.goodsColumnRemainder.Name = "goodsColumnRemainder";
            this.goodsColumnRemainder.OptionsColumn.AllowEdit = false;
            this.goodsColumnRemainder.OptionsColumn.AllowFocus = false;
            this.goodsColumnRemainder.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.goodsColumnRemainder.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // toolStripMenuShip
            // 
            this.toolStripMenuShip.Name = "toolStripMenuShip";
            resources.ApplyResources(this.toolStripMenuShip, "toolStripMenuShip");
            this.toolStripMenuShip.Click += new System.EventHandler(this.toolStripMenuShip_Click);
            // 
            // toolStripMenuRefreshRemains
            // 
            this.toolStripMenuRefreshRemains.Name = "toolStripMenuRefreshRemains";
            resources.ApplyResources(this.toolStripMenuRefreshRemains, "toolStripMenuRefreshRemains");
            this.toolStripMenuRefreshRemains.Click += new System.EventHandler(this.toolStripMenuRefreshRemains_Click);
            // 
            // toolStripMenuIntakeForm
            // 
            this.toolStripMenuIntakeForm.Name = "toolStripMenuIntakeForm";
            resources.ApplyResources(this.toolStripMenuIntakeForm, "toolStripMenuIntakeForm");
            this.toolStripMenuIntakeForm.Click += new System.EventHandler(this.toolStripMenuIntakeForm_Click);
            // 
            // toolStripMenuPlan
            // 
            this.toolStripMenuPlan.Name = "toolStripMenuPlan";
            resources.ApplyResources(this.toolStripMenuPlan, "toolStripMenuPlan");
            this.toolStripMenuPlan.Click += new System.EventHandler(this.toolStripMenuPlan_Click);
            // 
            // toolStripMenuPrintPD
            // 
            this.toolStripMenuPrintPD.Name = "toolStripMenuPrintPD";
            resources.ApplyResources(this.toolStripMenuPrintPD, "toolStripMenuPrintPD");
            this.toolStripMenuPrintPD.Click += new System.EventHandler(this.toolStripMenuPrintPD_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            // 
            // toolStripMenuItemPreparedRegister
            // 
            this.toolStripMenuItemPreparedRegister.Name = "toolStripMenuItemPreparedRegister";
            resources.ApplyResources(this.toolStripMenuItemPreparedRegister, "toolStripMenuItemPreparedRegister");
            this.toolStripMenuItemPreparedRegister.Click += new System.EventHandler(this.toolStripMenuItemPreparedRegister_Click);
            // 
            // ProductionDocumentForm
            // 
            this.Name = "ProductionDocumentForm";
            this.Controls.SetChildIndex(this.splitContainerControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.completionProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboPackageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContainerAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCostForOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCostWhole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productTypeFilterableTabControl)).EndInit();
            this.productTypeFilterableTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlGoods)).EndInit();
            this.groupControlGoods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGoods)).EndInit();
            this.ResumeLayout(false);

    }
    }
}
