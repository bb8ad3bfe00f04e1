using System.Linq;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;

using Brarovo.Framework.Common;
using Brarovo.Framework.Plugin;
using Brarovo.Framework.Properties;

using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Helpers;

using StringExtensions = Brarovo.Framework.Common.StringExtensions;

namespace Brarovo.Framework.UI.Common {
    public partial class BaseTabManager {
        private readonly ContextMenuStrip contextMenu;

        private readonly Dictionary<string, UserControl> controlMap = new Dictionary<string, UserControl>();
        private readonly Dictionary<string, FocusTabHandler> focusHandlersMap = new Dictionary<string, FocusTabHandler>();
        private readonly Dictionary<string, Action<UserControl>> lostFocusHandlersMap = new Dictionary<string, Action<UserControl>>();
        private readonly Dictionary<string, CloseTabHandler> handlersMap = new Dictionary<string, CloseTabHandler>();
        private readonly Dictionary<string, int?> helpMap = new Dictionary<string, int?>();
        private readonly LinkedList<XtraTabPage> mostRecentlyUsedTabs = new LinkedList<XtraTabPage>();
        private readonly XtraTabControl tabControl;
        private readonly Dictionary<string, BrarovoTabPage> tabMap = new Dictionary<string, BrarovoTabPage>();
        private bool updatetingVisibility;

        public static List<ContextMenuStrip> AttachedMenus = new List<ContextMenuStrip>();

        public event VisibilityUpdated VisibilityUpdatedEvent;

        public BaseTabManager(XtraTabControl tabControl) {
            this.tabControl = tabControl;
            this.tabControl.CloseButtonClick += tabControl_CloseButtonClick;
            this.tabControl.MouseMove += tabControl_MouseMove;
            this.tabControl.MouseLeave += tabControl_MouseLeave;
            this.tabControl.SelectedPageChanged += tabControl_SelectedPageChanged;
            this.tabControl.MouseDown += tabControl_MouseDown;

            contextMenu = new ContextMenuStrip { Name = "contextMenu" };
            AttachedMenus.Add(contextMenu);
            contextMenu.ShowCheckMargin = false;
            contextMenu.ShowImageMargin = false;

            this.tabControl.CustomHeaderButtonClick += tabControl_CustomHeaderButtonClick;
            AfterInitInternal();

            UpdateVisibility();
        }

        public Control TabControl {
            get { return tabControl; }
        }

        public List<string> AllTabIds {
            get { return new List<string>(tabMap.Keys); }
        }

        public List<string> AllTabIdsReverse {
            get {
                var result = new List<string>(tabMap.Keys);
                result.Reverse();
                return result;
            }
        }

        public bool UpdatetingVisibility {
            get { return updatetingVisibility; }
        }

        public void ChangeId(string lastId, string newId) {
            if (!tabMap.ContainsKey(lastId)) {
                return;
            }

            tabMap[lastId].Tag = newId;
            var page = tabMap[lastId];
            tabMap.Remove(lastId);
            tabMap.Add(newId, page);
            var control = controlMap[lastId];
            controlMap.Remove(lastId);
            controlMap.Add(newId, control);
            var handler = handlersMap[lastId];
            handlersMap.Remove(lastId);
            handlersMap.Add(newId, handler);
            var focushandler = focusHandlersMap[lastId];
            focusHandlersMap.Remove(lastId);
            focusHandlersMap.Add(newId, focushandler);
            helpMap[newId] = helpMap[lastId];
        }

        public void SelectTabPage(bool isForward) {
            if (AllTabIds.Count == 0) {
                return;
            }

            int index = tabControl.SelectedTabPageIndex;
            tabControl.SelectedTabPageIndex = isForward
                ? (index == tabControl.TabPages.Count - 1 ? 0 : index + 1)
                : (index == 0 ? tabControl.TabPages.Count - 1 : index - 1);
        }

        public bool ContainsTab(string id) {
            return tabMap.ContainsKey(id);
        }

        public bool SelectTabById(string id) {
            if (tabMap.ContainsKey(id)) {
                tabControl.SelectedTabPage = tabMap[id];
                return true;
            }

            return false;
        }

        public BrarovoTabPage GetTabById(string id) {
            return tabMap.ContainsKey(id) ? tabMap[id] : null;
        }

        public UserControl GetCurrentControl() {
            return tabControl.SelectedTabPage == null
                ? null
                : GetControlById(tabControl.SelectedTabPage.Tag.ToString());
        }

        public string GetCurrentTabId() {
            return tabControl.SelectedTabPage == null
                ? null
                : tabControl.SelectedTabPage.Tag.ToString();
        }

        public UserControl GetControlById(string id) {
            return controlMap.ContainsKey(id) ? controlMap[id] : null;
        }

        public void AsyncUpdateTabPages() {
            foreach (var control in controlMap.Values) {
                var updateControl = control as ISupportAsyncUpdate;
                if (updateControl != null) {
                    updateControl.AsyncUpdateControl();
                }
            }
        }

        public void DeleteCurrentTab() {
            var currentId = tabControl.SelectedTabPage.Tag.ToString();
            DeleteTab(currentId);
        }

        public void DeleteCurrentTabWithNoCheck() {
            var currentId = tabControl.SelectedTabPage.Tag.ToString();
            DeleteTabWithNoCheck(currentId);
        }

        public string GetTabIdByControl(UserControl control) {
            foreach (var id in tabMap.Keys) {
                if (tabMap[id].UserControl == control) {
                    return id;
                }
            }

            return null;
        }

        public List<string> GetTabsIdByControlType<TUserControl>()
            where TUserControl : UserControl {
            return controlMap
                .Where(p => p.Value is TUserControl)
                .Select(p => p.Key)
                .ToList();
        }

        public void DeleteTab(UserControl control) {
            string id = GetTabIdByControl(control);
            if (id != null) {
                DeleteTab(id);
            }
        }

        public bool DeleteTabIfExists(string id) {
            return ContainsTab(id) && DeleteTab(id);
        }

        public bool DeleteTab(string id) {
            if (tabControl.SelectedTabPage != tabMap[id]) {
                try {
                    tabControl.SelectedPageChanged -= tabControl_SelectedPageChanged;
                    var prevPage = tabControl.SelectedTabPage;
                    tabControl.SelectedTabPage = tabMap[id];
                    OnSelectedTabPageChanged(prevPage, tabMap[id], true);
                }
                finally {
                    tabControl.SelectedPageChanged += tabControl_SelectedPageChanged;
                }
            }

            var callback = handlersMap[id];
            if (callback != null && !callback(controlMap[id])) {
                return false;
            }

            DeleteTabWithNoCheck(id);
            UpdateVisibility();
            return true;
        }

        public bool DeleteAllTabs() {
            var deletionAllowed = new List<string>();
            foreach (string id in AllTabIds) {
                CloseTabHandler callback = handlersMap[id];
                if (callback == null || callback(GetControlById(id))) {
                    deletionAllowed.Add(id);
                }
            }

            if (deletionAllowed.Count != AllTabIds.Count) {
                return false;
            }

            foreach (var id in deletionAllowed) {
                DeleteTabWithNoCheck(id);
            }

            return true;
        }

        private void DeleteTabWithNoCheck(string id) {
            var page = tabMap[id];
            tabMap.Remove(id);
            ShortcutHelper.UnsubscribeHandlers(page.UserControl);

            mostRecentlyUsedTabs.Remove(page);
            if (tabControl.SelectedTabPage == page) {
                tabControl.SelectedTabPage = mostRecentlyUsedTabs.First?.Value;
            }

            page.PageVisible = false;
            tabControl.TabPages.Remove(page);
            controlMap.Remove(id);
            handlersMap.Remove(id);
            helpMap.Remove(id);
            focusHandlersMap.Remove(id);
            lostFocusHandlersMap.Remove(id);

            page.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        public void SetTabCaption(string id, string caption) {
            if (tabMap.ContainsKey(id)) {
                tabMap[id].Text = caption;
            }
        }

        public string GetTabCaption(string id) {
            return (tabMap.ContainsKey(id)) ? tabMap[id].Text : "";
        }

        public int? GetTabHelpIndex(string id) {
            return helpMap.ContainsKey(id) ? helpMap[id] : null;
        }

        public void SetCurrentTabCaption(string caption) {
            if (tabControl.SelectedTabPage == null) {
                return;
            }

            SetTabCaption(tabControl.SelectedTabPage.Tag.ToString(), caption);
        }

        public void AddOrSelectPage(BackApi.Core.ITabPage page) {
            var pageId = page.GetTabPageId();

            if (pageId != null && tabMap.ContainsKey(pageId)) {
                if (!tabMap[pageId].Visible) {
                    tabControl.TabPages.Add(tabMap[pageId]);
                    controlMap[pageId].Focus();
                }
                tabControl.BeginUpdate();
                try {
                    tabControl.SelectedTabPage = tabMap[pageId];
                    tabControl.SelectedTabPage.Visible = true;
                }
                finally {
                    tabControl.EndUpdate();
                }
                return;
            }

            // Если нет прав на конкретную вкладку - выводим сообщение об ошибке и выходим
            if (pageId != null && !CheckPermissionForPage(pageId)) {
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, Resources.BaseTabManagerNoRightsToViewInformation, Resources.ErrorMessageCaption);
                return;
            }

            var control = page.CreateControl();
            if (control == null) {
                return;
            }

            var pageCaption = page.GetTabPageName();
            pageId = page.GetTabPageId();
            if (CheckPermissionForPage(pageId)) {
                AddOrSelectPage(control, pageCaption, pageId, page.Closed, page.Focused, page.LostFocus, page.TabHelpIndex);
            } else {
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, Resources.BaseTabManagerNoRightsToViewInformation, Resources.ErrorMessageCaption);
            }
            
            UpdateVisibility();
            if (!page.LoadData(control)) {
                DeleteTab(pageId);
                return;
            }

            UpdateVisibility();
        }

        public virtual void AfterTabLoadDate(UserControl control) { }

        public void AddOrSelectPage(UserControl userControl, string name, string id) {
            AddOrSelectPage(userControl, name, id, (CloseTabHandler)null);
        }

        public void AddOrSelectPage(UserControl userControl, string name, string id, CloseTabHandler closeTabHandler) {
            AddOrSelectPage(userControl, name, id, closeTabHandler, (FocusTabHandler)null);
        }

        public void AddOrSelectPage(UserControl userControl, string name, string id, CloseTabHandler closeTabHandler, int? helpIndex) {
            AddOrSelectPage(userControl, name, id, closeTabHandler, null, helpIndex);
        }

        public void AddOrSelectPage(UserControl userControl, string name, string id, CloseTabHandler closeTabHandler, FocusTabHandler focusTabHandler) {
            AddOrSelectPage(userControl, name, id, closeTabHandler, focusTabHandler, null);
        }

        public void AddOrSelectPage(UserControl userControl, string name, string id, CloseTabHandler closeTabHandler, FocusTabHandler focusTabHandler, Action<UserControl> lostFocusHandler, int? helpIndex) {
            lostFocusHandlersMap[id] = lostFocusHandler;
            AddOrSelectPage(userControl, name, id, closeTabHandler, focusTabHandler, helpIndex);
        }

        public void AddOrSelectPage(UserControl userControl, string name,  string id, CloseTabHandler closeTabHandler, FocusTabHandler focusTabHandler, int? helpIndex) {
            if (id == null) return;

            if (tabMap.ContainsKey(id)) {
                tabControl.SelectedTabPage = tabMap[id];
                tabControl.SelectedTabPage.Visible = true;
                return;
            }

            if (userControl == null) {
                return;
            }

            var extensibleControl = userControl as IExtendableControl;
            if (extensibleControl != null) {
                PluginManager.Instance.InjectSupportedPlugins(extensibleControl);
            }

            tabControl.BeginUpdate();
            var page = new BrarovoTabPage(tabControl, id, name, userControl);
            tabMap.Add(id, page);
            controlMap.Add(id, userControl);
            handlersMap.Add(id, closeTabHandler);
            focusHandlersMap.Add(id, focusTabHandler);
            helpMap[id] = helpIndex;
            tabControl.SelectedTabPage = page;

            ShortcutHelper.SubscribeHandler(userControl, new ActionShortcutHandler(DeleteCurrentTab, Keys.F4 | Keys.Control));
            SubscribeTabShortcutHandlersRecursively(userControl, userControl);
            AfterAddOrSelectPage(userControl);
            tabControl.EndUpdate();

            page.Focus();
            userControl.Focus();
            tabControl.FirstVisiblePageIndex = tabControl.SelectedTabPageIndex;
            AfterTabLoadDate(userControl);
        }

        public XtraTabPage GetCurrentTabPage() {
            return tabControl.SelectedTabPage;
        }

        public void SelectPageById(string id) {
            if (string.IsNullOrEmpty(id)) {
                return;
            }

            if (tabMap.ContainsKey(id)) {
                tabControl.SelectedTabPage = tabMap[id];
            }
        }

        public void HideContextMenu() {
            if (contextMenu != null) {
                contextMenu.Hide();
            }
        }

        private void tabControl_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e) {
            if (e.Button.Kind != ButtonPredefines.OK) {
                return;
            }

            contextMenu.Items.Clear();

            var itemCloseAll = new ToolStripMenuItem(Resources.BaseTabManagerCloseAll);
            itemCloseAll.Click += itemCloseAll_Click;
            var itemCloseAllExceptCurrent = new ToolStripMenuItem(Resources.BaseTabManagerCloseAllExceptCurrent);
            itemCloseAllExceptCurrent.Click += itemCloseAllExceptCurrent_Click;
            var separator = new ToolStripSeparator();
            contextMenu.Items.Add(itemCloseAll);
            contextMenu.Items.Add(itemCloseAllExceptCurrent);
            contextMenu.Items.Add(separator);

            foreach (var tab in tabMap) {
                var item = new ToolStripMenuItem(tab.Value.Text);
                item.Tag = tab.Value;
                item.Click += item_Click;
                contextMenu.Items.Add(item);
            }

            var control = sender as Control;
            if (control == null)
                return;

            var mouseP = tabControl.PointToClient(Control.MousePosition);
            contextMenu.ShowWithRightLimit(tabControl, mouseP, tabControl.Width);
        }

        protected virtual bool CheckPermissionForPage(string pageId) {
            return true;
        }

        protected virtual void AfterAddOrSelectPage(UserControl control) { }

        private void UpdateVisibility() {
            var prevVisible = tabControl.Visible;
            updatetingVisibility = true;
            if (tabControl.TabPages.Count > 0) {
                tabControl.BeginUpdate();
                tabControl.Visible = true;
                tabControl.EndUpdate();
            }
            else {
                if (MainFormInstance.MainForm != null) {
                    MainFormInstance.MainForm.Focus();
                }

                tabControl.Visible = false;
            }

            updatetingVisibility = false;

            if (prevVisible != tabControl.Visible && VisibilityUpdatedEvent != null)
                VisibilityUpdatedEvent();
        }

        private void AfterInitInternal() {
            AfterInit();
        }

        protected virtual void AfterInit() { }

        protected virtual void SelectedPageChanged(UserControl control) { }

        private void SubscribeTabShortcutHandlersRecursively(Control tab, Control control) {
            var handler = control as IShortcutHandler;
            if (handler != null) {
                ShortcutHelper.SubscribeHandler(tab, handler);
            }

            foreach (Control child in control.Controls) {
                SubscribeTabShortcutHandlersRecursively(tab, child);
            }
        }

        private void tabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e) {
            if (e.Page == null || e.Page == e.PrevPage) {
                return;
            }
            OnSelectedTabPageChanged(e.PrevPage, e.Page, false);
        }

        private void OnSelectedTabPageChanged(XtraTabPage prevPage, XtraTabPage page, bool closing) {
            mostRecentlyUsedTabs.Remove(page);
            mostRecentlyUsedTabs.AddFirst(page);

            string prevId = (string)prevPage?.Tag;
            var curControl = GetControlById(page.Tag as string);

            if (curControl != null) {
                SelectedPageChanged(curControl);
                if (prevId != null && lostFocusHandlersMap.ContainsKey(prevId) && lostFocusHandlersMap[prevId] != null) {
                    var prevControl = GetControlById(prevId);
                    if (prevControl != null) {
                        lostFocusHandlersMap[prevId](prevControl);
                    }
                }
                if (focusHandlersMap.ContainsKey((string) page.Tag) && focusHandlersMap[(string) page.Tag] != null)
                    focusHandlersMap[(string) page.Tag](curControl, closing);
                curControl.Focus();
            }
        }

        private void tabControl_MouseLeave(object sender, EventArgs e) {
            tabControl.Cursor = Cursors.Default;
        }

        private void tabControl_MouseMove(object sender, MouseEventArgs e) {
            XtraTabHitInfo hitTest = tabControl.CalcHitInfo(e.Location);
            if (hitTest.HitTest == XtraTabHitTest.PageHeader && hitTest.Page != tabControl.SelectedTabPage) {
                tabControl.Cursor = Cursors.Hand;
            }
            else {
                tabControl.Cursor = Cursors.Default;
            }
        }

        private void tabControl_MouseDown(object sender, MouseEventArgs e) {
            XtraTabHitInfo tabPageHitInfo = tabControl.CalcHitInfo(e.Location);
            if (tabPageHitInfo.HitTest == XtraTabHitTest.PageHeader && e.Button == MouseButtons.Middle) {
                DeleteTab((string)tabPageHitInfo.Page.Tag);
            }
        }

        private void itemCloseAll_Click(object sender, EventArgs e) {
            if (tabControl.SelectedTabPage == null) {
                return;
            }

            CloseAllController.Instance.CloseAll(false, false);
        }

        private void itemCloseAllExceptCurrent_Click(object sender, EventArgs e) {
            if (tabControl.SelectedTabPage == null) {
                return;
            }
            var currentBrarovoTabPage = (BrarovoTabPage)tabControl.SelectedTabPage;
            string currentTabId = "";
            foreach (var pair in tabMap) {
                if (pair.Value.Equals(currentBrarovoTabPage)) {
                    currentTabId = pair.Key;
                    break;
                }
            }
            var allTabIds = new List<string>(tabMap.Keys);
            foreach (var id in allTabIds) {
                if (!id.Equals(currentTabId)) {
                    DeleteTab(id);
                }
            }
        }

        private void item_Click(object sender, EventArgs e) {
            var item = sender as ToolStripMenuItem;
            if (item == null)
                return;
            tabControl.SelectedTabPage = item.Tag as XtraTabPage;
        }

    }
}
