using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Finances.GoodsMove;

namespace Brarovo.UI
{
    /// <summary>
    /// The goods move of one product over a period, by store.
    /// </summary>
    public class GoodMoveReport : XtraUserControl
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AutoGenerateColumns = true };

        public GoodMoveReport()
        {
            Controls.Add(grid);
        }

        /// <summary>The moves shown last.</summary>
        public GoodsMoveRecord[] Moves { get; private set; } = new GoodsMoveRecord[0];

        /// <summary>Shows the moves of the product in every store, or only in the given one.</summary>
        public void ShowProductMove(Product product, Store store, DateTime from, DateTime to)
        {
            Moves = GoodsMoveTab.MovesOfStores(from, to)
                .Where(r => Equals(r.Product, product) && (store == null || Equals(r.Store, store)))
                .ToArray();
            grid.DataSource = Moves;
        }
    }
}
