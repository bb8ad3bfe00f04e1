namespace TelteBex.Mapping
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using log4net;
    using Brarovo.Data;
    using Brarovo.Framework.Common;
    using Brarovo.Framework.Data;
    using Brarovo.Transfer.BDE;

    /// <summary>
    /// Объекты import-процесса (общий предок).
    /// </summary>
    internal abstract class CreateMappingBase<T> : ICreateMapping where T : PersistedEntity
    {
        /// <summary>
        /// Класс доп. параметров для импорта из R-Keeper
        /// </summary>
        protected class ExtraDbParameters
        {
            public string ExtraColumnName { get; set; }
            public string ExtraDeletedColumnName { get; set; }
            public Func<DbiRecord, object> ProcessExtraValue { get; set; }
        }

        /// <summary>
        /// Вызавние логгера.
        /// </summary>
        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(CreateMappingBase<T>));

        /// <summary>
        /// SQL команда для выполнения (без доп параметров).
        /// </summary>
        private const string Sql = "SELECT Sifr, Name FROM \"{0}\"";
        /// <summary>
        /// SQL команда для выполнения (с доп параметрами).
        /// </summary>
        private const string SqlExtra = "SELECT Sifr, Name, {0} FROM \"{1}\"";

        /// <summary>
        /// Импортируемый тип R_keeper.
        /// </summary>
        public abstract string RkType { get; }

        /// <summary>
        /// Имя файла для импорта.
        /// </summary>
        public abstract string RkDbFile { get; }

        /// <summary>
        /// Для импорта R-keeper проверять помеченные на удаление
        /// </summary>
        public abstract bool RkTypeHaveDeleted { get; }

        /// <summary>
        /// The caption and tooltip members below supply texts for the dialog; the two attribute
        /// captions may be null for types whose loader reads no extra column.
        /// </summary>
        public abstract string ToolTipForName { get; }

        public abstract string ExternalBandCaption { get; }

        public abstract string ExternalNameCaption { get; }

        public abstract string ExternalDeletedCaption { get; }

        public abstract string BraratroEntityBandCaption { get; }

        public abstract string IncludeExternalDeletedToolTip { get; }

        public abstract string ExternalAtributeCaption { get; }

        public abstract string AtributeCaption { get; }

        /// <summary>
        /// Получить все сущности из БД.
        /// </summary>
        /// <param name="conception">Текущее понятие.</param>
        /// <returns>Перечень сущностей из БД.</returns>
        public virtual IEnumerable<PersistedEntity> GetAllEnities(Conception conception)
        {
            // Materialises every stored entity of T into a list, so the caller can enumerate the
            // result more than once.
            return EntityManager.INSTANCE.GetAll<T>().OfType<PersistedEntity>().ToList();
        }

        /// <summary>
        /// Получает тип элемента в БД Brarovo.FM.
        /// </summary>
        public Type RmsType
        {
            get
            {
                // The MappingEntityType constructor compares this with its declared type and
                // rejects a mismatch.
                return typeof(T);
            }
        }

        /// <summary>
        /// Загрузка сущностей из R-Keeper.
        /// </summary>
        /// <param name="braviNiaImportPath">Путь к R-Keeper</param>
        /// <param name="extTypeIds">Ограничение для выборки.</param>
        /// <returns>Перечень загруженных элементов из R-Keeper.</returns>
        public ICollection<ExternalEntityElement> LoadRkTypes(string braviNiaImportPath, List<String> extTypeIds)
        {
            List<ExternalEntityElement> extTypes = new List<ExternalEntityElement>();
            // такая конструкция нужна т.к. иначе выброситься исключение DbiException
            // эта проблема обсуждается на форуме  - http://www.codeproject.com/Messages/3420003/Calling-Close-Function-before-completing-any-iter.aspx
            using (DbiEnvironment bdeenv = new DbiEnvironment(BDEHelper.GetBDEPath()))
            {
                bdeenv.Init();
                bdeenv.AddPassword("<bde-table-password>");
                ExtraDbParameters extra = GetExtraParameters();
                // The tables are opened read-only and shared, since this code only reads them.
                using (DbiDatabase db = new DbiDatabase(Dbi.OpenMode.dbiREADONLY, Dbi.ShareMode.dbiOPENSHARED))
                {
                    db.Directory = braviNiaImportPath;

                    // Active rows come first and deleted rows are appended after them. When
                    // RkTypeHaveDeleted is false, only the main table is read.
                    extTypes.AddRange(this.LoadBraviNiaDb(db, braviNiaImportPath, extTypeIds, extra, false));
                    if (this.RkTypeHaveDeleted)
                    {
                        extTypes.AddRange(this.LoadBraviNiaDb(db, braviNiaImportPath, extTypeIds, extra, true));
                    }
                }
            }
            return extTypes;
        }
        /// <summary>
        /// Reads either the main table or its deleted-rows copy, and returns only the elements that
        /// pass the extTypeIds filter.
        /// </summary>
        private IEnumerable<ExternalEntityElement> LoadBraviNiaDb(DbiDatabase db, string braviNiaImportPath, List<String> extTypeIds, ExtraDbParameters extra, bool deletedTable)
        {
            List<ExternalEntityElement> extTypes = new List<ExternalEntityElement>();
            // The deleted table may name its extra column differently. A null or empty name leaves
            // the extra column out of the query.
            string extraColumnName = deletedTable ? extra.ExtraDeletedColumnName : extra.ExtraColumnName;
            // для R-Keeper первичная загрузка всех файлов идет до помеченных на удаление, но если пачка загружена вторично, тогда отменить удаление ТОЛЬКО после того как файл помеченный на удаление будет загружен
            string dbName = deletedTable ? RkDbFile + '_' : RkDbFile;

            // Example: column "Used" and table "Reasons" give SELECT Sifr, Name, Used FROM
            // "Reasons".
            string sqlQuery = string.IsNullOrEmpty(extraColumnName)
                  ? string.Format(Sql, dbName)
                  : string.Format(SqlExtra, extraColumnName, dbName);

            // может вызвать DbiException, если файл не найден
            PaymentTypesMapping.LoadBraviNiaTable(db, sqlQuery, braviNiaImportPath, (record, id, name) =>
            {
                // The attribute stays null when there is no extra column or no converter.
                object extraValue = !string.IsNullOrEmpty(extraColumnName) && extra.ProcessExtraValue != null
                    ? extra.ProcessExtraValue(record)
                    : null;
                // A null list means no filter. Ids are matched as decimal strings, so the list
                // must hold forms like "15".
                if (extTypeIds == null || extTypeIds.Contains(id.ToString()))
                {
                    // The deletedTable flag records which table the row came from.
                    extTypes.Add(new ExternalEntityElement(id, name, deletedTable, extraValue));
                }
            });
            return extTypes;
        }
        /// <summary>
        /// By default no extra column is read, so the plain query is used and every attribute is
        /// null.
        /// </summary>
        protected virtual ExtraDbParameters GetExtraParameters()
        {
            return new ExtraDbParameters
            {
                ExtraColumnName = null,
                ProcessExtraValue = null,
                ExtraDeletedColumnName = null
            };
        }
    }
}
