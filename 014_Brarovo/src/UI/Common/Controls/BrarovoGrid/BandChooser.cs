/*
 * Builds and shows a right-click menu that lists the bands of a BandedGridView and lets the user
 * toggle each one. ShowMenu rebuilds the items every time, so the check marks follow the bands'
 * current Visible values. A band click flips its check mark, pushes the new visibility up through
 * the parent bands and raises Changed. The menu stays open after item clicks; the Defaults and
 * optimal-width items close it themselves after raising DefaultsItemClick or running
 * BestFitColumns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using Brarovo.Framework.Properties;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
        /// <summary>
    /// Контрол, реализующий контекстное меню по правой кнопке над банд столбцов.
    /// Вызывать <see cref="ShowMenu"/> нужно на событие PopupMenuShowing для BandedGridView
    /// </summary>
    public class BandChooser : XtraUserControl
    {
        private readonly BandedGridView gridView;
        private readonly ContextMenuStrip menu = new ContextMenuStrip();

        public BandChooser(BandedGridView gridView)
        {
            this.gridView = gridView;
            // Cancelling only ItemClicked closings keeps the menu open, so several bands can be
            // toggled in a row; the Defaults and best-fit handlers close it with CloseCalled,
            // which this handler lets through.
            menu.Closing += (object o, ToolStripDropDownClosingEventArgs e) =>
                                                        e.Cancel = e.CloseReason == ToolStripDropDownCloseReason.ItemClicked;
        }

        public event EventHandler Changed;
        public event EventHandler DefaultsItemClick;

        /// <summary>
        /// Отобразить меню в точке
        /// </summary>
        public void ShowMenu(Point point)
        {
            InitBandChooser();
            menu.Show(gridView.GridControl.PointToScreen(point));
        }

        private void InitBandChooser()
        {
            // Every column in the view must be a BandedGridColumn, or this cast throws
            // InvalidCastException.
            var bandsList = new List<GridBand>(from column in gridView.Columns select ((BandedGridColumn) column).OwnerBand);
            menu.Items.Clear();
            foreach (var band in bandsList)
            {
                // The item is labelled with the caption of the band's first column, not the band's
                // own caption.
                var item = new ToolStripMenuItem(band.Columns[0].Caption) { Checked = band.Visible };
                item.Click += (object o, EventArgs args) =>
                    {
                        // The check mark is flipped by hand, and the closure's item and band are
                        // the ones built in this iteration.
                        item.Checked = !item.Checked;
                        ChangeBandsVisibilityUp(band, item.Checked);                        
                        RaiseChanged();
                    };

                menu.Items.Add(item);
            }
            menu.Items.Add(new ToolStripSeparator());
            var defaultsMenuItem = new ToolStripMenuItem(Resources.FieldChooserDefault, null, (object o, EventArgs args) =>
                {
                    RaiseDefaultsItemClick();
                    // Rebuilding after the defaults handler has run makes the check marks match
                    // the visibility it restored, before the menu closes.
                    InitBandChooser();
                    menu.Close(ToolStripDropDownCloseReason.CloseCalled);
                });
            var bestFitMenuItem = new ToolStripMenuItem(Resources.FieldChooserOptimalWidth, null, (object o, EventArgs args) =>
                                                                                                      {
                                                                                                          gridView.BestFitColumns();
                                                                                                          menu.Close(ToolStripDropDownCloseReason.CloseCalled);
                                                                                                      });
            menu.Items.AddRange(new ToolStripItem[] { defaultsMenuItem, bestFitMenuItem });
        }
                        
        /// <summary>
        /// Recomputes visibility from the changed band up to the root. Example: hiding B, whose
        /// parent P has only hidden children left, makes Any false, so P is hidden and P's own
        /// parent is then rechecked. Showing any child always makes its parent visible. The
        /// recursion ends at a band whose ParentBand is null.
        /// </summary>
        private static void ChangeBandsVisibilityUp(GridBand band, bool isVisible)
        {
            band.Visible = isVisible;
            var parentBand = band.ParentBand;
            if (parentBand == null)
            {
                return;
            }
            parentBand.Visible = parentBand.Children.Any(childBand => childBand.Visible);
            ChangeBandsVisibilityUp(parentBand, parentBand.Visible);
        }
        
        private void RaiseChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        private void RaiseDefaultsItemClick()
        {
            var handler = DefaultsItemClick;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
