using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Data;

namespace Brarovo.UI
{
    /// <summary>
    /// The supplier's EDI order an incoming invoice answers, shown in its own tab: the order's
    /// number, date and seller, and its lines with the supplier's differences from the order.
    /// </summary>
    public class EdiExternalOrderForm : XtraUserControl
    {
        private readonly LabelControl labelHeader = new LabelControl();
        private readonly GridControl gridItems = new GridControl();
        private readonly GridView gridViewItems = new GridView();

        public EdiExternalOrderForm()
        {
            labelHeader.Dock = DockStyle.Top;
            gridItems.Dock = DockStyle.Fill;
            gridItems.MainView = gridViewItems;
            Controls.Add(gridItems);
            Controls.Add(labelHeader);
        }

        public EdiOrderDocument Order { get; private set; }

        public void SetData(EdiOrderDocument order)
        {
            Order = order;
            labelHeader.Text = order == null ? string.Empty
                : order.DocumentFullCaption + (order.Seller != null ? " " + order.Seller.NameLocal : string.Empty);
            gridItems.DataSource = order != null ? order.Items : null;
            gridItems.RefreshDataSource();
        }
    }
}
