/*
 * Supplies a completion control with the persisted entities of one type. They are kept in a cached
 * list that is loaded lazily, sorted by the registered sortings and rebuilt after entity changes.
 * The constructor registers listeners. An entity event only sets a dirty flag, and the next
 * update-finished notification reloads, resorts and raises OnDataChanged, so a burst of changes
 * costs one reload. Columns must exist before sortings that name them. Contains checks both hard
 * and soft filters. An optional custom string occupies a null row, and Dispose unregisters the
 * listeners.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Controls;
using System.Linq;
using Brarovo.Framework.Common;
using Brarovo.Data;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common
{
    public class EntityCompletionDataModel<T> : CompletionPermissions, ICombinableDataModel, ICompletionDataModel, IDisposable, ISortable where T : PersistedEntity
    {
        /// <summary>
        /// Without a handler, the display text is the entity's own ToString.
        /// </summary>
        public EntityCompletionDataModel() : this(info => info.ToString())
        {
        }

        // ToStringHandler общий
        private ToStringHandler stringHandler = null;
        public ToStringHandler StringHandler
        {
            get
            {
                return stringHandler;
            }
            set
            {
                stringHandler = value;
            }
        }

        private IEntityEditFactoryNoGen entityEditFactory = null;

        // разрешовать удалённые показывать
        private readonly bool includeDeleted;
        // строчка показывается первой всегда
        protected bool customStringAdded = false;

        /// <summary>
        /// Both delegates are kept in fields so that Dispose unregisters the very instances the
        /// constructor registered.
        /// </summary>
        private readonly EntityEventListener<T> entityListener;
        private readonly EntitiesUpdateFinished updateFinished;

        private readonly Disposed OnDisposed;
        // нельзя один и тот же делегат два раза добавить или удалить
        delegate void Disposed();

        public EntityCompletionDataModel(ToStringHandler<T> stringHandler, bool includeDeleted = true)
        {
            // Wraps the typed handler for untyped callers. A T is formatted by the given handler,
            // and anything else, including the null placeholder row, shows customString. Example:
            // after InitCustomString("All"), the null row renders as "All".
            this.stringHandler = new ToStringHandler(o =>
            {
                if (o is T)
                {
                    return stringHandler((T)o);
                }

                return customString;
            });
            entityListener = OnEntityUpdated;
            updateFinished = OnEntitiesUpdateFinished;
            EntityManager.INSTANCE.AddListener(entityListener);
            UpdateManager.INSTANCE.UpdateFinished += updateFinished;
            OnDisposed = () =>
            {
                EntityManager.INSTANCE.RemoveListener(entityListener);
                UpdateManager.INSTANCE.UpdateFinished -= updateFinished;
            };
            this.includeDeleted = includeDeleted;
            // When deleted entities are loaded, this soft filter makes each deleted one fail
            // Contains, so they stay in the list but are set apart.
            if (includeDeleted)
            {
                AddSoftFilter(Resources.EntityCompletionDataModelFilterDeleted, sn => !sn.Deleted);
            }
        }

        // флажок о том, что данные поменялись
        private bool dataChanged = true;

        /// <summary>
        /// Only marks the cache dirty. The reload waits for OnEntitiesUpdateFinished, so many
        /// events in one update cause a single rebuild.
        /// </summary>
        private void OnEntityUpdated(T entity, EntityEventType eventType)
        {
            dataChanged = true;
        }

        private void OnEntitiesUpdateFinished()
        {
            // Rebuilds only if an entity event arrived since the last rebuild. Because the flag
            // starts true, the first update-finished notification always reloads.
            if (dataChanged)
            {
                dataChanged = false;
                data.Clear();
                if (customStringAdded)
                {
                    // The null placeholder for the custom string goes in before the entities are
                    // added.
                    data.Add(null);
                }
                // The same choice appears in Data: with includeDeleted every entity is loaded,
                // otherwise only the non-deleted ones.
                var entities = includeDeleted ? EntityManager.INSTANCE.GetAll<T>() : EntityManager.INSTANCE.GetAllNotDeleted<T>();
                data.AddRange(entities);
                SortData();
                if (OnDataChanged != null)
                {
                    OnDataChanged();
                }
            }
        }

        public void SortData()
        {
            // With no sortings, the list keeps the order returned by EntityManager.
            if (sortingList == null || sortingList.Count == 0)
            {
                return;
            }

            var comparer = new BrarovoCompletionSortingComparer<T>(sortingList);
            data.Sort(comparer);
        }

        // список данных
        protected readonly List<T> data = new List<T>();
        /// <summary>
        /// An empty list is taken as not yet loaded, so the first read fills it, with the
        /// placeholder first when a custom string is set, and sorts it. A type with no entities and
        /// no custom string is requeried on every read. The same list instance is always returned,
        /// so holders of it see later rebuilds in place.
        /// </summary>
        public virtual IList Data
        {
            get
            {
                if (data.Count == 0)
                {
                    if (customStringAdded)
                    {
                        data.Add(null);
                    }

                    var entities = includeDeleted ? EntityManager.INSTANCE.GetAll<T>() : EntityManager.INSTANCE.GetAllNotDeleted<T>();
                    data.AddRange(entities);
                    IComparer<T> comparer = new BrarovoCompletionSortingComparer<T>(sortingList);
                    data.Sort(comparer);
                }

                return data;
            }
        }

        // список сортировок применяемых к данным
        protected List<CompletionDataSorting<T>> sortingList = new List<CompletionDataSorting<T>>();

        /// <summary>
        /// Задаёт метод сортировки данных компонента
        /// </summary>
        /// <param name="columnName">имя колонки по которой будет сортироваться</param>
        /// <param name="sortOrder">порядок сортировки</param>
        /// <param name="comparer">сортировщик</param>
        public EntityCompletionDataModel<T> AddSorting(string columnName, CompletionSortOrder sortOrder, ComparerDelegate<T> comparer)
        {
            // A null name or comparer is ignored, and the model is still returned for chaining.
            if (columnName == null || comparer == null)
            {
                return this;
            }
            else
            {
                // The column must already be added through AddColumn or InsertColumn; an unknown
                // name adds no sorting. The column's text becomes the sort key passed to the
                // comparer.
                var column = columns.Find(col => col != null && col.Name == columnName);
                if (column != null)
                {
                    sortingList.Add(new CompletionDataSorting<T>(column.GetText, sortOrder, comparer));
                }

                return this;
            }
        }

        /// <summary>
        /// Задаёт метод сортировки данных компонента
        /// </summary>
        /// <param name="columnName">имя колонки по которой будет сортироваться</param>
        /// <param name="sortOrder">порядок сортировки</param>
        public EntityCompletionDataModel<T> AddSorting(string columnName, CompletionSortOrder sortOrder)
        {
            if (columnName == null)
            {
                return this;
            }
            else
            {
                // Looks up the column by name the same way, but sorts on the text alone with no
                // custom comparer. The first matching column wins.
                foreach (var column in columns)
                {
                    if (column.Name == columnName)
                    {
                        sortingList.Add(new CompletionDataSorting<T>(o => column.GetText(o), sortOrder));
                        break;
                    }
                }

                return this;
            }
        }

        /// <summary>Добавление сортировки по колонке</summary>
        public EntityCompletionDataModel<T> AddSorting(ToStringHandler columnToStringHandler, CompletionSortOrder sortOrder)
        {
            // The sort key comes straight from the handler, independent of any registered column.
            if (columnToStringHandler == null)
            {
                return this;
            }

            sortingList.Add(new CompletionDataSorting<T>(columnToStringHandler, sortOrder));
            return this;
        }

        /// <summary>Добавление сортировки по колонке</summary>
        public EntityCompletionDataModel<T> AddSorting(ToStringHandler columnName, CompletionSortOrder sortOrder, bool placeNullFirst)
        {
            if (columnName == null)
            {
                return this;
            }

            sortingList.Add(new CompletionDataSorting<T>(columnName, sortOrder, placeNullFirst));
            return this;
        }

        // фильтр компонента - невидимые данные
        private readonly List<CompletionDataFilter> hardFilters = new List<CompletionDataFilter>();
        public List<CompletionDataFilter> HardFilters
        {
            get
            {
                return hardFilters;
            }
        }

        // фильтры выделенные применение - выделенные данные
        private readonly List<CompletionDataFilter> softFilters = new List<CompletionDataFilter>();
        public List<CompletionDataFilter> SoftFilters
        {
            get
            {
                return softFilters;
            }
        }

        // колонки
        private readonly List<CompletionColumn> columns = new List<CompletionColumn>();
        public List<CompletionColumn> Columns
        {
            get
            {
                return columns;
            }
        }

        //проверка применимости модели
        public bool IsApplicable(object dataItem)
        {
            // Only instances of T qualify, so null gives false.
            return dataItem is T;
        }

        //добавление колонки
        public void AddColumn(string name, string caption, int? width, Func<T, String> handler)
        {
            // Every AddColumn overload and InsertColumn wrap the handler so that a null item, such
            // as the custom-string row, shows an empty text instead of reaching the handler.
            if (handler == null)
                throw new NullReferenceException("handler == null");
            columns.Add(new CompletionColumn(name, caption, width, info => (info != null ? handler((T)info) : "")));
        }

        public void AddColumn(string name, string caption, int? width, Func<T, string> handler, bool searchable)
        {
            if (handler == null)
            {
                throw new NullReferenceException("handler == null");
            }
            columns.Add(new CompletionColumn(name, caption, info => (info != null ? handler((T)info) : ""), width, searchable));
        }

        public void AddColumn(string name, string caption, Func<T, string> handler)
        {
            if (handler == null)
                throw new NullReferenceException("handler == null");
            columns.Add(new CompletionColumn(name, caption, info => (info != null ? handler((T)info) : "")));
        }

        public void AddColumn(string name, string caption, Func<T, string> handler, bool searchable)
        {
            if (handler == null)
                throw new NullReferenceException("handler == null");
            columns.Add(new CompletionColumn(name, caption, info => (info != null ? handler((T)info) : ""), searchable));
        }

        public void AddColumn(string name, string caption, int? width, Func<T, String> handler, DevExpress.Utils.HorzAlignment alignment)
        {
            if (handler == null)
                throw new NullReferenceException("handler == null");
            columns.Add(new CompletionColumn(name, caption, width, info => (info != null ? handler((T)info) : ""), alignment));
        }

        public void InsertColumn(string name, string caption, int index, Func<T, String> toStringHandler)
        {
            if (toStringHandler == null)
                throw new NullReferenceException("toStringHandler == null");

            CompletionColumn column = new CompletionColumn(name, caption, info => (info != null ? toStringHandler((T)info) : String.Empty));
            // The index follows List.Insert: 0 puts the column first, and an index above the
            // column count throws.
            columns.Insert(index, column);
        }

        //добавление фильтра отображаемых значений
        public EntityCompletionDataModel<T> AddSoftFilter(ToStringHandler<T> filterText, Predicate<T> predicate)
        {
            if (predicate == null)
                throw new NullReferenceException("predicate == null");
            if (filterText == null)
                throw new NullReferenceException("filterText == null");

            // Both the caption and the predicate cast the item to T. Contains checks the type
            // before it calls any filter.
            softFilters.Add(new CompletionDataFilter(data => filterText((T)data), data => predicate((T)data)));
            return this;
        }

        public EntityCompletionDataModel<T> AddSoftFilter(string filterText, Predicate<T> predicate)
        {
            // Turns the fixed caption into a handler that ignores the item.
            return AddSoftFilter((T data) => filterText, predicate);
        }

        //добавление фильтра скрытых значений
        public EntityCompletionDataModel<T> AddHardFilter(ToStringHandler<T> filterText, Predicate<T> predicate)
        {
            if (predicate == null)
                throw new NullReferenceException("predicate == null");
            if (filterText == null)
                throw new NullReferenceException("filterText == null");

            hardFilters.Add(new CompletionDataFilter(data => filterText((T)data), data => predicate((T)data)));
            return this;
        }

        public EntityCompletionDataModel<T> AddHardFilter(string filterText, Predicate<T> predicate)
        {
            return AddHardFilter((T data) => filterText, predicate);
        }

        // добавление выделяемого фильтра
        public void AddSoftFilter(CompletionDataFilter.FilterFunction filter)
        {
            // Untyped filter registered with an empty caption; AddHardFilter below does the same
            // for hard filters.
            AddSoftFilter("", obj => filter(obj));
        }

        // добавление скрываемого фильтра
        public void AddHardFilter(CompletionDataFilter.FilterFunction filter)
        {
            AddHardFilter("", obj => filter(obj));
        }

        // проверка принадлежности данных фильтрам
        public bool Contains(object value)
        {
            // Null and DBNull are accepted before any filter runs, so the filters never see them.
            if (value == null || value == DBNull.Value)
                return true;

            if (!(value is T))
                return false;

            // An item is rejected if any hard or any soft filter excludes it. With no filters,
            // every T passes.
            if (HardFilters.Any() && HardFilters.Any(filter => !filter.IsIncluded(value)))
            {
                return false;
            }

            if (SoftFilters.Any() && SoftFilters.Any(filter => !filter.IsIncluded(value)))
            {
                return false;
            }

            return true;
        }

        //инициализация кастомной строки, она вставляется на первую строчку (меняет числовые индексы на 1)
        private string customString = "";
        /// <summary>
        /// Takes effect only when the list is next filled. Data adds the null row only while the
        /// list is empty, and OnEntitiesUpdateFinished only after entity changes. Returns the model
        /// for chaining.
        /// </summary>
        public EntityCompletionDataModel<T> InitCustomString(string s)
        {
            customString = s;
            customStringAdded = true;
            return this;
        }

        // деинициализация кастом строки
        public void DeinitCustomString()
        {
            // Clears the text and stops later fills from adding the null row.
            customString = "";
            customStringAdded = false;
        }

        public void Dispose()
        {
            // Unregisters both listeners through the delegate built in the constructor.
            OnDisposed();
        }

        /// <summary>
        /// Raised after each rebuild in OnEntitiesUpdateFinished, not on the lazy first load in
        /// Data.
        /// </summary>
        public event ModelDataChanged OnDataChanged;

        public IEntityEditFactoryNoGen EditorFactory
        {
            get { return entityEditFactory; }
            set { entityEditFactory = value; }
        }

        public bool CanSort()
        {
            // True once at least one sorting has been registered.
            return sortingList != null && sortingList.Count > 0;
        }
    }
}
