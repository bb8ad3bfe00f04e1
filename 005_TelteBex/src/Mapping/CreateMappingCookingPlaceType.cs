/*
 * Configures the shared loader for cooking place types. It reads Sifr and Name from the "Streams"
 * table into external elements that are matched against CookingPlaceType entities. There is no
 * pass over a deleted-marked table and no extra column. Captions come from resources, and both
 * attribute captions are null.
 */
namespace TelteBex.Mapping
{
    using Brarovo.Data;

    /// <summary>
    /// Объекты import-процесса для мест приготовления.
    /// </summary>
    internal class CreateMappingCookingPlaceType : CreateMappingBase<CookingPlaceType>
    {
        /// <summary>
        /// Имя файла для импорта из BraviniaDB.
        /// </summary>
        private const string RkTableName = "Streams";

        /// <summary>
        /// Типы, которые мы загружаем из R-Keeper.
        /// </summary>
        public override string RkType
        {
            get
            {
                // The type label is the Name of a MappingConst entry. The query does not use it;
                // RkDbFile chooses the table.
                return MappingConst.R_KEEPER_STREAM.Name;
            }
        }

        public override string RkDbFile
        {
            get
            {
                // The base loader puts this name into "SELECT Sifr, Name FROM \"Streams\"". It
                // does not read "Streams_", because RkTypeHaveDeleted is false.
                return RkTableName;
            }
        }

        public override bool RkTypeHaveDeleted
        {
            // With false, LoadRkTypes makes a single pass, so every loaded element has Deleted =
            // false.
            get { return false; }
        }

        public override string ToolTipForName
        {
            get { return Properties.Resources.CookingPlaceTypeMappingToolTipForName; }
        }

        public override string ExternalBandCaption
        {
            get { return Properties.Resources.CookingPlaceTypeMappingExternalBandCaption; }
        }

        public override string ExternalNameCaption
        {
            get { return Properties.Resources.CookingPlaceTypeMappingExternalNameCaption; }
        }

        public override string ExternalDeletedCaption
        {
            get { return Properties.Resources.CookingPlaceTypeMappingExternalDeletedCaption; }
        }

        public override string BraratroEntityBandCaption
        {
            get { return Properties.Resources.CookingPlaceTypeMappingBraratroEntityBandCaption; }
        }

        public override string IncludeExternalDeletedToolTip
        {
            get { return Properties.Resources.CookingPlaceTypeMappingIncludeExternalDeletedToolTip; }
        }

        public override string ExternalAtributeCaption
        {
            // Null because GetExtraParameters is not overridden. The query has no extra column,
            // and every element's Atribute stays null.
            get { return null; }
        }

        public override string AtributeCaption
        {
            get { return null; }
        }

    }
}
