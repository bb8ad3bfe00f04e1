/*
 * A tab page whose control is a ProductionDocumentManager. LoadData fills it by calling
 * RefreshGrid(false) on that control.
 */
using System.Windows.Forms;

using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.DocumentManager.Properties;

namespace Brarovo.UI
{
    /// <summary>
    /// Вкладка со списком док-тов "акт приготовления" (заготовки/блюда)
    /// </summary>
    public class ProductionDocumentTab : BaseTabPage
    {
        /// <summary>
        /// Identifier returned by GetTabPageId for this page. It is a public static field, so it
        /// can be reassigned.
        /// </summary>
        public static string Id = "productionDocumentGrid";

        public ProductionDocumentTab(string baseName): base(baseName)
        {
            // Help index 209, the same one NewButtonClicked in the manager passes for new
            // documents.
            base.tabHelpIndex = 209;
        }

        public override UserControl CreateControl()
        {
            return new ProductionDocumentManager();
        }

        public override string GetTabPageName()
        {
            return tabBaseName;
        }

        public override string GetTabPageId()
        {
            return Id;
        }

        public override bool LoadData(UserControl control)
        {
            // Assumes the control came from CreateControl. Any other type throws an
            // InvalidCastException.
            return ((ProductionDocumentManager) control).RefreshGrid(false);
        }
    }
}
