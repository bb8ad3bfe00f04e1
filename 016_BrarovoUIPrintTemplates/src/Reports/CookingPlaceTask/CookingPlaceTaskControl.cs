using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.PrintTemplates.Reports.CookingPlaceTask
{
    /// <summary>
    /// The dishes to cook on a date, by cooking place: each dish once with its total amount.
    /// </summary>
    public class CookingPlaceTaskControl : XtraUserControl
    {
        private readonly GridControl grid;
        private readonly GridView view;

        public CookingPlaceTaskControl()
        {
            grid = new GridControl { Dock = DockStyle.Fill, Name = "grid" };
            view = new GridView();
            grid.MainView = view;
            view.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = nameof(CookingPlaceTaskRecord.CookingPlace), Caption = nameof(CookingPlaceTaskRecord.CookingPlace), Visible = true, GroupIndex = 0 },
                new GridColumn { FieldName = nameof(CookingPlaceTaskRecord.ProductName), Caption = nameof(CookingPlaceTaskRecord.ProductName), Visible = true },
                new GridColumn { FieldName = nameof(CookingPlaceTaskRecord.Amount), Caption = nameof(CookingPlaceTaskRecord.Amount), Visible = true },
                new GridColumn { FieldName = nameof(CookingPlaceTaskRecord.Unit), Caption = nameof(CookingPlaceTaskRecord.Unit), Visible = true },
            });
            Controls.Add(grid);
        }

        public DateTime Date { get; private set; }

        public List<CookingPlaceTaskRecord> Records { get; private set; } = new List<CookingPlaceTaskRecord>();

        /// <summary>Sums the amounts of each dish and lists them by cooking place, then by name.</summary>
        public void SetData(DateTime date, IEnumerable<Pair<Product, decimal>> products)
        {
            Date = date;
            Records = products
                .GroupBy(p => p.First)
                .Select(g => new CookingPlaceTaskRecord(g.Key, g.Sum(p => p.Second)))
                .OrderBy(r => r.CookingPlace)
                .ThenBy(r => r.ProductName)
                .ToList();
            grid.DataSource = Records;
        }

        /// <summary>
        /// Opens the task list in a new tab; the caption is the date when none is given.
        /// </summary>
        public static CookingPlaceTaskControl ShowInTab(DateTime date, IEnumerable<Pair<Product, decimal>> products,
            CookingPlaceTaskBuildType buildType, string caption)
        {
            var control = new CookingPlaceTaskControl();
            control.SetData(date, products);
            TabManager.INSTANCE.AddOrSelectPage(control, caption ?? date.ToShortDateString(), Guid.NewGuid().ToString(), null);
            return control;
        }
    }
}
