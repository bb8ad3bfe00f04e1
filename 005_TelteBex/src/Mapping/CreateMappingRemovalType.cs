/*
 * Configures the shared loader for removal reasons. It reads both "Reasons" and its deleted-marked
 * twin "Reasons_", and each query has an extra "Used" column. That column's value becomes a
 * boolean attribute on every element, and the elements are matched against RemovalType entities.
 * The attribute captions share one resource text.
 */
namespace TelteBex.Mapping
{
    using Brarovo.Data;
    using Brarovo.Transfer.BDE;

    /// <summary>
    /// Объекты import-процесса для причин удалений.
    /// </summary>
    internal class CreateMappingRemovalType : CreateMappingBase<RemovalType>
    {
        /// <summary>
        /// Имя файла для импорта из BraviniaDB.
        /// </summary>
        private const string RkTableName = "Reasons";

        /// <summary>
        /// Типы, которые мы загружаем из R-Keeper.
        /// </summary>
        public override string RkType
        {
            get
            {
                return MappingConst.R_KEEPER_REASON.Name;
            }
        }

        public override string RkDbFile
        {
            get
            {
                return RkTableName;
            }
        }

        public override bool RkTypeHaveDeleted
        {
            // True makes LoadRkTypes run a second pass over "Reasons_" after "Reasons". Elements
            // from that pass get Deleted = true and are added after those from the main table.
            get { return true; }
        }

        protected override ExtraDbParameters GetExtraParameters()
        {
            // Both column names are set, so each pass builds "SELECT Sifr, Name, Used FROM ...".
            // Because ProcessExtraValue is not null, it runs for every record, including records
            // that the id filter then drops.
            return new ExtraDbParameters
            {
                ExtraColumnName = "Used",
                ExtraDeletedColumnName = "Used",
                ProcessExtraValue = IsWriteof
            };
        }

        private static object IsWriteof(DbiRecord record)
        {
            // The field at index 3 is read as a 16-bit integer and any nonzero value becomes true.
            // For example, 1 or -1 gives true and 0 gives false. The result is stored boxed in the
            // element's Atribute.
            return record.GetInt16(3) != 0;
        }

        public override string ToolTipForName
        {
            get { return Properties.Resources.RemovalTypeMappingToolTipForName; }
        }

        public override string ExternalBandCaption
        {
            get { return Properties.Resources.RemovalTypeMappingExternalBandCaption; }
        }

        public override string ExternalNameCaption
        {
            get { return Properties.Resources.RemovalTypeMappingExternalNameCaption; }
        }

        public override string ExternalDeletedCaption
        {
            get { return Properties.Resources.RemovalTypeMappingExternalDeletedCaption; }
        }

        public override string BraratroEntityBandCaption
        {
            get { return Properties.Resources.RemovalTypeMappingBraratroEntityBandCaption; }
        }

        public override string IncludeExternalDeletedToolTip
        {
            get { return Properties.Resources.RemovalTypeMappingIncludeExternalDeletedToolTip; }
        }

        public override string ExternalAtributeCaption
        {
            // The same resource text labels the attribute on both the external side and the entity
            // side.
            get { return Properties.Resources.RemovalTypeMappingWriteoff; }
        }

        public override string AtributeCaption
        {
            get { return Properties.Resources.RemovalTypeMappingWriteoff; }
        }
    }
}
