/*
 * Implements a WPF editor for a quick menu: a grid of 3 columns by 9 rows of buttons, whose top
 * row holds one header per page and whose other rows show the product tree entities placed on the
 * current page for the current day. Placements live in a working copy of QuickLabels, which maps
 * (day, page, X, Y) to an entity id, where Y is the button row minus one. Edits update that map,
 * redraw the affected button and raise Changed. Mouse handlers drive selection (single, Ctrl
 * toggle, Shift range), button-to-button drag that swaps two cells under a floating preview, and
 * drops of products from a Windows Forms data object. Assigning Labels or Day redraws the page
 * through UpdateView; other methods copy placements between days, export page contents as rows of
 * names, and copy whole menus between sections and departments after warning about products
 * outside the target department's menu.
 */
namespace Brarovo.UI.NomenclatureManagement
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;
    using System.Windows.Media;

    using Brarovo.Common;
    using Brarovo.Common.Ui.Helpers;
    using Brarovo.Data;
    using Brarovo.Framework.Common;
    using Brarovo.Framework.Data;
    using Brarovo.UI.Common;
    using Brarovo.UI.Common.Helpers;
    using Brarovo.UI.NomenclatureManagement.Properties;

    using Color = Brarovo.Data.RGBColor;
    using MouseEventArgs = System.Windows.Forms.MouseEventArgs;
    using DragDropEffects = System.Windows.DragDropEffects;
    using DataObject = System.Windows.DataObject;
    using DragEventArgs = System.Windows.DragEventArgs;
    using DragEventHandler = System.Windows.DragEventHandler;
    using DialogResult = System.Windows.Forms.DialogResult;

    /// <summary>
    /// Логика взаимодействия для FastMenuButtonsControl.xaml
    /// </summary>
    public partial class FastMenuButtonsControl
    {
        #region Constants

        /// <summary>
        /// Number of grid columns, which is also the number of pages: the header button in column c
        /// selects page c, and ProductsOnPages iterates pages with this same bound.
        /// </summary>
        public readonly int colCountDefault = 3;
        /// <summary>
        /// Width of the spacer column inserted between two button columns, so that buttons sit only
        /// on even grid column indexes.
        /// </summary>
        public readonly int colSpaceWidth = 5;
        /// <summary>
        /// Total button rows including the header row, so each page has 8 product rows (label Y 0
        /// to 7).
        /// </summary>
        public readonly int rowCountDefault = 9;
        public readonly int rowSpaceHeight = 5;

        /// <summary>
        /// Data format name under which an internal drag carries the source FastMenuButton;
        /// OnPreviewDrop reads only this format, so drops from other sources are left to
        /// button_Drop.
        /// </summary>
        private const string dragDropDataName = "FastMenuButtonDataObject";

        #endregion

        #region Readonly Fields

        private readonly System.Windows.Media.SolidColorBrush blackBrush;
        /// <summary>
        /// All grid buttons, filled column by column (all rows of column 0 first), so any query
        /// over this list and any range added to selectedButtons follows that column-major order.
        /// </summary>
        private readonly List<FastMenuButton> buttons;
        private readonly System.Windows.Media.SolidColorBrush darkGrayBrush;
        private readonly System.Windows.Media.SolidColorBrush lightGrayBrush;
        private readonly System.Windows.Media.SolidColorBrush subGroupBrush;
        private readonly System.Windows.Media.SolidColorBrush whiteBrush;
        /// <summary>
        /// Currently selected non-header buttons. The first element serves as the anchor for Shift
        /// range selection, and the order of the list decides which cell gets which child when a
        /// group is expanded in SetCurrentProduct.
        /// </summary>
        private readonly List<FastMenuButton> selectedButtons = new List<FastMenuButton>();

        #endregion

        #region Fields

        /// <summary>
        /// The adorner, its layer and the preview button below exist only while a drag started in
        /// button_PreviewMouseDown is running; DeleteDragAdorner resets all three to null.
        /// </summary>
        private FrameworkElementAdorner adorner;

        private AdornerLayer adornerLayer;

        private FastMenuButton dragControl;

        /// <summary>
        /// Day whose labels are shown and edited; null is a valid day value and matches labels
        /// whose Day is null.
        /// </summary>
        private System.Nullable<int> day;

        /// <summary>
        /// Working copy of the menu owned by this control; the Labels setter stores a copy, never
        /// the caller's object.
        /// </summary>
        private Brarovo.Data.QuickLabels labels;

        /// <summary>
        /// Index of the page being shown, equal to the column of the selected header button; starts
        /// at 0.
        /// </summary>
        private int pageIndex;
        
        #endregion

        #region Constructors and Destructors

        public FastMenuButtonsControl()
        {
            this.InitializeComponent();

            // The brushes must be read after InitializeComponent, which loads the resources they
            // come from.
            this.whiteBrush = (System.Windows.Media.SolidColorBrush)this.Resources["ColorWhiteDefault"];
            this.darkGrayBrush = (System.Windows.Media.SolidColorBrush)this.Resources["ColorDarkGreyDefault"];
            this.lightGrayBrush = (System.Windows.Media.SolidColorBrush)this.Resources["ColorLightGrey"];
            this.subGroupBrush = (System.Windows.Media.SolidColorBrush)this.Resources["ColorSubgroup"];
            this.blackBrush = (System.Windows.Media.SolidColorBrush)this.Resources["ColorBlackDefault"];

            this.buttons = new List<FastMenuButton>();

            this.CreateGridView();

            // Marks the first page's header as selected so the initial pageIndex of 0 is visible;
            // Single throws if the grid did not produce exactly one button at (0, 0).
            this.buttons.Single(btn => btn.Column == 0 && btn.Row == 0).IsSelected = true;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Provider price list cache for current department.
        /// </summary>
        internal FastMenuPriceListItemCache PriceListItemCache { get; set; }

        /// <summary>
        /// Как ни странно, выделенные продукты.
        /// </summary>
        public List<ProductTreeEntity> SelectedProducts
        {
            get
            {
                // Keeps only the selected buttons whose Tag holds a product tree entity, in the
                // order of selectedButtons.
                return
                    this.selectedButtons.Where(btn => btn.Tag is ProductTreeEntity)
                        .Select(btn => (ProductTreeEntity)btn.Tag)
                        .ToList();
            }
        }

        /// <summary>
        /// Все продукты со всех страниц (в списке в одном может быть два одинаковых продукта)
        /// </summary>
        public List<ProductTreeEntity> Products
        {
            get
            {
                // Reads the tags of the buttons, which UpdateView fills only for the current page
                // and day, so the same entity appears once per cell that holds it.
                return
                    this.buttons.Where(button => button.Tag is ProductTreeEntity)
                        .Select(b => b.Tag as ProductTreeEntity)
                        .ToList();
            }
        }

        public IDictionary<string, IList> ProductsOnPages
        {
            get
            {
                // Builds, for the current day, one entry per page keyed by page name, each holding
                // 8 FastMenuExcelExportRecord rows with the names in columns X 0, 1 and 2.
                // Dictionary.Add throws if two pages share a name.
                IDictionary<string, IList> result = new Dictionary<string, IList>();

                for (var pageCount = 0; pageCount < this.colCountDefault; ++pageCount)
                {
                    // Pairs of position and entity for this page and day; the entity is resolved
                    // by id for each label.
                    HashSet<Tuple<LabelPosition, ProductTreeEntity>> products = new HashSet<Tuple<LabelPosition, ProductTreeEntity>>();
                    
                    foreach (var labelsDictionaryRow in this.Labels.Labels)
                    {
                        if (labelsDictionaryRow.Key.Day == this.day && labelsDictionaryRow.Key.Page == pageCount)
                        {
                            ProductTreeEntity product = EntityManager.INSTANCE.Get<ProductTreeEntity>(labelsDictionaryRow.Value);
                            products.Add(new Tuple<LabelPosition, ProductTreeEntity>(labelsDictionaryRow.Key, product));
                        }                            
                    }
                    IList allProducts = new List<FastMenuExcelExportRecord>();

                    // Iterates label rows Y 0 to rowCountDefault - 2, which is 8 rows: every
                    // button row below the header.
                    for (int rowCount = 0; rowCount < this.rowCountDefault - 1; ++rowCount)
                    {
                        var products1 = products.Where(item => item.Item1.Y == rowCount).ToList();
                        var productFirst = products1.FirstOrDefault(item => item.Item1.X == 0);
                        var productSecond = products1.FirstOrDefault(item => item.Item1.X == 1);
                        var productThird = products1.FirstOrDefault(item => item.Item1.X == 2);
                        // Empty cells give an empty string. For example, a row with labels only at
                        // X 0 ("Soup") and X 2 ("Tea") becomes ("Soup", "", "Tea").
                        var product = new FastMenuExcelExportRecord(productFirst == null ? string.Empty : productFirst.Item2.NameLocal,
                                                                    productSecond == null ? string.Empty : productSecond.Item2.NameLocal,
                                                                    productThird == null ? string.Empty : productThird.Item2.NameLocal);
                        allProducts.Add(product);
                    }
                    // Uses PageNames by index, which relies on UpdateView having padded the list
                    // to colCountDefault entries when Labels was assigned.
                    result.Add(this.Labels.PageNames[pageCount], allProducts);
                }

                return result;
            }
        }

        /// <summary>
        /// Текущий день, к которому привязаны последние выбранные лейблы.
        /// </summary>
        public Nullable<int> Day
        {
            get
            {
                return this.day;
            }

            set
            {
                // Switching the day redraws the current page with that day's labels; selection
                // flags are left as they were.
                this.day = value;
                this.UpdateView();
            }
        }

        /// <summary>
        /// Текущие лейблы. Присвоение копии в публичное свойство, чтобы начальные лейблы, переданные в конструктор,
        /// не модифицировались после закрытия формы (т.к. глобальному редактору может быть отменено сохранение, но
        /// его коллекция лейблов все равно будет модифицирована).
        /// </summary>
        public Brarovo.Data.QuickLabels Labels
        {
            get
            {
                return this.labels;
            }

            set
            {
                // value must not be null because CreateCopy is called on it; edits made afterwards
                // change only this copy, and UpdateView then redraws the page.
                this.labels = (Brarovo.Data.QuickLabels)value.CreateCopy();
                this.UpdateView();
            }
        }

        public string CurrentTabCaption
        {
            get
            {
                // Reads the name of the current page, the same text shown on the header button in
                // column pageIndex.
                return this.labels.PageNames[this.pageIndex];
            }

            set
            {
                this.labels.PageNames[this.pageIndex] = value;
                // Rewrites the header button in column pageIndex with a null tag, which SetButton
                // accepts in the header row, so the new name shows at once without a full redraw.
                this.SetButton(
                               this.pageIndex, 0, value, null, this.blackBrush, this.whiteBrush);
                this.RaiseChanged();
            }
        }

        #endregion

        /// <summary>
        /// Raised after any edit of the labels or page names, often several times for one user
        /// action.
        /// </summary>
        public event EventHandler Changed;

        /// <summary>
        /// Raised on right mouse button release over any button, after SetSelectionButton has run
        /// on the press.
        /// </summary>
        public event EventHandler PopupShowing;

        /// <summary>
        /// Raised with the clicked FastMenuButton as sender, not this control.
        /// </summary>
        public event System.EventHandler ButtonDoubleClick;

        #region Private Methods

        private void CreateGridView()
        {
            // The grid alternates button tracks with fixed spacer tracks: with 3 columns and 9
            // rows this makes 5 column definitions (3 for buttons, 2 spacers) and 17 row
            // definitions (9 for buttons, 8 spacers).
            this.PART_grid.ColumnDefinitions.Clear();
            this.PART_grid.RowDefinitions.Clear();

            for (var i = 0; i < this.colCountDefault; i++)
            {
                var definition = new ColumnDefinition();
                this.PART_grid.ColumnDefinitions.Add(definition);
                if (i != this.colCountDefault - 1)
                {
                    definition = new ColumnDefinition { Width = new GridLength(this.colSpaceWidth) };
                    this.PART_grid.ColumnDefinitions.Add(definition);
                }
            }

            for (var i = 0; i < this.rowCountDefault; i++)
            {
                var definition = new RowDefinition();
                this.PART_grid.RowDefinitions.Add(definition);
                if (i != this.rowCountDefault - 1)
                {
                    definition = new RowDefinition { Height = new GridLength(this.rowSpaceHeight) };
                    this.PART_grid.RowDefinitions.Add(definition);
                }
            }

            // Rebuilds the button list so it matches the new grid; the buttons hold their own
            // column and row, which the rest of the class uses instead of grid indexes.
            this.buttons.Clear();

            for (int column = 0; column < this.colCountDefault; column++)
            {
                for (int row = 0; row < this.rowCountDefault; row++)
                {
                    var button = new FastMenuButton(column, row)
                                     {
                                         Style =
                                             (System.Windows.Style)
                                             this.Resources["GeneralTextButton"],
                                         Width = double.NaN,
                                         Height = double.NaN,
                                         VerticalAlignment =
                                             System.Windows.VerticalAlignment.Stretch,
                                         HorizontalAlignment =
                                             System.Windows.HorizontalAlignment.Stretch
                                     };
                    // Each button forwards drop, press, release and double click to this control
                    // so that selection, dragging and labels are handled in one place.
                    button.Drop += this.button_Drop;
                    button.PreviewMouseDown += this.button_PreviewMouseDown;
                    button.PreviewMouseUp += this.button_PreviewMouseUp;
                    button.MouseDoubleClick += this.button_MouseDoubleClick;
                    RenderOptions.SetBitmapScalingMode(button, System.Windows.Media.BitmapScalingMode.LowQuality);

                    this.PART_grid.Children.Add(button);
                    this.buttons.Add(button);

                    // Doubling the index skips the spacer tracks; button (2, 3) is placed at grid
                    // column 4, row 6.
                    Grid.SetColumn(button, column * 2);
                    Grid.SetRow(button, row * 2);
                }
            }
        }

        private void ClearSelections()
        {
            // Header buttons keep their IsSelected flag because it marks the current page, not a
            // cell selection.
            this.buttons.Where(btn => !btn.IsHeader).ForEach(
                btn =>
                    {
                        btn.IsSelected = false;
                    });
            this.selectedButtons.Clear();
        }

        private void button_PreviewMouseDown(
            object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var button = sender as FastMenuButton;
            if (button == null)
            {
                return;
            }

            // Selection is updated first so that a drag started by the same press already sees the
            // pressed button as selected.
            this.SetSelectionButton(button, e);
            if (e.ChangedButton == MouseButton.Left)
            {
                if (!this.CheckRunDragDrop(button))
                {
                    return;
                }

                this.CreateDragAdorner(button);

                DataObject dataObject = new DataObject(dragDropDataName, button);
                // DoDragDrop does not return until the drag ends, so the adorner cleanup and the
                // reset of IsDragOver below run only after the drop or cancel.
                DragDrop.DoDragDrop(this, dataObject, DragDropEffects.Move);

                this.DeleteDragAdorner();
                this.buttons.ForEach(btn => btn.IsDragOver = false);
            }
        }

        private bool CheckRunDragDrop(FastMenuButton button)
        {
            // Header buttons switch pages and are never dragged.
            return !button.IsHeader;
        }

        private void button_PreviewMouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Right)
            {
                // Only the release of the right button raises the popup, so a right press on an
                // already selected cell keeps a multi-cell selection for the popup to act on.
                this.RaisePopupShowing();
            }
        }

        private void button_MouseDoubleClick(object sender, MouseButtonEventArgs mouseButtonEventArgs)
        {
            var button = sender as FastMenuButton;
            if (button != null)
            {
                this.ButtonDoubleClick?.Invoke(button, EventArgs.Empty);
            }
        }

        private void RaiseChanged()
        {
            if (this.Changed != null)
            {
                this.Changed(this, EventArgs.Empty);
            }
        }

        private void RaisePopupShowing()
        {
            if (this.PopupShowing != null)
            {
                this.PopupShowing(this, EventArgs.Empty);
            }
        }

        private void UpdateView()
        {
            // Nothing can be drawn before Labels has been assigned.
            if (this.labels == null)
            {
                return;
            }

            // Инициализация заголовков

            if (this.labels.PageNames.Count < this.colCountDefault)
            {
                for (var i = this.labels.PageNames.Count; i < this.colCountDefault; i++)
                {
                    this.labels.PageNames.Add(new string('I', i + 1));
                }
            }

            // Сброс по всем ячейкам

            this.buttons.ForEach(
                btn =>
                this.SetButton(
                               btn, string.Empty, this.lightGrayBrush, this.darkGrayBrush, null));

            // Запись заголовков в нулевой ряд

            this.buttons.Where(btn => btn.Row == 0).ForEach(
                btn =>
                this.SetButton(
                               btn, this.labels.PageNames[btn.Column], this.blackBrush,
                               this.whiteBrush, null));

            // Запись остальных ячеек

            foreach (var pairs in this.labels.Labels)
            {
                // Only labels of the current day and page are drawn; Y is converted to a button
                // row by adding 1 because row 0 holds the headers.
                if (pairs.Key.Day == this.day && pairs.Key.Page == this.pageIndex)
                {
                    var entity = EntityManager.INSTANCE.Get<ProductTreeEntity>(pairs.Value);
                    if (pairs.Key.Y >= 0)
                    {
                        this.SetButton(pairs.Key.X, pairs.Key.Y + 1, entity);
                    }
                }
            }
        }

        private void SetSelectionButton(
            FastMenuButton button, MouseButtonEventArgs args)
        {
            // Clicking a header of another page switches pageIndex, clears the cell selection,
            // moves the header highlight and redraws; clicking the current header does nothing.
            // Header clicks never reach the cell selection logic.
            if (button.IsHeader)
            {
                if (this.pageIndex != button.Column)
                {
                    this.pageIndex = button.Column;
                    this.ClearSelections();

                    this.buttons.Where(btn => btn.IsHeader).ForEach(btn => btn.IsSelected = false);

                    button.IsSelected = true;

                    this.UpdateView();
                }

                return;
            }

            // A right click on a cell that is already selected keeps the current selection, so a
            // multi-cell selection survives opening the popup.
            if (args.ChangedButton == MouseButton.Right && button.IsSelected)
            {
                return;
            }

            if (KeyboardInfo.GetKeyState(System.Windows.Forms.Keys.ShiftKey).IsPressed
                && this.selectedButtons.Count > 0)
            {
                // The anchor is the first selected button, which the code below keeps at index 0
                // so that repeated Shift clicks extend from the same cell.
                var startButton = this.selectedButtons[0];
                var endButton = button;

                this.ClearSelections();

                // Same row gives a horizontal span, same column a vertical span, anything else the
                // enclosing rectangle. Clicking the anchor again falls into the rectangle branch
                // and selects just that cell. Example: anchor (0, 2) and click (2, 4) select the 9
                // buttons of columns 0 to 2, rows 2 to 4.
                if (startButton.Row == endButton.Row && startButton.Column != endButton.Column)
                {
                    var row = startButton.Row;
                    var minColumn = Math.Min(startButton.Column, endButton.Column);
                    var maxColumn = Math.Max(startButton.Column, endButton.Column);

                    this.selectedButtons.AddRange(
                                                  this.buttons.Where(
                                                                     btn =>
                                                                     btn.Row == row
                                                                     && btn.Column
                                                                     >= minColumn
                                                                     && btn.Column
                                                                     <= maxColumn));
                }
                else if (startButton.Column == endButton.Column
                         && startButton.Row != endButton.Row)
                {
                    var column = startButton.Column;
                    var minRow = Math.Min(startButton.Row, endButton.Row);
                    var maxRow = Math.Max(startButton.Row, endButton.Row);

                    this.selectedButtons.AddRange(
                                                  this.buttons.Where(
                                                                     btn =>
                                                                     btn.Column == column && btn.Row >= minRow
                                                                     && btn.Row <= maxRow));
                }
                else
                {
                    var minColumn = Math.Min(startButton.Column, endButton.Column);
                    var maxColumn = Math.Max(startButton.Column, endButton.Column);
                    var minRow = Math.Min(startButton.Row, endButton.Row);
                    var maxRow = Math.Max(startButton.Row, endButton.Row);

                    this.selectedButtons.AddRange(
                                                  this.buttons.Where(
                                                                     btn =>
                                                                     btn.Column >= minColumn
                                                                     && btn.Column <= maxColumn
                                                                     && btn.Row >= minRow
                                                                     && btn.Row <= maxRow));
                }

                // Moves the anchor back to the front; the range was added in column-major order,
                // which can put the anchor elsewhere in the list.
                this.selectedButtons.Remove(startButton);
                this.selectedButtons.Insert(0, startButton);
                this.selectedButtons.ForEach(btn => btn.IsSelected = true);
            }
            else if (KeyboardInfo.GetKeyState(System.Windows.Forms.Keys.ControlKey).IsPressed)
            {
                // Ctrl toggles only the clicked cell and appends it at the end, leaving the anchor
                // unchanged.
                button.IsSelected = !button.IsSelected;

                if (button.IsSelected)
                {
                    this.selectedButtons.Add(button);
                }
                else
                {
                    this.selectedButtons.Remove(button);
                }
            }
            else
            {
                // A plain click replaces the whole selection with the clicked cell, which becomes
                // the new anchor.
                this.ClearSelections();
                button.IsSelected = true;
                this.selectedButtons.Add(button);
            }
        }

        private void SetButton(int column, int row, ProductTreeEntity entity)
        {
            // Colors come from the entity's own colors or from the defaults chosen in
            // GetButtonColors.
            var buttonColors = this.GetButtonColors(entity);
            SetButton(column, row, entity.NameLocal, entity, buttonColors.Background, buttonColors.Foreground);
        }

        public void SetButton(
            int column, int row, string caption, object tag, System.Windows.Media.SolidColorBrush backBrush,
            System.Windows.Media.SolidColorBrush foreBrush)
        {
            // A column or row outside the grid finds no button and the call is ignored.
            FastMenuButton btn =
                this.buttons.SingleOrDefault(x => x.Column == column && x.Row == row);
            if (btn == null)
            {
                return;
            }

            // A non-null tag enforces the row rule: product tree entities never go into the header
            // row, and other tags go only into the header row. A null tag passes either way, which
            // is how cells are cleared and headers renamed.
            if (tag != null)
            {
                if (tag is ProductTreeEntity && row == 0)
                {
                    return;
                }

                if (!(tag is ProductTreeEntity) && row != 0)
                {
                    return;
                }
            }

            this.SetButton(btn, caption, backBrush, foreBrush, tag);
        }

        private void SetButton(
            FastMenuButton button, string caption, System.Windows.Media.Brush backBrush,
            System.Windows.Media.Brush foreBrush, object tag)
        {
            var entityProduct = tag as Product;
            var entityGroup = tag as ProductGroup;

            // IsNotIncludedInMenu is recalculated on every write: a product is flagged when the
            // price list cache excludes it from the menu, and a group is flagged when any of its
            // non-deleted children is excluded. This needs PriceListItemCache to be set before any
            // product or group is shown.
            button.IsNotIncludedInMenu = false;
            if (entityProduct != null)
            {
                button.IsNotIncludedInMenu = !this.PriceListItemCache.IncludedInMenu(entityProduct);
            }
            else if (entityGroup != null)
            {
                button.IsNotIncludedInMenu = entityGroup.GetNotDeletedChilds()
                    .Any(productFromGroup => !this.PriceListItemCache.IncludedInMenu(productFromGroup));
            }

            button.Content = caption;
            button.Background = backBrush;
            button.Foreground = foreBrush;
            button.Tag = tag;
            button.Visibility = Visibility.Visible;
            button.InvalidateVisual();
        }

        internal void ClearAllCells()
        {
            foreach (var btn in this.buttons)
            {
                // Only the current page is shown in the buttons, so this clears the current page
                // and day, raising Changed once per cleared cell.
                if (btn.Tag is ProductTreeEntity)
                {
                    this.ClearCell(btn);
                }
            }
        }

        internal void ClearSelectedCell()
        {
            foreach (var btn in this.buttons)
            {
                // Header buttons are skipped because their tags are never product tree entities.
                if (btn.IsSelected && btn.Tag is ProductTreeEntity)
                {
                    this.ClearCell(btn);
                }
            }
        }

        private void ClearCell(FastMenuButton button)
        {
            var x = button.Column;
            var y = button.Row;
            // The label lies one row above the button because label Y excludes the header row; if
            // no label matches, the button is still reset.
            var labels = this.labels.Labels.Keys.Where(
                                                  pos =>
                                                  pos.Day == this.day && pos.Page == this.pageIndex
                                                  && pos.X == x && pos.Y == y - 1).ToList();

            if (labels.Count > 0)
            {
                this.labels.Labels.Remove(labels.First());
            }

            this.SetButton(x, y, "", null, this.lightGrayBrush, this.darkGrayBrush);
            this.RaiseChanged();
        }

        public void UpdateSelectedProductsColors()
        {
            List<ProductTreeEntity> selectedProducts = this.SelectedProducts;
            // Recolors every button on the page whose product is among the selected products,
            // including unselected cells that hold the same product, because colors may have
            // changed on the entity.
            IEnumerable<FastMenuButton> productButtons = this.buttons.Where(button => selectedProducts.Contains(button.Product));

            foreach (FastMenuButton button in productButtons)
            {
                var colors = GetButtonColors(button.Product);
                button.Background = colors.Background;
                button.Foreground = colors.Foreground;
            }
        }

        private void button_Drop(object sender, DragEventArgs e)
        {
            // Handles drops whose data comes from a Windows Forms source: it reads the non-public
            // field "_innerData" twice to reach a System.Windows.Forms.DataObject and does nothing
            // if either field or that object is missing.
            var pi = e.Data.GetType().GetField(
                                               "_innerData",
                                               BindingFlags.NonPublic | BindingFlags.Instance);
            if (pi != null)
            {
                var data = pi.GetValue(e.Data);
                pi = data.GetType().GetField(
                                             "_innerData",
                                             BindingFlags.NonPublic | BindingFlags.Instance);
                if (pi != null)
                {
                    var odata = pi.GetValue(data) as System.Windows.Forms.DataObject;
                    if (odata != null)
                    {
                        // The data is read first in the Product format, then in the ProductGroup
                        // format; a drop on a header or with neither format is ignored.
                        var product = odata.GetData(typeof(Product)) as ProductTreeEntity
                                      ?? odata.GetData(typeof(ProductGroup))
                                      as ProductTreeEntity;
                        var currButton = (FastMenuButton)sender;
                        if (!currButton.IsHeader && product != null)
                        {
                            this.SetLabel(currButton.Column, currButton.Row, product);
                        }
                    }
                }
            }
        }

        internal void SetCurrentProduct(ProductTreeEntity product, bool all)
        {
            // A group goes through the expansion path only if the user answers Yes; answering No
            // places the group itself like a single product.
            if (product is ProductGroup
                && DialogResult.Yes
                == GuiUtil.ShowYesNoMessageBox(
                                               MainFormInstance.MainForm,
                                               Properties.Resources.FastMenuButtonsControlExpandGroupQuestionText))
            {
                // Candidates are all non-deleted groups plus the non-deleted products, either all
                // of them or only those included in the menu when all is false; the group's direct
                // children among them are taken in name order.
                var productSet = EntityManager.INSTANCE.GetAllNotDeleted<ProductGroup>().Cast<ProductTreeEntity>().Union(
                    EntityManager.INSTANCE.GetAllNotDeleted<Product>().Where(entity => all || this.PriceListItemCache.IncludedInMenu(entity)));

                var products =
                    productSet
                    .Where(entity => Equals(entity.Parent, product))
                    .OrderBy(entity => entity.NameLocal)
                    .GetEnumerator();

                // A group without matching children leaves the cells untouched.
                if (!products.MoveNext())
                {
                    return;
                }

                // Children fill the selected cells in selection order, and filling stops when
                // either runs out. Example: 3 selected cells and children A to E put A, B and C; 3
                // cells and children A and B put A and B.
                foreach (var btn in this.selectedButtons)
                {
                    this.SetLabel(btn.Column, btn.Row, products.Current);
                    if (!products.MoveNext())
                    {
                        return;
                    }

                    this.RaiseChanged();
                }
            }
            else
            {
                // Without group expansion only the first selected cell (the anchor) receives the
                // entity; with no selection nothing happens.
                var button = this.selectedButtons.FirstOrDefault();
                if (button != null)
                {
                    this.SetLabel(button.Column, button.Row, product);
                    this.RaiseChanged();
                }
            }
        }

        private void SetLabel(int column, int row, ProductTreeEntity product)
        {
            if (product == null)
            {
                return;
            }

            // The button is updated before the map; the label key then uses the row converted to
            // label Y.
            this.SetButton(column, row, product);
            row -= 1; //т.к. в этом классе индексация отличается

            var currentLabel = this.labels.Labels.Keys.Where(
                                        pos =>
                                        pos.Day == this.day && pos.Page == this.pageIndex
                                        && pos.X == column && pos.Y == row).ToList();

            // Any existing label at this day, page and position is overwritten in place; otherwise
            // a new label is added, so a position holds at most one entity.
            if (currentLabel.Count() != 0)
            {
                this.labels.Labels[currentLabel.First()] = product.Id;
            }
            else
            {
                this.labels.Labels.Add(new LabelPosition(this.day, this.pageIndex, column, row), product.Id);
            }

            this.RaiseChanged();
        }

        internal void CopyCurrentMenuToDays(List<int?> list)
        {
            // The snapshot keeps the source day's labels for copying while the live map is being
            // emptied for the target days.
            var tempDictionary = new Dictionary<LabelPosition, System.Guid>(this.labels.Labels);

            // Target days are cleared first, excluding the current day even if the list contains
            // it. Example: current day 1 and list {1, 2, 3} remove every label of days 2 and 3,
            // then copy the day 1 labels to days 2 and 3.
            var removeLabels =
                tempDictionary.Keys.Where(pos => pos.Day != this.day && list.Contains(pos.Day));

            foreach (var label in removeLabels)
            {
                this.labels.Labels.Remove(label);
            }

            this.AddCopiedByDaysLabels(this.day, list, tempDictionary);
            this.RaiseChanged();
        }

        internal void CopyCurrentMenuFromDays(int? dayFrom, int? dayTo)
        {
            // The snapshot is read both for the removal below and for the copy, so removing from
            // the live map does not disturb either enumeration.
            var tempDictionary = new Dictionary<LabelPosition, System.Guid>(this.labels.Labels);

            // Every label of dayTo is removed first, unless dayTo is dayFrom, so the copy replaces
            // that day's menu instead of merging into it.
            var removeLabels = tempDictionary.Keys.Where(pos => pos.Day == dayTo && dayTo != dayFrom);

            foreach (var label in removeLabels)
            {
                this.labels.Labels.Remove(label);
            }

            // Copies the labels of dayFrom into dayTo only; SelectLabelsCopy yields nothing when
            // both days are equal.
            this.AddCopiedByDaysLabels(dayFrom, new List<int?> { dayTo }, tempDictionary);
            this.RaiseChanged();
        }

        private void AddCopiedByDaysLabels(
            int? currentDay, IEnumerable<int?> days, IDictionary<LabelPosition, System.Guid> dictionary)
        {
            // Adds each copied pair unless the same key and value are already present; the callers
            // have already removed the target days' labels, so copied positions are free.
            foreach (var kvp in SelectLabelsCopy(dictionary, days, currentDay))
            {
                if (!this.labels.Labels.Contains(new KeyValuePair<LabelPosition, Guid>(kvp.Key, kvp.Value)))
                {
                    this.labels.Labels.Add(kvp.Key, kvp.Value);
                }
            }
        }

        private static IEnumerable<KeyValuePair<LabelPosition, System.Guid>> SelectLabelsCopy(
            IDictionary<LabelPosition, System.Guid> labels,
            IEnumerable<int?> list,
            int? day)
        {
            // For each label of the given day, yields one copy per target day other than that day,
            // keeping page, X, Y and entity id. Example: a label at (day 1, page 0, X 2, Y 3) with
            // targets {1, 4, 5} yields copies at days 4 and 5.
            return labels.SelectMany(
                                     kvp =>
                                         {
                                             var tempList = new List<KeyValuePair<LabelPosition, System.Guid>>();
                                             if (kvp.Key.Day == day)
                                             {
                                                 foreach (var item in list)
                                                 {
                                                     if (item != day)
                                                     {
                                                         var newLabelPosition = new LabelPosition(item, kvp.Key.Page, kvp.Key.X, kvp.Key.Y);
                                                         tempList.Add(new KeyValuePair<LabelPosition, System.Guid>(newLabelPosition, kvp.Value));
                                                     }
                                                 }
                                             }

                                             return tempList;
                                         });
        }

        private string CheckProducts(QuickLabels quickLabels, DepartmentEntity currentDepartment)
        {
            // Reuses the control's price list cache when it already belongs to the department;
            // otherwise a new cache is made for that department.
            var localPriceListItemCache = currentDepartment.Equals(this.PriceListItemCache.CurrentDepartment)
                ? this.PriceListItemCache
                : new FastMenuPriceListItemCache { CurrentDepartment = currentDepartment };

            // Collects the distinct products and groups referenced by the labels of every day and
            // page; other entity types are ignored.
            var labelItems = quickLabels.Labels.Select(label => EntityManager.INSTANCE.Get<ProductTreeEntity>(label.Value))
                .Where(item => item is Product || item is ProductGroup)
                .ToHashSet();

            ISet<Product> menuProducts = new HashSet<Product>();
            foreach (var item in labelItems)
            {
                var product = item as Product;
                var group = item as ProductGroup;
                // Products are checked themselves, groups through their non-deleted children.
                if (product != null)
                {
                    menuProducts.Add(product);
                }
                else if (group != null)
                {
                    menuProducts.AddRange(group.GetNotDeletedChilds());
                }
            }

            // The department's menu is its non-deleted, visible native products that the cache
            // includes in the menu.
            var productsForDepartment = Product.GetAllNotDeletedAndVisibleNativeProductsFor(currentDepartment)
                .Where(departmentProduct => localPriceListItemCache.IncludedInMenu(departmentProduct))
                .ToHashSet();

            // Returns the names of menu products outside that set joined with commas; the callers
            // treat a null or blank result as nothing to report.
            return menuProducts.Where(product => !productsForDepartment.Contains(product))
                                      .Select(product => product.NameLocal)
                                      .JoinWithComma();
        }

        /// <summary>
        /// Переносит меню из выбранного подразделения, если это ресторан в текущую секцию. 
        /// Если подразделение - отдел, только в текущее подразделение. Если из выбранной секции/отдела нет данных
        /// в текущей секции/отдела заливка любого меню очищает меню. 
        /// </summary>
        /// <param name="record">Меню выбранной секции/отдела, из которой переносятся настройки.</param>
        /// <param name="section">Удобно вызывать при переливке из другой секции/отдела.</param>
        public void CopyMenuFrom(CorporationControlRecord record, RestaurantSection section = null)
        {
            if (record == null)
            {
                return;
            }

            QuickLabels quickLabels = null;
            // The source menu is looked up by section when the record has one, otherwise by
            // department; a record with neither leaves quickLabels null.
            if (record.Section != null)
            {
                quickLabels = QuickLabelsCache.INSTANCE.GetAllNotDeletedQuickLabelsBySection(record.Section);
            }
            else if (record.Department != null)
            {
                quickLabels = QuickLabelsCache.INSTANCE.GetAllNotDeletedQuickLabelsByDepartment(record.Department);
            }

            // Without a section argument the current menu's own section and department are the
            // target; with one, the department comes from the section's group.
            var currentSection = section ?? this.Labels.Section;
            var currentDepartment = section == null ? this.Labels.Department : section.Group.Department;

            // A source without a menu empties the current menu: the current id is kept when no
            // section argument is given, and a new id is used when one is.
            if (quickLabels == null)
            {
                this.Labels = new QuickLabels(section == null ? this.Labels.Id : Guid.NewGuid(), false, currentDepartment, currentSection, DateTime.Now);
                this.RaiseChanged();
            }
            else
            {
                var invalidProducts = this.CheckProducts(quickLabels, currentDepartment);
                // Products outside the target department's menu trigger a warning, and any answer
                // other than Yes leaves the current menu unchanged.
                if (!invalidProducts.IsNullOrWhiteSpace())
                {
                    var message = string.Format(Properties.Resources.FastMenuProductsNotInMenu, currentDepartment, invalidProducts);
                    if (DialogResult.Yes != GuiUtil.ShowYesCancelMessageBox(null, message))
                    {
                        return;
                    }
                }

                // Clones the source under a new id and moves it to the target section and
                // department; the Labels setter then stores another copy and redraws.
                var copiedQuickLabels = (QuickLabels)quickLabels.DeepClone(Guid.NewGuid());
                copiedQuickLabels.Section = currentSection;
                copiedQuickLabels.Department = currentDepartment;
                this.Labels = copiedQuickLabels;
                this.RaiseChanged();
            }
        }

        /// <summary>
        /// Переносит меню из текущей секции/отдела в выбранное подразделение, если это ресторан в текущую секцию. 
        /// Если подразделение - отдел, только в текущее подразделение.
        /// </summary>
        /// <param name="records">Меню будет перенесено во все выбранные секции и отделы.</param>
        public void CopyMenuTo(IEnumerable<CorporationControlRecord> records)
        {
            // Each department is checked once, even when several selected sections belong to it.
            ISet<DepartmentEntity> checkedDepartments = new HashSet<DepartmentEntity>();
            var collection = new List<ByValue<QuickLabels>>();

            var breakRequest = false;

            foreach (var selectedCheckBoxes in records)
            {
                QuickLabels quickLabels;
                var selectedSection = selectedCheckBoxes.Section;
                var selectedDepartment = selectedCheckBoxes.Department;

                if (selectedSection != null)
                {
                    quickLabels = QuickLabelsCache.INSTANCE.GetAllNotDeletedQuickLabelsBySection(selectedSection);
                }
                else if (selectedDepartment != null)
                {
                    quickLabels = QuickLabelsCache.INSTANCE.GetAllNotDeletedQuickLabelsByDepartment(selectedDepartment);
                }
                else
                {
                    // A record with neither section nor department is skipped.
                    continue;
                }

                // A record's department takes precedence over the department of its section's
                // group.
                var currentDepartment = selectedDepartment ?? selectedSection.Group.Department;
                // The clone takes the id of the target's existing menu when one is found, so
                // saving replaces that menu; otherwise a new id is used.
                var copiedQuickLabels = (QuickLabels)this.Labels.DeepClone(quickLabels?.Id ?? Guid.NewGuid());

                if (copiedQuickLabels != null)
                {
                    if (!checkedDepartments.Contains(currentDepartment))
                    {
                        var invalidProducts = this.CheckProducts(copiedQuickLabels, currentDepartment);
                        checkedDepartments.Add(currentDepartment);

                        if (!invalidProducts.IsNullOrWhiteSpace())
                        {
                            var message = string.Format(Properties.Resources.FastMenuProductsNotInMenu, currentDepartment, invalidProducts);
                            // Once the user cancels, breakRequest stays true for all later
                            // records, so that record and every following one are skipped while
                            // those already collected are still saved.
                            breakRequest = DialogResult.Yes != GuiUtil.ShowYesCancelMessageBox(null, message);
                        }
                    }

                    if (!breakRequest)
                    {
                        copiedQuickLabels.Section = selectedSection;
                        copiedQuickLabels.Department = currentDepartment;
                        collection.Add(new ByValue<QuickLabels>(copiedQuickLabels));
                    }
                }
            }

            // The collected menus are sent to the products service in one call, run through
            // AsyncCallHelper, even when the collection is empty.
            var call = ServiceClientFactory.ProductsService.SaveOrUpdateQuickLabels(collection);
            new AsyncCallHelper().Call(call);
        }

        private void CreateDragAdorner(FastMenuButton itemDrag)
        {
            this.adornerLayer = AdornerLayer.GetAdornerLayer(this.PART_grid);
            this.adorner = new FrameworkElementAdorner(this.PART_grid);
            // The preview copies the dragged button's caption and colors at 70 percent of its
            // size; a 150 by 60 button gives a 105 by 42 preview.
            this.dragControl = new FastMenuButton
                              {
                                  Style = (Style)this.Resources["GeneralTextButton"],
                                  Content = itemDrag.Content,
                                  Background = itemDrag.Background,
                                  Foreground = itemDrag.Foreground,
                                  BorderBrush = itemDrag.Foreground,
                                  Width = itemDrag.ActualWidth * 0.7,
                                  Height = itemDrag.ActualHeight * 0.7,
                                  IsSelected = true
                              };
            this.adorner.Child = this.dragControl;
            this.adornerLayer.Add(this.adorner);
        }

        private void DeleteDragAdorner()
        {
            // Guards against a second call or a drag that never created an adorner.
            if (this.adornerLayer != null)
            {
                this.adornerLayer.Remove(this.adorner);
                this.adornerLayer = null;
                this.adorner = null;
                this.dragControl = null;
            }
        }

        private void OnPreviewDragOver(object sender, DragEventArgs e)
        {
            if (this.adorner != null)
            {
                // The preview is placed 40 to the left of and 20 above the pointer position
                // relative to PART_border.
                var pos = e.GetPosition(this.PART_border);
                pos.X -= 40d;
                pos.Y -= 20d;
                this.adorner.UpdateMousePosition(pos);
            }

            // Every non-header button's drag highlight is recomputed on each move, so only buttons
            // that CheckDragOver reports stay highlighted.
            this.buttons.Where(btn => !btn.IsHeader).ForEach(btn => btn.IsDragOver = btn.CheckDragOver(e));
        }

        private void OnPreviewDrop(object sender, DragEventArgs e)
        {
            // Reacts only to drags started inside this control; other data lacks this format and
            // returns here.
            var buttonSource = e.Data.GetData(dragDropDataName) as FastMenuButton;
            if (buttonSource == null)
            {
                return;
            }

            var buttonTarget =
                this.buttons.Where(btn => !btn.IsHeader).FirstOrDefault(btn => btn.CheckDragOver(e));
            if (buttonTarget == null)
            {
                return;
            }

            if (buttonTarget.Equals(buttonSource))
            {
                return;
            }

            // Both entities are read before the cells are cleared, since clearing resets each
            // button's tag.
            var eSource = buttonSource.Product;
            var eTarget = buttonTarget.Product;

            this.ClearCell(buttonSource);
            this.ClearCell(buttonTarget);

            // The two entities are written back crosswise, swapping the cells. SetLabel ignores
            // null, so dragging onto an empty cell moves the entity and leaves the source empty.
            this.SetLabel(buttonSource.Column, buttonSource.Row, eTarget);
            this.SetLabel(buttonTarget.Column, buttonTarget.Row, eSource);

            
            // The selection follows the dropped entity to the target cell.
            this.ClearSelections();
            this.selectedButtons.Add(buttonTarget);
            buttonTarget.IsSelected = true;

            this.RaiseChanged();
        }

        #endregion

        internal FastMenuEditorButtonColors GetButtonColors(Color backgroundColor, Color foregroundColor, bool isGroup)
        {
            // A missing color falls back to a default: groups get the subgroup background with
            // white text, and products get light grey with dark grey text.
            var background = backgroundColor != null
                ? new System.Windows.Media.SolidColorBrush(backgroundColor.ToWindowsColor().ToWPFColor())
                : (isGroup ? this.subGroupBrush : this.lightGrayBrush);

            var foreground = foregroundColor != null
                ? new System.Windows.Media.SolidColorBrush(foregroundColor.ToWindowsColor().ToWPFColor())
                : (isGroup ? this.whiteBrush : this.darkGrayBrush);

            return new FastMenuEditorButtonColors(background, foreground);
        }

        internal FastMenuEditorButtonColors GetButtonColors(ProductTreeEntity productTreeEntity)
        {
            // Passes the entity's background and font colors, with the group flag deciding the
            // defaults used when a color is null.
            return this.GetButtonColors(productTreeEntity.Color, productTreeEntity.FontColor,
                productTreeEntity is ProductGroup);
        }

        /// <summary>
        /// Adorner that hosts one element and shifts it by an offset set from the pointer position;
        /// it shows the drag preview over the grid.
        /// </summary>
        public class FrameworkElementAdorner : Adorner
        {
            #region Fields

            private FrameworkElement child;
            private double x;
            private double y;

            #endregion

            #region Constructors and Destructors

            public FrameworkElementAdorner(UIElement adornedElement)
                : base(adornedElement)
            {
            }

            #endregion

            #region Properties

            /// <summary>
            /// Reports exactly one visual child, the element held in Child.
            /// </summary>
            protected override int VisualChildrenCount
            {
                get
                {
                    return 1;
                }
            }

            public FrameworkElement Child
            {
                get
                {
                    return this.child;
                }

                // Keeps the visual tree in step with the field: the old child is detached before
                // the new one is attached.
                set
                {
                    if (this.child != null)
                    {
                        this.RemoveVisualChild(this.child);
                    }

                    this.child = value;

                    if (this.child != null)
                    {
                        this.AddVisualChild(this.child);
                    }
                }
            }

            #endregion

            protected override Visual GetVisualChild(int index)
            {
                if (index != 0)
                {
                    // Only index 0 exists, matching VisualChildrenCount.
                    throw new ArgumentOutOfRangeException();
                }

                return this.child;
            }

            protected override Size MeasureOverride(Size constraint)
            {
                this.child.Measure(constraint);
                return this.child.DesiredSize;
            }

            protected override Size ArrangeOverride(Size finalSize)
            {
                // The child is laid out at the adorner's origin; the pointer offset is applied
                // later through GetDesiredTransform.
                this.child.Arrange(new Rect(new Point(0, 0), finalSize));
                return new Size(this.child.ActualWidth, this.child.ActualHeight);
            }

            public override GeneralTransform GetDesiredTransform(GeneralTransform transform)
            {
                // Appends a translation by the stored offset after the base transform; when the
                // base returns null the group stays empty and no offset is applied.
                var result = new GeneralTransformGroup();
                var baseTransfotm = base.GetDesiredTransform(transform);
                if (baseTransfotm != null)
                {
                    result.Children.Add(baseTransfotm);
                    result.Children.Add(new TranslateTransform(this.x, this.y));
                }

                return result;
            }

            public void UpdateMousePosition(System.Windows.Point p)
            {
                // The offset is stored before the layer update so the next transform query uses
                // the new position.
                this.x = p.X;
                this.y = p.Y;
                this.UpdatePosition();
            }

            public void UpdatePosition()
            {
                // Only an adorner that has been added to an AdornerLayer is updated; otherwise
                // nothing happens.
                var layer = (AdornerLayer)this.Parent;
                if (layer != null)
                {
                    layer.Update(this.AdornedElement);
                }
            }
        }

        /// <summary>
        /// One exported row of a page: the names at X 0, 1 and 2 of one label row, empty where a
        /// cell has no entity.
        /// </summary>
        private sealed class FastMenuExcelExportRecord
        {
            public FastMenuExcelExportRecord(string productFirst, string productSecond, string productThird)
            {
                this.ProductFirst = productFirst;
                this.ProductSecond = productSecond;
                this.ProductThird = productThird;
            }

            public string ProductFirst { get; private set; }

            public string ProductSecond { get; private set; }

            public string ProductThird { get; private set; }
        }
    }
}
