/*
 * A tab page for the transformation document grid: it creates a TransformationDocumentManager as
 * its control, uses a fixed id and help index 214, and loads data by refreshing that manager's
 * grid.
 */
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI
{
    public class TransformationDocumentTab : BaseTabPage
    {
        internal static string Id = "transformationDocumentGrid";

        public TransformationDocumentTab(string baseName)
            : base(baseName)
        {
            this.tabHelpIndex = 214;
        }

        public override UserControl CreateControl()
        {
            return new TransformationDocumentManager();
        }

        public override string GetTabPageName()
        {
            return this.tabBaseName;
        }

        public override string GetTabPageId()
        {
            return Id;
        }

        public override bool LoadData(UserControl control)
        {
            // The cast assumes the control came from CreateControl; any other control type throws
            // InvalidCastException.
            return ((TransformationDocumentManager)control).RefreshGrid();
        }
    }
}
