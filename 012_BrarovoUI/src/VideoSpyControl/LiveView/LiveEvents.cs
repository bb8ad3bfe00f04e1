/*
 * Shows live user events in a grid, newest first, while the form is open. A background thread asks
 * the events service once a second for events newer than the last revision it saw, then hands each
 * batch to the UI thread through Invoke. AddEvents wraps each event, keeps it only if "show all"
 * is checked or it is bound to a selected camera, and inserts it at the top. RefreshEvents then
 * trims the list by the maximum-count and age fields. The worker thread is static: Load starts it,
 * and FormClosing or Dispose aborts it, which is what IsShown reports on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using log4net;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Data;
using Brarovo.UI.VideoSpyControl.Common;
using static Brarovo.UI.Common.Controls.DropDownTreeControl;
using Brarovo.Framework.Common;

namespace Brarovo.UI.VideoSpyControl.LiveView
{
   public class LiveEvents : XtraForm
   {
       #region Static Fields

       private static readonly LogWrapper LogWrapper = new LogWrapper(typeof(LiveEvents));

        /// <summary>
        /// Shared by every instance of the form, so starting a second form overwrites this
        /// reference; IsShown only checks it for null.
        /// </summary>
        private static Thread eventThread;
        /// <summary>
        /// Pause between polls, in milliseconds.
        /// </summary>
        private const int Timeout = 1000;

        #endregion

        #region Static Properties

        private static log4net.ILog Log
        {
            get { return LogWrapper.Log; }
        }

        #endregion

        #region Fields

        private IContainer components;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridCameras;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridView;
        private SimpleButton sbOk;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnDate;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnEventName;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnTerminal;
        private CheckBox checkBoxShowAllEvents;
        private Brarovo.Framework.UI.Common.DropDownListSelector dropDownWnd;
        private Label label3;
        private GroupBox groupBox1;
        private Label label4;
        private Label label2;
        private Label label1;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditTimeMin;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditCount;

        /// <summary>
        /// Backing list bound to the grid, newest row at index 0; only changed on the UI thread, by
        /// AddEvents and RefreshEvents.
        /// </summary>
        private readonly List<EventInfo> events = new List<EventInfo>();
        private readonly List<CameraNode> cameras = new List<CameraNode>();

        #endregion

        /// <summary>
        /// Fills the drop-down with every non-deleted camera and preselects the given cameras as
        /// newly built CameraNode objects rather than the instances stored in Data.
        /// </summary>
        public LiveEvents(IEnumerable<Camera> selectedCameras)
        {
            InitializeComponent();

            gridCameras.DataSource = events;

            foreach (var c in EntityManager.INSTANCE.GetAllNotDeleted<Camera>())
            {
                cameras.Add(new CameraNode(c));
            }
            dropDownWnd.Data = cameras;

            dropDownWnd.SelectedData = (from selectedCamera in selectedCameras select new CameraNode(selectedCamera)).ToList();

            dropDownWnd.Refresh();
        }

        private void LiveEvents_FormClosing(object sender, FormClosingEventArgs e)
        {
            OnFree();
        }

        /// <summary>
        /// Waits up to 5 seconds for the aborted thread to end, then clears the field so a second
        /// call from Dispose after FormClosing does nothing.
        /// </summary>
        private static void OnFree()
        {
            if (eventThread != null)
            {
                eventThread.Abort();
                eventThread.Join(5000);
                eventThread = null;
            }
        }

        public static bool IsShown()
        {
            return eventThread != null;
        }

        private void LiveEvents_Load(object sender, EventArgs e)
        {
            eventThread = new Thread(ThreadWorker);
            eventThread.Start();
        }

        /// <summary>
        /// Runs on the UI thread. An empty batch returns before any trimming. Each kept event goes
        /// to index 0, so the last event of a batch ends up on top.
        /// </summary>
        private void AddEvents(ICollection<UserEvent> ev)
        {
            if (ev.Count == 0)
                return;

            foreach (var eh in ev.Select(e => new VideoSpyEventHelper(e)))
            {
                
                if (checkBoxShowAllEvents.Checked || dropDownWnd.SelectedData.Cast<CameraNode>().Any(node => eh.BoundedCameras.Contains(node.Camera)))
                {
                    events.Insert(0, new EventInfo(eh));
                }
            }
            
            RefreshEvents();
            gridCameras.RefreshDataSource();
        }

        private bool ContainCamera(List<Camera> eventCameras)
        {
            return this.dropDownWnd.SelectedData.Cast<CameraNode>().Any(node => eventCameras.Contains(node.Camera));
        }

        private void checkBoxShowAllEvents_CheckedChanged(object sender, EventArgs e)
        {
            dropDownWnd.Enabled = !checkBoxShowAllEvents.Checked;
        }

      /// <summary>
      /// Keeps the newest rows. With a count of 100 and 130 rows, RemoveRange(100, 30) drops the 30
      /// oldest. With 5 minutes at 12:00, rows dated before 11:55 are removed. Empty, zero or
      /// negative values turn a limit off. Trimming only happens when a batch arrives.
      /// </summary>
      private void RefreshEvents()
        {
            if (!string.IsNullOrEmpty(textEditCount.Text))
            {
                int count = Convert.ToInt32(textEditCount.Text);
                if (count > 0 && events.Count > count)
                {
                    events.RemoveRange(count, events.Count - count);
                    gridCameras.RefreshDataSource();
                }
            }
            if (!string.IsNullOrEmpty(textEditTimeMin.Text))
            {
                int timemin = Convert.ToInt32(textEditTimeMin.Text);
                if (timemin > 0)
                {
                    DateTime minTime = DateTime.Now.AddMinutes(-timemin);
                    events.RemoveAll(e => e.Date < minTime);
                    gridCameras.RefreshDataSource();
                }
            }
      }

        private void sbOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Starts from the entity manager's current revision, so only events newer than the form's
        /// opening are shown.
        /// </summary>
        private void ThreadWorker()
        {
            try
            {
                int lastRevision = EntityManager.INSTANCE.EntitiesUpdateRevision;
                while (true)
                {
                    // This local list of fetched events hides the events field of the same name.
                    var events = ServiceClientFactory.EventsService.GetEventsByRevision(lastRevision).CallSync();
                    if (events.Count > 0)
                    {
                        // Moves on to the highest revision in the batch, so the next request only
                        // asks for later events.
                        lastRevision = events.Max(i => i.Revision);

                        if (gridCameras.InvokeRequired)
                        {
                            // Invoke blocks, so the worker waits until the grid is updated before
                            // it sleeps.
                            gridCameras.Invoke(new MethodInvoker(() => { AddEvents(events); }));
                        }
                        else
                            AddEvents(events);
                    }
                    Thread.Sleep(Timeout);
                }
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                Log.Error("Error: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Stops the worker before the components it touches are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            OnFree();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            GridColumn gridColumnVideo;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LiveEvents));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.gridCameras = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.gridColumnDate = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gridColumnEventName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gridColumnTerminal = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.sbOk = new SimpleButton();
            this.checkBoxShowAllEvents = new CheckBox();
            this.dropDownWnd = new Brarovo.Framework.UI.Common.DropDownListSelector();
            this.label3 = new Label();
            this.groupBox1 = new GroupBox();
            this.textEditTimeMin = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.textEditCount = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.label4 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            gridColumnVideo = new GridColumn();
            ((ISupportInitialize)(this.gridCameras)).BeginInit();
            ((ISupportInitialize)(this.gridView)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.textEditTimeMin.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEditCount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridColumnVideo
            // 
            resources.ApplyResources(gridColumnVideo, "gridColumnVideo");
            gridColumnVideo.FieldName = "Video";
            gridColumnVideo.MinWidth = 80;
            gridColumnVideo.Name = "gridColumnVideo";
            gridColumnVideo.OptionsColumn.AllowEdit = false;
            gridColumnVideo.OptionsColumn.ReadOnly = true;
            // 
            // gridCameras
            // 
            resources.ApplyResources(this.gridCameras, "gridCameras");
            this.gridCameras.ColumnsRemovingAvailable = true;
            this.gridCameras.EmbeddedNavigator.Name = "";
            gridLevelNode1.RelationName = "Level1";
            this.gridCameras.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
            this.gridCameras.MainView = this.gridView;
            this.gridCameras.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridCameras.Name = "gridCameras";
            this.gridCameras.RestoreLayout = true;
            this.gridCameras.ShowAddMenuItem = false;
            this.gridCameras.ShowClipboardMenu = false;
            this.gridCameras.ShowContextMenu = false;
            this.gridCameras.ShowDeleteMenuItem = false;
            this.gridCameras.ShowEditMenuItem = false;
            this.gridCameras.UseMultyColumnSortHelper = false;
            this.gridCameras.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
            // 
            // gridView
            // 
            this.gridView.AllowCopy = false;
            this.gridView.AllowCut = false;
            this.gridView.AllowPaste = false;
            this.gridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.gridView.Appearance.HorzLine.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.gridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridView.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.gridView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.Columns.AddRange(new GridColumn[] {
            this.gridColumnDate,
            this.gridColumnEventName,
            this.gridColumnTerminal,
            gridColumnVideo});
            this.gridView.GridControl = this.gridCameras;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView.OptionsFilter.AllowMRUFilterList = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView.OptionsNavigation.UseTabKey = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnDate
            // 
            this.gridColumnDate.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnDate, "gridColumnDate");
            this.gridColumnDate.DisplayFormat.FormatString = "dd.MM HH:mm:ss";
            this.gridColumnDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumnDate.FieldName = "Date";
            this.gridColumnDate.Name = "gridColumnDate";
            this.gridColumnDate.OptionsColumn.AllowEdit = false;
            this.gridColumnDate.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnEventName
            // 
            this.gridColumnEventName.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnEventName, "gridColumnEventName");
            this.gridColumnEventName.FieldName = "EventName";
            this.gridColumnEventName.Name = "gridColumnEventName";
            this.gridColumnEventName.OptionsColumn.AllowEdit = false;
            this.gridColumnEventName.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnTerminal
            // 
            this.gridColumnTerminal.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnTerminal, "gridColumnTerminal");
            this.gridColumnTerminal.FieldName = "Terminal";
            this.gridColumnTerminal.Name = "gridColumnTerminal";
            this.gridColumnTerminal.OptionsColumn.AllowEdit = false;
            this.gridColumnTerminal.OptionsColumn.ReadOnly = true;
            // 
            // sbOk
            // 
            resources.ApplyResources(this.sbOk, "sbOk");
            this.sbOk.DialogResult = DialogResult.Cancel;
            this.sbOk.Name = "sbOk";
            this.sbOk.Click += new EventHandler(this.sbOk_Click);
            // 
            // checkBoxShowAllEvents
            // 
            resources.ApplyResources(this.checkBoxShowAllEvents, "checkBoxShowAllEvents");
            this.checkBoxShowAllEvents.Name = "checkBoxShowAllEvents";
            this.checkBoxShowAllEvents.UseVisualStyleBackColor = true;
            this.checkBoxShowAllEvents.CheckedChanged += new EventHandler(this.checkBoxShowAllEvents_CheckedChanged);
            // 
            // dropDownWnd
            // 
            resources.ApplyResources(this.dropDownWnd, "dropDownWnd");
            this.dropDownWnd.Appearance.BackColor = System.Drawing.Color.White;
            this.dropDownWnd.Appearance.Options.UseBackColor = true;
            this.dropDownWnd.IsNeedSelectAll = true;
            this.dropDownWnd.Name = "dropDownWnd";
            this.dropDownWnd.NeedCheckAll = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.textEditTimeMin);
            this.groupBox1.Controls.Add(this.textEditCount);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // textEditTimeMin
            // 
            this.textEditTimeMin.AllowNegativNumber = true;
            this.textEditTimeMin.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditTimeMin.DataType = Brarovo.Framework.UI.Common.DataType.Integer;
            resources.ApplyResources(this.textEditTimeMin, "textEditTimeMin");
            this.textEditTimeMin.EnterMoveNextControl = true;
            this.textEditTimeMin.MaxDecimalValue = 100000000m;
            this.textEditTimeMin.MinDecimalValue = -100000000m;
            this.textEditTimeMin.Name = "textEditTimeMin";
            this.textEditTimeMin.Properties.AllowNegativNumber = true;
            this.textEditTimeMin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditTimeMin.Properties.Appearance.Options.UseBackColor = true;
            this.textEditTimeMin.Properties.ClearValueOnProprtiesChange = false;
            this.textEditTimeMin.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Integer;
            this.textEditTimeMin.Properties.ErrorCaption = resources.GetString("textEditTimeMin.Properties.ErrorCaption");
            this.textEditTimeMin.Properties.ErrorMessage = resources.GetString("textEditTimeMin.Properties.ErrorMessage");
            this.textEditTimeMin.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditTimeMin.Properties.Mask.AutoComplete")));
            this.textEditTimeMin.Properties.Mask.EditMask = resources.GetString("textEditTimeMin.Properties.Mask.EditMask");
            this.textEditTimeMin.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditTimeMin.Properties.Mask.MaskType")));
            this.textEditTimeMin.Properties.MaxDecimalValue = 100000000m;
            this.textEditTimeMin.Properties.MaxLength = 100;
            this.textEditTimeMin.Properties.MinDecimalValue = -100000000m;
            this.textEditTimeMin.Properties.SelectAllOnEnter = true;
            this.textEditTimeMin.SelectAllOnEnter = true;
            // 
            // textEditCount
            // 
            this.textEditCount.AllowNegativNumber = true;
            this.textEditCount.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditCount.DataType = Brarovo.Framework.UI.Common.DataType.Integer;
            resources.ApplyResources(this.textEditCount, "textEditCount");
            this.textEditCount.EnterMoveNextControl = true;
            this.textEditCount.MaxDecimalValue = 100000000m;
            this.textEditCount.MinDecimalValue = -100000000m;
            this.textEditCount.Name = "textEditCount";
            this.textEditCount.Properties.AllowNegativNumber = true;
            this.textEditCount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditCount.Properties.Appearance.Options.UseBackColor = true;
            this.textEditCount.Properties.ClearValueOnProprtiesChange = false;
            this.textEditCount.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Integer;
            this.textEditCount.Properties.ErrorCaption = resources.GetString("textEditCount.Properties.ErrorCaption");
            this.textEditCount.Properties.ErrorMessage = resources.GetString("textEditCount.Properties.ErrorMessage");
            this.textEditCount.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditCount.Properties.Mask.AutoComplete")));
            this.textEditCount.Properties.Mask.EditMask = resources.GetString("textEditCount.Properties.Mask.EditMask");
            this.textEditCount.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditCount.Properties.Mask.MaskType")));
            this.textEditCount.Properties.MaxDecimalValue = 100000000m;
            this.textEditCount.Properties.MaxLength = 100;
            this.textEditCount.Properties.MinDecimalValue = -100000000m;
            this.textEditCount.Properties.SelectAllOnEnter = true;
            this.textEditCount.SelectAllOnEnter = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // LiveEvents
            // 
            this.AcceptButton = this.sbOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.sbOk;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dropDownWnd);
            this.Controls.Add(this.checkBoxShowAllEvents);
            this.Controls.Add(this.sbOk);
            this.Controls.Add(this.gridCameras);
            this.MinimizeBox = false;
            this.Name = "LiveEvents";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Load += new EventHandler(this.LiveEvents_Load);
            this.FormClosing += new FormClosingEventHandler(this.LiveEvents_FormClosing);
            ((ISupportInitialize)(this.gridCameras)).EndInit();
            ((ISupportInitialize)(this.gridView)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.textEditTimeMin.Properties)).EndInit();
            ((ISupportInitialize)(this.textEditCount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// One grid row; each property name matches the FieldName of one grid column: Date,
        /// EventName, Terminal or Video.
        /// </summary>
        internal class EventInfo
        {
            private readonly VideoSpyEventHelper eventHelper;

            public EventInfo(VideoSpyEventHelper eventHelper)
            {
                this.eventHelper = eventHelper;
            }

            public DateTime Date
            {
                get { return eventHelper.EventDate; }
            }

            public string EventName
            {
                get { return eventHelper.Description; }
            }

            public Guid Id
            {
                get { return eventHelper.Value.Id; }
            }

            /// <summary>
            /// Joins the bound cameras' names, for example "Cam1; Cam2"; gives an empty string when
            /// no camera is bound.
            /// </summary>
            public string Video
            {
                get
                {
                    var sb = new StringBuilder();
                    foreach (var c in eventHelper.BoundedCameras)
                        {
                        if (sb.Length > 0)
                            sb.Append("; ");
                        sb.Append(c.NameLocal);
                    }
                    return sb.ToString();
                }
            }

            public string Terminal
            {
                get
                {
                    // Reads the "terminal" attribute entity; null leaves the cell blank.
                    var t = eventHelper.Value.GetAttributeEntity<Terminal>("terminal");
                    return t == null ? null : t.ToString();
                }
            }
        }

        /// <summary>
        /// Drop-down tree node. The static constructor makes one random root id per process. Camera
        /// nodes use the camera id as their own id and RootGuid as parent, and the name-only
        /// constructor builds the parentless root node.
        /// </summary>
        internal class CameraNode : Brarovo.UI.Common.Controls.DropDownTreeControl.TreeNode
        {
            private readonly Camera camera;

            public static Guid RootGuid;

            static CameraNode()
            {
                RootGuid = Guid.NewGuid();
            }

            public CameraNode(string name)
                : base(RootGuid, default(Guid?), CheckState.Unchecked, name)
            {

            }

            public CameraNode(Camera camera)
                : base(camera.Id, RootGuid, CheckState.Unchecked, camera.NameLocal)
            {
                this.camera = camera;
            }

            public Camera Camera
            {
                get { return camera; }
            }

            public override bool IsGroupNode()
            {
                return camera != null;
            }

            /// <summary>
            /// Gives the node's name as its display text.
            /// </summary>
            public override string ToString()
            {
                return name;
            }
        }
    }
}
