using System.Windows;
using System.Windows.Controls;
using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// One cell of the quick-menu grid: its column and row, the product or group it holds (its
    /// Tag), and the selection, drag-over and not-in-menu marks the grid sets. Row 0 holds the page
    /// headers.
    /// </summary>
    public class FastMenuButton : Button
    {
        /// <summary>A button outside the grid (the drag preview): no column and no row.</summary>
        public FastMenuButton()
            : this(-1, -1)
        {
        }

        public FastMenuButton(int column, int row)
        {
            Column = column;
            Row = row;
        }

        public int Column { get; private set; }

        public int Row { get; private set; }

        /// <summary>A page header (row 0) rather than a product cell.</summary>
        public bool IsHeader
        {
            get { return Row == 0; }
        }

        /// <summary>The product or group placed in the cell, or null for an empty cell.</summary>
        public ProductTreeEntity Product
        {
            get { return Tag as ProductTreeEntity; }
        }

        public bool IsSelected { get; set; }

        public bool IsDragOver { get; set; }

        public bool IsNotIncludedInMenu { get; set; }

        /// <summary>Whether the pointer of the drag is over this cell.</summary>
        public bool CheckDragOver(DragEventArgs e)
        {
            var position = e.GetPosition(this);
            return position.X >= 0 && position.Y >= 0 && position.X < ActualWidth && position.Y < ActualHeight;
        }
    }
}
