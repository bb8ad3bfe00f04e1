/*
 * Lets the user pick a surveillance camera and a video view mode, then reports the chosen camera
 * to the host through OnSelectedCameraChanged. A combo box of VideoViewType values decides which
 * of three settings panels is visible, and all three share one host panel. Cameras are loaded from
 * EntityManager into listAllCameras. In time-based modes the list box shows every camera with the
 * green icon. In ByEvent mode it shows the host-supplied bound cameras green first and the rest
 * gray. Each list refresh restores or falls back the selection and then raises the change
 * notification. Event and current-time offsets in seconds start at 10 and are edited through the
 * advanced dialog.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Properties;
using Brarovo.UI.VideoSpyControl.Common;
using Brarovo.UI.VideoUtils.Settings;

#endregion

namespace Brarovo.UI.VideoSpyControl
{
    public partial class VideoCameraControl : XtraUserControl
    {
        #region Private Members

        /// <summary>
        /// Last camera actually selected; used to restore the selection after the list box is
        /// rebuilt.
        /// </summary>
        private Camera prevSelection;
        /// <summary>
        /// Camera tied to the current event, set by RenewEventCameras; auto mode selects it, and a
        /// manual pick of any other camera switches auto mode off.
        /// </summary>
        private Camera defaultCamera;

        private readonly PanelVideoByEvent panelVideoByEvent;
        private readonly PanelVideoByTime panelVideoByTime;
        private readonly PanelVideoBy2Events panelVideoBy2Events;

        private ImageListBoxItemCollection eventCamers = new ImageListBoxItemCollection();
        private readonly List<Camera> listAllCameras = new List<Camera>();
        /// <summary>
        /// Cameras bound to the current event, replaced as a whole by RenewEventCameras and shown
        /// first, green, in ByEvent mode.
        /// </summary>
        private List<Camera> boundedCameras = new List<Camera>();

        /// <summary>
        /// Keys are the shared VideoViewType instances, and the combo box holds those same
        /// instances, so a lookup with the combo's EditValue finds its panel.
        /// </summary>
        private readonly Dictionary<VideoViewType, XtraUserControl> settingPanels =
            new Dictionary<VideoViewType, XtraUserControl>();

        /// <summary>
        /// Stays null when the grid passed to SetEventGridInterface does not implement
        /// INavigationEventList; then switching to ByTime does not prefill the start date.
        /// </summary>
        private INavigationEventList navigationEventList;

        private long currentTimeMinus = 10;
        private long currentTimePlus = 10;
        private long timeMinus = 10;
        private long timePlus = 10;

        #endregion

        public VideoCameraControl()
        {
            InitializeComponent();

            // Image index 0 is the gray camera and index 1 the green one; Items.Add(camera, index)
            // below picks the icon by these positions.
            ImageList imageListCameras = new ImageList();
            imageListCameras.Images.Add(Resources.CameraGray);
            imageListCameras.Images.Add(Resources.CameraGreen);
            listBoxCameras.ImageList = imageListCameras;
            listBoxCameras.MouseClick += listBoxCameras_MouseClick;

            panelVideoByEvent = new PanelVideoByEvent();
            panelVideoByTime = new PanelVideoByTime();
            panelVideoBy2Events = new PanelVideoBy2Events();

            //Добавление панелей с настройкой интерфейса
            settingPanels.Add(VideoViewType.ByEvent, panelVideoByEvent);
            settingPanels.Add(VideoViewType.ByTime, panelVideoByTime);
            settingPanels.Add(VideoViewType.By2Event, panelVideoBy2Events);

            // Every panel is docked to fill the same host panel and hidden; the combo selection
            // later makes exactly one visible.
            foreach (var control in settingPanels)
            {
                comboBoxVideoType.Properties.Items.Add(control.Key);
                control.Value.Visible = false;
                control.Value.Dock = DockStyle.Fill;
                panelVideoViewSettings.Controls.Add(control.Value);
            }
            comboBoxVideoType.EditValue = VideoViewType.ByEvent;
            Resize += VideoCameraControl_Resize;
            listBoxCameras.DoubleClick += listBoxCameras_DoubleClick;
            panelVideoByEvent.AutoCameraChange.CheckedChanged += AutoCameraChangeCheckedChanged;
            panelVideoByTime.ButtonNearEvents.Click += buttonNearEvents_Click;

            ResizeControls();
            // ListenCamera runs for Camera entity events, so edits to cameras elsewhere reload the
            // list.
            EntityEventHelper.SubscribeEntityListener<Camera>(this, ListenCamera);

            // Only loads listAllCameras; the list box itself is filled by a later
            // RefreshCurrentCameras or RefreshEventCameras.
            GetCameraList();

            panelVideoByTime.DateStartCustom.EditValueChanged += dateStartCustom_EditValueChanged;
        }

        public void SetEventGridInterface(IEventsGrigDragDrop eventsGrid)
        {
            panelVideoBy2Events.EventsDragDrop = eventsGrid;
            navigationEventList = eventsGrid as INavigationEventList;
        }

        private void dateStartCustom_EditValueChanged(object sender, EventArgs e)
        {
            RefreshCurrentCameras();
        }

        #region Configure interface
        /// <summary>
        /// Places the list 5 px below the button and stretches it to 5 px above the bottom; with
        /// Height 300 and button bottom 40, Top is 45 and Height 250.
        /// </summary>
        private void ResizeControls()
        {
            listBoxCameras.Top = buttonAdvanced.Bottom + 5;
            listBoxCameras.Height = Height - listBoxCameras.Top - 5;
        }

        private void VideoCameraControl_Resize(object sender, EventArgs e)
        {
            ResizeControls();
        }
        #endregion

        /// <summary>
        /// In ByEvent mode only the backing list is reloaded; the visible list waits for the next
        /// RenewEventCameras.
        /// </summary>
        private void ListenCamera(Camera entity, EntityEventType eventType)
        {
            GetCameraList();
            if (!IsShowEvents)
                RefreshCurrentCameras();
        }

        public delegate void SelectedCameraChanged(Camera Camera);
        public SelectedCameraChanged OnSelectedCameraChanged;

        public delegate void ShowModeChange();
        public event ShowModeChange OnShowModeChange;

        public delegate void ButtonNearestEventsClick();
        public ButtonNearestEventsClick OnButtonNearestEventsClick;

        public delegate void ListCameras_DoubleClick();
        public ListCameras_DoubleClick OnListCameras_DoubleClick;

        private void listBoxCameras_DoubleClick(object sender, EventArgs e)
        {
            if (OnListCameras_DoubleClick != null)
                OnListCameras_DoubleClick();
        }

        #region Properties and methods

        /// <summary>
        /// Counts list box items, so in ByEvent mode gray unbound cameras are included.
        /// </summary>
        public int CameraCount
        {
            get { return listBoxCameras.Items.Count; }
        }

        /// <summary>
        /// Время попадания в камеру от события(+)
        /// </summary>
        public long TimePlus
        {
            get { return timePlus; }
        }

        /// <summary>
        /// Время попадания в камеру от события(-)
        /// </summary>
        public long TimeMinus
        {
            get { return timeMinus; }
        }

        /// <summary>
        /// Время попадания в камеру по текущему времени (+)
        /// </summary>
        public long CurrentTimePlus
        {
            get { return currentTimePlus; }
        }

        /// <summary>
        /// Время попадания в камеру по текущему времени (-)
        /// </summary>
        public long CurrentTimeMinus
        {
            get { return currentTimeMinus; }
        }

        /// <summary>
        /// Total event window in seconds; with the defaults this is 10 + 10 = 20.
        /// </summary>
        public long TimeDelta
        {
            get { return timePlus + timeMinus; }
        }

        /// <summary>
        /// Автоперелючение видеоизображения при выборе события
        /// </summary>
        public bool AutoChangeCamera
        {
            get
            {
                return panelVideoByEvent.AutoCameraChange.Checked;
            }
            set
            {
                panelVideoByEvent.AutoCameraChange.Checked = value;
            }
        }

        public Camera SelectedCamera
        {
            get { return (Camera)listBoxCameras.SelectedValue; }
            set
            {
                // The assignment is ignored outside ByEvent mode; if the camera is not in the list
                // the selection stays as it was, but the notification is still raised.
                if (IsShowEvents)
                {
                    SetCamera(value);
                    SendOnSelectedChange();
                }
            }
        }

        public bool IsShowEvents
        {
            // True only for ByEvent, so ByTime and By2Event are both treated as not showing
            // events.
            get { return ((VideoViewType)comboBoxVideoType.EditValue) == VideoViewType.ByEvent; }
            // Setting false always selects ByTime, never By2Event.
            set { comboBoxVideoType.EditValue = (value) ? (VideoViewType.ByEvent) : (VideoViewType.ByTime); }
        }
        
        public DateTime CustomDateTime
        {
            get { return panelVideoByTime.DateStartCustom.DateTime; }
            set { panelVideoByTime.DateStartCustom.DateTime = value; }
        }

        public VideoViewType CurrentViewType
        {
            get { return (VideoViewType)comboBoxVideoType.EditValue; }
        }

        /// <summary>
        /// Both out values are assigned even when the result is false; true means both events were
        /// chosen in the two-events panel.
        /// </summary>
        public bool Get2Events(out VideoSpyEventHelper ev1, out VideoSpyEventHelper ev2)
        {
            ev1 = panelVideoBy2Events.Event1;
            ev2 = panelVideoBy2Events.Event2;           
            return ev1 != null && ev2 != null;
        }

        /// <summary>
        /// Выбор нужно камеры, при выгрузки видеоинтерфейса
        /// </summary>
        /// <returns>Возвращает выбранную камеру видеонаблюдения</returns>
        private Camera SendOnSelectedChange()
        {
            // Null when no item is selected (SelectedIndex -1), and subscribers receive that null.
            var selectedCamera = (Camera)listBoxCameras.SelectedValue;
            if (OnSelectedCameraChanged != null)
                OnSelectedCameraChanged(selectedCamera);
            return selectedCamera;
        }

        /// <summary>
        /// Устанавливает выбранной камерой переданную при инициализаии видеоинтерфеса
        /// </summary>
        /// <returns>true - если камера есть в доступных; false - если камеры нет в доступных</returns>
        private bool SetCamera(Camera c)
        {
            bool res = false;
            // Selects the first item whose Value equals c by ==; on no match the current selection
            // is left untouched.
            for (int i = 0; i < listBoxCameras.Items.Count; i++)
            {
                if (listBoxCameras.Items[i].Value == c)
                {
                    listBoxCameras.SelectedItem = listBoxCameras.Items[i];
                    res = true;
                    break;
                }
            }
            return res;
        }

        private void listBoxCameras_MouseClick(object sender, MouseEventArgs e)
        {
            // Only left clicks count as a manual camera choice.
            if (e.Button != MouseButtons.Left) return;
            var sel = SendOnSelectedChange();
            //если просматриваем камеры по событию, в автоматическом режиме и сменили камеру руками, отключить автоматический режим
            if (sel != null && AutoChangeCamera && defaultCamera != sel && IsShowEvents)
            {
                AutoChangeCamera = false;
            }
        }

        /// <summary>
        /// Same condition as IsShowEvents combined with AutoChangeCamera.
        /// </summary>
        public bool IsAutoCameraChange()
        {
            return ((VideoViewType)comboBoxVideoType.EditValue) == VideoViewType.ByEvent && panelVideoByEvent.AutoCameraChange.Checked;
        }

        /// <summary>
        /// Отключения/включение автоматического переключения видеоизображения при выборе события
        /// </summary>
        private void AutoCameraChangeCheckedChanged(object sender, EventArgs e)
        {
            // Only re-enabling acts: it jumps back to defaultCamera. Unchecking, including the
            // automatic uncheck in the mouse-click handler, changes nothing here.
            if (panelVideoByEvent.AutoCameraChange.Checked)
            {
                SetCamera(defaultCamera);
                SendOnSelectedChange();
            }
        }

        private void SavePrevSelection()
        {
            // Keeps the older value when nothing is selected, so a cleared selection does not lose
            // the last real camera.
            prevSelection = (Camera)listBoxCameras.SelectedValue ?? prevSelection;
        }

        #endregion

        /// <summary>
        /// Корректирует значения, если количество секунд попадания в видео(+-) = 0, то время = 5c
        /// </summary>
        public void CorrectTimes()
        {
            // Only zero is replaced; for example a dialog result of 0 and 12 gives timePlus 5 and
            // timeMinus 12.
            if (timePlus == 0)
                timePlus = 5;
            if (timeMinus == 0)
                timeMinus = 5;
        }

        /// <summary>
        /// Расширенные настройки
        /// </summary>
        private void buttonAdvanced_Click(object sender, EventArgs e)
        {
            // Event offsets are reloaded from settings before each dialog. If the dialog is
            // cancelled they keep these settings values, while the current-time offsets keep their
            // last accepted values.
            timeMinus = VideoSettings.Instance.PlayerSettings.EventDeltaSecMinus;
            timePlus = VideoSettings.Instance.PlayerSettings.EventDeltaSecPlus;
            AdvancedVideoSettings frm = new AdvancedVideoSettings(currentTimeMinus, currentTimePlus, timeMinus, timePlus);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                currentTimeMinus = frm.CurrentTimeMinus;
                currentTimePlus = frm.CurrentTimePlus;
                timeMinus = frm.TimeMinus;
                timePlus = frm.TimePlus;
                // Applied only on OK, after all four values are copied from the dialog.
                CorrectTimes();
            }
        }

        /// <summary>
        /// Отображение ближайших событий
        /// </summary>
        private void buttonNearEvents_Click(object sender, EventArgs e)
        {
            if (OnButtonNearestEventsClick != null)
                OnButtonNearestEventsClick();
        }

        /// <summary>
        /// Обновление списка камер, из базы данных
        /// </summary>
        private void GetCameraList()
        {
            listAllCameras.Clear();
            // Rebuilds the backing list from scratch, so cameras deleted elsewhere disappear on
            // the next refresh.
            foreach (Camera c in EntityManager.INSTANCE.GetAllNotDeleted<Camera>())
            {
                listAllCameras.Add(c);
            }
            //сортируем список
            listAllCameras.Sort((c1, c2) => c1.NameLocal.CompareTo(c2.NameLocal));
        }

        private void RefreshCameras()
        {
            if (IsShowEvents)
            {
                RefreshEventCameras();
            }
            else
            {
                RefreshCurrentCameras();
            }
        }

        public void RefreshCurrentCameras()
        {
            // BeginUpdate/EndUpdate batch the rebuild. SavePrevSelection must run before
            // Items.Clear, because clearing drops the selection it reads.
            listBoxCameras.BeginUpdate();
            SavePrevSelection();
            listBoxCameras.Items.Clear();
            foreach (Camera c in listAllCameras)
            {
                listBoxCameras.Items.Add(c, 1);
            }
            // If the previous camera is gone, for example deleted and so absent after
            // GetCameraList, the first item is selected, or none when the list is empty.
            if (!SetCamera(prevSelection))
            {
                //если не выбрали предыдущую камеру, то будет окошко "Выбрать камеру"
                listBoxCameras.SelectedIndex = listBoxCameras.Items.Count == 0 ? -1 : 0;
            }
            listBoxCameras.EndUpdate();
            SendOnSelectedChange();
        }

        private void RefreshEventCameras()
        {
            listBoxCameras.BeginUpdate();
            SavePrevSelection();
            listBoxCameras.Items.Clear();
            foreach (Camera c in boundedCameras)
            {
                listBoxCameras.Items.Add(c, 1);
            }
            // Except removes bound cameras so each camera appears once, and the unbound ones get
            // the gray icon.
            foreach (Camera c in listAllCameras.Except(boundedCameras).ToList())
            {
                listBoxCameras.Items.Add(c, 0);
            }
            // Auto mode prefers the event's camera, then the last selection, and otherwise clears
            // the selection.
            if (AutoChangeCamera)
            {
                //если не выбрали нужную камеру используем последнюю выбранную (prevSelection)
                if (!SetCamera(defaultCamera) && !SetCamera(prevSelection))
                {
                    //если не выбрали предыдущую камеру, то будет окошко "Выбрать камеру"
                    listBoxCameras.SelectedIndex = -1;
                }
            }
            else if (prevSelection != null)
            {
                //если не выбрали предыдущую камеру, то будет окошко "Выбрать камеру"
                if (!SetCamera(prevSelection))
                    listBoxCameras.SelectedIndex = -1;
            }
            listBoxCameras.EndUpdate();
            SendOnSelectedChange();
        }

        /// <summary>
        /// The list is rebuilt only in ByEvent mode; in other modes the new bound cameras and
        /// default camera are stored for later.
        /// </summary>
        internal void RenewEventCameras(List<Camera> boundedCameras, Camera defaultCamera)
        {
            this.defaultCamera = defaultCamera;
            this.boundedCameras = boundedCameras;
            if (IsShowEvents)
            {
                RefreshEventCameras();
            }
        }

        private void ComboBoxVideoTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            //скрыть все панели с настройками
            foreach (var setpan in settingPanels) setpan.Value.Visible = false;
            //востановить значения
            var curVidType = (VideoViewType)comboBoxVideoType.EditValue;
            // Switching to ByTime starts from the date of the event selected in the grid. Changing
            // that date raises dateStartCustom_EditValueChanged, which refreshes the camera list.
            if (curVidType == VideoViewType.ByTime && navigationEventList != null)
            {
                var ev = navigationEventList.GetSelectedEvent();
                if (ev != null)
                    panelVideoByTime.DateStartCustom.DateTime = ev.EventDate;
            }
            //отобразить нужную панель
            settingPanels[curVidType].Visible = true;
        }
    }
}
