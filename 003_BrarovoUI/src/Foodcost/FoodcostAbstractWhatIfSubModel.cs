using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.SalesAnalysis;

namespace Brarovo.UI.Foodcost
{
    /// <summary>
    /// Абстрактная подмодель для записей по товарам в анализе «что если».
    /// </summary>
    public abstract class FoodcostAbstractWhatIfSubModel
    {
        #region Event

        /// <summary>
        /// Событие обработки после удаления записей.
        /// </summary>
        public event EventHandler<Brarovo.Framework.Common.EventArgs<IEnumerable<FoodcostWhatIfGridRecord>>> RecordsDeleted;

        #endregion

        /// <summary>
        /// Поддерживаемые типы продуктов.
        /// </summary>
        public IEnumerable<ProductType> ProductTypes => Data.ProductType.TypesWithAssemblyChart.Concat(new[] { ProductType.GOODS });

        /// <summary>
        /// Выбранные пользователем продукты для фильтра.
        /// </summary>
        public IReadOnlyCollection<Guid> ProductFilter => DataSource
            .Where(record => record.HasProduct)
            .Select(record => record.Product.Id)
            .ToArray();

        /// <summary>
        /// Датасорс.
        /// </summary>
        public IEnumerable<FoodcostWhatIfGridRecord> DataSource
        {
            get
            {
                return dataSource;
            }

            protected set
            {
                // The setter and the nested AddEmptyRecord both go through the same event raiser,
                // so change notices from one assignment pass through a single
                // RaiseDataSourceChanged call.
                RaiseDataSourceChanged(() =>
                {
                    // The value is copied into a new list so that adding the blank row below
                    // changes this model's own list, not the caller's sequence.
                    dataSource = value.ToList();
                    // This keeps the rule that the list always holds a blank input row. If a row
                    // without a product is already present, no second one is added.
                    AddEmptyRecord();
                });
            }
        }

        /// <summary>
        /// Отображается ли пустой датасорс.
        /// </summary>
        public bool HasEmptyDataSource => DataSource.IsEmpty() || DataSource.Count() == 1 && !DataSource.Single().HasProduct;

        /// <summary>
        /// Суммарное изменение цены (Δ).
        /// </summary>
        public decimal? DeltaCost => DataSource.Sum(record => record.ManualPrice.Delta);
        
        /// <summary>
        /// Суммарное изменение суммы.
        /// </summary>
        public decimal? DeltaSum => DataSource.Sum(record => record.ManualPrice.DeltaSum);

        #region Constructors

        protected FoodcostAbstractWhatIfSubModel()
        {
            eventRaiser = new EventRaiser<FoodcostWhatIfSubChange>(changes => Changed?.Invoke(this, new Framework.Common.EventArgs<ISet<FoodcostWhatIfSubChange>>(changes)));
        }

        protected FoodcostAbstractWhatIfSubModel(FoodcostAbstractWhatIfSubModel model) : this()
        {
            // The copy gets its own list through the setter, but the record objects are shared
            // with the source model.
            DataSource = model.DataSource;
        }

        #endregion

        #region Common for derived classes

        /// <summary>
        /// Удаление записей из датасорса.
        /// </summary>
        /// <param name="records">Записи для удаления.</param>
        public void DeleteRecords(IReadOnlyCollection<FoodcostWhatIfGridRecord> records)
        {
            RaiseDataSourceChanged(() =>
            {
                FoodcostWhatIfGridRecord[] foodcostWhatIfGridRecords;

                if (records == null)
                {
                    // With null, only rows that have a product are reported as deleted, so the
                    // blank input row is never passed on. The setter then puts a fresh blank row
                    // into the empty list.
                    foodcostWhatIfGridRecords = DataSource.Where(record => record.HasProduct).ToArray();
                    DataSource = new List<FoodcostWhatIfGridRecord>();
                }
                else
                {
                    // Except compares records by their own equality and also drops repeats. The
                    // records passed in are reported as deleted even if some were not in the list.
                    DataSource = DataSource.Except(records).ToList();
                    foodcostWhatIfGridRecords = records.ToArray();
                }

                // This runs after DataSource has been replaced, so derived classes see the list
                // without the deleted rows.
                ProcessDeletedRecords(foodcostWhatIfGridRecords);
            });
        }

        #endregion

        /// <summary>
        /// Добавление пустой записи в датасорс.
        /// </summary>
        protected void AddEmptyRecord()
        {
            RaiseDataSourceChanged(() =>
            {
                if (DataSource.Where(record => !record.HasProduct).IsEmpty())
                {
                    // This writes to the field, not to the DataSource setter, because the setter
                    // calls this method and would recurse.
                    dataSource.Add(CreateEmptyRecord());
                }
            });
        }

        /// <summary>
        /// Добавление записей из сгенерированного списка продуктов.
        /// </summary>
        /// <param name="products">Список продуктова.</param>
        protected void AddNewRecordsBy(IEnumerable<ProductSizeKey> products)
        {
            var records = products
                .Select(CreateRecordWithProduct)
                 // Дабавляем записи, которые не дублируются с пользовательскими
                .Where(newRecord => !DataSource.Contains(newRecord))
                .ToArray();

            // With nothing new to add, the list is left as it is, and the blank row stays where it
            // was.
            if (records.IsEmpty())
            {
                return;
            }

            // The blank row is dropped here, and the setter appends a new one after the added
            // records. Union also removes duplicates among the new records.
            DataSource = DataSource
                  // Не удаляем пустую строку, если она была на датасорсе.
                  // Сделано, чтобы пустая строка оставалась в начале, если сгенерированные записи не сработают.
                  // Иначе появится фокус в конце таблицы из-за пустой строки
                  .Where(record => record.HasProduct)
                  .Union(records);
        }

        #region Override for derived classes

        /// <summary>
        /// Добавление записей по группам номенклатуры.
        /// </summary>
        /// <param name="groups">Список групп.</param>
        public abstract void AddNewRecordsBy(IEnumerable<ProductGroup> groups);

        protected abstract FoodcostWhatIfGridRecord CreateEmptyRecord();

        protected abstract FoodcostWhatIfGridRecord CreateRecordWithProduct(ProductSizeKey productSizeKey);

        protected abstract void ProcessDeletedRecords(IEnumerable<FoodcostWhatIfGridRecord> records);

        #endregion

        #region Events raising

        protected virtual void Record_ManualPriceChanged(object sender, EventArgs e)
        {
            RaiseManualPriceChanged();
        }

        protected void RaiseDataSourceChanged(Action action)
        {
            // Every change is reported with the default FoodcostWhatIfSubChange value, so handlers
            // cannot tell one kind of change from another by this value.
            eventRaiser.Raise(action, default(FoodcostWhatIfSubChange));
        }

        #endregion
        
        #region DataSource changed events

        public event EventHandler<Brarovo.Framework.Common.EventArgs<FoodcostWhatIfGridRecord>> ManualPriceChanged;

        #region Event raising

        protected void RaiseManualPriceChanged(FoodcostWhatIfGridRecord changedRecord = null)
        {
            // A null changedRecord, as sent by Record_ManualPriceChanged, means no single record
            // is named.
            RaiseDataSourceChanged(() => ManualPriceChanged?.Invoke(this, new Framework.Common.EventArgs<FoodcostWhatIfGridRecord>(changedRecord)));
        }

        protected void RaiseRecordsDeleted(Brarovo.Framework.Common.EventArgs<IEnumerable<FoodcostWhatIfGridRecord>> e)
        {
            RaiseDataSourceChanged(() => RecordsDeleted?.Invoke(this, e));
        }

        #endregion

        #endregion

        #region Batch mode

        /// <summary>
        /// Пустое действие.
        /// </summary>
        protected readonly Action emptyAction = () => { };

        /// <summary>
        /// Обработчик событий датасорса.
        /// </summary>
        protected readonly EventRaiser<FoodcostWhatIfSubChange> eventRaiser;

        /// <summary>
        /// Событие обработки датасорса.
        /// </summary>
        public event EventHandler<Brarovo.Framework.Common.EventArgs<ISet<FoodcostWhatIfSubChange>>> Changed;

        #endregion

        #region Private fields

        private IList<FoodcostWhatIfGridRecord> dataSource;

        #endregion
    }
}
