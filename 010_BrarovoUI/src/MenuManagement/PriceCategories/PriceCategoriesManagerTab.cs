using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;
using System.Windows.Forms;
using Brarovo.Framework.Common;
using Brarovo.UI.MenuManagement.PriceCategoriesManager;

namespace Brarovo.UI.MenuManagement.PriceCategories
{
    /// <summary>
    /// The client price categories of the entity cache.
    /// </summary>
    public class PriceCategoriesManagerTab : EntityListTab<ClientPriceCategory>
    {
        public PriceCategoriesManagerTab()
            : base(Properties.CommonBackOfficeResources.NavigationPanelMenuItemPriceCategories)
        {
        }

        protected override IEnumerable<ClientPriceCategory> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<ClientPriceCategory>();
        }

        /// <summary>A price category opens in its editor; the entered name is saved.</summary>
        protected override void Open(ClientPriceCategory record)
        {
            var dialog = PriceCategoryEditorDialog.CreateDialogToEditCategory(record);
            if (dialog.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
                PriceCategoriesManagerModel.UpdateCategory(dialog.Result);
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal" }; }
        }
    }
}
