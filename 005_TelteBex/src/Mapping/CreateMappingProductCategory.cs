/*
 * Configures the shared loader for product categories. It reads Sifr and Name from the "Categ"
 * table and matches each row against ProductCategory entities. There is only the main table, with
 * no deleted-marked copy and no extra attribute column. All captions except the two attribute
 * captions come from resource strings.
 */
namespace TelteBex.Mapping
{
    using Brarovo.Data;

    /// <summary>
    /// Объекты import-процесса для категорий.
    /// </summary>
    internal class CreateMappingProductCategory : CreateMappingBase<ProductCategory>
    {
        /// <summary>
        /// Имя файла для импорта из BraviniaDB.
        /// </summary>
        private const string RkTableName = "Categ";

        /// <summary>
        /// Типы, которые мы загружаем из R-Keeper.
        /// </summary>
        public override string RkType
        {
            get
            {
                return MappingConst.R_KEEPER_CATEGORY.Name;
            }
        }

        public override string RkDbFile
        {
            get
            {
                // The base loader formats this into "SELECT Sifr, Name FROM \"Categ\"". The same
                // name with "_" appended would be read only if RkTypeHaveDeleted were true.
                return RkTableName;
            }
        }

        public override bool RkTypeHaveDeleted
        {
            // False skips the second pass, so categories are never loaded with Deleted = true.
            get { return false; }
        }

        public override string ToolTipForName
        {
            get { return Properties.Resources.ProductCategoryMappingToolTipForName; }
        }

        public override string ExternalBandCaption
        {
            get { return Properties.Resources.ProductCategoryMappingExternalBandCaption; }
        }

        public override string ExternalNameCaption
        {
            get { return Properties.Resources.ProductCategoryMappingExternalNameCaption; }
        }

        public override string ExternalDeletedCaption
        {
            get { return Properties.Resources.ProductCategoryMappingExternalDeletedCaption; }
        }

        public override string BraratroEntityBandCaption
        {
            get { return Properties.Resources.ProductCategoryMappingBraratroEntityBandCaption; }
        }

        public override string IncludeExternalDeletedToolTip
        {
            get { return Properties.Resources.ProductCategoryMappingIncludeExternalDeletedToolTip; }
        }

        public override string ExternalAtributeCaption
        {
            // Null here matches the null extra column from the inherited GetExtraParameters, so
            // elements carry no attribute.
            get { return null; }
        }

        public override string AtributeCaption
        {
            get { return null; }
        }
    }
}
