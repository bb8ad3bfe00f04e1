using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Chameleon;
using Brarovo.Framework.Data;
using Brarovo.Localization;
using Brarovo.UI.Common.Controls.BrarovoGrid;
// using Brarovo.UI.Common.Data; -- names no namespace of the client (declaring one would hide Brarovo.Data from "Data." names in Brarovo.UI.Common)
// using Brarovo.UI.Common.UI; -- names no namespace of the client (declaring one would hide Brarovo.UI from "UI." names in Brarovo.UI.Common)

namespace Brarovo.UI.Common.src.Controls.BrarovoDataView
{
    /// <summary>
    /// Hides and shows tree nodes according to each record's ElementVisible value. The grid gets
    /// its own filter installed in the constructor.
    /// </summary>
    public class ItemsVisibleChanger
    {
        private BrarovoDataViewControl _dataView;
        private readonly DevExpress.XtraTreeList.TreeList _treeList;

        public ItemsVisibleChanger(BrarovoDataViewControl dataView, DevExpress.XtraTreeList.TreeList treeList)
        {
            _dataView = dataView;
            _treeList = treeList;

            // The subscription is never removed, so this object stays reachable for as long as the
            // data view is.
            _dataView.OnChageItemsVisible += dataView_OnChageItemsVisible;
            GridView _gridView = (GridView)_dataView.MainView;
            _gridView.AddElementVisibleFilter();
        }

        public void ChangeVisible()
        {
            dataView_OnChageItemsVisible();
        }

        private void dataView_OnChageItemsVisible()
        {
            // Only top-level nodes are walked. Child nodes keep whatever visibility they already
            // had.
            foreach (TreeListNode node in _treeList.Nodes)
            {
                // Every bound record must implement IDataViewData, or the cast throws.
                var item = (IDataViewData)_treeList.GetDataRecordByNode(node);
                // Both and TreeOnly show the node. Any other value hides it.
                if (item.ElementVisible == BrarovoDataViewElementVisible.Everywhere ||
                    item.ElementVisible == BrarovoDataViewElementVisible.TreeOnly)
                {
                    node.Visible = true;
                }
                else
                {
                    node.Visible = false;
                }
            }

        }
    }
}
