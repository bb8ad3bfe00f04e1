/*
 * Supplies the service fee grid as a tab page. CreateControl builds the ServiceFeeGrid,
 * GetTabPageId returns a fixed id, and LoadData fills the grid that was created.
 */
using System.Windows.Forms;

using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.ServiceFeeReference
{
    public class ServiceFeeTabPage : BaseTabPage
    {
        private const string Id = "serviceFeeDiscountGrid";

        public ServiceFeeTabPage(string baseTabName)
            : base(baseTabName, 115)
        {
        }

        public override UserControl CreateControl()
        {
            return new ServiceFeeGrid();
        }

        public override string GetTabPageId()
        {
            return Id;
        }

        public override bool LoadData(UserControl control)
        {
            // The cast assumes the control is the ServiceFeeGrid from CreateControl; any other
            // control throws InvalidCastException.
            return ((ServiceFeeGrid)control).SetData();
        }
    }
}
