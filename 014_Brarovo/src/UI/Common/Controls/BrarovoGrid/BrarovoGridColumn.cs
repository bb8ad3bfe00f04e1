/*
 * Extends the DevExpress grid column with copy, paste and field-chooser flags plus a data
 * identifier, and supplies a column collection that makes the grid create that subclass. The
 * column satisfies the clipboard column interface by handing back itself. Two event-argument types
 * carry a target cell for moving to the next cell and a row with its context-menu action.
 */
using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
    /// <summary>
    /// Uses public fields rather than properties, so a subscriber can overwrite the row handle,
    /// column and both flags on the same instance it receives.
    /// </summary>
    public class GoToNextCellArgs : System.EventArgs
    {
        public int RowHandle;
        public GridColumn Column;
        public bool Stop;
        public bool Handled;

        public GoToNextCellArgs(int rowHandle, GridColumn column, bool stop, bool handled)
        {
            this.RowHandle = rowHandle;
            this.Column = column;
            this.Stop = stop;
            this.Handled = handled;
        }
    }

    /// <summary>
    /// Both values are set only here, because the setters are private, so subscribers can read them
    /// but not change them.
    /// </summary>
    public class ContextMenuActionArgs : System.EventArgs
    {
        /// <summary>
        /// Номер строки в визуальной инфраструктуре DevExpress, на которой выполнилось действие
        /// </summary>
        public int RowHandle { get; private set; }

        /// <summary>
        /// Действие из контекстного меню, связанное с деревом
        /// </summary>
        public ActionType Action { get; private set; }

        public ContextMenuActionArgs(int rowHandle, ActionType action)
        {
            this.RowHandle = rowHandle;
            this.Action = action;
        }
    }

    public partial class BrarovoGridColumn : GridColumn, IBrarovoGridClipboardColumn
    {
        /// <summary>
        /// Each pattern has three sections: positive;negative;zero. With the sum formats, 1234.5
        /// gives "1,234.50", -1234.5 gives "-1,234.50", and 0 gives an empty string or "-". The
        /// amount formats keep three decimals with no grouping, so 2.5 gives "2.500".
        /// </summary>
        public const string FormatSumZeroAsBlank = "#,##0.00;-#,##0.00;\"\"";
        public const string FormatSumZeroAsDash = "#,##0.00;-#,##0.00;-";
        public const string FormatAmountZeroAsBlank = "0.000;-0.000;\"\"";
        public const string FormatAmountZeroAsDash = "0.000;-0.000;-";

        [Category("Brarovo properties")]
        public string BoundedDataId { get; set; }

        /// <summary>
        /// The DefaultValue of true matches the field initializer below, so the designer writes
        /// this property out only when it is set to false.
        /// </summary>
        [DefaultValue(true)]
        [Category("Brarovo properties")]
        public bool AllowCopy
        {
            get { return allowCopy; }
            set { allowCopy = value; }
        }
        [DefaultValue(true)]
        [Category("Brarovo properties")]
        public bool AllowPaste
        {
            get { return allowPaste; }
            set { allowPaste = value; }
        }
        [DefaultValue(true)]
        [Category("Brarovo properties")]
        public bool AddToFieldChooser
        {
            get { return addToFieldChooser; }
            set { addToFieldChooser = value; }
        }

        /// <summary>
        /// These initializers must stay equal to the DefaultValue attributes, or designer
        /// serialization and runtime defaults would disagree.
        /// </summary>
        private bool allowCopy = true;
        private bool allowPaste = true;
        private bool addToFieldChooser = true;

        /// <summary>
        /// A parameterless constructor is required because BrarovoGridColumnCollection.CreateColumn
        /// builds columns with no arguments.
        /// </summary>
        public BrarovoGridColumn()
        {
            
        }

        /// <summary>
        /// Exposes this column as its own GridColumn so clipboard code can reach it through
        /// IBrarovoGridClipboardColumn.
        /// </summary>
        public GridColumn Column
        {
            get { return this; }
        }
    }

    public class BrarovoGridColumnCollection : GridColumnCollection
    {
        public BrarovoGridColumnCollection(ColumnView view)
            : base(view)
        {
            
        }

        /// <summary>
        /// Makes every column the collection creates a BrarovoGridColumn, so copy, paste and chooser
        /// flags exist on each one.
        /// </summary>
        protected override GridColumn CreateColumn()
        {
            return new BrarovoGridColumn();
        }
    }
}
