/*
 * Shows a modal dialog for editing video player settings and per-agent video addresses, and saves
 * both into the shared VideoSettings.Instance. The player settings are edited on a copy held by
 * the property grid. The first tab's four spin editors mirror the two event-delta fields of that
 * copy, and tab switches and OK keep the two in step. The address tab binds a grid to AgentUrl
 * rows, one per agent with video. Each row wraps a copy of that agent's AgentAddressSettings. OK
 * validates the copy and the rows, writes them back and saves; Cancel keeps the stored player
 * settings as they were.
 */
namespace Brarovo.UI.VideoSpyControl
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Brarovo.Data;
    using Brarovo.Framework.Data;
    using Brarovo.UI.Common.Controls.BrarovoGrid;
    using Brarovo.UI.Common.Helpers;
    using Brarovo.UI.Properties;
    using Brarovo.UI.VideoUtils;
    using Brarovo.UI.VideoUtils.Settings;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using GuiProperties = Brarovo.GuiCommon.Properties;

    public class AdvancedVideoSettings : XtraForm
    {
        private IContainer components = null;
        private SpinEdit currentTimeMinus;
        private SpinEdit timeMinus;
        private SpinEdit timePlus;
        private SpinEdit currentTimePlus;
        private SimpleButton buttonOk;
        private SimpleButton buttonCancel;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage tabPageShortSettings;
        private DevExpress.XtraTab.XtraTabPage tabPageSettings;
        private PropertyGrid propertyGrid1;
        private DevExpress.XtraTab.XtraTabPage tabPageAdresses;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridAgentUrls;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridViewAgentUrls;
        private DevExpress.XtraGrid.Columns.GridColumn columnAgent;
        private DevExpress.XtraGrid.Columns.GridColumn columnAddressType;
        private DevExpress.XtraGrid.Columns.GridColumn columnAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboBoxVideoContaner;
        /// <summary>
        /// Backs the address grid. The grid sorts by agent name, so grid row handles are turned
        /// into indexes in this list with GetDataSourceRowIndex before any lookup.
        /// </summary>
        private readonly List<AgentUrl> agentUrls = new List<AgentUrl>();

        public AdvancedVideoSettings()
        {
            this.InitializeComponent();
            // The grid edits a copy, so Cancel leaves VideoSettings.Instance.PlayerSettings
            // unchanged; only buttonOk_Click assigns the copy back.
            this.propertyGrid1.SelectedObject = VideoSettings.Instance.PlayerSettings.GetCopy();
            // The list is bound while still empty; InitAgentUrls fills it and then calls
            // RefreshDataSource so the grid shows the rows.
            this.gridAgentUrls.DataSource = this.agentUrls;
            this.InitAgentUrls();
        }

        /// <summary>
        /// Chains to the default constructor so the form and settings are loaded before the spin
        /// editors are overwritten with the caller's values.
        /// </summary>
        public AdvancedVideoSettings(long curTimeMinus, long curTimePlus, long tMinus, long tPlus) : this()
        {
            this.currentTimeMinus.Value = curTimeMinus;
            this.currentTimePlus.Value = curTimePlus;
            this.timeMinus.Value = tMinus;
            this.timePlus.Value = tPlus;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Tab changes copy the spin values into the settings object only when the first tab is
            // left, so OK pressed on that tab must copy them here or the edits would be lost.
            if (this.xtraTabControl.SelectedTabPage == this.tabPageShortSettings)
            {
                ((VideoPlayerSettings)this.propertyGrid1.SelectedObject).EventDeltaSecMinus = (int)this.timeMinus.Value;
                ((VideoPlayerSettings)this.propertyGrid1.SelectedObject).EventDeltaSecPlus = (int)this.timePlus.Value;
            }
            VideoPlayerSettings selectedObject = (VideoPlayerSettings)this.propertyGrid1.SelectedObject;
            string error = selectedObject.Validate();
            // A non-empty message from Validate stops the save and keeps the dialog open.
            if (!string.IsNullOrEmpty(error))
            {
                GuiUtil.ShowErrorMessage(null, error, GuiProperties.Resources.ErrorMessageCaption);
            }
            else if (!this.SaveAgentUrls())
            {
                GuiUtil.ShowErrorMessage(null, GuiProperties.Resources.VideoAddressIncorrect, GuiProperties.Resources.ErrorMessageCaption);
            }
            else
            {
                // Player settings are saved only after both the settings check and SaveAgentUrls
                // succeed; SaveAgentUrls has already written the address choices into the shared
                // settings, and Save persists both together.
                VideoSettings.Instance.PlayerSettings = selectedObject;
                VideoSettings.Save();
                base.DialogResult = DialogResult.OK;
                this.Dispose(true);
            }
        }

        public long CurrentTimeMinus
        {
            get
            {
                return (long) this.currentTimeMinus.Value;
            }
            set
            {
                this.currentTimeMinus.Value = value;
            }
        }

        public long CurrentTimePlus
        {
            get
            {
                return (long) this.currentTimePlus.Value;
            }
            set
            {
                this.currentTimePlus.Value = value;
            }
        }

        private void comboBoxVideoContaner_EditValueChanged(object sender, EventArgs e)
        {
            if (this.gridViewAgentUrls.FocusedColumn == this.columnAddressType)
            {
                // Reads the edited row through the focused row, mapped to a list index because the
                // grid is sorted.
                AgentUrl url = this.agentUrls[this.gridViewAgentUrls.GetDataSourceRowIndex(this.gridViewAgentUrls.FocusedRowHandle)];
                AgentAddressType? editValue = (sender as ComboBoxEdit).EditValue as AgentAddressType?;
                // The combo editor disallows null input, so a value is expected here.
                url.AddressType = editValue.Value;
                // The address column can be edited only while Manual is chosen; other types show a
                // computed address.
                this.columnAddress.OptionsColumn.ReadOnly = editValue.Value != AgentAddressType.Manual;
                this.gridAgentUrls.RefreshDataSource();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void gridViewAgentUrls_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        private void gridViewAgentUrls_ShowGridMenu(object sender, DevExpress.XtraGrid.Views.Grid.GridMenuEventArgs e)
        {
            if (e.Menu == null)
            {
                e.Menu = new DevExpress.XtraGrid.Menu.GridViewMenu(this.gridViewAgentUrls);
            }
            // Clears whatever menu the grid built, so a right-click on a data row shows only the
            // storage item and anywhere else shows an empty menu.
            e.Allow = true;
            e.Menu.Items.Clear();
            if (e.HitInfo.InRow && (e.HitInfo.RowHandle >= 0))
            {
                // Negative row handles are not data rows, so only hits on real rows get the item.
                AgentUrl url = this.agentUrls[this.gridViewAgentUrls.GetDataSourceRowIndex(e.HitInfo.RowHandle)];
                DevExpress.Utils.Menu.DXMenuItem item = new DevExpress.Utils.Menu.DXMenuItem(Resources.AdvancedVideoSettingsRepositoryConfiguration, (sender2, es) =>
                {
                    new VideoStorageEdit(((DevExpress.Utils.Menu.DXMenuItem)sender2).Tag as string, CameraWrapper.GetAllFromEntity(), null, false).ShowDialog(this);
                });
                e.Menu.Items.Add(item);
                item.BeginGroup = true;
                // The row's current address is kept in the item's Tag and read back when the item
                // is clicked, then passed to VideoStorageEdit.
                item.Tag = url.CurAgentUrl;
            }
        }

        private void InitAgentUrls()
        {
            this.comboBoxVideoContaner.Items.Add(AgentAddressType.Disabled);
            this.comboBoxVideoContaner.Items.Add(AgentAddressType.CalculatedIp);
            this.comboBoxVideoContaner.Items.Add(AgentAddressType.Manual);
            // Indexes stored settings by agent id; a duplicate AgentId in the stored list makes
            // Add throw.
            Dictionary<Guid, AgentAddressSettings> settingses = new Dictionary<Guid, AgentAddressSettings>();
            foreach (AgentAddressSettings settings in VideoSettings.Instance.AgentAddressSettingses)
            {
                settingses.Add(settings.AgentId, settings);
            }
            foreach (Guid id in AgentHelper.GetAllAgentsWithVideo())
            {
                AgentAddressSettings settings2;
                // An agent with video but no stored settings gets default settings, which are
                // added and saved at once, before the user presses OK or Cancel.
                if (!settingses.TryGetValue(id, out settings2))
                {
                    settings2 = new AgentAddressSettings(id);
                    VideoSettings.Instance.AgentAddressSettingses.Add(settings2);
                    VideoSettings.Save();
                }
                this.agentUrls.Add(new AgentUrl(settings2));
            }
            this.gridAgentUrls.RefreshDataSource();
        }

        /// <summary>
        /// Builds the layout from the form's resources. The short-settings editors are limited to
        /// whole numbers, 0–600 for the current-time pair and 5–59 for timeMinus and timePlus.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label7;
            ComponentResourceManager manager = new ComponentResourceManager(typeof(AdvancedVideoSettings));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory factory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.currentTimePlus = new SpinEdit();
            this.currentTimeMinus = new SpinEdit();
            this.timePlus = new SpinEdit();
            this.timeMinus = new SpinEdit();
            this.buttonOk = new SimpleButton();
            this.buttonCancel = new SimpleButton();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageShortSettings = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageSettings = new DevExpress.XtraTab.XtraTabPage();
            this.propertyGrid1 = new PropertyGrid();
            this.tabPageAdresses = new DevExpress.XtraTab.XtraTabPage();
            this.gridAgentUrls = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewAgentUrls = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnAgent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnAddressType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comboBoxVideoContaner = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.columnAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            label3 = new System.Windows.Forms.Label();
            GroupControl control = new GroupControl();
            label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            GroupControl control2 = new GroupControl();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label12 = new System.Windows.Forms.Label();
            control.BeginInit();
            control.SuspendLayout();
            this.currentTimePlus.Properties.BeginInit();
            this.currentTimeMinus.Properties.BeginInit();
            control2.BeginInit();
            control2.SuspendLayout();
            this.timePlus.Properties.BeginInit();
            this.timeMinus.Properties.BeginInit();
            this.xtraTabControl.BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.tabPageShortSettings.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.tabPageAdresses.SuspendLayout();
            this.gridAgentUrls.BeginInit();
            this.gridViewAgentUrls.BeginInit();
            this.comboBoxVideoContaner.BeginInit();
            base.SuspendLayout();
            manager.ApplyResources(label3, "label3");
            label3.Name = "label3";
            manager.ApplyResources(control, "groupCustom");
            control.Controls.Add(label7);
            control.Controls.Add(this.currentTimePlus);
            control.Controls.Add(label2);
            control.Controls.Add(label5);
            control.Controls.Add(label4);
            control.Controls.Add(label3);
            control.Controls.Add(this.currentTimeMinus);
            control.Name = "groupCustom";
            manager.ApplyResources(label7, "label7");
            label7.Name = "label7";
            manager.ApplyResources(this.currentTimePlus, "currentTimePlus");
            this.currentTimePlus.Name = "currentTimePlus";
            this.currentTimePlus.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.currentTimePlus.Properties.IsFloatValue = false;
            this.currentTimePlus.Properties.Mask.EditMask = manager.GetString("currentTimePlus.Properties.Mask.EditMask");
            this.currentTimePlus.Properties.MaxLength = 3;
            this.currentTimePlus.Properties.MaxValue = new decimal(new int[] { 600, 0, 0, 0 });
            manager.ApplyResources(label2, "label6");
            label2.Name = "label6";
            manager.ApplyResources(label5, "label5");
            label5.Name = "label5";
            manager.ApplyResources(label4, "label4");
            label4.Name = "label4";
            manager.ApplyResources(this.currentTimeMinus, "currentTimeMinus");
            this.currentTimeMinus.Name = "currentTimeMinus";
            this.currentTimeMinus.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.currentTimeMinus.Properties.IsFloatValue = false;
            this.currentTimeMinus.Properties.Mask.EditMask = manager.GetString("currentTimeMinus.Properties.Mask.EditMask");
            this.currentTimeMinus.Properties.MaxLength = 3;
            this.currentTimeMinus.Properties.MaxValue = new decimal(new int[] { 600, 0, 0, 0 });
            manager.ApplyResources(control2, "groupControl1");
            control2.Controls.Add(label8);
            control2.Controls.Add(label9);
            control2.Controls.Add(this.timePlus);
            control2.Controls.Add(label10);
            control2.Controls.Add(this.timeMinus);
            control2.Controls.Add(label11);
            control2.Controls.Add(label12);
            control2.Name = "groupControl1";
            manager.ApplyResources(label8, "label8");
            label8.Name = "label8";
            manager.ApplyResources(label9, "label9");
            label9.Name = "label9";
            manager.ApplyResources(this.timePlus, "timePlus");
            this.timePlus.Name = "timePlus";
            this.timePlus.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.timePlus.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.timePlus.Properties.IsFloatValue = false;
            this.timePlus.Properties.Mask.EditMask = manager.GetString("timePlus.Properties.Mask.EditMask");
            this.timePlus.Properties.MaxLength = 2;
            this.timePlus.Properties.MaxValue = new decimal(new int[] { 0x3b, 0, 0, 0 });
            this.timePlus.Properties.MinValue = new decimal(new int[] { 5, 0, 0, 0 });
            manager.ApplyResources(label10, "label10");
            label10.Name = "label10";
            manager.ApplyResources(this.timeMinus, "timeMinus");
            this.timeMinus.Name = "timeMinus";
            this.timeMinus.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.timeMinus.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.timeMinus.Properties.IsFloatValue = false;
            this.timeMinus.Properties.Mask.EditMask = manager.GetString("timeMinus.Properties.Mask.EditMask");
            this.timeMinus.Properties.MaxLength = 2;
            this.timeMinus.Properties.MaxValue = new decimal(new int[] { 0x3b, 0, 0, 0 });
            this.timeMinus.Properties.MinValue = new decimal(new int[] { 5, 0, 0, 0 });
            manager.ApplyResources(label11, "label11");
            label11.Name = "label11";
            manager.ApplyResources(label12, "label12");
            label12.Name = "label12";
            manager.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            manager.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            manager.ApplyResources(this.xtraTabControl, "xtraTabControl");
            this.xtraTabControl.Appearance.BackColor = (Color) manager.GetObject("xtraTabControl.Appearance.BackColor");
            this.xtraTabControl.Appearance.Options.UseBackColor = true;
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.tabPageShortSettings;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tabPageShortSettings, this.tabPageSettings, this.tabPageAdresses });
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            this.tabPageShortSettings.Controls.Add(control);
            this.tabPageShortSettings.Controls.Add(control2);
            this.tabPageShortSettings.Name = "tabPageShortSettings";
            manager.ApplyResources(this.tabPageShortSettings, "tabPageShortSettings");
            this.tabPageSettings.Controls.Add(this.propertyGrid1);
            this.tabPageSettings.Name = "tabPageSettings";
            manager.ApplyResources(this.tabPageSettings, "tabPageSettings");
            manager.ApplyResources(this.propertyGrid1, "propertyGrid1");
            this.propertyGrid1.Name = "propertyGrid1";
            this.tabPageAdresses.Controls.Add(this.gridAgentUrls);
            this.tabPageAdresses.Name = "tabPageAdresses";
            manager.ApplyResources(this.tabPageAdresses, "tabPageAdresses");
            this.gridAgentUrls.ColumnsRemovingAvailable = true;
            manager.ApplyResources(this.gridAgentUrls, "gridAgentUrls");
            this.gridAgentUrls.MainView = this.gridViewAgentUrls;
            this.gridAgentUrls.MenuItemsFactory = factory;
            this.gridAgentUrls.Name = "gridAgentUrls";
            this.gridAgentUrls.RestoreLayout = true;
            this.gridAgentUrls.SaveLayout = false;
            this.gridAgentUrls.ShowAddMenuItem = false;
            this.gridAgentUrls.ShowClipboardMenu = false;
            this.gridAgentUrls.ShowContextMenu = false;
            this.gridAgentUrls.ShowDeleteMenuItem = false;
            this.gridAgentUrls.ShowEditMenuItem = false;
            this.gridAgentUrls.UseMultyColumnSortHelper = false;
            this.gridAgentUrls.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewAgentUrls });
            this.gridViewAgentUrls.AllowCopy = false;
            this.gridViewAgentUrls.AllowCut = false;
            this.gridViewAgentUrls.AllowPaste = false;
            this.gridViewAgentUrls.Appearance.FixedLine.Options.UseTextOptions = true;
            this.gridViewAgentUrls.Appearance.FixedLine.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewAgentUrls.Appearance.FixedLine.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewAgentUrls.Appearance.FocusedCell.BackColor = (Color) manager.GetObject("gridViewAgentUrls.Appearance.FocusedCell.BackColor");
            this.gridViewAgentUrls.Appearance.FocusedCell.ForeColor = (Color) manager.GetObject("gridViewAgentUrls.Appearance.FocusedCell.ForeColor");
            this.gridViewAgentUrls.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewAgentUrls.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewAgentUrls.Appearance.FocusedRow.BackColor = (Color) manager.GetObject("gridViewAgentUrls.Appearance.FocusedRow.BackColor");
            this.gridViewAgentUrls.Appearance.FocusedRow.ForeColor = (Color) manager.GetObject("gridViewAgentUrls.Appearance.FocusedRow.ForeColor");
            this.gridViewAgentUrls.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewAgentUrls.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewAgentUrls.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewAgentUrls.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewAgentUrls.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewAgentUrls.Appearance.HideSelectionRow.BackColor = (Color) manager.GetObject("gridViewAgentUrls.Appearance.HideSelectionRow.BackColor");
            this.gridViewAgentUrls.Appearance.HideSelectionRow.ForeColor = (Color) manager.GetObject("gridViewAgentUrls.Appearance.HideSelectionRow.ForeColor");
            this.gridViewAgentUrls.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewAgentUrls.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewAgentUrls.Appearance.HorzLine.BackColor = (Color) manager.GetObject("gridViewAgentUrls.Appearance.HorzLine.BackColor");
            this.gridViewAgentUrls.Appearance.HorzLine.ForeColor = (Color) manager.GetObject("gridViewAgentUrls.Appearance.HorzLine.ForeColor");
            this.gridViewAgentUrls.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewAgentUrls.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewAgentUrls.Appearance.OddRow.BackColor = (Color) manager.GetObject("gridViewAgentUrls.Appearance.OddRow.BackColor");
            this.gridViewAgentUrls.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewAgentUrls.Appearance.SelectedRow.BackColor = (Color) manager.GetObject("gridViewAgentUrls.Appearance.SelectedRow.BackColor");
            this.gridViewAgentUrls.Appearance.SelectedRow.ForeColor = (Color) manager.GetObject("gridViewAgentUrls.Appearance.SelectedRow.ForeColor");
            this.gridViewAgentUrls.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewAgentUrls.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewAgentUrls.ColumnPanelRowHeight = 50;
            this.gridViewAgentUrls.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.columnAgent, this.columnAddressType, this.columnAddress });
            this.gridViewAgentUrls.GridControl = this.gridAgentUrls;
            this.gridViewAgentUrls.Name = "gridViewAgentUrls";
            this.gridViewAgentUrls.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewAgentUrls.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewAgentUrls.OptionsFilter.AllowFilterEditor = false;
            this.gridViewAgentUrls.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewAgentUrls.OptionsMenu.EnableColumnMenu = false;
            this.gridViewAgentUrls.OptionsMenu.EnableFooterMenu = false;
            this.gridViewAgentUrls.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewAgentUrls.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAgentUrls.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewAgentUrls.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewAgentUrls.OptionsView.ShowGroupPanel = false;
            this.gridViewAgentUrls.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnAgent, DevExpress.Data.ColumnSortOrder.Ascending) });
            this.gridViewAgentUrls.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.gridViewAgentUrls_ShowGridMenu);
            this.gridViewAgentUrls.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewAgentUrls_FocusedRowChanged);
            manager.ApplyResources(this.columnAgent, "columnAgent");
            this.columnAgent.FieldName = "AgentName";
            this.columnAgent.Name = "columnAgent";
            this.columnAgent.OptionsColumn.AllowEdit = false;
            this.columnAgent.OptionsColumn.ReadOnly = true;
            this.columnAgent.OptionsFilter.AllowAutoFilter = false;
            this.columnAgent.OptionsFilter.AllowFilter = false;
            this.columnAgent.OptionsFilter.ImmediateUpdateAutoFilter = false;
            manager.ApplyResources(this.columnAddressType, "columnAddressType");
            this.columnAddressType.ColumnEdit = this.comboBoxVideoContaner;
            this.columnAddressType.FieldName = "AddressType";
            this.columnAddressType.Name = "columnAddressType";
            this.columnAddressType.OptionsFilter.AllowAutoFilter = false;
            this.columnAddressType.OptionsFilter.AllowFilter = false;
            this.columnAddressType.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.comboBoxVideoContaner.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxVideoContaner.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines) manager.GetObject("comboBoxVideoContaner.Buttons")) });
            this.comboBoxVideoContaner.Name = "comboBoxVideoContaner";
            this.comboBoxVideoContaner.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxVideoContaner.ValidateOnEnterKey = true;
            this.comboBoxVideoContaner.EditValueChanged += new EventHandler(this.comboBoxVideoContaner_EditValueChanged);
            manager.ApplyResources(this.columnAddress, "columnAddress");
            this.columnAddress.FieldName = "CurAgentUrl";
            this.columnAddress.Name = "columnAddress";
            this.columnAddress.OptionsFilter.AllowAutoFilter = false;
            this.columnAddress.OptionsFilter.AllowFilter = false;
            this.columnAddress.OptionsFilter.ImmediateUpdateAutoFilter = false;
            base.AcceptButton = this.buttonOk;
            base.AutoScaleMode = AutoScaleMode.Inherit;
            base.CancelButton = this.buttonCancel;
            manager.ApplyResources(this, "$this");
            base.Controls.Add(this.xtraTabControl);
            base.Controls.Add(this.buttonCancel);
            base.Controls.Add(this.buttonOk);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AdvancedVideoSettings";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            control.EndInit();
            control.ResumeLayout(false);
            control.PerformLayout();
            this.currentTimePlus.Properties.EndInit();
            this.currentTimeMinus.Properties.EndInit();
            control2.EndInit();
            control2.ResumeLayout(false);
            control2.PerformLayout();
            this.timePlus.Properties.EndInit();
            this.timeMinus.Properties.EndInit();
            this.xtraTabControl.EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.tabPageShortSettings.ResumeLayout(false);
            this.tabPageSettings.ResumeLayout(false);
            this.tabPageAdresses.ResumeLayout(false);
            this.gridAgentUrls.EndInit();
            this.gridViewAgentUrls.EndInit();
            this.comboBoxVideoContaner.EndInit();
            base.ResumeLayout(false);
        }

        private bool SaveAgentUrls()
        {
            // AgentUrl rows hold copies, so edits reach the stored settings only through this
            // lookup by agent id. InitAgentUrls made an entry for every listed agent, so the
            // indexer is expected to find each one.
            Dictionary<Guid, AgentAddressSettings> dictionary = VideoSettings.Instance.AgentAddressSettingses.ToDictionary<AgentAddressSettings, Guid>(a => a.AgentId);
            foreach (AgentUrl url in this.agentUrls)
            {
                // Returns false at the first row that fails; rows handled before it have already
                // been written back.
                if ((url.AddressType == AgentAddressType.Manual) && !this.ValidateAgentUrl(url.CurAgentUrl))
                {
                    return false;
                }
                // An address that cannot be computed for the chosen type also counts as invalid.
                if (string.IsNullOrEmpty(AgentHelper.CalculateUrl(url.AddressType, url.AgentId, url.CurAgentUrl)))
                {
                    return false;
                }
                AgentAddressSettings settings = dictionary[url.AgentId];
                settings.AgentAddressType = url.AddressType;
                // Only Manual keeps a manual URL; other types clear it to null.
                settings.ManualUrl = (url.AddressType == AgentAddressType.Manual) ? url.CurAgentUrl : null;
            }
            return true;
        }

        private bool ValidateAgentUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return false;
            }
            try
            {
                return Regex.IsMatch(url, @"^http://(\d+\.){3}\d+:\d+$");
            }
            catch (Exception)
            {
                return false;
            }
        }

        public long TimeMinus
        {
            get
            {
                return (long) this.timeMinus.Value;
            }
            set
            {
                this.timeMinus.Value = value;
            }
        }

        public long TimePlus
        {
            get
            {
                return (long) this.timePlus.Value;
            }
            set
            {
                this.timePlus.Value = value;
            }
        }

        /// <summary>
        /// Entering the first tab loads the spin editors from the settings copy. Leaving it pushes
        /// their values into the copy and refreshes the property grid, so each tab shows the
        /// other's edits.
        /// </summary>
        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == this.tabPageShortSettings)
            {
                this.timeMinus.Value = ((VideoPlayerSettings) this.propertyGrid1.SelectedObject).EventDeltaSecMinus;
                this.timePlus.Value = ((VideoPlayerSettings) this.propertyGrid1.SelectedObject).EventDeltaSecPlus;
            }
            else
            {
                ((VideoPlayerSettings)this.propertyGrid1.SelectedObject).EventDeltaSecMinus = (int)this.timeMinus.Value;
                ((VideoPlayerSettings)this.propertyGrid1.SelectedObject).EventDeltaSecPlus = (int)this.timePlus.Value;
                this.propertyGrid1.Refresh();
            }
        }

        /// <summary>
        /// Grid row for one agent. It edits a private copy of the agent's address settings and
        /// caches the address computed for the current type.
        /// </summary>
        internal class AgentUrl
        {
            private AgentAddressSettings settings;
            private Agent agent;
            private string url;

            public AgentUrl(AgentAddressSettings settings)
            {
                this.settings = new AgentAddressSettings(settings);
                this.agent = EntityManager.INSTANCE.Get<Agent>(settings.AgentId);
                // Computed once here and again whenever AddressType changes.
                this.url = AgentHelper.CalculateUrl(settings.AgentAddressType, settings.AgentId, settings.ManualUrl);
            }

            public Guid AgentId
            {
                get
                {
                    return this.agent.Id;
                }
            }

            public string AgentName
            {
                get
                {
                    return this.agent.NameLocal;
                }
            }

            public AgentAddressType AddressType
            {
                get
                {
                    return this.settings.AgentAddressType;
                }
                set
                {
                    this.settings.AgentAddressType = value;
                    // Disabled passes an empty manual URL to CalculateUrl; the stored ManualUrl
                    // itself is kept.
                    this.url = AgentHelper.CalculateUrl(this.settings.AgentAddressType, this.settings.AgentId, (this.settings.AgentAddressType == AgentAddressType.Disabled) ? string.Empty : this.settings.ManualUrl);
                }
            }

            /// <summary>
            /// Manual shows the typed URL; other types show the cached computed address.
            /// </summary>
            public string CurAgentUrl
            {
                get
                {
                    if (this.settings.AgentAddressType == AgentAddressType.Manual)
                    {
                        return this.settings.ManualUrl;
                    }
                    return this.url;
                }
                set
                {
                    // Always writes ManualUrl, but the getter shows it only while the type is
                    // Manual.
                    this.settings.ManualUrl = value;
                }
            }
        }
    }
}
