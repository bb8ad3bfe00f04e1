/*
 * Builds and maintains a DevExpress navigation bar from a static array of menu groups, which
 * SetupMenuGroups assembles once from permission groups, plugin groups and a generated Help group.
 * ShowMenu clears the three maps that tie menu model objects to bar items and groups, then
 * rebuilds the bar. When the server session is connected it builds the full menu: it merges
 * favourites, applies group visibility and restores pinned and open groups from Config. Otherwise
 * it shows only a single "no access" group. Link clicks follow MenuItem tags down to a tab page or
 * delegate, and left clicks also update last-clicked and most-used statistics in UserConfig. Right
 * clicks pin groups or open a favourites context menu, and events tell listeners when any of the
 * three user lists change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraSplashScreen;
using Brarovo.BackApi.Core;
using Brarovo.BackApi.Core.Plugin;
using Brarovo.Common;
using Brarovo.Common.Ui.TabWindows;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.Plugin;
using Brarovo.GuiCommon.Properties;
using Brarovo.Licensing.Core;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Dialogs;
using Brarovo.UI.StartPage;
using Settings = Brarovo.Common.Properties.Settings;
using MenuItem = Brarovo.BackApi.Core.MenuItem;
using CommonBackOfficeResources = Brarovo.UI.Properties.CommonBackOfficeResources;
using TabManager = Brarovo.Framework.UI.Common.TabManager;
using Brarovo.UI.Editions;
using Container = System.ComponentModel.Container;

#pragma warning disable 110
namespace Brarovo.UI.Editions {
    public class NavigationPanel: XtraUserControl {
        /// <summary>
        /// Set by the entity listeners and read by the update listener, so a burst of entity
        /// changes triggers only one menu rebuild.
        /// </summary>
        private bool needShowMenu;
        /// <summary>
        /// The link under the last right click; the popup button handlers read it, and it stays set
        /// after the popup closes.
        /// </summary>
        private NavBarItemLink contextItemLink;
        private IContainer components;
        private NavBarControl barControl;
        private PopupMenu popupMenuItemLink;
        private BarManager barManager;
        private BarButtonItem barButtonItemAddToFavourites;
        private BarButtonItem barButtonItemOpen;
        private BarButtonItem barButtonItemDeleteFromFavourites;
        private SearchControl searchControl;

        public event EventHandler FavouritesChanged;
        public event EventHandler LastClickedChanged;
        public event EventHandler MostUsedChanged;

        private void OnFavouritesChanged() {
            if( FavouritesChanged != null ) {
                FavouritesChanged( this, EventArgs.Empty );
            }
        }

        private void OnLastClickedChanged() {
            if( LastClickedChanged != null ) {
                LastClickedChanged( this, EventArgs.Empty );
            }
        }

        private void OnMostUsedChanged() {
            if( MostUsedChanged != null ) {
                MostUsedChanged( this, EventArgs.Empty );
            }
        }

        /// <summary>
        /// Pinned groups stay expanded when another group opens and show " *" after their caption;
        /// they are persisted by group name in Config.MenuFixedGroupNames, and LoadFixedGroups
        /// replaces the list on each full rebuild.
        /// </summary>
        private List<NavBarGroup> fixedGroups = new List<NavBarGroup>();
        /// <summary>
        /// Created with null items, so CreateNavGroup gives it a caption but no links; it is the
        /// only visible group when disconnected or when no other group is visible.
        /// </summary>
        private readonly MenuPermGroup defaultGroup = new MenuPermGroup( CommonBackOfficeResources.NavigationPanelNoAccess, null, "defaultGroup" );
        /// <summary>
        /// Shared by all instances and empty until SetupMenuGroups runs; a full rebuild requires
        /// exactly one group with Id "Favourites", because MergeFavouritesMenu uses Single.
        /// </summary>
        private static MenuGroup[] menuGroups = new MenuGroup[0];

        /// <summary>
        /// Filled by CreateNavGroup and cleared by ShowMenu, so they only ever describe the bar
        /// currently shown; a menu item placed in two groups maps to the bar item created last.
        /// </summary>
        private readonly Dictionary<NavBarItem, BaseMenuItem> itemByBarItem = new Dictionary<NavBarItem, BaseMenuItem>();
        private readonly Dictionary<BaseMenuItem, NavBarItem> barItemByMenuItem = new Dictionary<BaseMenuItem, NavBarItem>();
        private readonly Dictionary<MenuGroup, NavBarGroup> barGroupByMenuGroup = new Dictionary<MenuGroup, NavBarGroup>();

        /// <summary>
        /// The menu is built immediately, so SetupMenuGroups must already have run for a connected
        /// session to show anything beyond the default group.
        /// </summary>
        public NavigationPanel() {
            InitializeComponent();

            if( VsHelper.IsDesigntime ) {
                return;
            }

            if( VsHelper.IsDesigntime ) {
                return;
            }
            ShowMenu();
        }

        /// <summary>
        /// Reaches the panel through the main form; the cast fails if the registered main form is
        /// not a MainForm.
        /// </summary>
        public static NavigationPanel Instance {
            get { return ( (MainForm) MainFormInstance.MainForm ).MainControl.NavigationPanel; }
        }

        public NavBarControl BarControl {
            get { return barControl; }
        }

        /// <summary>
        /// Returns the live map, not a copy, so callers see it cleared and refilled on every
        /// ShowMenu.
        /// </summary>
        public IDictionary<NavBarItem, BaseMenuItem> MenuItemsByBarItems {
            get { return itemByBarItem; }
        }

        public SearchControl SearchControl {
            get { return searchControl; }
        }

        public MainControl MainControl
        {
            get { return ( (MainForm) MainFormInstance.MainForm ).MainControl; }
        }

        /// <summary>
        /// Plugins are merged before the Help group is appended, so Help always ends up after every
        /// plugin-only group.
        /// </summary>
        internal static void SetupMenuGroups( IEnumerable<MenuPermGroup> menuGroups ) {
            NavigationPanel.menuGroups = menuGroups.Cast<MenuGroup>().ToArray();
            MergePluginsMenu();
            MergeHelpMenu();
        }

        /// <summary>
        /// Collects groups from both navigation adapters and plugins; Union drops duplicate
        /// references, and null groups are filtered out.
        /// </summary>
        private static ICollection<MenuGroup> GetPluginMenuItems( PluginManager pluginManager ) {
            return pluginManager.Adapters.OfType<INavBarPluginAdapter>().Select( adapter => adapter.MenuGroup ).
                Union( pluginManager.Plugins.OfType<INavBarPlugin>().Select( plugin => plugin.MenuGroup ) )
                .Where( g => g != null ).ToArray();
        }

        /// <summary>
        /// The wait form is closed in finally, so it disappears even if plugin loading throws. Each
        /// plugin group is matched to an existing group by Id first, then by name ignoring case.
        /// For example, a plugin group named "reports" with an unknown Id merges into an existing
        /// "Reports". Unmatched groups are appended together after all existing groups.
        /// </summary>
        protected static void MergePluginsMenu() {
            SplashScreenManager.ShowDefaultWaitForm( CommonBackOfficeResources.Wait, CommonBackOfficeResources.MainFormLoadingPlugins );
            try {
                PluginManager.CreateForPath( Path.Combine( Application.StartupPath, Settings.Default.PluginsDirectoryRelativePath ) );
            } finally {
                SplashScreenManager.CloseDefaultWaitForm();
            }

            List<MenuGroup> pluginGroups = new List<MenuGroup>();
            foreach( var pluginGroup in GetPluginMenuItems( PluginManager.Instance ) ) {
                var mainGroup = menuGroups.FirstOrDefault( existingGroup => existingGroup.Id == pluginGroup.Id ) ??
                                menuGroups.FirstOrDefault( existingGroup => String.Equals( existingGroup.Name, pluginGroup.Name, StringComparison.CurrentCultureIgnoreCase ) );
                if( mainGroup != null ) {
                    AddOrUpdateGroupMenu( mainGroup, pluginGroup );
                }
                else {
                    pluginGroups.Add( pluginGroup );
                }
            }
            AddToMenuGroups( pluginGroups.ToArray() );
        }

        /// <summary>
        /// Starts from the Favourites group's items but keeps only those whose Tag is a
        /// FastAccessPageTab, so favourites from an earlier build are not added twice. It then
        /// appends the "Favourites" label and one copy per user favourite, sorted by name. The
        /// returned copies are what HideInvisibleFavouriteItems later checks.
        /// </summary>
        private ICollection<MenuItem> MergeFavouritesMenu() {
            var favouriteMenuItems = UserConfig.Instance.FavouriteMenuItems;
            var favouritesGroup = menuGroups.Single( g => g.Id == "Favourites" );

            var favouritesGroupItems = favouritesGroup.Items.ToList();
            favouritesGroupItems.RemoveAll( i => !( i is MenuItem ) || !( ( (MenuItem) i ).Tag is FastAccessPageTab ) );

            var menuItems = new List<MenuItem>();
            if( favouriteMenuItems.Any() ) {
                favouritesGroupItems.Add( new MenuPermSubGroupLabel( CommonBackOfficeResources.MenuGroupFavourites ) );

                foreach( var item in favouriteMenuItems ) {
                    // Looks in the group the favourite was saved with first, then in any group;
                    // favourites whose item no longer exists are skipped.
                    var menuItem = GetMenuItem( item.GroupId, item.Id );
                    if( menuItem != null ) {
                        var source = menuItem as MenuPermItem;
                        // The copy keeps the original Id and its permission, condition and
                        // show-mode settings, so it is filtered like the original. Its Tag is the
                        // original item, which lets GetMenuItem and ProcessLinkItemClick resolve
                        // back to it; non-permission items get null lists and MustSeeAny.
                        var cur = new MenuPermItem( menuItem.Name, menuItem, source != null ? source.PermissionList : null, source != null ? source.ConditionsList : null, source != null ? source.ShowMode : MenuPermItem.ItemShowMode.MustSeeAny ) { Id = menuItem.Id };
                        menuItems.Add( cur );
                    }
                }
                // Sorting happens before insertion, so favourites appear alphabetically under the
                // label regardless of the order the user added them.
                menuItems.Sort( mi => mi.Name );
                favouritesGroupItems.AddRange( menuItems );
                favouritesGroup.Items = favouritesGroupItems.ToArray();
            }

            return menuItems;
        }

        /// <summary>
        /// A plugin MenuPermItem replaces, in place, the first main-group MenuItem with the same Id
        /// or the same Name, keeping its position. Every other plugin item, including
        /// non-permission items and unmatched ones, is appended at the end.
        /// </summary>
        protected static void AddOrUpdateGroupMenu( MenuGroup mainGroup, MenuGroup pluginGroup ) {
            foreach( BaseMenuItem pluginItem in pluginGroup.Items ) {
                bool shouldAdd = false;
                var newItem = pluginItem as MenuPermItem;
                if( newItem != null ) {
                    int index = mainGroup.Items.IndexOf( mainGroup.Items.OfType<MenuItem>().FirstOrDefault( i => i.Id == newItem.Id || i.Name == newItem.Name ) );
                    if( index >= 0 ) {
                        mainGroup.Items[index] = pluginItem;
                        shouldAdd = true;
                    }
                }
                if( !shouldAdd ) {
                    mainGroup.Items = mainGroup.Items.Concat( new[] { pluginItem } );
                }
            }
        }

        /// <summary>
        /// The local helper inserts at a running index, so items keep call order. A skipped
        /// conditional item uses no slot: with release notes hidden, OnlineDocumentation lands at
        /// index 3 instead of 4.
        /// </summary>
        protected static void MergeHelpMenu() {
            var helpGroup = new MenuPermGroup( CommonBackOfficeResources.NavigationPanelGroupHelp, new BaseMenuItem[0], "Help" );
            int index = 0;

            void rm( MenuPermItem item, bool condition = true ) {
                if( condition )
                    helpGroup.Items = helpGroup.Items.SequenceInsert( index++, item ).ToArray();
            }

            rm( NavigationPanelFullHelper.StartPage );
            rm( NavigationPanelFullHelper.Help );
            rm( NavigationPanelFullHelper.About );
            rm( NavigationPanelFullHelper.ReleaseNotes, LocalizationHelper.ShowReleaseNotes );
            rm( NavigationPanelFullHelper.OnlineDocumentation, LocalizationHelper.HasUrlToDocumentation );

            AddToMenuGroups( helpGroup );
        }
        /// <summary>
        /// Appends rather than replaces, so groups already present keep their order and position.
        /// </summary>
        protected static void AddToMenuGroups( params MenuGroup[] groupsToAdd ) {
            menuGroups = menuGroups.Concat( groupsToAdd );
        }

        /// <summary>
        /// Writes Config at once, so the open group survives a restart even without another save.
        /// </summary>
        private static void SaveMenuOpenGroupName( string name ) {
            Config.MenuOpenGroupName = name;
            Config.Save();
        }

        /// <summary>
        /// Stores an empty name, so LoadMenuSettings reopens no named group on the next rebuild.
        /// </summary>
        private static void ClearMenuOpenGroupName() {
            SaveMenuOpenGroupName( string.Empty );
        }
        /// <summary>
        /// Both groups and items are cleared before rebuilding, and the default group is always
        /// added first.
        /// </summary>
        private void CreateMenu() {
            barControl.Groups.Clear();
            barControl.Items.Clear();

            AddMenuGroup( defaultGroup );
            foreach( MenuGroup menuGroup in menuGroups ) {
                AddMenuGroup( menuGroup );
            }
        }

        /// <summary>
        /// The Tag links the bar group back to its MenuGroup; GetGroupName, LoadMenuSettings,
        /// SaveFixedGroups and GetVisibleGroups all rely on it.
        /// </summary>
        private void AddMenuGroup( MenuGroup menuGroup ) {
            var navGroup = CreateNavGroup( menuGroup );
            if( navGroup == null ) return;
            navGroup.Tag = menuGroup;
            barControl.Groups.Add( navGroup );
        }

        /// <summary>
        /// Creates one bar item per menu item and records it in both maps, including separators and
        /// labels. Separators get an empty caption, and sub-group labels are disabled. Every
        /// MenuItem after any label is indented by three spaces, because the flag is never reset
        /// within the group. For example, [A, label "Favourites", B] becomes "A", "Favourites"
        /// (disabled) and "   B".
        /// </summary>
        private NavBarGroup CreateNavGroup( MenuGroup menuGroup ) {
            if( menuGroup == null ) return null;

            var navGroup = new NavBarGroup { Name = menuGroup.Id, SmallImage = menuGroup.Icon };

            barControl.Groups.Add( navGroup );
            barGroupByMenuGroup[menuGroup] = navGroup;
            navGroup.Caption = menuGroup.Name;
            navGroup.Hint = "";
            navGroup.GroupStyle = NavBarGroupStyle.SmallIconsText;
            if( menuGroup.Items == null ) return navGroup;


            bool navBarGroupSubGroup = false;
            foreach( var item in menuGroup.Items ) {
                var navBarItem = new NavBarItem();
                navGroup.ItemLinks.Add( navBarItem );

                itemByBarItem[navBarItem] = item;
                barItemByMenuItem[item] = navBarItem;

                navBarItem.Name = item.Id;
                if( item is MenuItem ) {
                    var menuItem = (MenuItem) item;
                    navBarItem.Caption = ( navBarGroupSubGroup ? "   " + menuItem.Name : menuItem.Name );
                    navBarItem.Tag = menuItem.Tag;
                }
                else if( item is MenuSeparator ) {
                    navBarItem.Caption = string.Empty;
                }
                else if( item is MenuSubGroupLabel ) {
                    var itemSubGroupLabel = (MenuSubGroupLabel)item;
                    navBarItem.Caption = itemSubGroupLabel.Name;
                    navBarItem.Enabled = false;

                    navBarGroupSubGroup = true;
                }
            }

            return navGroup;
        }

        /// <summary>
        /// Hides every group except the default one and detaches and hides search, so filtering
        /// cannot reveal items. The MainControl check keeps this from failing when the main form
        /// has no control yet.
        /// </summary>
        public void ShowEmptyMenu() {
            CreateMenu();
            var groupOperations = GetNavBarGroup( defaultGroup );

            foreach( NavBarGroup g in barControl.Groups ) {
                g.Visible = g == groupOperations;
            }

            // хак: дезактивация поиска
            searchControl.Client = null;
            searchControl.Visible = false;

            if ( MainControl != null )
                MainControl.IsNavigationPanelSearchButtonChecked = false;
        }

        /// <summary>
        /// Favourites are merged before CreateMenu so their copies get bar items. The favourite
        /// check runs after all group visibility is set, because it reads Visible. If nothing is
        /// visible the panel falls back to the empty menu; otherwise it attaches a new search
        /// client to the rebuilt bar and re-applies any text already typed.
        /// </summary>
        private void ShowFullMenu() {
            var favItems = MergeFavouritesMenu();
            CreateMenu();

            GetNavBarGroup( defaultGroup ).Visible = false;
            foreach( MenuGroup menuGroup in menuGroups ) {
                NavigationPanelFullHelper.ShowGroup( menuGroup, false );
            }

            //Если не отображается ни одна группа, показать пустое меню навбара
            bool isAnyGrpVisible = false;
            foreach( NavBarGroup visibleGrp in barControl.Groups ) {
                if( visibleGrp.Visible ) {
                    isAnyGrpVisible = true;
                    break;
                }
            }

            HideInvisibleFavouriteItems( favItems );

            if( !isAnyGrpVisible ) {
                ShowEmptyMenu();
                return;
            }

            searchControl.Client = new NavPanelSearchControlClient( barControl );
            // The chained assignment keeps the search box visibility and the main control's search
            // toggle in sync with the saved user setting.
            searchControl.Visible = MainControl.IsNavigationPanelSearchButtonChecked = UserConfig.Instance.NavPanelSearchVisible;
            if( !String.IsNullOrEmpty( searchControl.Text ) ) {
                searchControl.Client.ApplyFindFilter( new SearchCriteriaInfo( new ContainsOperator(), new FindSearchParserResults( searchControl.Text, new[] { searchControl.Text }, null ) ) );
            }
        }

        /// <summary>
        /// A favourite copy stays visible only if some visible link in a visible group maps to a
        /// different MenuItem with the same Id. In other words, the user must still be able to
        /// reach the original item; the reference check keeps the copy from counting as its own
        /// proof.
        /// </summary>
        private void HideInvisibleFavouriteItems( ICollection<MenuItem> favItems ) {
            var items = favItems.Select( item => new { MenuItem = item, NavBarItem = GetNavBarItem( item ) } )
                .Where( item => item.NavBarItem != null ).ToArray();

            foreach( var favItem in items ) {

                var item = favItem.MenuItem;
                var barItem = favItem.NavBarItem;

                barItem.Visible = barItem.Visible && barControl.Groups.Where( g => g.Visible ).SelectMany( g => g.VisibleItemLinks )
                    .Any( link => {

                        BaseMenuItem _item;
                        // An entry missing from the map leaves the item null, which the next check
                        // treats as no match.
                        itemByBarItem.TryGetValue( link.Item, out _item ); // может вернуть null, если были добавлены un-BaseMenuItem приложения

                        var menuItem = _item as MenuItem;
                        if( ReferenceEquals( menuItem, item ) || menuItem == null )
                            return false;

                        return menuItem.Id == item.Id;
                    } );
            }

            // All is true for an empty array, so the label is also hidden when no favourite copy
            // got a bar item.
            if( items.All( favItem => !favItem.NavBarItem.Visible ) ) {
                //Скрыть заголовок подгруппы "Избранное", если в нем все элементы невидимы
                menuGroups.Where( g => g.Id == "Favourites" ).SelectMany( g => g.Items )
                    .OfType<MenuSubGroupLabel>().Where( l => l.Name == CommonBackOfficeResources.MenuGroupFavourites )
                    .Select( GetNavBarItem ).Where( navBarItem => navBarItem != null )
                    .ForEach( navBarItem => navBarItem.Visible = false );
            }
        }

        /// <summary>
        /// The bar item's Tag is passed as the starting point, which ProcessLinkItemClick may
        /// follow through nested MenuItems.
        /// </summary>
        private void barControl_LinkClicked( object sender, NavBarLinkEventArgs e ) {
            NavBarItem navBarItem = e.Link.Item;
            ProcessLinkItemClick( navBarItem, navBarItem.Tag );
        }

        /// <summary>
        /// Disabled links, such as sub-group labels, keep the default cursor, so only clickable
        /// spots show a hand.
        /// </summary>
        private void barControl_MouseMove( object sender, MouseEventArgs e ) {
            NavBarHitInfo hitInfo = barControl.CalcHitInfo( e.Location );
            if( ( hitInfo.InLink && hitInfo.Link.Enabled ) || hitInfo.HitTest == NavBarHitTest.GroupCaption )
                barControl.Cursor = Cursors.Hand;
            else
                barControl.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sets every group other than curGroup to expanded exactly when it is pinned and leaves
        /// curGroup as it is; passing null applies the rule to all groups.
        /// </summary>
        private void ExpandFixGroups( NavBarGroup curGroup ) {
            foreach( NavBarGroup group in barControl.Groups ) {
                if( group != curGroup )
                    group.Expanded = fixedGroups.Contains( group );
            }
        }

        /// <summary>
        /// A group tagged "Reports" gives "Reports *" when pinned and "Reports" otherwise; groups
        /// without a MenuGroup tag get an empty caption.
        /// </summary>
        private static string GetGroupName( NavBarGroup group, bool fix ) {
            return group?.Tag is MenuGroup
                ? fix
                    ? string.Format( "{0} *", ((MenuGroup) group.Tag).Name )
                    : ((MenuGroup) group.Tag).Name
                : string.Empty;
        }

        /// <summary>
        /// Null or already-pinned groups are ignored; each successful call saves Config, so
        /// LoadFixedGroups writes once per restored group.
        /// </summary>
        private void AddFixGroup( NavBarGroup group ) {
            if( group == null || fixedGroups.Contains( group ) )
                return;
            fixedGroups.Add( group );
            group.Caption = GetGroupName( group, true );
            SaveFixedGroups();
        }

        /// <summary>
        /// Saves even when the group was not pinned, which keeps Config aligned with the list.
        /// </summary>
        private void RemoveFixGroup( NavBarGroup group ) {
            fixedGroups.Remove( group );
            group.Caption = GetGroupName( group, false );
            SaveFixedGroups();
        }

        private void barControl_GroupCollapsed( object sender, NavBarGroupEventArgs e ) {
        }

        /// <summary>
        /// Collapses the other unpinned groups and remembers the opened group's caption. For a
        /// pinned group that caption carries the " *" suffix, while LoadMenuSettings matches
        /// against the plain Name.
        /// </summary>
        private void barControl_GroupExpanded( object sender, NavBarGroupEventArgs e ) {
            ExpandFixGroups( e.Group );
            e.Group.Expanded = true;
            Config.MenuOpenGroupName = e.Group.Caption;
            Config.Save();
        }

        /// <summary>
        /// Handles clicks on group captions. A left click on the caption text toggles the group;
        /// collapsing it also unpins it and forgets the open group. A right click toggles the pin.
        /// Unpinning remembers this group as open and collapses the other unpinned groups. Pinning
        /// expands all pinned groups and collapses the rest. A click on the group button of an
        /// expanded group unpins it and forgets it.
        /// </summary>
        private void barControl_MouseClick( object sender, MouseEventArgs e ) {
            NavBarHitInfo hitInfo = barControl.CalcHitInfo( e.Location );
            if( hitInfo.InGroupCaption ) {
                if( !hitInfo.InGroupButton ) {
                    if( e.Button == MouseButtons.Left ) {
                        hitInfo.Group.Expanded = !hitInfo.Group.Expanded;
                        if(!hitInfo.Group.Expanded) {
                            RemoveFixGroup(hitInfo.Group);
                            ClearMenuOpenGroupName();
                        }
                    }
                    else if( e.Button == MouseButtons.Right ) {
                        if(fixedGroups.Contains(hitInfo.Group)) {
                            RemoveFixGroup(hitInfo.Group);
                            SaveMenuOpenGroupName(hitInfo.Group.Caption);
                            ExpandFixGroups(hitInfo.Group);
                        } else {
                            AddFixGroup(hitInfo.Group);
                            ExpandFixGroups(null);
                        }
                    }
                }
                else if( hitInfo.Group.Expanded ) {
                    RemoveFixGroup( hitInfo.Group );
                    ClearMenuOpenGroupName();
                }

            }
            else if( hitInfo.InLink ) {
                // A left click on a link only records usage statistics here; opening the target is
                // done by the LinkClicked handler.
                if( e.Button == MouseButtons.Left ) {
                    NavBarItemLinkClickHelper.OnItemLinkClick( hitInfo.Link );
                }
                else if( e.Button == MouseButtons.Right ) {
                    // For links without a menu item or with a fast-access tab, all three commands
                    // are hidden. The popup is still shown, and the remembered link is kept for
                    // the button handlers.
                    MenuItem menuItem = GetMenuItem( hitInfo.Link );
                    contextItemLink = hitInfo.Link;
                    if( menuItem == null || hitInfo.Link.Item.Tag is FastAccessPageTab ) {
                        barButtonItemAddToFavourites.Visibility = barButtonItemOpen.Visibility = barButtonItemDeleteFromFavourites.Visibility = BarItemVisibility.Never;
                    }
                    else {
                        bool alreadyAdded = UserConfig.Instance.FavouriteMenuItems.Any( favItem => favItem.Id == menuItem.Id );
                        barButtonItemAddToFavourites.Visibility = alreadyAdded ? BarItemVisibility.Never : BarItemVisibility.Always;
                        barButtonItemDeleteFromFavourites.Visibility = alreadyAdded ? BarItemVisibility.Always : BarItemVisibility.Never;
                        barButtonItemOpen.Visibility = BarItemVisibility.Always;
                    }
                    popupMenuItemLink.ShowPopup( barControl.PointToScreen( e.Location ) );
                }
            }
        }

        /// <summary>
        /// The favourite is stored against the first visible group other than Favourites that holds
        /// the item's Id; if none is visible, nothing is added. Afterwards the menu is rebuilt so
        /// the new copy appears.
        /// </summary>
        private void barButtonItemAddToFavourites_ItemClick( object sender, ItemClickEventArgs e ) {
            if (contextItemLink == null) return;

            var menuItem = GetMenuItem(contextItemLink);
            if (menuItem == null) return;

            var menuGroup = GetFirstVisibleGroupExceptFavourites(menuItem.Id);
            if (menuGroup == null) return;

            UserConfig.Instance.FavouriteMenuItems.Add(new UserStartPageTileMenuItem(menuItem, menuGroup));
            UserConfig.Instance.Save();
            ShowMenu();
            OnFavouritesChanged();
        }

        /// <summary>
        /// Replays the click on the remembered link, so it goes through the same handlers as a
        /// normal click.
        /// </summary>
        private void barButtonItemOpen_ItemClick( object sender, ItemClickEventArgs e ) {
            if( contextItemLink == null )
                return;

            contextItemLink.PerformClick();
        }

        /// <summary>
        /// Removes every stored favourite with that Id, so duplicates saved under different groups
        /// are all cleared.
        /// </summary>
        private void barButtonItemDeleteFromFavourites_ItemClick( object sender, ItemClickEventArgs e ) {
            if( contextItemLink == null )
                return;

            var menuItem = GetMenuItem(contextItemLink);
            if( menuItem == null )
                return;

            UserConfig.Instance.FavouriteMenuItems.RemoveAll( item => item.Id == menuItem.Id );
            UserConfig.Instance.Save();
            ShowMenu();
            OnFavouritesChanged();
        }

        /// <summary>
        /// When search is hidden, the text is reset and the criteria from a fresh provider are
        /// applied, so links filtered out earlier become visible again.
        /// </summary>
        private void searchControl_VisibleChanged( object sender, EventArgs e ) {
            if( searchControl.Visible == false ) {
                searchControl.ResetText();
                if( searchControl.Client != null ) {
                    var info = searchControl.Client.CreateSearchProvider().GetCriteriaInfo();
                    searchControl.Client.ApplyFindFilter( info );
                }
            }
        }

        /// <summary>
        /// Changes to users, roles, groups or departments can alter permissions, so each one only
        /// marks the menu stale. The update listener then rebuilds once and raises all three change
        /// events, since the lists they describe depend on the visible menu.
        /// </summary>
        public void SubscribeEntityListeners() {
            EntityEventHelper.SubscribeEntityListener<User>( this, ( a, c ) => { needShowMenu = true; } );
            EntityEventHelper.SubscribeEntityListener<Role>( this, ( a, c ) => { needShowMenu = true; } );
            EntityEventHelper.SubscribeEntityListener<Group>( this, ( a, c ) => { needShowMenu = true; } );
            EntityEventHelper.SubscribeEntityListener<DepartmentEntity>( this, ( a, c ) => { needShowMenu = true; } );
            EntityEventHelper.SubscribeUpdateListener( this, () => {
                if( needShowMenu ) {
                    ShowMenu();
                    needShowMenu = false;

                    OnFavouritesChanged();
                    OnMostUsedChanged();
                    OnLastClickedChanged();
                }
            } );
        }

        /// <summary>
        /// The maps are cleared first because the bar items they reference are about to be
        /// discarded. BeginUpdate is paired with EndUpdate in finally, so the bar is not left
        /// frozen if a rebuild throws.
        /// </summary>
        internal void ShowMenu() {
            itemByBarItem.Clear();
            barItemByMenuItem.Clear();
            barGroupByMenuGroup.Clear();

            barControl.BeginUpdate();
            try {
                if( ServerSession.IsConnected ) {
                    ShowFullMenu();
                    LoadMenuSettings();
                }
                else {
                    ShowEmptyMenu();
                }
            }
            finally {
                barControl.EndUpdate();
            }
        }

        /// <summary>
        /// Pinned groups are restored and expanded first; then the group whose Name equals the
        /// saved open name is expanded too.
        /// </summary>
        private void LoadMenuSettings() {
            LoadFixedGroups();
            ExpandFixGroups(null);
            foreach (NavBarGroup item in barControl.Groups) {
                var menugroup = item.Tag as MenuPermGroup;
                if (menugroup != null && menugroup.Name == Config.MenuOpenGroupName)
                    item.Expanded = true;
            }
        }

        /// <summary>
        /// Saved names are matched against each group's MenuPermGroup Name; matching goes through
        /// AddFixGroup, which restores the " *" caption as well.
        /// </summary>
        private void LoadFixedGroups() {
            fixedGroups = new List<NavBarGroup>();
            if( Config.MenuFixedGroupNames == null )
                return;
            List<string> names = new List<string>();
            foreach( string name in Config.MenuFixedGroupNames )
                names.Add( name );

            foreach( NavBarGroup item in barControl.Groups ) {
                var menugroup = item.Tag as MenuPermGroup;
                if (menugroup != null && names.Contains( menugroup.Name ) )
                    AddFixGroup( item );
            }
        }
        /// <summary>
        /// Names are saved in pinning order; a pinned group whose Tag is not a MenuPermGroup is
        /// saved as an empty string.
        /// </summary>
        private void SaveFixedGroups() {
            if( fixedGroups == null )
                Config.MenuFixedGroupNames = new string[0];
            else {
                var names = new string[fixedGroups.Count];
                for( var i = 0; i < fixedGroups.Count; i++ )
                    names[i] = (fixedGroups[i].Tag is MenuPermGroup)? ((MenuGroup) fixedGroups[i].Tag).Name : string.Empty;
                Config.MenuFixedGroupNames = names;
                Config.Save();
            }
        }

        /// <summary>
        /// Follows the Tag chain while it holds a MenuItem, so a favourite copy resolves to the
        /// original item. Separators, labels and unknown bar items give null.
        /// </summary>
        public MenuItem GetMenuItem( NavBarItemLink itemLink ) {
            MenuItem res = null;
            var navBarItem = itemLink.Item;
            if( navBarItem != null && MenuItemsByBarItems.TryGetValue( navBarItem, out var menuItem ) ) {
                res = menuItem as MenuItem;

                while( res != null && res.Tag is MenuItem )
                    res = (MenuItem) res.Tag;
            }

            return res;
        }

        /// <summary>
        /// Prefers a match inside the named group and falls back to the first match in any group,
        /// in menuGroups order.
        /// </summary>
        public static MenuItem GetMenuItem(string groupId, string itemId) {
            var res = menuGroups
                .Where(g => g.Id == groupId)
                .SelectMany(g => g.Items)
                .OfType<MenuItem>()
                .FirstOrDefault(i => i.Id == itemId);
            if (res == null) {
                res = menuGroups.SelectMany(g => g.Items)
                    .OfType<MenuItem>()
                    .FirstOrDefault(i => i.Id == itemId);
            }
            return res;
        }

        /// <summary>
        /// Throws if the bar item is not in the current map or no group contains its menu item;
        /// favourite copies resolve to the Favourites group.
        /// </summary>
        public MenuGroup GetMenuGroup( NavBarItem navBarItem ) {
            BaseMenuItem menuItem = itemByBarItem[navBarItem];
            return menuGroups.First( g => g.Items.Contains( menuItem ) );
        }

        /// <summary>
        /// Returns early when the header is already bold; otherwise it copies the bold header
        /// appearance to the hot-tracked state so hovering keeps the same weight.
        /// </summary>
        public void SetFontStyleBold() {
            var appearance = barControl.PaintAppearance.GroupHeader;

            if (appearance.FontStyleDelta == FontStyle.Bold)
                return;

            appearance.FontStyleDelta = FontStyle.Bold;
            barControl.Appearance.GroupHeaderHotTracked.Assign(appearance);
        }

        /// <summary>
        /// SingleOrDefault throws if two groups share the Id, and returns null if none has it.
        /// </summary>
        public MenuGroup GetMenuGroup( string groupId ) {
            return menuGroups.SingleOrDefault( g => g.Id == groupId );
        }

        public IEnumerable<MenuGroup> GetMenuGroups( string itemId ) {
            return menuGroups.Where( g => g.Items.OfType<MenuItem>().Any( item => item.Id == itemId ) );
        }

        /// <summary>
        /// Groups are matched by Tag reference to visible bar groups; the parameter hides the
        /// static field of the same name.
        /// </summary>
        public IEnumerable<MenuGroup> GetVisibleGroups( IEnumerable<MenuGroup> menuGroups ) {
            return menuGroups.Where( mg => barControl.Groups.Any( ng => ng.Visible && ng.Tag == mg ) );
        }

        /// <summary>
        /// Favourites is excluded so favourites and statistics are recorded against the item's real
        /// group.
        /// </summary>
        public MenuGroup GetFirstVisibleGroupExceptFavourites( string itemId ) {
            return GetVisibleGroups( GetMenuGroups( itemId ) ).FirstOrDefault( mg => mg.Id != "Favourites" );
        }

        /// <summary>
        /// Returns null instead of throwing when the menu item has no bar item in the current
        /// build.
        /// </summary>
        public NavBarItem GetNavBarItem( BaseMenuItem menuItem ) {
            NavBarItem res;
            barItemByMenuItem.TryGetValue( menuItem, out res );
            return res;
        }

        /// <summary>
        /// Returns null instead of throwing when the group has no bar group in the current build.
        /// </summary>
        public NavBarGroup GetNavBarGroup( MenuGroup menuGroup ) {
            NavBarGroup res;
            barGroupByMenuGroup.TryGetValue( menuGroup, out res );
            return res;
        }

        /// <summary>
        /// Always works on the panel owned by the main form, not on any panel passed in.
        /// </summary>
        public static class NavBarItemLinkClickHelper {

            public static void OnItemLinkClick( NavBarItemLink itemLink ) {
                NavigationPanel navPanel = ( (MainForm) MainFormInstance.MainForm ).MainControl.NavigationPanel;
                MenuItem menuItem = navPanel.GetMenuItem( itemLink );
                if( menuItem != null && !( itemLink.Item.Tag is FastAccessPageTab ) ) {
                    MenuGroup menuGroup = navPanel.GetMenuGroup( itemLink.Item );
                    IList<UserStartPageTileMenuItem> lastClickedItems = UserConfig.Instance.LastClickedMenuItems;

                    // A newly clicked item goes to the front, and the list is cut to six: a
                    // seventh entry drops the oldest. An item already in the list keeps its place
                    // and only has its group updated.
                    var lastClickedItem = lastClickedItems.FirstOrDefault( item => item.Id == menuItem.Id );
                    if( lastClickedItem == null ) {
                        lastClickedItems.Insert( 0, new UserStartPageTileMenuItem( menuItem, menuGroup ) );

                        while( lastClickedItems.Count > 6 ) {
                            lastClickedItems.RemoveAt( lastClickedItems.Count - 1 );
                        }
                    }
                    else {
                        lastClickedItem.GroupId = menuGroup.Id;
                    }

                    // An existing entry has its click count incremented and its time stamped; a
                    // new entry starts with the values its constructor gives it.
                    var mostUsedItem = UserConfig.Instance.MostUsedMenuItems.FirstOrDefault( item => item.Id == menuItem.Id );
                    if( mostUsedItem == null ) {
                        mostUsedItem = new UserStartPageMenuUsageStatsItem( menuItem.Id, menuGroup.Id );
                        UserConfig.Instance.MostUsedMenuItems.Add( mostUsedItem );
                    }
                    else {
                        mostUsedItem.GroupId = menuGroup.Id;
                        mostUsedItem.ClickCount++;
                        mostUsedItem.LastClickTime = DateTime.Now;
                    }
                    UserConfig.Instance.Save();

                    navPanel.OnLastClickedChanged();
                    navPanel.OnMostUsedChanged();
                }
            }
        }

        /// <summary>
        /// Checks that both the bar item and its group are visible before acting, otherwise it
        /// shows a permissions error. A MenuItem tag recurses into that item's own bar item, so a
        /// favourite copy is checked against the original's visibility before the original's tab
        /// page or delegate runs. Other tag types are ignored.
        /// </summary>
        private void ProcessLinkItemClick( NavBarItem barItem, object tag ) {
            MenuGroup menuGroup = GetMenuGroup( barItem );
            NavBarGroup navBarGroup = barGroupByMenuGroup[menuGroup];
            if( !barItem.Visible || !navBarGroup.Visible ) {
                GuiUtil.ShowErrorMessage( this, Resources.InsufficientPermissionsErrorText );
                return;
            }
            var menuItem = tag as MenuItem;
            if( menuItem != null ) {
                ProcessLinkItemClick( barItemByMenuItem[menuItem], menuItem.Tag );
            }
            else if( tag is ITabPage ) {
                TabManager.INSTANCE.AddOrSelectPage( tag as ITabPage );
            }
            else if( tag is LinkClickDelegate ) {
                ( (LinkClickDelegate) tag ).Invoke();
            }
        }

        /// <summary>
        /// The bar control is disposed explicitly because it is not added to the components
        /// container.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                barControl.Dispose();
            }
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Creates and wires the bar, the context menu and the search box. The three buttons use
        /// Ids 0 to 2, with MaxItemId set to 3. Search waits 200 ms after typing before filtering.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager( typeof(NavigationPanel) );
            barControl = new NavBarControl();
            popupMenuItemLink = new PopupMenu( components );
            barButtonItemOpen = new BarButtonItem();
            barButtonItemAddToFavourites = new BarButtonItem();
            barButtonItemDeleteFromFavourites = new BarButtonItem();
            barManager = new BarManager( components );
            searchControl = new SearchControl();
            ( (System.ComponentModel.ISupportInitialize) barControl ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) popupMenuItemLink ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) barManager ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) searchControl.Properties ).BeginInit();
            SuspendLayout();
            // 
            // barControl
            // 
            barControl.ActiveGroup = null;
            barControl.AllowDrop = false;
            barControl.BorderStyle = BorderStyles.NoBorder;
            barControl.ContentButtonHint = null;
            resources.ApplyResources( barControl, "barControl" );
            barControl.DragDropFlags = NavBarDragDrop.Item | NavBarDragDrop.Link;
            barControl.HotTrackedGroupCursor = Cursors.Hand;
            barControl.LinkInterval = 3;
            barControl.Name = "barControl";
            barControl.NavigationPaneMaxVisibleGroups = 1;
            barControl.OptionsNavPane.ExpandedWidth = (int) resources.GetObject( "resource.ExpandedWidth" );
            barControl.View = new XPExplorerBarViewInfoRegistrator();

            barControl.GroupExpanded += barControl_GroupExpanded;
            barControl.GroupCollapsed += barControl_GroupCollapsed;
            barControl.LinkClicked += barControl_LinkClicked;
            barControl.MouseClick += barControl_MouseClick;
            barControl.MouseMove += barControl_MouseMove;
            // 
            // popupMenuItemLink
            // 
            popupMenuItemLink.LinksPersistInfo.AddRange( new[] {
                new LinkPersistInfo( barButtonItemOpen ),
                new LinkPersistInfo( barButtonItemAddToFavourites ),
                new LinkPersistInfo( barButtonItemDeleteFromFavourites )
            } );
            popupMenuItemLink.Manager = barManager;
            popupMenuItemLink.Name = "popupMenuItemLink";
            // 
            // barButtonItemOpen
            // 
            resources.ApplyResources( barButtonItemOpen, "barButtonItemOpen" );
            barButtonItemOpen.Id = 2;
            barButtonItemOpen.Name = "barButtonItemOpen";
            barButtonItemOpen.ItemClick += barButtonItemOpen_ItemClick;
            // 
            // barButtonItemAddToFavourites
            // 
            resources.ApplyResources( barButtonItemAddToFavourites, "barButtonItemAddToFavourites" );
            barButtonItemAddToFavourites.Id = 0;
            barButtonItemAddToFavourites.Name = "barButtonItemAddToFavourites";
            barButtonItemAddToFavourites.ItemClick += barButtonItemAddToFavourites_ItemClick;
            // 
            // barButtonItemDeleteFromFavourites
            // 
            resources.ApplyResources( barButtonItemDeleteFromFavourites, "barButtonItemDeleteFromFavourites" );
            barButtonItemDeleteFromFavourites.Id = 1;
            barButtonItemDeleteFromFavourites.Name = "barButtonItemDeleteFromFavourites";
            barButtonItemDeleteFromFavourites.ItemClick += barButtonItemDeleteFromFavourites_ItemClick;
            // 
            // barManager
            // 
            barManager.DockingEnabled = false;
            barManager.Form = this;
            barManager.Items.AddRange( new BarItem[] {
            barButtonItemAddToFavourites,
            barButtonItemDeleteFromFavourites,
            barButtonItemOpen} );
            barManager.MaxItemId = 3;
            // 
            // searchControl
            // 
            resources.ApplyResources( searchControl, "searchControl" );
            searchControl.MenuManager = barManager;
            searchControl.Name = "searchControl";
            searchControl.Properties.Buttons.AddRange( new EditorButton[] {
                new ClearButton(),
                new SearchButton()} );
            searchControl.Properties.FindDelay = 200;
            searchControl.Properties.NullValuePrompt = resources.GetString( "searchControl.Properties.NullValuePrompt" );
            searchControl.VisibleChanged += searchControl_VisibleChanged;
            // 
            // NavigationPanel
            // 
            resources.ApplyResources( this, "$this" );
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add( barControl );
            Controls.Add( searchControl );
            Cursor = Cursors.Arrow;
            DoubleBuffered = true;
            Name = "NavigationPanel";
            ( (System.ComponentModel.ISupportInitialize) barControl ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) popupMenuItemLink ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) barManager ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) searchControl.Properties ).EndInit();
            ResumeLayout( false );
        }
    }
}
#pragma warning restore 110
