/*
 * Provides a control for choosing, loading, saving, saving under a new name and deleting named
 * layout setups kept on the server for each report type. It also defines a small state holder for
 * a data view. The host supplies SaveLayout and LoadLayout. Once both are set, the current layout
 * becomes a shared default setup and the combo box is filled. The button handlers send add and
 * remove calls to the store reports service and then rebuild the list, and choosing an entry in
 * the combo passes its layout XML to LoadLayout.
 */
namespace Brarovo.UI.Common
{
    using System;
    using System.ComponentModel;
    using System.Reactive;
    using System.Windows.Forms;

    using DevExpress.XtraEditors.Repository;

    using Brarovo.Data;
    using Brarovo.Framework.Common;
    using Brarovo.Framework.Data;

    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using Framework;

    public class ServerLayoutSaveHelper : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Stays null until both layout delegates are set; while it is null, RefreshCB does nothing
        /// and returns false.
        /// </summary>
        private StoreReportManagerSetup defaultSetup = null;
        /// <summary>
        /// Name written back as the combo's edit value after RefreshCB rebuilds the items, so the
        /// selection survives a refresh.
        /// </summary>
        private string currentSetupName = null;
        private readonly string defaultSetupName = GuiCommon.Properties.Resources.ServerLayoutSaveHelperDefaultSetupName;

        private IContainer components = null;
        private LabelControl labelControl1;
        private SimpleButton sbDelete;
        private SimpleButton sbSavaAS;
        private SimpleButton sbSave;
        public ComboBoxEdit cbSavedSetups;

        public ServerLayoutSaveHelper()
        {
            InitializeComponent();
            UpdateSetupView();
        }

        /// <summary>
        /// Runs from both delegate setters but goes on only once both are set, because it calls
        /// SaveLayout to capture the host's current layout as the shared default setup. Setting the
        /// first item as the edit value raises EditValueChanged, which loads that setup's layout.
        /// </summary>
        private void SetDefaultLayout()
        {
            if (loadLayout == null || saveLayout == null)
            {
                return;
            }

            defaultSetup = new StoreReportManagerSetup(
                defaultSetupName,
                SaveLayout(),
                ServerSession.CurrentSession.GetCurrentUser(),
                true)
                {
                    IsShared = true
                };
            RefreshCB();
            // Rebuilds the combo whenever the server setup list reports a change.
            EntityEventHelper.SubscribeEntityListener<StoreReportManagerSetupList>(this, (arg1, arg2) => RefreshCB());
            cbSavedSetups.EditValue = cbSavedSetups.Properties.Items[0];
            currentSetupName = (string)cbSavedSetups.Properties.Items[0];
        }

        private SaveLayoutDelegate saveLayout = null;
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SaveLayoutDelegate SaveLayout
        {
            get
            {
                return saveLayout;
            }

            set
            {
                saveLayout = value;
                SetDefaultLayout();
            }
        }

        private bool showSetup = false;

        [DefaultValue(true)]
        public bool ShowSetup
        {
            get
            {
                return showSetup;
            }

            set
            {
                showSetup = value;
                UpdateSetupView();
            }
        }

        /// <summary>
        /// Only the three buttons are toggled; the combo box and label stay visible. The
        /// constructor calls this too, so with showSetup false the buttons start hidden.
        /// </summary>
        private void UpdateSetupView()
        {
            sbDelete.Visible = showSetup;
            sbSavaAS.Visible = showSetup;
            sbSave.Visible = showSetup;
        }

        private LoadLayoutDelegate loadLayout = null;
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LoadLayoutDelegate LoadLayout
        {
            get
            {
                return loadLayout;
            }

            set
            {
                loadLayout = value;
                SetDefaultLayout();
            }
        }

        private StoreReportManagerSetupType reportType = StoreReportManagerSetupType.StoreReports;
        [DefaultValue(StoreReportManagerSetupType.StoreReports)]
        public StoreReportManagerSetupType ReportType
        {
            get
            {
                return this.reportType;
            }
            set
            {
                this.reportType = value;
                this.RefreshCB();
            }
        }

        /// <summary>
        /// Null when nothing is selected in the combo.
        /// </summary>
        public string LayoutName
        {
            get
            {
                return (string) cbSavedSetups.EditValue;
            }
        }

        /// <summary>
        /// Overwrites the selected setup by removing it and adding it again under the same name,
        /// creator and shared flag, with the layout SaveLayout returns now. Nothing happens when
        /// the selection is not in the list for the current report type.
        /// </summary>
        private void sbSave_Click(Object sender, EventArgs e)
        {
            if (cbSavedSetups.EditValue != null && StoreReportManagerSetupList.INSTANCE.List[reportType].ContainsKey((string)cbSavedSetups.EditValue))
            {
                var currentSetup = StoreReportManagerSetupList.INSTANCE.List[reportType][(string)cbSavedSetups.EditValue];
                new AsyncCallHelper(this).Call(ServiceClientFactory.StoreReportsService.RemoveStoreReportManagerSetup(currentSetup.Name, reportType));
                new AsyncCallHelper(this).Call(ServiceClientFactory.StoreReportsService.AddStoreReportManagerSetup(currentSetup.Name, SaveLayout(), currentSetup.UserCreator, currentSetup.IsShared, reportType));
            }
        }

        /// <summary>
        /// Adds a new setup with the dialog's name and shared flag, owned by the current user.
        /// currentSetupName is set before RefreshCB so that the rebuilt combo reselects the new
        /// name.
        /// </summary>
        private void sbSavaAS_Click(Object sender, EventArgs e)
        {
            var frm = new SetStoreSetupDataForm();
            if (frm.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
            {
                currentSetupName = frm.SetupName;
                new AsyncCallHelper(this).Call(ServiceClientFactory.StoreReportsService.AddStoreReportManagerSetup(frm.SetupName, SaveLayout(), ServerSession.CurrentSession.GetCurrentUser(), frm.isShared, reportType));
                RefreshCB();
            }
        }

        /// <summary>
        /// Removes the entry from the local list before the server call, so the following RefreshCB
        /// no longer shows it. It also points currentSetupName at the default setup so that the
        /// default becomes the selection.
        /// </summary>
        private void sbDelete_Click(Object sender, EventArgs e)
        {
            if (StoreReportManagerSetupList.INSTANCE.List[reportType].ContainsKey((string)cbSavedSetups.EditValue))
            {
                StoreReportManagerSetupList.INSTANCE.List[reportType].Remove((string)cbSavedSetups.EditValue);
                currentSetupName = defaultSetupName;
                new AsyncCallHelper(this).Call(ServiceClientFactory.StoreReportsService.RemoveStoreReportManagerSetup((string)cbSavedSetups.EditValue, reportType));
                RefreshCB();
            }
        }

        /// <summary>
        /// Save is disabled while the default setup is selected, so only setups under other names
        /// can be overwritten in place. A name found for the current report type has its layout XML
        /// passed to LoadLayout.
        /// </summary>
        private void cbSavedSetups_EditValueChanged(Object sender, EventArgs e)
        {
            if (defaultSetupName.Equals(cbSavedSetups.EditValue))
            {
                sbSave.Enabled = false;
            }
            else
            {
                sbSave.Enabled = true;
            }

            if (StoreReportManagerSetupList.INSTANCE != null 
                && cbSavedSetups.EditValue != null 
                && StoreReportManagerSetupList.INSTANCE.List[reportType].ContainsKey((string)cbSavedSetups.EditValue))
            {
                LoadLayout(StoreReportManagerSetupList.INSTANCE.List[reportType][(string)cbSavedSetups.EditValue].LayoutXML);
            }
            currentSetupName = (string)cbSavedSetups.EditValue;
        }

        /// <summary>
        /// Returns false when no default setup exists yet or when adding it to the server fails.
        /// </summary>
        public bool RefreshCB()
        {
            if (defaultSetup == null)
            {
                return false;
            }

            // When the server holds no setups for this report type, the default setup is added
            // first so the list has an entry to offer.
            if(StoreReportManagerSetupList.INSTANCE == null || 
                !StoreReportManagerSetupList.INSTANCE.List.ContainsKey(reportType) || 
                StoreReportManagerSetupList.INSTANCE.List[reportType].Count == 0)
            {
                var methodCall = ServiceClientFactory.StoreReportsService.AddStoreReportManagerSetup(
                    defaultSetup.Name,
                    defaultSetup.LayoutXML,
                    defaultSetup.UserCreator,
                    defaultSetup.IsShared,
                    reportType);

                if (!new AsyncCallHelper(this).Call(methodCall))
                {
                    return false;
                }
            }

            // Items are cleared and filled again on every call that gets this far.
            cbSavedSetups.Properties.Items.Clear();

            if(StoreReportManagerSetupList.INSTANCE != null)
            {
                foreach (var i in StoreReportManagerSetupList.INSTANCE.List[reportType])
                {
                    // A null entry ends the loop and returns at once, keeping the entries added so
                    // far and leaving the edit value as it was.
                    if (i.Value == null)
                    {
                        return true;
                    }

                    // Shared setups are listed for every user, and private ones only when
                    // connected and created by the current user.
                    if (i.Value.IsShared || (ServerSession.IsConnected && i.Value.UserCreator != null && i.Value.UserCreator == ServerSession.CurrentSession.GetCurrentUser()))
                    {
                        cbSavedSetups.Properties.Items.Add(i.Key);
                    }
                }

                cbSavedSetups.EditValue = currentSetupName;
            }
            return true;
        }

        /// <summary>
        /// Releases the designer components before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ServerLayoutSaveHelper));
            this.labelControl1 = new LabelControl();
            this.sbDelete = new SimpleButton();
            this.sbSavaAS = new SimpleButton();
            this.sbSave = new SimpleButton();
            this.cbSavedSetups = new ComboBoxEdit();
            ((ISupportInitialize)(this.cbSavedSetups.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // sbDelete
            // 
            resources.ApplyResources(this.sbDelete, "sbDelete");
            this.sbDelete.Name = "sbDelete";
            this.sbDelete.Click += new EventHandler(this.sbDelete_Click);
            // 
            // sbSavaAS
            // 
            resources.ApplyResources(this.sbSavaAS, "sbSavaAS");
            this.sbSavaAS.Name = "sbSavaAS";
            this.sbSavaAS.Click += new EventHandler(this.sbSavaAS_Click);
            // 
            // sbSave
            // 
            resources.ApplyResources(this.sbSave, "sbSave");
            this.sbSave.Name = "sbSave";
            this.sbSave.Click += new EventHandler(this.sbSave_Click);
            // 
            // cbSavedSetups
            // 
            resources.ApplyResources(this.cbSavedSetups, "cbSavedSetups");
            this.cbSavedSetups.Name = "cbSavedSetups";
            this.cbSavedSetups.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("cbSavedSetups.Properties.Buttons"))))});
            this.cbSavedSetups.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cbSavedSetups.EditValueChanged += new EventHandler(this.cbSavedSetups_EditValueChanged);
            // 
            // ServerLayoutSaveHelper
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.sbDelete);
            this.Controls.Add(this.sbSavaAS);
            this.Controls.Add(this.sbSave);
            this.Controls.Add(this.cbSavedSetups);
            this.Name = "ServerLayoutSaveHelper";
            ((ISupportInitialize)(this.cbSavedSetups.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Holds a data view's focused row id and the ids of its selected rows and expanded nodes.
    /// </summary>
    public class BrarovoDataViewControlState
    {
        public Guid FocusedId { get; set; }
        public System.Collections.Generic.List<Guid> SelectedRowIds { get; set; }
        public System.Collections.Generic.List<Guid> ExpanededNodes { get; set; }
    }
}
