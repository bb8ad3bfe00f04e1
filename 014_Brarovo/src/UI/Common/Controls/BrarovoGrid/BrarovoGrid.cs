/*
 * A DevExpress GridControl subclass that applies a shared look and behavior to every GridView it
 * hosts. It handles clipboard keys, context menus, empty-grid text, read-only cell shading,
 * currency formatting and layout persistence. After EndInit it styles each view and hooks its
 * editor, mouse, double-click and cell-style events; those handlers read the control's flags and
 * raise its public events. A BrarovoGridClipboard instance follows the main view through
 * CreateMainView and FocusedViewChanged, and it serves both the key shortcuts and the context
 * menu. Layouts pass through a BaseLayoutSaveHelper from LayoutSaveHelperBuilder, and
 * UpdateSettings snapshots each view's layout so the chooser's default-layout button can restore
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Properties;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Helpers;
using ControlExtensions=Brarovo.UI.Common.ControlExtentions.ControlExtensions;
using System.Linq;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
	public class BrarovoGrid : GridControl
	{
		public const string EXTENDED = "extended";

		#region Логика для кнопки "по умолчанию"

		/// <summary>
		/// The layout name falls back to the parent control's Name, or to an empty string when the
		/// grid has no parent yet, so the name depends on when the helper is created.
		/// </summary>
		private string GetDefaultLayoutName()
		{
			if (Parent == null)
				return string.Empty;

			return Parent.Name;
		}

		#endregion

		/// <summary>
		/// Starts out as the static EMPTY_GRID_FONT instance, so every grid shares one Font object
		/// until a different font is assigned.
		/// </summary>
		private Font emptyGridLabelFont = EMPTY_GRID_FONT;
		/// <summary>
		/// The clipboard is created once, on the first call, and ClipboardMode is read only at that
		/// moment. Changing the mode later does not swap the cell former and loader. Later calls
		/// only rebind the clipboard to the new main view.
		/// </summary>
		protected override void CreateMainView()
		{
			base.CreateMainView();

			if (clipboard == null)
			{
				clipboard = new BrarovoGridClipboard.BrarovoGridClipboard((GridView) MainView);

				if (clipboardMode == ClipboardMode.Cell)
				{
					clipboard.CilpboardDataFormer = new BrarovoGridClipboardDataCellFormer();
					clipboard.ClipboardDataLoader = new BrarovoGridClipboardDataCellLoader();
				}
			}
			else
			{
				clipboard.GridView = (GridView) MainView;
			}
		}

		/// <summary>
		/// The handlers are stored in readonly delegate fields, so the same instances can later be
		/// unsubscribed with -=. A new delegate built from the method group would be a different
		/// instance.
		/// </summary>
		public BrarovoGrid()
		{
			InitializeComponent();

			if (DesignMode) return;
			
			ViewRegistered += BrarovoGrid_ViewRegistered;
			ViewRepository.Changed += ViewRepository_Changed;

			KeyDown += BrarovoGrid_KeyDown;

			CompletionClicked = ActiveEditor_MouseDown;
			CompletionCloseCancel = BrarovoGrid_QueryCloseUp;
			drawEmptyGrid = view_CustomDrawEmptyForeground;

			FocusedViewChanged += BrarovoGrid_FocusedViewChanged;
		}

		/// <summary>
		/// The custom-item collection is created with the context menu as its owner.
		/// </summary>
		private void InitializeComponent()
		{
			contextMenuItems = new ToolStripItemCollection(menu, new ToolStripItem[0]);
		}

		/// <summary>
		/// Определяет нужно ли сохранять контрол для отображения в OnPaint.
		/// </summary>
		[DefaultValue(false)]
		[Description("Сохранять визуальаное состояние контрола для отрисовки в OnPaint.")]
		[Category("Brarovo properties")]
		public bool CacheVisualStateDuringUpdate
		{
			get { return cacheVisualStateDuringUpdate; }
			set { cacheVisualStateDuringUpdate = value; }
		}

		#region Copy-Paste

		/// <summary>
		/// Режим Copy-Paste для Грида
		/// </summary>
		[DefaultValue(ClipboardMode.Row)]
		[Description("Режим Copy-Paste для Грида.")]
		[Browsable(true)]
		[Category("Brarovo properties")]
		public ClipboardMode ClipboardMode
		{
			get { return clipboardMode; }
			set { clipboardMode = value; }
		}

		private ClipboardMode clipboardMode;

		private bool cacheVisualStateDuringUpdate;

		#endregion

		#region Layouts

		private bool restoreLayout = true;

		private bool saveLayout = true;

		[DefaultValue(true)]
		[Category("Brarovo properties")]
		public bool SaveLayout
		{
			get { return saveLayout; }
			// The flag is pushed only to a layout helper that already exists. A helper created
			// later does not receive it from this setter.
			set
			{
				saveLayout = value;

				if (layoutHelper != null)
				{
					layoutHelper.IsSaveLayout = value;
				}
			}
		}


		/// <summary>
		/// Maps each view to its serialized layout XML, captured by UpdateSettings.
		/// chooser_DefaultLayoutClicked reads it back, and a view with no entry is not restored.
		/// </summary>
		private readonly Dictionary<BaseView, string> oldLayouts = new Dictionary<BaseView, string>();

		

		#endregion

		#region Grid Traits

		[DefaultValue(false)]
		[Category("Brarovo properties")]
		public bool UseFieldChooser
		{
			get { return useFieldChooser; }
			set { useFieldChooser = value; }
		}

		#region UseMultyColumnSortHelper

		[Category("Brarovo properties")]
		public bool UseMultyColumnSortHelper
		{
			get { return useMultyColumnSortHelper; }
			set { useMultyColumnSortHelper = value; }
		}

		#endregion

		[Browsable(false)]
		public BrarovoGridClipboard.BrarovoGridClipboard Clipboard
		{
			get { return clipboard; }
			set { clipboard = value; }
		}

		[Category("Brarovo properties")]
		public bool ShowClipboardMenu
		{
			get { return showClipboardMenu; }
			set { showClipboardMenu = value; }
		}
		#endregion

		#region LayoutCallBack

		[DefaultValue(null)]
		[Category("Brarovo properties")]
		public DefaultLayoutCallback LayoutCallBack
		{
			get { return layoutCallBack; }
			set { layoutCallBack = value; }
		}

		#endregion

		

		[Category("Brarovo properties")]
		[Browsable(false)]
		public bool RestoreLayout
		{
			get
			{
				return restoreLayout;
			}
			set
			{
				restoreLayout = value;
			}
		}

		[Description("Определяет можно ли удалять колонки таблицы их перетаскиванием.")]
		[Browsable(true)]
		[Category("Brarovo properties")]
		public bool ColumnsRemovingAvailable
		{
			get { return columnsRemovingAvailable; }
			set { columnsRemovingAvailable = value; }
		}

		[Localizable(true)]
		public string EmptyGridLabel
		{
			get { return emptyGridLabel; }
			set { emptyGridLabel = value; }
		}

		[Browsable(false)]
		public FieldChooser Chooser
		{
			get
			{
				return chooser;
			}
		}

		[Category("Brarovo properties")]
		public bool ShowEditMenuItem {
			get
			{
				return showEditMenuItem;
			}
			set
			{
				showEditMenuItem = value;
			}
		}

		[Category("Brarovo properties")]
		public bool ShowAddMenuItem
		{
			get
			{
				return showAddMenuItem;
			}
			set
			{
				showAddMenuItem = value;
			}
		}
		[Category("Brarovo properties")]
		public bool ShowDeleteMenuItem
		{
			get
			{
				return showDeleteMenuItem;
			}
			set
			{
				showDeleteMenuItem = value;
			}
		}

		[Category("Brarovo properties")]
		public bool ShowContextMenu
		{
			get
			{
				return showContextMenu;
			}
			set
			{
				showContextMenu = value;
			}
		}

		protected readonly ContextMenuStrip menu = new ContextMenuStrip { Name = ("contextMenu") };

		[Category("Brarovo properties")]
		[MergableProperty(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ToolStripItemCollection ContextMenuItems
		{
			get { return contextMenuItems; }
		}

		[Description("Шрифт надписи в гриде, когда грид пустой.")]
		[Category("Brarovo properties")]
		[Localizable(true)]
		public Font EmptyGridLabelFont
		{
			get { return emptyGridLabelFont; }
			set { emptyGridLabelFont = value; }
		}

		[Browsable(false)]
		public DefaultMenuItemsFactory MenuItemsFactory
		{
			get { return menuItemsFactory; }
			// Null is ignored, so the menu code can call the factory without checking it.
			set
			{
				if (value != null)
					menuItemsFactory = value;
			}
		}

        /// <summary>
        /// Every read returns the base collection with the two Brarovo view registrators added to
        /// it.
        /// </summary>
        public override InfoCollection AvailableViews
        {
            get
            {
                var collection = base.AvailableViews;
                collection.Add(new BrarovoBandedGridViewRegistrator());
                collection.Add(new BrarovoGridInfoRegistrator());
                return collection;
            }
        }

		
		public event RowDoubleClicked RowDoubleClicked;

		/// <summary>
		/// Raised with ActionType.EDIT on Enter, and with ADD, EDIT or REMOVE from the context
		/// menu, using the row handle under the mouse.
		/// </summary>
		public event ContextActionDelegate ContextAction;

        /// <summary>
        /// Raised on Enter. Handlers may change RowHandle and Column in the arguments to choose
        /// where focus goes, set Stop to keep focus where it is, and set Handled to mark the key as
        /// consumed.
        /// </summary>
        public event GoToNextCell OnGoToNextCell;

		public event ContexMenuShowedDelegate OnPopulateContextMenu;

		public event ContexMenuShowedDelegate OnShowContextMenu;

		public event CancelEventHandler OnShowingContextMenu;

		public event EventHandler DefaultLayoutClicked;

		/// <summary>
		/// Флаг, указывающий на то, что комбобокс в состоянии закрытия.
		/// Это позволит нам понять, что комбобокс закрой кликом на нем, а не на гриде,
		/// чтобы не выполнять действия грида по клику.
		/// </summary>
		private bool isCompletionClicked;

		/// <summary>
		/// Acts only when a factory is registered and no layout helper exists yet. The chooser is
		/// then given the current layoutHelper, which is null in this branch.
		/// </summary>
		public void InitFieldChooser()
		{
			if (LayoutSaveHelperBuilder.Factory != null && layoutHelper == null)
			{
				if (useFieldChooser)
				{
					chooser = new FieldChooser(this, null);
					chooser.SetLayoutSaveHelper(layoutHelper, chooser_DefaultLayoutClicked);

				}
			}
		}

		/// <summary>
		/// Re-evaluates the empty-grid message after every data refresh, but only once a main view
		/// exists.
		/// </summary>
		public override void RefreshDataSource()
		{
			base.RefreshDataSource();
			if (MainView == null) 
				return;
			RefreshView();
		}

		#region UpdateGroupPanel

		/// <summary>
		/// Builds "&lt;text&gt; (&lt;captions&gt;)" from the columns whose AllowGroup is explicitly
		/// True and whose caption is not empty; columns left at Default are excluded. With text
		/// "Drag here" and groupable columns Date and Amount, the result is "Drag here (Date,
		/// Amount)".
		/// </summary>
		private static void SetGroupPanelText(string text, GridView view)
		{
			CheckInitilization();
			view.GroupPanelText = string.Empty;
			if (view.OptionsCustomization.AllowGroup)
			{
				view.GroupPanelText = view.Columns.Where(
					c => ((GridColumn)c).OptionsColumn.AllowGroup == DefaultBoolean.True && c.Caption != string.Empty).Select(c => c.Caption).Join(", ");

				if (view.GroupPanelText != string.Empty)
				{
					view.GroupPanelText = string.Format("({0})", view.GroupPanelText);
				}
			}
			// A space is added only when the text is non-empty and does not already end in a
			// space. If the view does not allow grouping, "Drag here" becomes "Drag here " with
			// nothing after it.
			view.GroupPanelText = text + (string.IsNullOrEmpty(text) || text.EndsWith(" ") ? string.Empty : " ") +
				view.GroupPanelText;
		}

		#endregion
		public void CreateFieldChooser()
		{
			string uniqueLayoutName = GetDefaultLayoutName();
			CreateFieldChooser(uniqueLayoutName);
		}

		/// <summary>
		/// Unlike the other creation paths, this one keeps an existing layout helper and subscribes
		/// to the chooser's DefaultLayoutClicked event directly.
		/// </summary>
		public void CreateFieldChooser(string uniqueLayoutName)
		{
			if (useFieldChooser)
			{
				if (layoutHelper == null)
				{
					layoutHelper = LayoutSaveHelperBuilder.CreateLayoutSaveHelper(this, layoutCallBack, restoreLayout, uniqueLayoutName);
				}
				chooser = new FieldChooser(this, layoutHelper);
				chooser.DefaultLayoutClicked += chooser_DefaultLayoutClicked;
			}
		}

		public void UpdateSettings()
		{
			UpdateSettings(null);
		}

		/// <summary>
		/// The explicit name wins. Otherwise the parent's name is used, and nothing happens when no
		/// helper factory is registered.
		/// </summary>
		public void CreateLayoutHelper(string layoutName = null)
		{
			if (LayoutSaveHelperBuilder.Factory != null)
			{
				layoutHelper = LayoutSaveHelperBuilder.CreateLayoutSaveHelper(this, layoutCallBack, restoreLayout,
					layoutName ?? GetDefaultLayoutName());

				if (useFieldChooser)
				{
					chooser = new FieldChooser(this, null);
					chooser.SetLayoutSaveHelper(layoutHelper, chooser_DefaultLayoutClicked);
				}
			}
		}

		public void LoadLayoutFromFile()
		{
			if (layoutHelper != null)
				layoutHelper.LoadLayout();
		}

		public void SaveLayoutToFile()
		{
			if (layoutHelper != null)
				layoutHelper.SaveLayout();
		}

		public bool SavedLayoutExists()
		{
			return layoutHelper != null && layoutHelper.SavedLayoutExists();
		}

		/// <summary>
		/// Takes a snapshot of every GridView's current layout before creating the new helper. That
		/// snapshot is what the default-layout button later restores. The work is done inside
		/// WithoutLayout, which wraps the whole sequence.
		/// </summary>
		public void UpdateSettings(string uniqueLayoutName)
		{
			using (this.WithoutLayout())
			{
				foreach (var view in ViewCollection.OfType<GridView>().Where(view => view != null))
				{
					oldLayouts[view] = SaveLayoutToString(view);
				}

				if (LayoutSaveHelperBuilder.Factory != null)
				{
					layoutHelper = LayoutSaveHelperBuilder.CreateLayoutSaveHelper(this, layoutCallBack, restoreLayout,
						uniqueLayoutName ?? GetDefaultLayoutName());

					if (useFieldChooser)
					{
						chooser = new FieldChooser(this, null);
						chooser.SetLayoutSaveHelper(layoutHelper, chooser_DefaultLayoutClicked);
					}
				}
			}
		}

		/// <summary>
		/// The external handler runs first. Then the snapshot from UpdateSettings is restored into
		/// the main view and saved through the layout helper, so the stored layout matches what is
		/// on screen.
		/// </summary>
		private void chooser_DefaultLayoutClicked(object sender, EventArgs e)
		{
			if (DefaultLayoutClicked != null)
				DefaultLayoutClicked(sender, e);

			// после нажатия 'По умолчанию' загружаем сохранённый ранее лайаут
			// это нужно, чтобы вернуть сохранённый на 1й вкладке лайаут, если мы делаем переход на вторую вкладку
			var view = MainView;
			// A main view without a snapshot (UpdateSettings never ran, or the view was replaced)
			// is left as the handler made it.
			if (view == null || !oldLayouts.ContainsKey(view))
				return;

			LoadLayout(oldLayouts[view], view);
			layoutHelper.SaveLayout();
		}

		/// <summary>
		/// Проверка: все ли ячейки в данной колонке Grid'a содержат нули
		/// </summary>
		public bool IsAllCellsEqZero(GridColumn column)
		{
			// Scans every list-source row, ignoring filtering and grouping. Values that do not
			// parse as a double in the current culture, including nulls, are skipped as if they
			// were zero. An empty source therefore returns true, and a main view that is not a
			// GridView returns false.
			GridView gv = MainView as GridView;
			if (gv != null)
			{
				for (var i = 0; i < gv.DataController.ListSourceRowCount; ++i)
				{
					object obj = gv.DataController.Helper.GetRowValue(i, column.ColumnHandle);
					double dvalue;					
					if (double.TryParse(Convert.ToString(obj), out dvalue) && dvalue != 0)
					{
						//нечего больше проверять, выходим
						return false;
					}
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Scans indexes 0 to RowCount-1 and converts each through GetRowHandle. When notNullColumn
		/// is given, rows with a null value in it are skipped. It returns the handle of the first
		/// row whose value parses to exactly 0, or -1 when there is none.
		/// </summary>
		public int GetFirstZeroRow(GridColumn column, GridColumn notNullColumn)
		{
			var gridView = MainView as GridView;
			if (gridView != null)
			{
				for (var i = 0; i < gridView.RowCount; ++i)
				{
					if (notNullColumn == null || gridView.GetRowCellValue(gridView.GetRowHandle(i), notNullColumn) != null)
					{
						double dvalue;
						if (double.TryParse(Convert.ToString(gridView.GetRowCellValue(gridView.GetRowHandle(i), column)), out dvalue) &&
						    dvalue == 0)
						{
							return gridView.GetRowHandle(i);
						}
					}
				}
			}
			return -1; //не нашли пустых ячеек
		}

		/// <summary>
		/// Styling and event wiring need the views that exist at the end of initialization, so they
		/// run only after base.EndInit.
		/// </summary>
		public override void EndInit()
		{
			base.EndInit();
			UpdateSettingsNew();
		}

		#region SortHelper
		/// <summary>
		/// The XML is written into a memory stream and the stream is rewound to position 0 before
		/// the view reads it. Without the Flush and Seek the view would read an empty or partial
		/// stream.
		/// </summary>
		private static void LoadLayout(string xml, BaseView gridView)
		{
			using (var ms = new MemoryStream())
			{
				using (var sw = new StreamWriter(ms))
				{
					sw.Write(xml);
					sw.Flush();
					ms.Flush();
					ms.Seek(0, SeekOrigin.Begin);
					gridView.RestoreLayoutFromStream(ms);
				}
			}
		}

		/// <summary>
		/// The view writes its layout first. The stream is then rewound so the reader starts at the
		/// beginning; otherwise ReadToEnd would return an empty string.
		/// </summary>
		private static string SaveLayoutToString(BaseView gridView)
		{
			using (var ms = new MemoryStream())
			{
				gridView.SaveLayoutToStream(ms);
				using (var sr = new StreamReader(ms))
				{
					ms.Position = 0;
					return sr.ReadToEnd();
				}
			}
		}

		#endregion

		/// <summary>
		/// Runs once from EndInit. It gives focused, selected and unfocused-selection rows the same
		/// steel-blue color so the selection does not change when focus leaves. It also shades odd
		/// rows and horizontal lines in the same light gray and turns off the built-in column,
		/// footer and group-panel menus.
		/// </summary>
		private void UpdateSettingsNew()
		{
			foreach (var baseView in ViewCollection)
			{
				var view = baseView as GridView;
				if (view != null)
				{
					view.ShownEditor += view_ShownEditor;
					view.HiddenEditor += view_HiddenEditor;
					UpdateGroupPanelText(view);
					view.Appearance.FocusedRow.BackColor = Color.LightSteelBlue;
					view.Appearance.FocusedRow.ForeColor = Color.Black;
					view.Appearance.FocusedCell.BackColor = Color.LightSteelBlue;
					view.Appearance.FocusedCell.ForeColor = Color.Black;
					view.Appearance.HideSelectionRow.BackColor = Color.LightSteelBlue;
					view.Appearance.HideSelectionRow.ForeColor = Color.Black;
					view.Appearance.SelectedRow.BackColor = Color.LightSteelBlue;
					view.Appearance.SelectedRow.ForeColor = Color.Black;
					view.OptionsView.EnableAppearanceOddRow = true;
					view.Appearance.OddRow.BackColor = Color.FromArgb(245, 245, 245);
					view.Appearance.HorzLine.BackColor = Color.FromArgb(245, 245, 245);
					view.Appearance.HorzLine.ForeColor = Color.FromArgb(245, 245, 245);
					view.Appearance.HorzLine.Options.UseBackColor = true;
					view.Appearance.HorzLine.Options.UseForeColor = true;

					view.OptionsMenu.EnableColumnMenu = false;
					view.OptionsMenu.EnableFooterMenu = false;
					view.OptionsMenu.EnableGroupPanelMenu = false;

					view.DoubleClick += view_DoubleClick;
					// The context-menu handler is attached to MouseUp, so the menu opens when the
					// button is released, not when it is pressed.
					view.MouseUp += view_MouseDown;
					view.RowCellStyle += view_RowCellStyle;
				}
			}

			// This chooser gets no layout helper. The layout methods above create choosers that do
			// have one.
			if (useFieldChooser)
			{
				chooser = new FieldChooser(this,null);
			}

			if (useMultyColumnSortHelper)
			{
				sortHelper = new MultiColumnSortHelper(this);
				sortHelper.LayoutRestored();
			}
		}

		/// <summary>
		/// With zero rows, each view gets a gray background and the label-drawing handler. With
		/// rows, the background goes back to white and the handler is removed. The removal works
		/// because drawEmptyGrid is always the same delegate instance.
		/// </summary>
		private void RefreshView()
		{
			if (MainView.RowCount == 0) // Если нет строк, то выводим сообщение, что данные не найдены
			{
				foreach (GridView gv in ViewCollection)
				{
					gv.Appearance.Empty.BackColor = Color.FromArgb(230, 230, 230);
					gv.CustomDrawEmptyForeground += drawEmptyGrid;
				}
				return;
			}

			foreach (GridView gv in ViewCollection) // Строки есть - стираем сообщение
			{
				gv.Appearance.Empty.BackColor = Color.White;
				gv.CustomDrawEmptyForeground -= drawEmptyGrid;
			}
		}

		private void view_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
		{
			e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
			var sf = e.Graphics.MeasureString(emptyGridLabel, emptyGridLabelFont);
			// The label is centered horizontally and placed one third of the way down the whole
			// control. For a 600x300 control and a 200x60 label, x = (600-200)/2 = 200 and y =
			// (300-60)/3 = 80.
			var x = (int)(((GridView)sender).GridControl.Bounds.Width - sf.Width)/2;
			var y = (int)(((GridView) sender).GridControl.Bounds.Height - sf.Height) / 3;
			e.Graphics.DrawString(emptyGridLabel, emptyGridLabelFont, Brushes.Gray, x, y);
		}

		/// <summary>
		/// Keeps the clipboard working on whichever view currently has focus, for example a detail
		/// view.
		/// </summary>
		private void BrarovoGrid_FocusedViewChanged(object sender, ViewFocusEventArgs e)
		{
			if (MainView != null && clipboard != null)
			{
				clipboard.GridView = (GridView)MainView;
			}
		}

		/// <summary>
		/// The copy/cut/paste flags stay false unless the main view is one of the two Brarovo view
		/// types. Clipboard keys therefore do nothing for a plain GridView.
		/// </summary>
		private void BrarovoGrid_KeyDown(object sender, KeyEventArgs e)
		{
			// Modifiers are compared for equality, so Ctrl+Shift+C does not count as copy.
			// ShowClipboardMenu gates the shortcuts as well as the menu, so turning it off
			// disables both.
			GridView mainView = MainView as GridView;

			bool allowCopy = false;
			bool allowPaste = false;
			bool allowCut = false;

			if (MainView is BrarovoGridView)
			{
				allowCopy = (MainView as BrarovoGridView).AllowCopy;
				allowPaste = (MainView as BrarovoGridView).AllowPaste;
				allowCut = (MainView as BrarovoGridView).AllowCut;
			}
			else if (MainView is BrarovoBandedGridView)
			{
				allowCopy = (MainView as BrarovoBandedGridView).AllowCopy;
				allowPaste = (MainView as BrarovoBandedGridView).AllowPaste;
				allowCut = (MainView as BrarovoBandedGridView).AllowCut;
			}

			if (mainView == null)
			{
				return;
			}
			
			if (e.Modifiers == Keys.Control && (e.KeyCode == Keys.Insert || e.KeyCode == Keys.C) && showClipboardMenu && allowCopy)
			{
				if (clipboard == null || MainView == null)
				{
					return;
				}

				clipboard.CopyToClipboard();
				e.Handled = true;
				return;
			}

			if (((e.Modifiers == Keys.Shift && e.KeyCode == Keys.Insert) || (e.Modifiers == Keys.Control && e.KeyCode == Keys.V)) && showClipboardMenu && allowPaste)
			{
				if (clipboard == null || MainView == null)
				{
					return;
				}

				// The active editor is closed before pasting, so the pasted values are not
				// overwritten by the editor's pending value.
				MainView.HideEditor();
				clipboard.PasteFromClipBoard();
				e.Handled = true;
				return;
			}

			if (e.Modifiers == Keys.Control && e.KeyCode == Keys.X && showClipboardMenu && allowCut)
			{
				if (clipboard == null || MainView == null)
				{
					return;
				}

				clipboard.CutToClipBoard();
				e.Handled = true;
				return;
			}

			// Enter first lets OnGoToNextCell move the focus. ContextAction EDIT is then raised
			// for whichever row is focused after that move, whether or not a GoToNextCell handler
			// exists.
			if (e.KeyCode == Keys.Enter)
			{
				if (OnGoToNextCell != null)
				{
					var args = new GoToNextCellArgs(mainView.FocusedRowHandle, mainView.FocusedColumn, false, false);
					OnGoToNextCell(this, args);
					if (!args.Stop)
					{
						mainView.ClearSelection();
						mainView.FocusedColumn = args.Column;
						mainView.FocusedRowHandle = args.RowHandle;
					}
					e.Handled = args.Handled;
				}
				if (ContextAction != null)
				{
					ContextAction(this, new ContextMenuActionArgs(mainView.FocusedRowHandle, ActionType.EDIT));
				}
				return;
			}

			if (mainView.FocusedColumn != null)
			{
				if (e.KeyCode == Keys.Left)
				{
					// The loop runs backwards, so the value it keeps is the VisibleIndex of the
					// focusable visible column that comes first in the Columns collection. When
					// focus is already on that column, Left is swallowed and focus stays put.
					int firstVisibleColumnIndex = 0;
					for (int columnIndex = mainView.Columns.Count - 1; columnIndex >= 0; columnIndex--)
					{
						if (mainView.Columns[columnIndex].OptionsColumn.AllowFocus && mainView.Columns[columnIndex].Visible)
						{
							firstVisibleColumnIndex = mainView.Columns[columnIndex].VisibleIndex;
						}

					}

					if (mainView.FocusedColumn.VisibleIndex == firstVisibleColumnIndex)
					{
						e.Handled = true;
						return;
					}
				}
				else if (e.KeyCode == Keys.Right)
				{
					// Keeps the largest VisibleIndex among focusable visible columns. Right is
					// swallowed on that column, so focus does not leave the last cell.
					int lastVisibleColumnIndex = 0;
					for (int columnIndex = 0; columnIndex < mainView.Columns.Count; columnIndex++)
					{
						if (mainView.Columns[columnIndex].OptionsColumn.AllowFocus && mainView.Columns[columnIndex].Visible &&
						    mainView.Columns[columnIndex].VisibleIndex > lastVisibleColumnIndex)
						{
							lastVisibleColumnIndex = mainView.Columns[columnIndex].VisibleIndex;
						}
						
					}
					
					if (mainView.FocusedColumn.VisibleIndex == lastVisibleColumnIndex)
					{
						e.Handled = true;
						return;
					}
				}
			}
		}

		/// <summary>
		/// Views added to the repository get the same drag handler as views registered with the
		/// grid. Elements that are not GridViews are ignored.
		/// </summary>
		private void ViewRepository_Changed(object sender, CollectionChangeEventArgs e)
		{
			if (e.Action == CollectionChangeAction.Add)
			{
				GridView gridView;
				if (e.Element is GridView)
				{
					gridView = e.Element as GridView;
				}
				else
				{
					return;
				}
				UpdateView(gridView);
			}
		}

		private void BrarovoGrid_ViewRegistered(object sender, ViewOperationEventArgs e)
		{
			GridView gridView = e.View as GridView;

			if (gridView == null) return;

			UpdateView(gridView);
		}

		private void UpdateView(GridView gridView)
		{
			gridView.DragObjectOver += gridView_DragObjectOver;
		}

		private static void CheckInitilization()
		{
			
		}

		/// <summary>
		/// A column or band dropped at a negative index is rejected while ColumnsRemovingAvailable
		/// is false. Per the property's description, this is the drag gesture that removes a
		/// column.
		/// </summary>
		private void gridView_DragObjectOver(object sender, DragObjectOverEventArgs e)
		{
			CheckInitilization();
			var b = e.DragObject is GridColumn || e.DragObject is GridBand;
			if (b && e.DropInfo.Index < 0 && !columnsRemovingAvailable)
			{
				e.DropInfo.Valid = false;
			}
		}

		/// <summary>
		/// Everything from the first '(' onwards is cut off before the caption list is rebuilt, so
		/// repeated calls do not stack lists. "Drag here (Date)" becomes "Drag here ", and that
		/// text ends in a space, so the result is "Drag here (Date, Amount)". Any '(' in the
		/// caller's own text is also cut off.
		/// </summary>
		public static void UpdateGroupPanelText(GridView view)
		{
			SetGroupPanelText(view.GroupPanelText.IndexOf('(') < 0 ? view.GroupPanelText : view.GroupPanelText.Substring(0, view.GroupPanelText.IndexOf('(')), view);
		}

		/// <summary>
		/// Сравнение двух значений
		/// </summary>
		/// <param name="val1">Первый объект</param>
		/// <param name="val2">Второй объект</param>
		public static int CompareValues(object val1, object val2)
		{
			int result;
			try
			{
				// Null sorts before any value, and two nulls are equal.
				if (val1 == null && val2 == null)
				{
					return 0;
				}
				if (val1 == null)
				{
					return -1;
				}
				if (val2 == null)
				{
					return 1;
				}
				var val1String = val1.ToString();
				var val2String = val2.ToString();

				int parsedInt1;
				int parsedInt2;
				DateTime parsedDateTime1;
				DateTime parsedDateTime2;
				// Integers are compared numerically, then dates chronologically (both parsed with
				// the current culture), and everything else ordinally. For example, "9" vs "10"
				// gives -1, whereas an ordinal comparison would put "9" after "10". Mixed values
				// such as "5" vs "abc" fall through to the ordinal comparison.
				if (int.TryParse(val1String,out parsedInt1) && int.TryParse(val2String,out parsedInt2) )
				{
					result = parsedInt1.CompareTo(parsedInt2);
				}
				else if (DateTime.TryParse(val1String, out parsedDateTime1) && DateTime.TryParse(val2String, out parsedDateTime2))
				{
					result = parsedDateTime1.CompareTo(parsedDateTime2);
				}
				else
				{
					result = String.Compare(val1String, val2String, StringComparison.Ordinal);
				}
			}
			catch (Exception)
			{
				// Any exception thrown while comparing makes the first value sort lower.
				result = -1;
			}
			return result;
		}

		/// <summary>
		/// Установка форматирования для всех колонок группы для отображения валюты.
		/// </summary>
		/// <param name="band">группа с колонками</param>
		public void SetAmountFormat(GridBand band, string amountFormat)
		{
			foreach (var column in band.Columns.OfType<GridColumn>())
			{
				SetAmountFormat(column,amountFormat);
			}
		}

		/// <summary>
		/// Установка форматирования колонки для отображения валюты.
		/// </summary>
		/// <param name="column">колонка</param>
		public void SetAmountFormat(GridColumn column, string amountFormat)
		{
			// Only columns whose display format is already Numeric are reformatted. Text and date
			// columns are left as they are.
			if (column.DisplayFormat.FormatType != FormatType.Numeric)
			{
				return;
			}

			SetColumnFormat(column, amountFormat);
		}


		/// <summary>
		/// Установка форматирования колонок группы для отображения валюты
		/// и установка GuiCurrencyName во все колонки группы 
		/// </summary>
		public void SetDefaultCurrencyCaption(GridBand band, string mainUnit, string currencyFormat)
		{
			// The caption is used as a format string with the currency name as {0}. Captions
			// without a placeholder stay unchanged, and literal braces must be written as {{ and
			// }}.
			band.Caption = string.Format(band.Caption, mainUnit);
			foreach (var c in band.Columns.OfType<GridColumn>())
			{
				SetCurrencyCaption(c, mainUnit, currencyFormat);
			}
		}

		/// <summary>
		/// Установка форматирования колонки для отображения валюты
		/// и установка GuiCurrencyName в колонку
		/// </summary>
		public void SetCurrencyCaption(GridColumn column, string mainUnit, string currencyFormat)
		{
			// The tooltip is formatted the same way, but only when it is not empty. The caption is
			// formatted even when the column is not numeric.
			column.Caption = string.Format(column.Caption, mainUnit);

			if (!string.IsNullOrEmpty(column.ToolTip))
			{
				column.ToolTip = string.Format(column.ToolTip, mainUnit);
			}

			if (column.DisplayFormat.FormatType != FormatType.Numeric)
			{
				return;
			}

			SetColumnFormat(column, currencyFormat);
		}

		/// <summary>
		/// Установка форматирования для колонки
		/// </summary>
		private void SetColumnFormat(GridColumn column, string unitFormat)
		{
			// The format goes to four places: the display format, the text editor's mask, the
			// column summary and the group summaries. That keeps displayed, edited and totalled
			// values consistent.
			column.DisplayFormat.FormatType = FormatType.Numeric;
			column.DisplayFormat.FormatString = unitFormat;
			// тут добавленно для визуала
			var rte = column.ColumnEdit as RepositoryItemTextEdit;
			// Using the mask as the display format makes a cell show the same formatting while it
			// is being edited.
			if (rte != null)
			{
				rte.Mask.UseMaskAsDisplayFormat = true;
				rte.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				rte.Mask.EditMask = unitFormat;
			}

			SetCurrencySummary(column, unitFormat);
			SetGroupCurrencySummary(column, unitFormat);
		}

		/// <summary>
		/// Same as the overload that takes a unit and format, except that both come from
		/// CurrencyHelper. A null band is ignored.
		/// </summary>
		public void SetDefaultCurrencyCaption(GridBand band)
		{
			if (band == null)
				return;

			var mainUnit = CurrencyHelper.GuiCurrencyName;
			var currencyFormat = CurrencyHelper.GetFormat();

			band.Caption = string.Format(band.Caption, mainUnit);
			foreach (var c in band.Columns.OfType<GridColumn>())
			{
				SetCurrencyCaption(c, mainUnit, currencyFormat);
			}
		}

		public void SetDefaultCurrencyCaption(string fieldName)
		{
			GridView view = MainView as GridView;
			// Does nothing when the main view is not a GridView or has no column with this field
			// name.
			if (view == null || view.Columns.Count <= 0 || view.Columns.ColumnByFieldName(fieldName) == null)
				return;

			var column = view.Columns[fieldName];
			var mainUnit = CurrencyHelper.GuiCurrencyName;
			var currencyFormat = CurrencyHelper.GetFormat();
			SetCurrencyCaption(column, mainUnit, currencyFormat);
		}

		public void SetDefaultCurrencyCaption(GridColumn column)
		{
			if (column == null)
				return;

			var mainUnit = CurrencyHelper.GuiCurrencyName;
			var currencyFormat = CurrencyHelper.GetFormat();

			SetCurrencyCaption(column, mainUnit, currencyFormat);
		}

		/// <summary>
		/// Паттерн для замены простого формата в Summary на форматирования по валюте
		/// </summary>
		private readonly Regex summaryFormatRegex = new Regex(@"n{1}\d+",RegexOptions.Compiled);

		/// <summary>
		/// Заменяет простой формат Summary на формат по валюте
		/// </summary>
		public void SetCurrencySummary(GridColumn column, string unitFormat)
		{
			if (column == null)
				return;

			// Every lowercase 'n' followed by digits is replaced, including inside literal text.
			// "Sum={0:n2}" with unit format "#,##0.00" becomes "Sum={0:#,##0.00}", while an
			// uppercase "N2" is left unchanged.
			var displayFormat = column.SummaryItem.DisplayFormat;
			if (!displayFormat.IsNullOrWhiteSpace())
				column.SummaryItem.DisplayFormat = summaryFormatRegex.Replace(displayFormat, unitFormat);
		}

		/// <summary>
		/// Updates the group summary items for this column's field name in every GridView of the
		/// grid, not only the main view.
		/// </summary>
		private void SetGroupCurrencySummary(GridColumn column, string unitFormat)
		{
			foreach (var view in this.Views.OfType<GridView>())
			{
				if (view.GroupSummary.IsEmpty())
					continue;

				foreach (var summaryItem in view.GroupSummary
					.OfType<GridGroupSummaryItem>()
					.Where(item => item.FieldName == column.FieldName))
				{
					var displayFormat = summaryItem.DisplayFormat;
					if (!displayFormat.IsNullOrEmpty())
						summaryItem.DisplayFormat = summaryFormatRegex.Replace(displayFormat, unitFormat);
				}
			}
		}

		/// <summary>
		/// A lazy iterator: nothing runs until the result is enumerated, and the main view is read
		/// at that time. The explicit cast means a main view that is not a GridView throws on
		/// enumeration. Each data row is cast to T.
		/// </summary>
		public IEnumerable<T> GetRows<T>(bool visibleOnly) where T : class
		{
			GridView view = (GridView)MainView;
			if (view != null)
			{
				for (int i = 0; i < view.RowCount; ++i)
				{
					// Walks the rows in visible order. Children of expanded groups appear as later
					// visible rows, so only collapsed groups need the extra step below.
					int visibleRowHandle = view.GetVisibleRowHandle(i);
					if (view.IsValidRowHandle(visibleRowHandle))
					{
						if (!view.IsGroupRow(visibleRowHandle))
						{
							object obj = view.GetRow(visibleRowHandle);
							if (obj != null)
							{
								yield return (T)obj;
							}
						}
						else if (!visibleOnly && !view.GetRowExpanded(visibleRowHandle))
						{
							// With visibleOnly false, rows hidden inside a collapsed group are
							// still returned, in the order given by GetChildRowsInGroup.
							foreach (T row in view.GetChildRowsInGroup<T>(visibleRowHandle))
							{
								yield return row;
							}
						}
					}
				}
			}
		}

		protected bool IsUsedFieldChooserInColumnPanel(GridHitInfo hi)
		{
			return UseFieldChooser && hi.InColumnPanel;
		}

		protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
		{
			base.OnPreviewKeyDown(e);
            ControlExtensions.ProcessSwitchShortcut(this, e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// While a snapshot exists it is drawn over the freshly painted content, so the control
			// keeps showing the saved image until ClearGraphicalState removes it.
			if (MainView != null && graphicalState != null)
				e.Graphics.DrawImage(graphicalState, e.ClipRectangle, e.ClipRectangle, GraphicsUnit.Pixel);
		}
		
		protected override bool IsInputKey(Keys keyData)
		{
			try
			{
				return base.IsInputKey(keyData);
			}
			catch (NullReferenceException)
			{
				// DevEx дает очень редким необъяснимым образом NRE при проверке IsInputKey
				// Перестраховка и обработка.
				return false;
			}
		}

		/// <summary>
		/// Сохранить визуальное состояние контрола для рисования в OnPaint
		/// </summary>
		internal void SaveGraphicalState()
		{
			// Call this before an update and ClearGraphicalState after it. Both act only while
			// CacheVisualStateDuringUpdate is true, so turning the flag off in between leaves the
			// snapshot on screen.
			if (cacheVisualStateDuringUpdate)
			{
				graphicalState = new Bitmap(Width, Height);
				DrawToBitmap(graphicalState, ClientRectangle);
			}
		}
		
		/// <summary>
		/// Очистить сохраненное визуальное состояние контрола для рисования в OnPaint
		/// </summary>
		internal void ClearGraphicalState()
		{
			if (cacheVisualStateDuringUpdate)
				graphicalState = null;
		}


		/// <summary>
		/// Styling applies only to unselected rows, so selection colors are not overridden.
		/// </summary>
		private void view_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			GridView gridView = MainView as GridView;

			if (gridView != null && !gridView.IsRowSelected(e.RowHandle))
			{
				// The shading has meaning only when something in the view is editable. A fully
				// read-only grid gets no shading. This check scans all columns for every cell that
				// is styled.
				bool existAllowedToEditColumns = false;
				foreach (var col in gridView.Columns)
				{
					if (col is GridColumn)
					{
						GridColumn column = col as GridColumn;
						if (column.Visible && column.OptionsColumn.AllowEdit)
						{
							existAllowedToEditColumns = true;
						}
					}
				}

				// Read-only cells get a light background. Numbers are right-aligned and dates
				// centered; other format types keep their alignment.
				if (!e.Column.OptionsColumn.AllowEdit && existAllowedToEditColumns)
				{
					e.Appearance.BackColor = Color.WhiteSmoke;
					switch (e.Column.DisplayFormat.FormatType)
					{
						case FormatType.Numeric:
							e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
							break;
							
						case FormatType.DateTime:
							e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
							break;
					}
				} 
			}

			// The hook for BrarovoGridView runs after the base styling, so its changes take
			// precedence.
			var view = MainView as BrarovoGridView;
			if (view != null) view.RaiseAfterRowCellStyle(e);
		}

		private void view_MouseDown(object sender, MouseEventArgs e)
		{
			GridView gridView = MainView as GridView;
			var info = gridView.CalcHitInfo(e.Location);
			// A click on the column header panel is left to the field chooser when one is in use.
			if(IsUsedFieldChooserInColumnPanel(info))
				return;

			if (e.Button == MouseButtons.Right && showContextMenu && gridView != null)
			{
				// Continues only if at least one menu section could produce an item.
				if (showDeleteMenuItem || showEditMenuItem || ShowClipboardMenu || showAddMenuItem || (contextMenuItems != null && contextMenuItems.Count > 0))
				{
					// A handler can set Cancel to suppress the menu for this click.
					var evt = OnShowingContextMenu;
					if (evt != null)
					{
						var args = new CancelEventArgs(false);
						evt(this, args);
						if (args.Cancel)
						{
							return;
						}
					}

					// The menu is rebuilt on every click. Items from OnPopulateContextMenu are
					// added first, so they appear above the built-in ones.
					menu.Items.Clear();
					RaisePopulateContextMenu(e);

					// Clipboard items appear only when the click lands on a row and the main view
					// is one of the two Brarovo view types. Each item has its own Allow flag.
					if (ShowClipboardMenu && info.InRow && Clipboard != null)
					{
					if (MainView is BrarovoGridView || MainView is BrarovoBandedGridView)
						{
							
							bool allowCopy = true;
							bool allowPaste = true;
							bool allowCut = true;

							if (MainView is BrarovoGridView)
							{
								allowCopy = (MainView as BrarovoGridView).AllowCopy;
								allowPaste = (MainView as BrarovoGridView).AllowPaste;
								allowCut = (MainView as BrarovoGridView).AllowCut;
							}
							else if (MainView is BrarovoBandedGridView)
							{
								allowCopy = (MainView as BrarovoBandedGridView).AllowCopy;
								allowPaste = (MainView as BrarovoBandedGridView).AllowPaste;
								allowCut = (MainView as BrarovoBandedGridView).AllowCut;
							}

						if (allowCopy)
						{
							var copyItem = menuItemsFactory.CreateCopyItem();
							copyItem.Click += (a, b) => Clipboard.CopyToClipboard();
							menu.Items.Add(copyItem);
						}
						if (allowCut)
						{
							var cutItem = menuItemsFactory.CreateCutItem();
							cutItem.Click += (a, b) => Clipboard.CutToClipBoard();
							menu.Items.Add(cutItem);
						}

						if (allowPaste)
						{
							var pasteItem = menuItemsFactory.CreatePasteItem();
							pasteItem.Click += (a, b) => Clipboard.PasteFromClipBoard();
							menu.Items.Add(pasteItem);
						}
					}
				}

					// A separator is added only when something is already above the Add item.
					if (showAddMenuItem)
					{
						if (menu.Items.Count > 0)
						{
							menu.Items.Add("-");
						}
						var itemAdd = menuItemsFactory.CreateAddItem();
						// The lambdas capture the hit info, so Add, Edit and Remove act on the row
						// under the mouse, not the focused row.
						itemAdd.Click += (a, b) =>
						{
							if (ContextAction != null)
							{
								ContextAction(this, new ContextMenuActionArgs(info.RowHandle, ActionType.ADD));
							}
						};
						menu.Items.Add(itemAdd);
					}

					// Edit and Delete are offered only for real data rows. Negative handles, such
					// as group rows, and handles with no data-source row are excluded.
					bool isDataRow = info.RowHandle >= 0
		                && gridView.GetDataSourceRowIndex(info.RowHandle) >= 0;
		            if (isDataRow)
		            {
		                // When Add is shown it sits directly above Edit and Delete, so the extra
		                // separator is added only when Add is absent.
		                if (!showAddMenuItem && menu.Items.Count > 0)
		                {
		                    if (showEditMenuItem || showDeleteMenuItem)
		                    {
		                        menu.Items.Add("-");
		                    }
		                }     
						if (showEditMenuItem)
						{
							var itemEdit = menuItemsFactory.CreateEditItem();
							itemEdit.Click += (a, b) =>
							{
								if (ContextAction != null)
								{
									ContextAction(this, new ContextMenuActionArgs(info.RowHandle, ActionType.EDIT));
								}
							};
							menu.Items.Add(itemEdit);
						}
						if (showDeleteMenuItem)
						{
							var itemDelete = menuItemsFactory.CreateDeleteItem();
							itemDelete.Click += (a, b) =>
							{
								if (ContextAction != null)
								{
									ContextAction(this, new ContextMenuActionArgs(info.RowHandle, ActionType.REMOVE));
								}
							};
							menu.Items.Add(itemDelete);
						}
						// A separator before the custom items is added only in the data-row
						// branch. On other rows they follow the earlier items directly.
						if (menu.Items.Count > 0 && contextMenuItems.Count > 0)
						{
							menu.Items.Add("-");
						}
					}
					// The developer-supplied items always come last.
					foreach (ToolStripItem item in contextMenuItems)
					{
						menu.Items.Add(item);
					}

					// Handlers see the final item list and can change it before the menu opens at
					// the mouse position.
					var evtContexMenuShowed = OnShowContextMenu;
					if (evtContexMenuShowed != null)
					{
						evtContexMenuShowed(this, e, menu.Items);
					}

					menu.Show(this, e.Location);
				}
			}
		}

		protected void RaisePopulateContextMenu(MouseEventArgs args)
		{
			if (OnPopulateContextMenu != null)
			{
				OnPopulateContextMenu(this, args, menu.Items);
			}
		}

		private void view_DoubleClick(object sender, EventArgs e)
		{
			var view = MainView as GridView;
			if (view == null)
			{
				return;
			}

			// The hit test uses the current cursor position instead of event coordinates.
			// RowDoubleClicked is raised only for a data cell that maps to a data-source row.
			GridHitInfo info = view.CalcHitInfo(PointToClient(Cursor.Position));
			if (info.InRowCell && RowDoubleClicked != null && info.RowHandle >= 0
                && view.GetDataSourceRowIndex(info.RowHandle) >= 0)
                {
				RowDoubleClicked(this, info.RowHandle);
			}
		}

		/// <summary>
		/// One static font instance, used as the default label font by every grid.
		/// </summary>
		private static readonly Font EMPTY_GRID_FONT = new Font("Verdana", 30);
		
		/// <summary>
		/// Unhooks the click handler subscribed in view_ShownEditor. This works because
		/// CompletionClicked is always the same delegate instance.
		/// </summary>
		private void view_HiddenEditor(object sender, EventArgs e)
		{
			CheckInitilization();
			if (sender is GridView)
			{
				var view = sender as GridView;
				if (view.ActiveEditor is IBrarovoCompletion)
				{
					view.ActiveEditor.MouseDown -= CompletionClicked;
				}
			}
		}

		/// <summary>
		/// Only a BrarovoGridView hooks completion editors. The unhooking in view_HiddenEditor
		/// accepts any GridView.
		/// </summary>
		private void view_ShownEditor(object sender, EventArgs e)
		{
			CheckInitilization();
			if (sender is BrarovoGridView)
			{
				var view = sender as GridView;
				if (view.ActiveEditor is IBrarovoCompletion)
				{
					view.ActiveEditor.MouseDown += CompletionClicked;
				}
			}
		}

		/// <summary>
		/// A click on the editor while the popup is closed opens the popup and subscribes to its
		/// close query. A click while the popup is open sets the flag that BrarovoGrid_QueryCloseUp
		/// uses to cancel one close.
		/// </summary>
		private void ActiveEditor_MouseDown(object sender, MouseEventArgs e)
		{
			CheckInitilization();
			if (sender is IBrarovoCompletion)
			{
				var completion = (sender as IBrarovoCompletion);

				if (!completion.IsPopupOpen)
				{
					// The popup is opened only when the current cursor is not the arrow cursor.
					if (Cursor.Current != Cursors.Arrow)
					{
						completion.ShowPopup();
						completion.QueryCloseUp += CompletionCloseCancel;
					}
				}
				else
				{
					isCompletionClicked = true;
				}
			}
		}

		/// <summary>
		/// The flag cancels at most one close. It is then reset and the handler unsubscribes, so
		/// the next close request goes through unless a new click sets the flag again.
		/// </summary>
		private void BrarovoGrid_QueryCloseUp(object sender, CancelEventArgs e)
		{
			CheckInitilization();
			e.Cancel = isCompletionClicked;
			isCompletionClicked = false;
			((IBrarovoCompletion) sender).QueryCloseUp -= CompletionCloseCancel;
		}

		/// <summary>
		/// Stored once in the constructor so the same delegate instance can be both added and
		/// removed.
		/// </summary>
		private readonly CancelEventHandler CompletionCloseCancel;

		private readonly MouseEventHandler CompletionClicked;

		private readonly CustomDrawEventHandler drawEmptyGrid;

		private BrarovoGridClipboard.BrarovoGridClipboard clipboard;
		private FieldChooser chooser;
		protected ToolStripItemCollection contextMenuItems;
		private DefaultLayoutCallback layoutCallBack;
		private BaseLayoutSaveHelper layoutHelper;
		private MultiColumnSortHelper sortHelper;

		private bool useFieldChooser;
		private bool showClipboardMenu;
		private bool useMultyColumnSortHelper;

		private bool showAddMenuItem;
		private bool showDeleteMenuItem;
		private bool showEditMenuItem;
		private bool showContextMenu;
		private Bitmap graphicalState;
		private bool columnsRemovingAvailable = true;
		private string emptyGridLabel = Brarovo.Framework.Properties.Resources.BrarovoGridEmpty;
		private DefaultMenuItemsFactory menuItemsFactory = new DefaultMenuItemsFactory();
	}
}
