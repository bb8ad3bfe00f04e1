/*
 * Shows the start page's quick-access tiles in three groups: most used, last clicked and
 * favourites. Each group is filled by its own widget object. On Load, ReloadWidgets keeps the
 * widgets whose ids are not in UserConfig's disabled list, initialises or refreshes them, and
 * shows the groups whose ids are enabled. It then pads or trims the transparent placeholder tiles.
 * Opening the context menu over a tile records it in contextTileItem, which the colour, restore,
 * delete and open handlers then act on, saving UserConfig after each change. Dragging a
 * navigation-bar link onto the favourites group adds it to FavouriteMenuItems.
 */
using System;
using GuiCommon;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;

using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Brarovo.BackApi.Core;
using Brarovo.Common;
using Brarovo.Framework.Common;

using Brarovo.UI.Editions;

namespace Brarovo.UI.StartPage
{
    public class FastAccessPageControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// availableWidgets is the fixed set built in the constructor, one widget per tile group;
        /// widgets is the enabled subset, rebuilt by each ReloadWidgets call.
        /// </summary>
        private readonly List<IStartPageWidget> availableWidgets = new List<IStartPageWidget>();
        private readonly List<IStartPageWidget> widgets = new List<IStartPageWidget>();

        /// <summary>
        /// Set by popupMenu_BeforePopup and read by every context-menu handler; it is cleared when
        /// the menu is refused for a tile without a Tag, and after a delete.
        /// </summary>
        private TileItem contextTileItem;
        /// <summary>
        /// Tile under the last left press; MouseDown and MouseUp both clear it, so only a press and
        /// release on the same tile opens it.
        /// </summary>
        private TileItem mouseDownTileItem;

        /// <summary>
        /// Black default font colour, applied by the restore-colours command.
        /// </summary>
        public static readonly Color DefaultTileItemFontColor = Color.FromArgb(0, 0, 0);
        /// <summary>
        /// Grey back colour used when the tile's menu group has no DefaultStartPageTileItemsColor.
        /// </summary>
        public static readonly Color TileItemFailoverBackColor = Color.FromArgb(211, 211, 211);
        /// <summary>
        /// Marks placeholder tiles, together with empty text, in IsEmptyItem.
        /// </summary>
        private static readonly Color EmptyItemBackColor = Color.Transparent;

        public FastAccessPageControl()
        {
            InitializeComponent();

            // Each widget is handed the tile group it fills; ReloadWidgets initialises them in
            // this order.
            availableWidgets.Add(new Brarovo.UI.StartPage.MostUsedMenuItemsWidget(tileGroupMostUsed));
            availableWidgets.Add(new Brarovo.UI.StartPage.LastClickedMenuItemsWidget(tileGroupLastClicked));
            availableWidgets.Add(new Brarovo.UI.StartPage.FavouriteTileMenuItemsWidget(tileGroupFavourites));
        }

        /// <summary>
        /// Casts the global main form to MainForm, so it throws InvalidCastException if that form
        /// is of another type.
        /// </summary>
        private static NavigationPanel NavPanel
        {
            get { return ((MainForm) MainFormInstance.MainForm).MainControl.NavigationPanel; }
        }

        public void Close()
        {
            // Only enabled widgets that report IsInitialized are closed.
            foreach (var widget in widgets.Where(w => w.IsInitialized))
            {
                widget.Close();
            }
        }

        public IStartPageWidget GetWidget(string widgetId)
        {
            // Returns null when the id is unknown or the widget is disabled in UserConfig.
            return widgets.FirstOrDefault(w => w.Id == widgetId);
        }

        public void RefreshWidget(string widgetId)
        {
            var widget = GetWidget(widgetId);
            if (widget == null) return;
            widget.Refresh();
            // The refresh can change how many tiles the group holds, so placeholders are
            // recomputed afterwards.
            ShowHideEmptyGroupTiles();
        }

        private NavBarItemLink GetDraggedItemLink(DataObject dataObject)
        {
            // Returns null when the drag carries no data under this format; data of another type
            // under it makes the cast throw.
            return (NavBarItemLink) dataObject.GetData("DevExpress.XtraNavBar.NavBarItemLink");
        }

        private void ProcessColorChange(BarEditItem barEditItem, Action<UserStartPageTileMenuItem, Color> startPageItemColorSetter, Func<TileItem, Color> tileItemColorGetter, Action<TileItem, Color> tileItemColorSetter)
        {
            // Returns early when there is no context tile, when the editor value is not a Color,
            // or when it equals the tile's current colour. The last case covers
            // popupMenu_BeforePopup preloading the editors, so opening the menu saves nothing.
            if (contextTileItem == null) return;

            var color = barEditItem.EditValue as Color?;
            if (!color.HasValue || color == tileItemColorGetter(contextTileItem)) return;

            var startPageTileItem = GetStartPageTileMenuItem(contextTileItem);
            if (startPageTileItem == null) return;

            // The stored entry is updated and UserConfig saved before the tile itself is
            // recoloured.
            startPageItemColorSetter(startPageTileItem, color.Value);
            UserConfig.Instance.Save();

            tileItemColorSetter(contextTileItem, color.Value);
        }

        /// <summary>
        /// Picks the config list by the tile's group and matches an entry on both the menu item id
        /// and the id of the link's menu group. Returns null when nothing matches and throws
        /// BrarovoException for a group outside the three known ones.
        /// </summary>
        private UserStartPageTileMenuItem GetStartPageTileMenuItem(TileItem tileItem)
        {
            var info = (TileItemInfo)tileItem.Tag;
            var menuGroup = NavPanel.GetMenuGroup(info.Link.Item);

            IEnumerable<UserStartPageTileMenuItem> items;
            if (tileItem.Group == tileGroupFavourites)
            {
                items = UserConfig.Instance.FavouriteMenuItems;
            }
            else if (tileItem.Group == tileGroupLastClicked)
            {
                items = UserConfig.Instance.LastClickedMenuItems;
            }
            else if (tileItem.Group == tileGroupMostUsed)
            {
                items = UserConfig.Instance.MostUsedMenuItems;
            }
            else
            {
                throw new BrarovoException(string.Format("Unknown tile group: '{0}'.", tileItem.Group.Name));
            }

            return items.FirstOrDefault(item => item.Id == info.Id && item.GroupId == menuGroup.Id);
        }

        private void ShowHideEmptyGroupTiles()
        {
            foreach (TileGroup group in tileControl.Groups)
            {
                // tiles is a snapshot, so removing items below does not disturb the enumeration.
                var tiles = group.Items.Cast<TileItem>().ToArray();
                var count = tiles.Count(item => !IsEmptyItem(item));

                // Groups with zero or one real tile are padded to two tiles in total. For example,
                // one real tile and no placeholder adds 2 − 1 = 1, an empty group adds 2, and one
                // real tile plus one placeholder adds none. Groups with two or more real tiles
                // lose all their placeholders.
                if (count <= 1)
                {
                    for (var i = 0; i < (2 - tiles.Length); i++)
                    {
                        // A new tile has empty text; with the transparent back colour it satisfies
                        // IsEmptyItem.
                        var emptyTile = new TileItem();
                        emptyTile.AppearanceItem.Normal.BackColor = Color.Transparent;
                        group.Items.Add(emptyTile);
                    }
                }
                else
                {
                    // это костыль: если пустой квадрат мешается, удаляем его
                    foreach (var toRemove in tiles.Where(IsEmptyItem))
                    {
                        group.Items.Remove(toRemove);
                    }
                }
            }
        }

        private bool IsEmptyItem(TileItem item)
        {
            // Any tile with no text and a transparent back colour counts as a placeholder, not
            // only those added by ShowHideEmptyGroupTiles.
            return string.IsNullOrEmpty(item.Text) && (item.AppearanceItem.Normal.BackColor == EmptyItemBackColor);
        }

        private void OpenTileItem(TileItem tileItem)
        {
            var itemInfo = (TileItemInfo)tileItem.Tag;
            // Placeholder tiles have no TileItemInfo Tag and open nothing.
            if (itemInfo == null) return;

            // The link is clicked only if it is currently shown in a visible navigation-bar group,
            // so tiles for hidden menu items stay inert.
            if (NavPanel.BarControl.Groups.Any(g => g.Visible && g.VisibleItemLinks.Any(link => link == itemInfo.Link)))
            {
                NavigationPanel.NavBarItemLinkClickHelper.OnItemLinkClick(itemInfo.Link);
                itemInfo.Link.PerformClick();
            }
        }

        private void StartPageControl_Load(object sender, EventArgs e)
        {
            ReloadWidgets();
        }

        private void ReloadWidgets()
        {
            widgets.Clear();
            // A null DisabledWidgetIds enables every widget.
            widgets.AddRange(availableWidgets.Where(w => UserConfig.Instance.DisabledWidgetIds == null || !UserConfig.Instance.DisabledWidgetIds.Contains(w.Id)));

            foreach (var widget in widgets)
            {
                // Widgets kept from an earlier call are refreshed rather than initialised a second
                // time, so reloading after a delete is repeatable.
                if (widget.IsInitialized)
                {
                    widget.Refresh();
                }
                else
                {
                    widget.Init();
                }
            }

            // Group visibility is keyed by these literal ids, which must equal the widgets' Id
            // values.
            tileGroupFavourites.Visible = widgets.Any(w => w.Id == "FavouriteMenuItems");
            tileGroupLastClicked.Visible = widgets.Any(w => w.Id == "LastClickedMenuItems");
            tileGroupMostUsed.Visible = widgets.Any(w => w.Id == "MostUsedMenuItems");

            // The whole tile panel is hidden when no group is visible.
            layoutControlItemTilePanel.Visibility = tileControl.Groups.Cast<TileGroup>().Any(g => g.Visible) ? LayoutVisibility.Always : LayoutVisibility.Never;

            // Runs last so it counts the tiles left by the widgets' Init or Refresh.
            ShowHideEmptyGroupTiles();
        }

        private void tileControl_MouseMove(object sender, MouseEventArgs e)
        {
            // The tile control takes focus on hover only while the main form is the foreground
            // window, so passing the mouse over it does not pull focus from another application.
            // (Mono's Windows Forms has no GetForegroundWindow: there the main form is the active form.)
            if (Type.GetType("Mono.Runtime") == null ? GetForegroundWindow() == MainFormInstance.MainForm.Handle : Form.ActiveForm == MainFormInstance.MainForm)
            {
                tileControl.Focus();
            }
        }

        /// <summary>
        /// Windows-only import; tileControl_MouseMove calls it only when the Mono runtime type is
        /// absent.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        private void popupMenu_BeforePopup(object sender, CancelEventArgs e)
        {
            // MousePosition is in screen coordinates and is converted for the hit test.
            var hitInfo = tileControl.CalcHitInfo(tileControl.PointToClient(MousePosition));
            if (!hitInfo.InItem)
            {
                e.Cancel = true;
                return;
            }

            var tile = hitInfo.ItemInfo.Item;

            // A tile without a Tag is a placeholder, so no menu is shown for it.
            if (tile.Tag == null)
            {
                e.Cancel = true;
                contextTileItem = null;
                return;
            }

            contextTileItem = tile;
            // Preloading the editors raises EditValueChanged, but ProcessColorChange ignores
            // values equal to the tile's current colours.
            barEditItemBackColor.EditValue = tile.AppearanceItem.Normal.BackColor;
            barEditItemFontColor.EditValue = tile.AppearanceItem.Normal.ForeColor;
            // Most-used tiles are derived from usage, so Delete is disabled for them.
            barButtonItemDelete.Enabled = contextTileItem.Group != tileGroupMostUsed;
        }

        private void barEditItemBackColor_EditValueChanged(object sender, EventArgs e)
        {
            ProcessColorChange(barEditItemBackColor, (startPageItem, color) => startPageItem.BackColor = color, tileItem => tileItem.AppearanceItem.Normal.BackColor, (tileItem, color) => tileItem.AppearanceItem.Normal.BackColor = color);
        }

        private void barEditItemFontColor_EditValueChanged(object sender, EventArgs e)
        {
            ProcessColorChange(barEditItemFontColor, (startPageItem, color) => startPageItem.FontColor = color, tileItem => tileItem.AppearanceItem.Normal.ForeColor, (tileItem, color) => tileItem.AppearanceItem.Normal.ForeColor = color);
        }

        private void tileControl_DragOver(object sender, DragEventArgs e)
        {
            // DragEventArgs carries screen coordinates; the hit test needs client coordinates.
            var hitInfo = tileControl.CalcHitInfo(tileControl.PointToClient(new Point(e.X, e.Y)));

            var link = GetDraggedItemLink((DataObject)e.Data);
            if (link == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            var menuItem = NavPanel.GetMenuItem(link);
            // Copy is allowed only for a link that maps to a menu item whose Tag is not a
            // FastAccessPageTab, and only over the favourites group or one of its tiles.
            if (menuItem != null && !(menuItem.Tag is FastAccessPageTab)
                && ((hitInfo.GroupInfo != null && hitInfo.GroupInfo.Group == tileGroupFavourites)
                    || (hitInfo.ItemInfo != null && hitInfo.ItemInfo.Item.Group == tileGroupFavourites)))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void tileControl_DragDrop(object sender, DragEventArgs e)
        {
            var link = GetDraggedItemLink((DataObject)e.Data);
            if (link == null) return;

            var menuItem = NavPanel.GetMenuItem(link);
            // The drop position is not checked again; WinForms raises DragDrop only where DragOver
            // left an effect other than None.
            if (menuItem == null || menuItem.Tag is FastAccessPageTab) return;

            var menuGroup = NavPanel.GetMenuGroup(link.Item);

            // Duplicates are detected by menu item id alone, whatever menu group the item is in.
            if (UserConfig.Instance.FavouriteMenuItems.Any(item => item.Id == menuItem.Id))
            {
                // данный элемент уже в избранном
                return;
            }

            UserConfig.Instance.FavouriteMenuItems.Add(new UserStartPageTileMenuItem(menuItem, menuGroup));
            UserConfig.Instance.Save();

            NavPanel.ShowMenu();
            // Only the favourites widget is refreshed, which also recomputes placeholders.
            RefreshWidget("FavouriteMenuItems");
        }

        private void barButtonItemRestoreColors_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (contextTileItem == null) return;
            var startPageTileMenuItem = GetStartPageTileMenuItem(contextTileItem);
            if (startPageTileMenuItem == null) return;

            var tileItemInfo = (TileItemInfo) contextTileItem.Tag;
            var group = NavPanel.GetMenuGroup(tileItemInfo.Link.Item);

            // Null colours in the stored entry mean the defaults apply.
            startPageTileMenuItem.BackColor = null;
            startPageTileMenuItem.FontColor = null;

            contextTileItem.Appearance.ForeColor = DefaultTileItemFontColor;
            // Favourites fall back to that widget's DefaultBackColor. Other groups use the menu
            // group's default, or TileItemFailoverBackColor when it has none.
            contextTileItem.Appearance.BackColor = contextTileItem.Group == tileGroupFavourites ? FavouriteTileMenuItemsWidget.DefaultBackColor : (group.DefaultStartPageTileItemsColor ?? TileItemFailoverBackColor);

            UserConfig.Instance.Save();
        }

        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (contextTileItem.Group != tileGroupFavourites && contextTileItem.Group != tileGroupLastClicked) return;
            
            if (contextTileItem == null) return;
            var startPageItem = GetStartPageTileMenuItem(contextTileItem);
            if (startPageItem == null) return;

            if (contextTileItem.Group == tileGroupFavourites)
            {
                // RemoveAll drops every entry with this id, including entries under other menu
                // groups.
                UserConfig.Instance.FavouriteMenuItems.RemoveAll(item => item.Id == startPageItem.Id);
            }
            else
            {
                UserConfig.Instance.LastClickedMenuItems.RemoveAll(item => item.Id == startPageItem.Id);
            }
            UserConfig.Instance.Save();

            NavPanel.ShowMenu();

            contextTileItem = null;
            // Reloading refreshes every enabled widget so the removed tile disappears.
            ReloadWidgets();

            contextTileItem = null;
        }

        private void barButtonItemOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            // OpenTileItem reads the Tag of whichever tile the menu was opened over.
            OpenTileItem(contextTileItem);
        }

        private void tileControl_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDownTileItem = null;

            // Only the left button starts a click; other buttons leave mouseDownTileItem null.
            if (e.Button != MouseButtons.Left) return;

            var hitInfo = tileControl.CalcHitInfo(e.Location);
            if (!hitInfo.InItem) return;

            mouseDownTileItem = hitInfo.ItemInfo.Item;
        }

        private void tileControl_MouseUp(object sender, MouseEventArgs e)
        {
            var hitInfo = tileControl.CalcHitInfo(e.Location);

            if (e.Button != MouseButtons.Left || !hitInfo.InItem)
            {
                mouseDownTileItem = null;
                return;
            }

            // Releasing over a different tile than the one pressed opens nothing.
            if (mouseDownTileItem == hitInfo.ItemInfo.Item)
            {
                OpenTileItem(hitInfo.ItemInfo.Item);
            }

            mouseDownTileItem = null;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the popup and bar managers created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FastAccessPageControl));
            this.tileControl = new DevExpress.XtraEditors.TileControl();
            this.tileGroupMostUsed = new DevExpress.XtraEditors.TileGroup();
            this.tileGroupLastClicked = new DevExpress.XtraEditors.TileGroup();
            this.tileGroupFavourites = new DevExpress.XtraEditors.TileGroup();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.panelControlTile = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTilePanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemBackColor = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemColorPickEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            this.barEditItemFontColor = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.barButtonItemRestoreColors = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barButtonItemTileItemProperties = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTile)).BeginInit();
            this.panelControlTile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTilePanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // tileControl
            // 
            this.tileControl.AllowDrag = false;
            this.tileControl.AllowDrop = true;
            this.tileControl.AppearanceGroupText.Font = ((System.Drawing.Font)(resources.GetObject("tileControl.AppearanceGroupText.Font")));
            this.tileControl.AppearanceGroupText.Options.UseFont = true;
            this.tileControl.AppearanceItem.Normal.BorderColor = ((System.Drawing.Color)(resources.GetObject("tileControl.AppearanceItem.Normal.BorderColor")));
            this.tileControl.AppearanceItem.Normal.Font = ((System.Drawing.Font)(resources.GetObject("tileControl.AppearanceItem.Normal.Font")));
            this.tileControl.AppearanceItem.Normal.ForeColor = ((System.Drawing.Color)(resources.GetObject("tileControl.AppearanceItem.Normal.ForeColor")));
            this.tileControl.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControl.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControl.AppearanceItem.Normal.Options.UseForeColor = true;
            resources.ApplyResources(this.tileControl, "tileControl");
            this.tileControl.DragSize = new System.Drawing.Size(0, 0);
            this.tileControl.Groups.Add(this.tileGroupMostUsed);
            this.tileControl.Groups.Add(this.tileGroupLastClicked);
            this.tileControl.Groups.Add(this.tileGroupFavourites);
            this.tileControl.IndentBetweenGroups = 80;
            this.tileControl.ItemImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.tileControl.ItemPadding = new System.Windows.Forms.Padding(8);
            this.tileControl.ItemSize = 150;
            this.tileControl.Name = "tileControl";
            this.barManager.SetPopupContextMenu(this.tileControl, this.popupMenu);
            this.tileControl.ShowGroupText = true;
            this.tileControl.DragDrop += new System.Windows.Forms.DragEventHandler(this.tileControl_DragDrop);
            this.tileControl.DragOver += new System.Windows.Forms.DragEventHandler(this.tileControl_DragOver);
            this.tileControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tileControl_MouseDown);
            this.tileControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tileControl_MouseMove);
            this.tileControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tileControl_MouseUp);
            // 
            // tileGroupMostUsed
            // 
            this.tileGroupMostUsed.Name = "tileGroupMostUsed";
            this.tileGroupMostUsed.Text = "Часто используемые";
            // 
            // tileGroupLastClicked
            // 
            this.tileGroupLastClicked.Name = "tileGroupLastClicked";
            this.tileGroupLastClicked.Text = "Последние открытые";
            // 
            // tileGroupFavourites
            // 
            this.tileGroupFavourites.Name = "tileGroupFavourites";
            this.tileGroupFavourites.Text = "Избранное";
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomizationMenu = false;
            this.layoutControl.Controls.Add(this.panelControlTile);
            resources.ApplyResources(this.layoutControl, "layoutControl");
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1000, 262, 250, 350);
            this.layoutControl.Root = this.layoutControlGroup1;
            // 
            // panelControlTile
            // 
            this.panelControlTile.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlTile.Appearance.BackColor")));
            this.panelControlTile.Appearance.Options.UseBackColor = true;
            this.panelControlTile.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlTile.Controls.Add(this.tileControl);
            resources.ApplyResources(this.panelControlTile, "panelControlTile");
            this.panelControlTile.Name = "panelControlTile";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControlGroup1.AppearanceGroup.BackColor")));
            this.layoutControlGroup1.AppearanceGroup.Options.UseBackColor = true;
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTilePanel});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1000, 700);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemTilePanel
            // 
            this.layoutControlItemTilePanel.Control = this.panelControlTile;
            resources.ApplyResources(this.layoutControlItemTilePanel, "layoutControlItemTilePanel");
            this.layoutControlItemTilePanel.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTilePanel.MinSize = new System.Drawing.Size(300, 200);
            this.layoutControlItemTilePanel.Name = "layoutControlItemTilePanel";
            this.layoutControlItemTilePanel.Size = new System.Drawing.Size(980, 680);
            this.layoutControlItemTilePanel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTilePanel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTilePanel.TextToControlDistance = 0;
            this.layoutControlItemTilePanel.TextVisible = false;
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemBackColor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemFontColor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRestoreColors),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            this.popupMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenu_BeforePopup);
            // 
            // barButtonItemOpen
            // 
            resources.ApplyResources(this.barButtonItemOpen, "barButtonItemOpen");
            this.barButtonItemOpen.Id = 1;
            this.barButtonItemOpen.Name = "barButtonItemOpen";
            this.barButtonItemOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpen_ItemClick);
            // 
            // barEditItemBackColor
            // 
            resources.ApplyResources(this.barEditItemBackColor, "barEditItemBackColor");
            this.barEditItemBackColor.Edit = this.repositoryItemColorPickEdit1;
            this.barEditItemBackColor.Id = 2;
            this.barEditItemBackColor.Name = "barEditItemBackColor";
            this.barEditItemBackColor.EditValueChanged += new System.EventHandler(this.barEditItemBackColor_EditValueChanged);
            // 
            // repositoryItemColorPickEdit1
            // 
            resources.ApplyResources(this.repositoryItemColorPickEdit1, "repositoryItemColorPickEdit1");
            this.repositoryItemColorPickEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorPickEdit1.Buttons"))))});
            this.repositoryItemColorPickEdit1.Name = "repositoryItemColorPickEdit1";
            // 
            // barEditItemFontColor
            // 
            resources.ApplyResources(this.barEditItemFontColor, "barEditItemFontColor");
            this.barEditItemFontColor.Edit = this.repositoryItemColorEdit1;
            this.barEditItemFontColor.Id = 3;
            this.barEditItemFontColor.Name = "barEditItemFontColor";
            this.barEditItemFontColor.EditValueChanged += new System.EventHandler(this.barEditItemFontColor_EditValueChanged);
            // 
            // repositoryItemColorEdit1
            // 
            resources.ApplyResources(this.repositoryItemColorEdit1, "repositoryItemColorEdit1");
            this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorEdit1.Buttons"))))});
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            // 
            // barButtonItemRestoreColors
            // 
            resources.ApplyResources(this.barButtonItemRestoreColors, "barButtonItemRestoreColors");
            this.barButtonItemRestoreColors.Id = 4;
            this.barButtonItemRestoreColors.Name = "barButtonItemRestoreColors";
            this.barButtonItemRestoreColors.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRestoreColors_ItemClick);
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
            this.barButtonItemDelete.Id = 5;
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // barManager
            // 
            this.barManager.DockingEnabled = false;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemTileItemProperties,
            this.barButtonItemOpen,
            this.barEditItemBackColor,
            this.barEditItemFontColor,
            this.barButtonItemRestoreColors,
            this.barButtonItemDelete});
            this.barManager.MaxItemId = 6;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemColorPickEdit1,
            this.repositoryItemColorEdit1});
            // 
            // barButtonItemTileItemProperties
            // 
            resources.ApplyResources(this.barButtonItemTileItemProperties, "barButtonItemTileItemProperties");
            this.barButtonItemTileItemProperties.Id = 0;
            this.barButtonItemTileItemProperties.Name = "barButtonItemTileItemProperties";
            // 
            // FastAccessPageControl
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("TileWidgetsControl.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this.layoutControl);
            this.Name = "FastAccessPageControl";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.StartPageControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTile)).EndInit();
            this.panelControlTile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTilePanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The three groups are compared by reference in GetStartPageTileMenuItem and the menu
        /// handlers to decide which config list a tile belongs to.
        /// </summary>
        private TileGroup tileGroupFavourites;
        private TileGroup tileGroupLastClicked;
        private TileGroup tileGroupMostUsed;
        private LayoutControl layoutControl;
        private LayoutControlGroup layoutControlGroup1;
        private TileControl tileControl;
        private PopupMenu popupMenu;
        private BarManager barManager;
        private BarButtonItem barButtonItemTileItemProperties;
        private BarButtonItem barButtonItemOpen;
        private BarEditItem barEditItemBackColor;
        private RepositoryItemColorPickEdit repositoryItemColorPickEdit1;
        private BarEditItem barEditItemFontColor;
        private RepositoryItemColorEdit repositoryItemColorEdit1;
        private BarButtonItem barButtonItemRestoreColors;
        private BarButtonItem barButtonItemDelete;
        private PanelControl panelControlTile;
        /// <summary>
        /// ReloadWidgets toggles this item's visibility to hide the tile panel when every group is
        /// hidden.
        /// </summary>
        private LayoutControlItem layoutControlItemTilePanel;
    }
}
