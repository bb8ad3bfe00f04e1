/*
 * Shows a camera grid beside a panel of live video windows, which are MDI children of
 * livePanel.MdiForm. RefreshCameraList rebuilds listCameras from the stored cameras that are not
 * deleted, plus IP cameras kept only in VideoSettings, and starts at most one background
 * connection check per agent. LoadData and UpdateWindows wait up to ConnectionWaitTimeout for
 * those checks before they reopen saved windows or rebind open ones to the new list items.
 * listCameras is the grid's data source and is also touched by the check tasks, so access goes
 * through syncCameraList. Window geometry is saved to VideoSettings only when it differs from what
 * is stored, and an optional n×n tiling mode is reapplied whenever the panel resizes or a window
 * opens.
 */
#region using
using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using log4net;

using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Properties;
using Brarovo.UI.VideoSpyControl.LiveView;
using Brarovo.UI.VideoUtils.Settings;
using Brarovo.VideoUtils;
using Brarovo.VideoUtils.Protocol;
using IPCameraSettings = Brarovo.UI.VideoUtils.Settings.IPCameraSettings;

using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;





#endregion

namespace Brarovo.UI.VideoSpyControl.LiveView
{
    /// <summary>Страница просмотра видео в реальном времени</summary>
    public partial class LiveVideoPage : XtraUserControl
    {
        /// <summary>Таймаут ожидания соединения по сети (в миллисекундах)</summary>
        private const int ConnectionWaitTimeout = 3000;
        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(LiveVideoPage));

        /// <summary>Список IP камер</summary>
        private readonly List<LiveCameraItem> listCameras = new List<LiveCameraItem>();
        /// <summary>
        /// Guards listCameras. The UI thread clears and refills the list, and the connection-check
        /// tasks read it and update its items.
        /// </summary>
        private readonly object syncCameraList = new object();
        /// <summary>
        /// The grid's main view cast to ColumnView. It is used to refresh rows and to control
        /// sorting.
        /// </summary>
        private readonly ColumnView gridColumnView;

        /// <summary>
        /// Maps a tile count n to its checkable menu item. Only key 2 is added, and
        /// SetMdiLayout(int) indexes this dictionary directly, so any other n throws
        /// KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<int, ToolStripMenuItem> layoutNumberItems = new Dictionary<int, ToolStripMenuItem>();

        /// <summary>Задачи для подключения к видоискателю для проверки связи</summary>
        private readonly Dictionary<Guid, Task> checkAgentsConnectionTasks = new Dictionary<Guid, Task>();

        /// <summary>
        /// Null while a standard MdiLayout is in use. When it holds n, the n×n tiling is reapplied
        /// on every livePanel resize and after every new window opens.
        /// </summary>
        private int? layoutNumber;

        /// <summary>
        /// Stays true until the first Resize in which the split container has a positive height, so
        /// the splitter is placed only once.
        /// </summary>
        private bool bFirst = true;

        public LiveVideoPage()
        {
            Dock = DockStyle.Fill;
            InitializeComponent();

            // The data source is bound before RefreshCameraList fills the list, so later
            // RefreshData calls show the list's contents.
            gridColumnView = (ColumnView) gridCameras.MainView;
            gridCameras.DataSource = listCameras;
            gridColumnView.CustomColumnSort += gridColumnView_CustomColumnSort;
            gridView.RowCellStyle += gridView_RowCellStyle;
            // When the grid applies a layout, all sorting is reset to column 0 ascending. That
            // sort goes through gridColumnView_CustomColumnSort.
            gridCameras.LayoutCallBack = delegate
            {

                gridColumnView.LayoutChanged();
                gridColumnView.SortInfo.ClearSorting();
                gridColumnView.Columns[0].SortOrder = ColumnSortOrder.Ascending;
                gridColumnView.Columns[0].SortIndex = 0;
            };

            // Fills the list and starts the agent checks before saved grid settings are applied.
            RefreshCameraList();
            gridCameras.UpdateSettings();
            gridCameras.ShowContextMenu = true;

            // по правой кнопке отображаем свое контекстное меню 
            gridView.ShowGridMenu += gridView_ShowGridMenu;

            //кнопка «События» в функционале «Открытое видео»
            buttonShowEvents.Visible = true;

            // список подменю
            contextMenuAction.Items.Clear();
            // The three standard arrangements go through the MdiLayout overload, so choosing any
            // of them turns off n×n tiling.
            AddMdiLayoutItem(Resources.LiveVideoPageCascade, MdiLayout.Cascade);
            AddMdiLayoutItem(Resources.LiveVideoPageVertically, MdiLayout.TileVertical);
            AddMdiLayoutItem(Resources.LiveVideoPageHorizontally, MdiLayout.TileHorizontal);
            // The 2x2 item uses the handler overload, and its returned menu item is stored under
            // key 2 so SetMdiLayout(2) can check it.
            layoutNumberItems.Add(2, AddMdiLayoutItem("2x2", (a, c) => SetMdiLayout(2)));

            // Keeps an active n×n tiling matched to the panel size.
            livePanel.SizeChanged += livePanel_SizeChanged;
        }

        /// <summary>Загружает данные</summary>
        public bool LoadData()
        {
            // No check task exists only if RefreshCameraList found no cameras. In that case saved
            // windows are not restored and the method still reports success.
            if (checkAgentsConnectionTasks.Count == 0)
            {
                return true;
            }

            try
            {
                // WaitAll with a timeout returns false without throwing when tasks are still
                // running. The result is ignored, so after 3000 ms loading goes on with whatever
                // connection state has arrived.
                Task.WaitAll(checkAgentsConnectionTasks.Values.ToArray(), ConnectionWaitTimeout);
            }
            catch (Exception ex)
            {
                Log.Warn("LoadData() some task for checking agent connection was canceled, aborted or disposed, exception: " + ex.Message);
                // ArgumentException, ObjectDisposedException and AggregateException from the wait
                // are logged and ignored. Any other exception type is rethrown.
                if (ex is AggregateException || ex is ObjectDisposedException || ex is ArgumentException)
                {
                    //task has been canceled, just skip
                }
                else
                {
                    throw;
                }
            }

            // The list is rebuilt first and saved windows are restored after it, so each window is
            // matched against current items. RestoreLiveWindows opens only items whose
            // HasConnection is true.
            RefreshCameraList();
            RestoreLiveWindows();
            return true;
        }

        public void UpdateWindows()
        {
            // Collects the pending check task for the agent of each open window's camera. Windows
            // whose item has no Camera, or whose agent has no task, add nothing.
            IEnumerable<Task> tasks = livePanel.MdiForm.MdiChildren
                .OfType<LiveWindow>()
                .SelectMany(liveWindow => liveWindow.Item.Camera != null && checkAgentsConnectionTasks.ContainsKey(liveWindow.Item.Camera.AgentId.GetValueOrFakeDefault())
                    ? checkAgentsConnectionTasks[liveWindow.Item.Camera.AgentId.GetValueOrFakeDefault()].AsSequence()
                    : Enumerable.Empty<Task>());

            try
            {
                Task.WaitAll(tasks.ToArray(), ConnectionWaitTimeout);
            }
            catch (Exception ex)
            {
                Log.Warn("UpdateWindows() some task for checking agent connection was canceled, aborted or disposed, exception: " + ex.Message);
                if (ex is AggregateException || ex is ObjectDisposedException || ex is ArgumentException)
                {
                    //task has been canceled, just skip
                }
                else
                {
                    throw;
                }
            }

            // RefreshCameraList replaces every item with a new object, so each window looks up its
            // current item: by Camera.Id for stored cameras, by IpCameraUrl for IP cameras. For
            // example, a window showing camera X is given the new item for X through
            // SetCamera(item, true).
            foreach (LiveWindow liveWindow in livePanel.MdiForm.MdiChildren.OfType<LiveWindow>())
            {
                lock (syncCameraList)
                {
                    var cameraItem = listCameras.FirstOrDefault(camera => camera.Camera != null
                        ? liveWindow.Item.Camera != null && camera.Camera.Id == liveWindow.Item.Camera.Id
                        : camera.IpCameraUrl == liveWindow.Item.IpCameraUrl);
                    if (cameraItem != null)
                    {
                        liveWindow.SetCamera(cameraItem, true);
                    }
                }
                // Play runs even when no matching item was found, and then the window keeps its
                // old item.
                liveWindow.Play(true);
            }
        }

        /// <summary>Закрытие всех окон</summary>
        public bool Close()
        {
            Log.Info("Close live video page");
            // State is saved before the windows stop, so the saved set still includes every open
            // window.
            SaveLiveWindowsState();
            StopAllLiveWindows(true);
            return true;
        }

        // Сохранить текущее состояние live-окон в настройках клиента.
        public void SaveLiveWindowsState()
        {
            try
            {
                // Сохраняем текущее состояние.
                IEnumerable<LiveWindowSettings> newSetting = this.GetNewSetting();

                // Null means the windows match the stored settings, so nothing is written to disk.
                if(newSetting == null)
                {
                    return;
                }

                VideoSettings.Instance.LiveWindowSettings.Set(newSetting);

                VideoSettings.Save();
            }
            catch (Exception ex)
            {
                // Failures are only logged, so Close still goes on to stop the windows.
                Log.Error("Failed save live video state", ex);
            }
        }

        /// <summary>
        /// Builds one entry per window that has an item, using Guid.Empty as CameraId for IP
        /// cameras. Entries are sorted by CameraUrl so they can be compared with the stored list
        /// position by position.
        /// </summary>
        private IEnumerable<LiveWindowSettings> GetNewSetting()
        {
            List<LiveWindowSettings> newSetting = livePanel.MdiForm.MdiChildren
                .OfType<LiveWindow>()
                .Where(i => i.Item != null)
                .Select(form => new LiveWindowSettings
                {
                    CameraId = form.Item.Camera != null ? form.Item.Camera.Id : Guid.Empty,
                    CameraUrl = form.Item.IpCameraUrl,
                    WindowLocation = form.Location,
                    WindowSize = form.Size,
                    WindowState = form.WindowState
                }).OrderBy(i => i.CameraUrl).ToList(); 

            // Sorted the same way as the new list, so index i refers to the same slot in both
            // lists.
            List<LiveWindowSettings> oldSettings = VideoSettings.Instance.LiveWindowSettings.OrderBy(i => i.CameraUrl).ToList();

            // A different window count means the layout has changed, so the new list is returned
            // without comparing entries.
            if(newSetting.Count != VideoSettings.Instance.LiveWindowSettings.Count)
                return newSetting;

            // The index overload of Where supplies positions 0..count-1, and each pair is compared
            // with LiveWindowSettings.Equals. For example, two windows with URLs "a" and "b" and
            // unchanged geometry produce no difference, and the method returns null.
            if(!VideoSettings.Instance.LiveWindowSettings.Where((t, i) => !newSetting[i].Equals(oldSettings[i])).Any())
                return null;

            return newSetting;
        }

        /// <summary>
        /// Вызывается когда изменился размер панели, на которой отображаются окна MdiChild
        /// </summary>
        private void livePanel_SizeChanged(object sender, EventArgs e)
        {
            // Only re-tiles in n×n mode. Standard MDI arrangements are left alone on resize.
            if (!this.layoutNumber.HasValue)
                return;

            this.SetMdiLayout(this.layoutNumber.Value);
        }

        /// <summary>Добавить в контекстное меню отстроенный layout</summary>
        /// <param name="name">Имя пункта меню</param>
        /// <param name="layout">Вариант расположения</param>
        private void AddMdiLayoutItem(string name, MdiLayout layout)
        {
            // Layout items are added before the separator that buttonPlay_Click places ahead of
            // the window list, so that method keeps them.
            var menuItem = new ToolStripMenuItem
            {
                Name = name,
                Size = new Size(258, 22),
                Text = name
            };
            // Goes through SetMdiLayout(MdiLayout), which also clears layoutNumber.
            menuItem.Click += (a, c) => SetMdiLayout(layout);
            this.contextMenuAction.Items.Add(menuItem);
        }

        /// <summary>Добавить в контекстное меню отстроенный layout</summary>
        /// <param name="name">Имя пункта меню</param>
        /// <param name="eh">Вариант расположения</param>
        private ToolStripMenuItem AddMdiLayoutItem(string name, EventHandler eh)
        {
            // Same as the overload above, but takes any click handler and returns the item so the
            // caller can track its check state.
            var menuItem = new ToolStripMenuItem
            {
                Name = name,
                Size = new Size(258, 22),
                Text = name
            };
            menuItem.Click += eh;
            this.contextMenuAction.Items.Add(menuItem);
            return menuItem;
        }

        /// <summary>Отстраивает n на n</summary>
        /// <param name="n">Каждую строку и колонку</param>
        private void SetMdiLayout(int n)
        {
            // Fails for an n with no registered item. Only the 2x2 item exists, so only n = 2 is
            // used.
            layoutNumberItems[n].Checked = true;
            layoutNumber = n;

            // Maximized windows are set back to Normal so the Location and Size assigned below
            // take effect.
            foreach (Form f in this.livePanel.MdiForm.MdiChildren)
            {
                f.WindowState = FormWindowState.Normal;
                f.ControlBox = true;
            }
            // With more than n*n windows, all are cascaded first. Only the first n*n windows are
            // then tiled, and the rest keep their cascade positions.
            if (this.livePanel.MdiForm.MdiChildren.Length > n * n)
            {
                this.livePanel.MdiForm.LayoutMdi(MdiLayout.Cascade);
            }

            // Each cell is half the panel's size minus 2 px. For a 800×600 panel that gives
            // 398×298, so window 0 is placed at (0,0), window 1 at (398,0), window 2 at (0,298)
            // and window 3 at (398,298).
            int w = this.livePanel.Width / 2 - 2;
            int h = this.livePanel.Height / 2 - 2;
            for (int x = 0; x < n; x++)
            {
                for (int y = 0; y < n; y++)
                {
                    // Window index is y*n+x, with x as the column and y as the row. With 3
                    // windows, x=1,y=1 gives index 3, and only the inner loop breaks.
                    if (y * n + x >= this.livePanel.MdiForm.MdiChildren.Length)
                        break;

                    Form f = this.livePanel.MdiForm.MdiChildren[y * n + x];

                    f.Location = new Point(x * w, y * h);

                    f.Size = new Size(w, h);
                }
            }
        }

        /// <summary>Применяет отстроенный layout к MDI-окнам</summary>
        /// <param name="layout">Вариант расположения</param>
        private void SetMdiLayout(MdiLayout layout)
        {
            // Clears all grid checkmarks and layoutNumber, so later panel resizes no longer
            // re-tile the windows.
            foreach (KeyValuePair<int, ToolStripMenuItem> layouts in layoutNumberItems)
            {
                layouts.Value.Checked = false;
            }
            layoutNumber = null;
            this.livePanel.MdiForm.LayoutMdi(layout);
            foreach (Form f in this.livePanel.MdiForm.MdiChildren)
            {
                f.ControlBox = true;
            }
        }

        /// <summary>Обновляет данные</summary>
        private void RefreshCameraList()
        {
            // Cameras are fetched before the lock is taken, so the lock is held only while the
            // list is rebuilt.
            var cameras = EntityManager.INSTANCE.GetAll<Camera>();
            HashSet<Guid> hsAgentIDs = new HashSet<Guid>();
            lock (syncCameraList)
            {
                // Items are recreated rather than updated, so open windows hold stale items until
                // UpdateWindows rebinds them.
                listCameras.Clear();
                foreach (Camera camera in cameras)
                {
                    if (camera.Deleted) continue;
                    LiveCameraItem item = new LiveCameraItem(camera);
                    listCameras.Add(item);
                    // A HashSet means several cameras on one agent lead to a single connection
                    // check.
                    hsAgentIDs.Add(camera.AgentId.GetValueOrFakeDefault());
                }
                // Only IP cameras not linked to a stored camera (CameraId == Guid.Empty) are added
                // as URL and model items.
                foreach (IPCameraSettings ipCameraSettings in VideoSettings.Instance.IpCameras.Where(settings =>
                    settings.CameraId == Guid.Empty))
                {
                    listCameras.Add(new LiveCameraItem(ipCameraSettings.Url, ipCameraSettings.Model));
                }
            }
            // Checks start after the lock is released. GetAllConnection skips any agent whose
            // previous check is still pending.
            foreach (Guid id in hsAgentIDs)
            {
                this.GetAllConnection(id);
            }
            gridColumnView.RefreshData();
        }

        /// <summary>Восстановление предыдущего состояния</summary>
        private void RestoreLiveWindows()
        {
            // Each saved window is matched to a list item the same way UpdateWindows matches open
            // windows: by camera Id for stored cameras, by URL for IP cameras.
            foreach (LiveWindowSettings tmpSettings in VideoSettings.Instance.LiveWindowSettings)
            {
                LiveWindowSettings setting = tmpSettings;
                lock (syncCameraList)
                {
                    LiveCameraItem cameraItem = listCameras
                        .FirstOrDefault(camera => camera.Camera != null
                            ? camera.Camera.Id == setting.CameraId
                            : camera.IpCameraUrl == setting.CameraUrl);

                // Saved windows for cameras that are gone or have no connection are silently
                // dropped.
                if (cameraItem == null || !cameraItem.HasConnection)
                        continue;

                    StartPlaying(cameraItem, setting);
                }
            }
        }

        /// <summary>Событие загрузки Url сервера</summary>
        /// <param name="sender">LiveCameraItem</param>
        private void LiveCameraItem_OnDownloadServerUrl(LiveCameraItem sender)
        {
            // The grid is refreshed through GuiHelper.InvokeLater rather than directly.
            GuiHelper.InvokeLater(() => { gridColumnView.RefreshData(); });
        }

        /// <summary>Запуск воспроизведения</summary>
        /// <param name="item">Информация о камере</param>
        private void StartPlaying(LiveCameraItem item)
        {
            StartPlaying(item, null);
        }

        /// <summary>Запуск воспроизведения</summary>
        /// <param name="item">Информация о камере</param>
        /// <param name="settings">Ранее сохраненные настройки окна</param>
        private void StartPlaying(LiveCameraItem item, LiveWindowSettings settings)
        {
            // If a window already shows the same camera, it is brought forward and no new window
            // is opened, so there is at most one window per camera.
            foreach (var childForm in livePanel.MdiForm.MdiChildren
                .OfType<LiveWindow>()
                .Where(f => f.Item.IsTheSameCamera(item)))
            {
                childForm.BringToFront();
                return;
            }

            // If any window is maximized, all windows are cascaded first so the new one is not
            // opened under a maximized window.
            if (livePanel.MdiForm.MdiChildren.Where(f => f.WindowState == FormWindowState.Maximized).Any())
            {
                livePanel.MdiForm.LayoutMdi(MdiLayout.Cascade);
            }
            LiveWindow form = new LiveWindow
            {
                MdiParent = livePanel.MdiForm,
            };

            // The form is shown before its geometry is set, so the saved or computed values
            // override the default placement.
            form.Show();
            if (settings != null)
            {
                form.Location = settings.WindowLocation;
                form.Size = settings.WindowSize;
                form.WindowState = settings.WindowState;
            }
            else if (livePanel.MdiForm.MdiChildren.Length == 1)
            {
                form.Location = new Point(0, 0);
                form.Size = new Size(livePanel.Width - 5, livePanel.Height - 5);
            }

            // An active n×n tiling wins over saved geometry.
            if (this.layoutNumber.HasValue)
                this.SetMdiLayout(this.layoutNumber.Value);

            form.BringToFront();
            // The item is bound before playback starts. Passing false here differs from the true
            // that UpdateWindows passes.
            form.SetCamera(item, false);
            form.Play(false);
        }

        /// <summary>Обработчик отображения элемента управления</summary>
        private void LiveVideoPage_Resize(object sender, EventArgs e)
        {
            // Panel2 holds the grid and buttons below the video panel. Once the split has a
            // height, Panel1 takes everything except Panel2MinSize. For example, a height of 600
            // sets the splitter to 480.
            if (bFirst)
            {
                if (splitContainer1.Size.Height > 0)
                {
                    splitContainer1.SplitterPosition = splitContainer1.Size.Height - splitContainer1.Panel2MinSize;
                    bFirst = false;
                }
            }
        }

        /// <summary>Закрывает все подключения к камерам</summary>
        public void StopAllLiveWindows(bool saveState)
        {
            // Windows that are not LiveWindow instances are skipped.
            foreach (LiveWindow form in livePanel.MdiForm.MdiChildren.OfType<LiveWindow>())
            {
                form.Stop(saveState);
            }
        }

        private void LiveVideoPage_Leave(object sender, EventArgs e)
        {
            Log.Debug("On LeaveVideoPage entered");
            // Leaving the page stops playback. LiveVideoPage_Enter refreshes the list and restarts
            // the windows.
            StopAllLiveWindows(true);
        }

        // Click по Windows
        private void buttonPlay_Click(object sender, EventArgs e)
        {
            // Removes the separator and every item after it, leaving only the layout items in
            // front of it. The i-- keeps the index on the item that slid into the removed slot.
            var fSeparatorFound = false;
            for (var i = 0; i < contextMenuAction.Items.Count; i++)
            {
                if (fSeparatorFound)
                {
                    contextMenuAction.Items.RemoveAt(i);
                    i--;
                }
                else if (contextMenuAction.Items[i] is ToolStripSeparator)
                {
                    fSeparatorFound = true;
                    contextMenuAction.Items.RemoveAt(i);
                    i--;
                }
            }
            // A fresh separator divides the layout items from the current window list built below.
            contextMenuAction.Items.Add(new ToolStripSeparator());
            
            foreach (Form f in livePanel.MdiForm.MdiChildren)
            {
                this.AddMenuItem(f as LiveWindow);
            }

            // отображение контекстного меню для разных случаев в различных частя экрана
            Point screenPoint = new Point(this.buttonWindows.Location.X, this.buttonWindows.Location.Y + this.buttonWindows.Height + 2 + this.splitContainer1.Panel2.Location.Y);
            // The button sits inside Panel2, so Panel2's Y offset is added to place the menu just
            // below the button.
            contextMenuAction.Show(PointToScreen(screenPoint));
        }

        /// <summary>Добавление пункта подменю</summary>
        /// <param name="f">Окно</param>
        private void AddMenuItem(LiveWindow f)
        {
            var item = new ToolStripMenuItem
            {
                Name = f.Name,
                Size = new Size(258, 22),
                Text = f.Text
            };
            // The lambda captures this window, so the item raises the window it was built for.
            item.Click += (a, c) => f.BringToFront();
            contextMenuAction.Items.Add(item); //add to bottom
        }

        /// <summary>Сортировка столбца</summary>
        private void gridColumnView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // The list-source indexes point straight into listCameras, because that list is the
            // grid's data source. Only column 0 gets custom ordering, through string.CompareTo on
            // FriendlyName.
            e.Handled = true;
            lock (syncCameraList)
            {
            var item1 = listCameras[e.ListSourceRowIndex1];
            var item2 = listCameras[e.ListSourceRowIndex2];
            if (e.Column.AbsoluteIndex == 0)
            {
                e.Result = item1.FriendlyName.CompareTo(item2.FriendlyName);
            }
            else
            {
                // Any other column falls back to the grid's default comparison.
                e.Handled = false;
            }
        }
        }

        /// <summary>Отрисовка ячеек грида.</summary>
        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            //не раскрашивать выделенную строку
            if (e.RowHandle == gridView.FocusedRowHandle)
            {
                // The focused row keeps the focus colours set in the designer.
                return;
            }

            var item = (LiveCameraItem)gridView.GetRow(e.RowHandle);
            // Rows for cameras with a connection are tinted pale green, and rows without one pale
            // red.
            e.Appearance.BackColor = item.HasConnection
                ? Color.FromArgb(255, 240, 255, 240)
                : Color.FromArgb(255, 255, 240, 240);
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Rebuilds the list and starts checks for any agent whose previous check has finished.
            RefreshCameraList();
        }

        /// <summary>Двойной клик для камер</summary>
        private void gridCameras_DoubleClick(object sender, EventArgs e)
        {
            // Negative handles do not refer to a data row, so the click is ignored.
            if (gridView.FocusedRowHandle < 0)
            {
                return;
            }

            var item = (LiveCameraItem)gridView.GetRow(gridView.FocusedRowHandle);
            // Cameras without a connection cannot be opened from the grid.
            if (item is null || !item.HasConnection)
            {
                return;
            }

            StartPlaying(item);
        }

        private void buttonShowEvents_Click(object sender, EventArgs e)
        {
            //кнопка «События» в функционале «Открытое видео»
            if (!LiveEvents.IsShown())
            {
                // Only one events window is shown at a time. It gets the Camera of every open
                // window, which may include nulls for IP-camera windows.
                var camera = new LiveEvents(this.livePanel.MdiForm.MdiChildren.OfType<LiveWindow>().Select(form => form.Item.Camera).ToList());
                camera.Show(MainFormInstance.MainForm);
            }
        }

        private void gridView_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            //means invoked from (top-left) corner where grid starts
            if (e.Menu == null)
            {
                // The grid supplies no menu when it is opened from the top-left corner, so an
                // empty GridViewMenu is created there.
                e.Menu = new GridViewMenu(gridView);
            }


            GridViewMenu menu = e.Menu;
            // "Add IP camera" appears in every menu. A confirmed dialog appends its item directly
            // to listCameras.
            menu.Items.Add(new DXMenuItem(Resources.LiveVideoPageAddIPCamera, (a, c) =>
            {
                var addIPCameraDlg = new AddIPCameraDlg(null);
                if (addIPCameraDlg.ShowDialog() == DialogResult.OK && addIPCameraDlg.NewCameraItem != null)
                {
                    lock (syncCameraList)
                    {
                    listCameras.Add(addIPCameraDlg.NewCameraItem);
                    }
                    gridColumnView.RefreshData();
                }
            }));

            // The remaining items apply only to a clicked data row.
            if (e.MenuType != GridMenuType.Row || e.HitInfo.RowHandle < 0 || !e.HitInfo.InRow)
            {
                return;
            }

            // The row handle is mapped to a position in the data source and checked against the
            // list bounds before indexing.
            int listSourceIndex = gridView.GetDataSourceRowIndex(e.HitInfo.RowHandle);
            if (listSourceIndex < 0 || listSourceIndex >= listCameras.Count)
            {
                return;
            }

            LiveCameraItem item; lock (syncCameraList)
            {
            item = listCameras[listSourceIndex];
            }
            // Edit, delete and restart apply only to items that have an IP camera name.
            if (!String.IsNullOrEmpty(item.IpCameraName))
            {
                menu.Items.Add(new DXMenuItem(Resources.LiveVideoPageEditSettings, (a, c) => { new AddIPCameraDlg(item).ShowDialog(); gridColumnView.RefreshData(); }));
                // Delete is offered only for IP cameras not linked to a stored camera. It removes
                // the saved settings entry as well as the list item.
                if (item.Camera == null)
                {
                    menu.Items.Add(new DXMenuItem(Brarovo.GuiCommon.Properties.Resources.Delete, (a, c) =>
                    {
                        var ipCameraSettings = item.FindIpCameraSetting();
                        if (ipCameraSettings != null)
                        {
                            VideoSettings.Instance.IpCameras.Remove(ipCameraSettings);
                            VideoSettings.Save();
                        }
                        lock (syncCameraList)
                        {
                        listCameras.Remove(item);
                        }
                        gridColumnView.RefreshData();
                    }));
                }
                // Restart is offered only when IPCameraFactory reports that the camera's settings
                // allow it. The string DoRestart returns is shown to the user.
                if (item.IpCameraSettings != null && IPCameraFactory.CanRestart(item.IpCameraSettings))
                {
                    menu.Items.Add(new DXMenuItem(Resources.LiveVideoPageRestartCamera, (a, c) =>
                    {
                        Log.Info("Send restart for camera: " + item.IpCameraUrl);
                        ICameraUtils utils = null;
                        string result = IPCameraFactory.DoRestart(item.IpCameraSettings, ref utils);
                        GuiUtil.ShowInfoMessage(this, result);
                    }));
                }
            }
        }

        /// <summary>Получить информацию по подключениям для всех камер</summary>
        private void GetAllConnection(Guid agentId)
        {
            // A new check is not started while the agent's previous task is created, waiting or
            // running. A finished task is replaced.
            if (checkAgentsConnectionTasks.ContainsKey(agentId))
            {
                if (checkAgentsConnectionTasks[agentId].Status.In(
                    TaskStatus.Created,
                    TaskStatus.WaitingForActivation,
                    TaskStatus.WaitingToRun,
                    TaskStatus.Running))
                {
                    return; //task hasn't been over yet, there is no need create additional one
                }
            }

            // The task is stored before it starts, so LoadData and UpdateWindows can wait on it.
            var task = new Task(() => CheckAgentConnection(agentId));
            checkAgentsConnectionTasks[agentId] = task;
            task.Start();
        }

        /// <summary>
        /// Runs on a worker thread. Every failure is caught and logged, so the task ends normally.
        /// </summary>
        private void CheckAgentConnection(Guid agentId)
        {
            string connectionStr = null;
            try
            {
                connectionStr = AgentHelper.GetAgentUrl(agentId);
                // A missing agent URL is turned into an exception, so it is logged the same way as
                // a network failure.
                if (string.IsNullOrEmpty(connectionStr))
                {
                    throw new Exception("Service URL was not found.");
                }

                // Requests the agent's device list, with a header asking caches not to answer.
                var request = WebRequest.Create(ClientCommands.CreateCommand(connectionStr, ClientCommands.GetDevicesList));
                request.Headers.Add("Cache-Control", "no-cache");
                VideoConnectionInfoList videoConnectionInfoList;
                using (var response = request.GetResponse())
                {
                    videoConnectionInfoList = ProtocolHelper.Deserialize<VideoConnectionInfoList>(response.GetResponseStream());
                }

                LiveCameraItem cameraItem;

                // A device list means the agent reported connection state, and each listed device
                // updates the item with the same camera Id. Devices with no matching item are
                // skipped.
                if (videoConnectionInfoList != null)
                {
                    //server2client
                    var cameraItems = listCameras.Where(camera => camera.Camera != null).ToDictionary(camera => camera.Camera.Id);

                    foreach (VideoConnectionInfo connectionInfo in videoConnectionInfoList.Devices)
                    {
                        lock (syncCameraList)
                        {
                            if (!cameraItems.TryGetValue(connectionInfo.Id, out cameraItem))
                            {
                                continue;
                            }
                        }
                        cameraItem.Update(connectionInfo, connectionStr);
                    }

                    // The grid refresh is sent through GuiHelper.InvokeLater, because this code
                    // runs off the UI thread.
                    GuiHelper.InvokeLater(() =>
                    {
                        gridColumnView.RefreshData();
                    });
                }
                else
                {
                    // With no device list, each stored-camera item fetches its own connection.
                    // OnDownloadServerUrl then refreshes the grid.
                    lock (syncCameraList)
                    {
                        //client2server
                        foreach (LiveCameraItem camera in listCameras.Where(item => item.Camera != null))
                        {
                            camera.OnDownloadServerUrl += LiveCameraItem_OnDownloadServerUrl;
                            camera.GetConnection();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("Failed get device info for: " + connectionStr, ex);
            }
        }

        private void ButtonSesstingsClick(object sender, EventArgs e)
        {
            // Shown modally with the player's event delta settings.
            var settingsForm = new AdvancedVideoSettings(10, 10,
                                                         VideoSettings.Instance.PlayerSettings.EventDeltaSecMinus, VideoSettings.Instance.PlayerSettings.EventDeltaSecPlus);
            settingsForm.ShowDialog(this);
        }

        private void LiveVideoPage_Enter(object sender, EventArgs e)
        {
            // Rebuilds the list first, so UpdateWindows can wait on the new checks and rebind
            // windows to the new items.
            RefreshCameraList();
            UpdateWindows();
        }
    }
}
