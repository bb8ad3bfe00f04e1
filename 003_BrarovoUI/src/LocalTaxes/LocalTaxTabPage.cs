/*
 * Tab page that builds a LocalTaxGrid and identifies itself by a fixed id.
 */
namespace Brarovo.UI.LocalTaxes
{
    public class LocalTaxTabPage : Brarovo.Framework.UI.Common.BaseTabPage
    {
        private const string Id = "localTaxGrid";
        
        public LocalTaxTabPage(string baseTabName)
            : base(baseTabName, 249)
        {
        }

        public override System.Windows.Forms.UserControl CreateControl()
        {
            var taxGrid = new LocalTaxGrid();
            // The grid is filled before it is returned, so the tab opens with data loaded.
            taxGrid.SetData();
            return taxGrid;
        }

        public override string GetTabPageId()
        {
            return Id;
        }
    }
}
