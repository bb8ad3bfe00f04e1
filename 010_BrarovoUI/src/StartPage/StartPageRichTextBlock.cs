/*
 * Hosts a read-only DevExpress rich-edit document under an optional title label, and builds
 * start-page content into that document: borderless tables with an image cell, bordered one-cell
 * "square buttons", and right-aligned rows of such buttons made into hyperlinks. Each hyperlink
 * made through CreateHyperLinkFormRange is paired with an Action in a dictionary, and the
 * HyperlinkClick handler looks up the clicked link, runs its action and marks the click handled.
 * The other event handlers keep the editor passive: focus goes to the parent, the context menu is
 * emptied, and selections that contain images are collapsed. Static helpers format tables and
 * cells, convert percents and prepare anti-aliased Graphics.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Office.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

namespace Brarovo.UI.StartPage {
    public class StartPageRichTextBlock : XtraUserControl {
        /// <summary>
        /// Fallback width, in pixels, of the image cell when no image is given.
        /// </summary>
        private const int DefaultImageSize = 30;
        private const int NoPadding = 0;

        /// <summary> Константа для вычислений (для вычисления процентов) </summary>
        private const float OneFiftieth = 0.02f;

        private IContainer components;
        private RichEditControl richEditControl;
        private LabelControl lblTitle;
        
        /// <summary>
        /// Maps each registered hyperlink to the action run on click; Dictionary.Add throws if the
        /// same hyperlink is registered twice.
        /// </summary>
        private readonly Dictionary<Hyperlink, Action> hyperlinkActions = new Dictionary<Hyperlink, Action>();

        public StartPageRichTextBlock() {
            InitializeComponent();

            // Set after InitializeComponent, because the editor must exist first; these defaults
            // apply to text inserted without explicit formatting.
            RichEdit.Document.DefaultCharacterProperties.FontName = "Calibri";
            RichEdit.Document.DefaultCharacterProperties.FontSize = 12f;
        }

        /// <summary>
        /// The getter reads only the editor's view, but the setter also paints the label and the
        /// control itself, so all three share one background.
        /// </summary>
        public Color MainBackColor {
            get { return richEditControl.ActiveView.BackColor; }
            set {
                richEditControl.ActiveView.BackColor = value;
                lblTitle.BackColor = value;
                BackColor = value;
            }
        }

        public RichEditControl RichEdit {
            get { return richEditControl; }
        }
        
        [Description("Текст заголовка блока")]
        [Localizable(true)]
        public string Title {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        [Description("Видимость заголовка блока")]
        [DefaultValue(true)]
        public bool TitleVisible {
            get { return lblTitle.Visible; }
            set { lblTitle.Visible = value; }
        }

        public Font TitleFont {
            get { return lblTitle.Font; }
            set { lblTitle.Font = value; }
        }

        /// <summary>
        /// Once removed from Controls, the label is no longer released by the base Dispose, so the
        /// Dispose override handles it; Fill lets the editor take the freed space.
        /// </summary>
        public void HideTitle() {
            Controls.Remove(lblTitle);
            richEditControl.Dock = DockStyle.Fill;
        }

        public Table AppendTableWithImage(Image image) {
            var document = RichEdit.Document;
            // One row of two columns, appended at the document end; the first cell holds the image
            // and the second is left empty for the caller to fill through the returned table.
            var newTable = document.Tables.Create(document.Range.End, 1, 2);

            ResetTableBorders(newTable);

            // The pixel width is converted to document units at the horizontal DPI, and the fixed
            // width type keeps layout from resizing it; with no image the cell is fixed at 30
            // pixels.
            newTable.FirstRow.FirstCell.PreferredWidth = Units.PixelsToDocuments(image?.Width ?? DefaultImageSize, RichEdit.DpiX);
            newTable.FirstRow.FirstCell.PreferredWidthType = WidthType.Fixed;

            if (image != null) {
                // The image is sized explicitly from its pixel size at the control's DPI, so its
                // shown size matches its pixels.
                document.Images.Insert(newTable.FirstRow.FirstCell.ContentRange.Start, image).Size = Units.PixelsToDocuments(image.Size, RichEdit.DpiX, RichEdit.DpiY);
            }

            // The image sits at the top of its cell, while the content of the second cell sits at
            // the bottom.
            newTable.FirstRow.FirstCell.VerticalAlignment = TableCellVerticalAlignment.Top;
            newTable.FirstRow.LastCell.VerticalAlignment = TableCellVerticalAlignment.Bottom;
            return newTable;
        }

        public void SetLinkColor(Color color) {
            // If the document has no style named "Hyperlink", nothing changes; otherwise links get
            // the color and lose their underline.
            var hlStyle = RichEdit.Document.CharacterStyles["Hyperlink"];
            if (hlStyle == null) {
                return;
            }
            hlStyle.ForeColor = color;
            hlStyle.Underline = UnderlineType.None;
        }

        public void DisplayInlineItemLinks(DocumentPosition startPosition, IList<StartPageInfoItem.ItemLink> itemLinks) {
            // An empty list creates no table; the list's Count sets the column count, one cell per
            // link.
            if (!itemLinks.Any()) {
                return;
            }

            // создаем таблицу, в которой размещаем каждую ссылку в отдельной ячейке
            var table = RichEdit.Document.Tables.Create(startPosition, 1, itemLinks.Count);
            ResetTableBorders(table);
            table.TableAlignment = TableRowAlignment.Right;
            var currentCell = 0;
            foreach (var itemLink in itemLinks) {
                var cell = table.Cell(0, currentCell);
                // Only the right padding of each outer cell is cleared; the other paddings keep
                // their defaults.
                cell.RightPadding = NoPadding;

                // Each cell gets a nested one-cell button table, and the whole button table's
                // range becomes the hyperlink, so a click anywhere on the button hits the link.
                var squareButton = CreateSquareButton(cell.Range.Start, itemLink.Text);
                CreateHyperLinkFormRange(squareButton.Range, itemLink.Action, itemLink.Url);
                currentCell++;
            }
        }

        public void CreateHyperLinkFormRange(DocumentRange range, Action action, string url) {
            // The URL is stored on the link, but a registered non-null action takes over the click
            // in the HyperlinkClick handler.
            Hyperlink hyperlink = RichEdit.Document.Hyperlinks.Create(range);
            hyperlink.NavigateUri = url;
            RegisterHyperlinkAction(hyperlink, action);
        }

        public static void ResetPadding(TableCell cell) {
            // The chained assignment sets all four paddings to zero.
            cell.LeftPadding = cell.RightPadding = cell.TopPadding = cell.BottomPadding = NoPadding;
        }

        public static void ResetTableBorders(Table table) {
            // The chained assignment clears both inside borders and all four outer borders.
            table.Borders.InsideHorizontalBorder.LineStyle = table.Borders.InsideVerticalBorder.LineStyle = table.Borders.Left.LineStyle = table.Borders.Right.LineStyle = table.Borders.Top.LineStyle = table.Borders.Bottom.LineStyle = TableBorderLineStyle.None;
        }

        public Table CreateSquareButton(DocumentPosition position, string btnTitle) {
            var document = RichEdit.Document;
            var table = document.Tables.Create(position, 1, 1);

            // Unlike the other tables here, the button gets a border of thickness 1 in the
            // appearance color on each of its four sides.
            table.Borders.Left.LineThickness = table.Borders.Bottom.LineThickness = table.Borders.Top.LineThickness = table.Borders.Right.LineThickness = 1;
            table.Borders.Left.LineColor = table.Borders.Bottom.LineColor = table.Borders.Top.LineColor = table.Borders.Right.LineColor = StartPageAppearanceConstants.SquareButton.BorderColor;

            var cell = table.Cell(0, 0);

            cell.BackgroundColor = StartPageAppearanceConstants.SquareButton.BackgroudColor;
            document.InsertText(cell.ContentRange.End, btnTitle);

            // Pixel padding is converted per axis: 20 left and 17 right at DpiX, 5 top and 9
            // bottom at DpiY.
            cell.LeftPadding = Units.PixelsToDocuments(20, richEditControl.DpiX);
            cell.RightPadding = Units.PixelsToDocuments(17, richEditControl.DpiX);
            cell.TopPadding = Units.PixelsToDocuments(5, richEditControl.DpiY);
            cell.BottomPadding = Units.PixelsToDocuments(9, richEditControl.DpiY);

            return table;
        }

        public void SetRichEditToMaximum() {
            // EndUpdate sits in finally, so updates resume even if an assignment throws.
            richEditControl.BeginUpdate();
            try {
                // Vertical autosize, set in InitializeComponent, must be turned off or the height
                // set next would not hold; for example, a control 300 high with the editor top at
                // 50 gives height 250, and the Bottom anchor keeps it stretching on resize.
                richEditControl.AutoSizeMode = DevExpress.XtraRichEdit.AutoSizeMode.None;
                richEditControl.Height = Height - richEditControl.Top;
                richEditControl.Anchor = (AnchorStyles.Left | AnchorStyles.Right) | AnchorStyles.Top | AnchorStyles.Bottom;
            } finally {
                richEditControl.EndUpdate();
            }
        }

        public void RegisterHyperlinkAction(Hyperlink hyperlink, Action action) {
            hyperlinkActions.Add(hyperlink, action);
        }

        /// <summary>
        ///   Перевести проценты в пятидесятые доли процента
        /// </summary>
        /// <param name="percent">Проценты</param>
        /// <returns>Величина в пятидесятых долях процента</returns>
        public static float PercentToFiftiethOfPercent(float percent) {
            // Dividing by 0.02 equals multiplying by 50; for example, 2 percent gives 100.
            return percent / OneFiftieth;
        }

        /// <summary>
        ///   Настройка общего качества графической поверхности
        /// </summary>
        /// <param name="grp">Графическая поверхность</param>
        private static void SetupGraphics(Graphics grp) {
            grp.SmoothingMode = SmoothingMode.AntiAlias;
        }

        /// <summary>
        ///   Создать графику по заданному изображению и сделать
        ///   настройку черчения графическим изображением
        /// </summary>
        /// <param name="image">Изображение</param>
        /// <returns>Объект типа графическая поверхность</returns>
        public static Graphics GraphicsFromImage(Image image) {
            // The caller owns the returned Graphics and must dispose it; Graphics.FromImage throws
            // for images with an indexed pixel format.
            Graphics grp = Graphics.FromImage(image);
            SetupGraphics(grp);
            return grp;
        }

        private void richEditControl_GotFocus(object sender, EventArgs e) {
            // Focus is passed on at once, so the read-only editor does not keep keyboard focus.
            Parent.Focus();
        }

        private void richEditControl_HyperlinkClick(object sender, HyperlinkClickEventArgs e) {
            Action action;
            // Links with no registered action, or with a null one, leave Handled false, and the
            // editor processes the click itself.
            if (hyperlinkActions.TryGetValue(e.Hyperlink, out action) && action != null) {
                e.Handled = true;
                action.Invoke();
            }
        }

        private void richEditControl_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            // The items are cleared each time, just before the menu appears, so the context menu
            // shows empty.
            e.Menu.Items.Clear();
        }

        private void richEditControl_SelectionChanged(object sender, EventArgs e) {
            try {
                // A selection that touches an image is collapsed to an empty range at the document
                // start; an InvalidOperationException raised here is ignored.
                if (RichEdit.Document.GetImages(RichEdit.Document.Selection).Any()) {
                    RichEdit.Document.Selection = RichEdit.Document.CreateRange(0, 0);
                }
            } catch (InvalidOperationException) {}
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            // A label that is still in Controls is released by the base Dispose; only the label
            // HideTitle detached, left with no parent, is disposed here.
            if (disposing && lblTitle != null && lblTitle.Parent == null) {
                lblTitle.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the editor at y=50 below the top-docked label, makes it read-only, borderless,
        /// with its scrollbar hidden and vertical autosize on, lets hyperlinks fire without a
        /// modifier key, and wires the four event handlers.
        /// </summary>
        private void InitializeComponent() {
            this.richEditControl = new DevExpress.XtraRichEdit.RichEditControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // richEditControl
            // 
            this.richEditControl.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richEditControl.AutoSizeMode = DevExpress.XtraRichEdit.AutoSizeMode.Vertical;
            this.richEditControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.richEditControl.Location = new System.Drawing.Point(0, 50);
            this.richEditControl.Name = "richEditControl";
            this.richEditControl.Options.Hyperlinks.ModifierKeys = System.Windows.Forms.Keys.None;
            this.richEditControl.Options.Hyperlinks.ShowToolTip = false;
            this.richEditControl.Options.VerticalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
            this.richEditControl.ReadOnly = true;
            this.richEditControl.ShowCaretInReadOnly = false;
            this.richEditControl.Size = new System.Drawing.Size(498, 22);
            this.richEditControl.TabIndex = 8;
            this.richEditControl.PopupMenuShowing += new DevExpress.XtraRichEdit.PopupMenuShowingEventHandler(this.richEditControl_PopupMenuShowing);
            this.richEditControl.SelectionChanged += new System.EventHandler(this.richEditControl_SelectionChanged);
            this.richEditControl.HyperlinkClick += new DevExpress.XtraRichEdit.HyperlinkClickEventHandler(this.richEditControl_HyperlinkClick);
            this.richEditControl.GotFocus += new System.EventHandler(this.richEditControl_GotFocus);
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 10);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.lblTitle.Size = new System.Drawing.Size(498, 38);
            this.lblTitle.TabIndex = 9;
            this.lblTitle.Text = "Заголовок";
            // 
            // StartPageRichTextBlock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.richEditControl);
            this.Controls.Add(this.lblTitle);
            this.Name = "StartPageRichTextBlock";
            this.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.Size = new System.Drawing.Size(498, 52);
            this.ResumeLayout(false);

        }
    }
}
