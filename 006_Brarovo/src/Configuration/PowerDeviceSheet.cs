/*
 * A settings sheet for a COM-port power device: it edits the port number, baud rate and parity,
 * and assigns channel numbers to time-pay tables. The tables come from whichever restaurant
 * section is focused in a schema tree. Changes are written into the local fields and then pushed
 * to the DeviceSettings object through the visitor with settings.Load(visitor). Each editor
 * handler revalidates, and the Valid property turns the three validity flags into one result and a
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.Configuration {
  public class PowerDeviceSheet : ValidatedControl {
    /// <summary>
    /// Shown in the baud combo when the stored baud rate is 0.
    /// </summary>
    private const string DEFAULT_BAUD = "38400";

    private const int MAX_CHANNEL = 64;
    /// <summary>
    /// Matches the MinValue/MaxValue range of 1..32 set on spinPortNumber in InitializeComponent.
    /// </summary>
    private const int MAX_PORTNUMBER = 32;

    internal PowerDevice device;

    private int portNumber;
    private int baudRate;
    private int parity;

    /// <summary>
    /// The three flags are combined by Valid; their order there decides which error message is
    /// shown.
    /// </summary>
    private bool portValid;
    private bool channelInUseValid;
    private bool channelValid;

    private readonly Brarovo.Data.DeviceSettings settings;

    private System.ComponentModel.IContainer components;
    internal DevExpress.XtraEditors.SpinEdit spinPortNumber;
    internal DevExpress.XtraEditors.RadioGroup radioType;
    internal DevExpress.XtraEditors.LabelControl labelBaud;
    internal Brarovo.UI.Common.BrarovoCompletion comboBaud;
    private DevExpress.XtraTreeList.TreeList treeSchema;
    internal Brarovo.UI.Common.BrarovoCompletion comboParity;
    private System.Windows.Forms.GroupBox groupBoxTables;
    private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridTables;
    private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridTablesView;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumber;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnChannel;
    private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit;
    private System.Windows.Forms.SplitContainer splitContainerTablesInSection;
    private DevExpress.XtraEditors.LabelControl labelControlInfo;

    readonly string DEFAULT_PARITY = Brarovo.Configuration.Properties.Resources.PowerDeviceParity_NONE;
    private readonly List<string> baudList = new List<string> { "300", "600", "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
    private readonly List<string> parityList = new List<string> { Brarovo.Configuration.Properties.Resources.PowerDeviceParity_NONE, Brarovo.Configuration.Properties.Resources.PowerDeviceParity_MARK, Brarovo.Configuration.Properties.Resources.PowerDeviceParity_SPACE, Brarovo.Configuration.Properties.Resources.PowerDeviceParity_EVEN, Brarovo.Configuration.Properties.Resources.PowerDeviceParity_ODD };

    /// <summary>
    /// Maps a table to its channel; a channel of 0 is never stored, and setting 0 removes the
    /// table's entry.
    /// </summary>
    private Dictionary<Table, int> tableChannelMap = new Dictionary<Table, int>();
    /// <summary>
    /// True only while the constructor runs, so spin-edit events raised during setup skip
    /// validation; the finally block clears it.
    /// </summary>
    private readonly bool ignoreGuiChanges = true;

    /// <summary>
    /// Rows bound to gridTables, rebuilt each time a restaurant section is focused in the tree.
    /// </summary>
    readonly List<TableItem> tables = new List<TableItem>();

    public PowerDeviceSheet(PowerDevice device, DeviceSettings settings) {
      try {
        InitializeComponent();
        // Returning here still runs the finally block, but ValidatePortNumber after it is not
        // reached.
        if (VsHelper.IsDesigntime) {
          return; // без фреймворка здесь все свалится
        }

        Dock = System.Windows.Forms.DockStyle.Fill;
        gridTables.EmptyGridLabelFont = new System.Drawing.Font("Verdana", 20F);

        this.device = device;
        this.settings = settings;

        visitor = new PowerDeviceSheetVisitor(this);
        // portNumber, baudRate and parity are read right after this call to fill the editors.
        this.settings.Store(visitor);
        spinPortNumber.Value = portNumber;

        comboBaud.Properties.DataModel = new SimpleCompletionDataModel(baudList);
        // A stored rate of 0 falls back to DEFAULT_BAUD, e.g. 0 shows "38400" and 9600 shows
        // "9600".
        comboBaud.EditValue = (baudRate != 0) ? baudRate.ToString() : DEFAULT_BAUD;
        comboBaud.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        comboBaud.Properties.HotTrackItems = true;

        comboParity.Properties.DataModel = new SimpleCompletionDataModel(parityList);
        // parity is an index into parityList; 0 and the default are both the NONE entry, and 3
        // selects EVEN.
        comboParity.EditValue = (parity != 0) ? parityList[parity] : DEFAULT_PARITY;
        comboParity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        comboParity.Properties.HotTrackItems = true;

        var model = new RmsConfigurationControlModel();
        model.Refresh(false);

        treeSchema.DataSource = model.DataSource;
        treeSchema.LayoutChanged();
        treeSchema.Columns[0].SortOrder = System.Windows.Forms.SortOrder.Ascending;
        treeSchema.RefreshDataSource();
        treeSchema.ExpandAll();

        gridTables.DataSource = tables;

        channelInUseValid = true;
        channelValid = true;
      } finally {
        ignoreGuiChanges = false;
      }

      // Sets portValid from the initial spin value, so Valid is meaningful before the user edits
      // anything.
      ValidatePortNumber();
    }

    public Dictionary<Table, int> TableChannelMap {
      get { return tableChannelMap; }
      set { tableChannelMap = value; }
    }

    public int PortNumber {
      get { return portNumber; }
      set { portNumber = value; }
    }

    public int BaudRate {
      get { return baudRate; }
      set { baudRate = value; }
    }

    public int Parity {
      get { return parity; }
      set { parity = value; }
    }

    /// <summary>
    /// Always the COM resource string, whatever radioType shows.
    /// </summary>
    public string PortType {
      get { return Brarovo.Configuration.Properties.Resources.PowerDevicePortType_Com; }
    }

    private void ValidatePortNumber() {
      int value = Convert.ToInt32(spinPortNumber.Value);
      // ValidateInt gets the range 1..MAX_PORTNUMBER, fills portNumber and portValid through its
      // out parameters, and is given a callback that pushes the settings through the visitor.
      ValidateInt(value, out portNumber, out portValid, 1, MAX_PORTNUMBER, () => {
        settings.Load(visitor);
      });
    }

    private void spinPortNumber_EditValueChanged(object sender, EventArgs e) {
      if (!ignoreGuiChanges) {
        ValidatePortNumber();
      }
    }

    private void comboBaud_EditValueChanged(object sender, EventArgs e) {
      //Получим выбранное значение Baud Rate
      baudRate = int.Parse(comboBaud.EditValue.ToString());
      settings.Load(visitor);
      Validate();
    }

    private void comboParity_EditValueChanged(object sender, EventArgs e) {
      string parityName = comboParity.EditValue.ToString();
      // FindIndex gives -1 when the text matches no entry in parityList.
      parity = parityList.FindIndex(p => p == parityName);
      settings.Load(visitor);
      Validate();
    }

    private void treeSchema_AfterFocusNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e) {
      var model = treeSchema.GetDataRecordByNode(e.Node) as IPropertyPageModel;
      if (model != null) {
        // В секции может быть несколько залов
        if (model.Entity.CorporatedType() == CorporatedEntityType.RESTAURANTSECTION) {
          // Only tables that are not deleted and are time-pay are listed; each one is matched to
          // the map by Id, not by reference, and a table with no entry gets channel 0.
          var items = from table in ((RestaurantSection)model.Entity).NotDeletedTables
                      where table.IsTimePayTable
                      let ch = tableChannelMap.FirstOrDefault(item => item.Key.Id == table.Id)
                      let channel = (ch.Key == null) ? 0 : ch.Value
                      select new TableItem(table, channel);

          CollectionHelper.Set(tables, items.OrderBy(ti => ti, new TableItemComparer()));
          gridTables.EmptyGridLabel = Brarovo.Configuration.Properties.Resources.PowerDeviceSheetListIsEmpty;
        } else {
          // Any other kind of node only swaps the empty-grid prompt; the format inserts a line
          // break.
          gridTables.EmptyGridLabel = string.Format(Brarovo.Configuration.Properties.Resources.PowerDeviceSheetSelectDepartment, Environment.NewLine);
        }
      }
      // Runs for every focus change, including nodes whose record is not an IPropertyPageModel.
      gridTables.RefreshDataSource();
    }

    private void repositoryItemSpinEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) {
      if (ignoreGuiChanges) {
        return;
      }

      int value = Convert.ToInt32(e.NewValue);
      if (value < 0) {
        // Negative channels are rejected before the map is touched.
        e.Cancel = true; // не сохраним значения в DataRow, хоть они там и будут
        return;
      }

      var table = (TableItem)gridTablesView.GetRow(gridTablesView.FocusedRowHandle);
      if (table != null) {
        // всегда ищем по всем номерам
        var keyValue = tableChannelMap.FirstOrDefault(ch => ch.Value == value && value > 0);
        if (keyValue.Key != null) {
          // A deleted table or one that is no longer time-pay gives up its channel, so that
          // channel can be reused.
          if (keyValue.Key.Deleted || !keyValue.Key.IsTimePayTable) {
            tableChannelMap.Remove(keyValue.Key);
          }
        }

        if (tableChannelMap.ContainsKey(table.Table)) {
          if (value > 0) {
            tableChannelMap[table.Table] = value;
          } else {
            tableChannelMap.Remove(table.Table);
          }
        } else if (value > 0) {
          tableChannelMap.Add(table.Table, value);
        }

        // Both flags are reset and recomputed over the whole map; the loop stops at the first
        // table that fails. With {A:5, B:5}, A's channel appears among the others, so
        // channelInUseValid becomes false. With {A:70}, channelValid fails because the grid editor
        // allows up to 100 but MAX_CHANNEL is 64.
        channelInUseValid = true;
        channelValid = true;
        foreach (var tbl in tableChannelMap.Keys) {
          var values = tableChannelMap.Where(k => k.Key != tbl).Select(k => k.Value).ToList();
          channelInUseValid = (values.Contains(tableChannelMap[tbl]) && tableChannelMap[tbl] > 0) ? false : true;
          channelValid = tableChannelMap[tbl] <= MAX_CHANNEL;
          if (!channelValid) {
            break;
          }
          if (!channelInUseValid) {
            break;
          }
        }

        // The map keeps an invalid value, but the settings are updated only once every channel is
        // unique and within range.
        if (channelInUseValid && channelValid) {
          settings.Load(visitor);
        }

        Validate();
      }
    }

    public override bool Valid {
      get {
        // Checked in order, so a bad port number hides any channel error.
        if (!portValid) {
          validInfo = string.Format(Brarovo.Configuration.Properties.Resources.PowerDeviceSheetValidValuesForCOMPort, MAX_PORTNUMBER);
        } else if (!channelInUseValid) {
          validInfo = Brarovo.Configuration.Properties.Resources.PowerDeviceSheetChannelAlreadyUsesForAnotherTable;
        } else if (!channelValid) {
          validInfo = string.Format(Brarovo.Configuration.Properties.Resources.PowerDeviceSheetValidValueForChannelNumber, MAX_CHANNEL);
        }

        return portValid && channelInUseValid && channelValid;
      }
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Generated layout; the channel grid editor allows 0..100 with two digits, and the later check
    /// against MAX_CHANNEL narrows that range.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerDeviceSheet));
      System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
      DevExpress.XtraEditors.LabelControl labelPort;
      DevExpress.XtraEditors.LabelControl labelControl1;
      DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnName;
      Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory _defaultMenuItemsFactory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
      this.radioType = new DevExpress.XtraEditors.RadioGroup();
      this.labelBaud = new DevExpress.XtraEditors.LabelControl();
      this.comboParity = new Brarovo.UI.Common.BrarovoCompletion();
      this.comboBaud = new Brarovo.UI.Common.BrarovoCompletion();
      this.spinPortNumber = new DevExpress.XtraEditors.SpinEdit();
      this.groupBoxTables = new System.Windows.Forms.GroupBox();
      this.splitContainerTablesInSection = new System.Windows.Forms.SplitContainer();
      this.treeSchema = new DevExpress.XtraTreeList.TreeList();
      this.gridTables = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
      this.gridTablesView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
      this.gridColumnNumber = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnChannel = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
      this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
      tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      labelPort = new DevExpress.XtraEditors.LabelControl();
      labelControl1 = new DevExpress.XtraEditors.LabelControl();
      treeListColumnName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      tableLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radioType.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboParity.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBaud.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinPortNumber.Properties)).BeginInit();
      this.groupBoxTables.SuspendLayout();
      this.splitContainerTablesInSection.Panel1.SuspendLayout();
      this.splitContainerTablesInSection.Panel2.SuspendLayout();
      this.splitContainerTablesInSection.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.treeSchema)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridTables)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridTablesView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit)).BeginInit();
      this.SuspendLayout();
      // 
      // tableLayoutPanel
      // 
      resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
      tableLayoutPanel.Controls.Add(labelPort, 0, 1);
      tableLayoutPanel.Controls.Add(this.radioType, 1, 0);
      tableLayoutPanel.Controls.Add(labelControl1, 0, 0);
      tableLayoutPanel.Controls.Add(this.labelBaud, 0, 2);
      tableLayoutPanel.Controls.Add(this.comboParity, 2, 2);
      tableLayoutPanel.Controls.Add(this.comboBaud, 1, 2);
      tableLayoutPanel.Controls.Add(this.spinPortNumber, 1, 1);
      tableLayoutPanel.Controls.Add(this.groupBoxTables, 0, 3);
      tableLayoutPanel.Controls.Add(this.labelControlInfo, 1, 4);
      tableLayoutPanel.Name = "tableLayoutPanel";
      // 
      // labelPort
      // 
      resources.ApplyResources(labelPort, "labelPort");
      labelPort.Name = "labelPort";
      // 
      // radioType
      // 
      tableLayoutPanel.SetColumnSpan(this.radioType, 2);
      resources.ApplyResources(this.radioType, "radioType");
      this.radioType.Name = "radioType";
      this.radioType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.radioType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.radioType.Properties.Appearance.Options.UseBackColor = true;
      this.radioType.Properties.Appearance.Options.UseFont = true;
      this.radioType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
      this.radioType.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.radioType.Properties.AppearanceDisabled.Options.UseBackColor = true;
      this.radioType.Properties.AppearanceDisabled.Options.UseFont = true;
      this.radioType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.radioType.Properties.Columns = 2;
      this.radioType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
      this.radioType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("LPT", "LPT"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("COM", "COM")});
      // 
      // labelControl1
      // 
      resources.ApplyResources(labelControl1, "labelControl1");
      labelControl1.Name = "labelControl1";
      // 
      // labelBaud
      // 
      resources.ApplyResources(this.labelBaud, "labelBaud");
      this.labelBaud.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.labelBaud.Name = "labelBaud";
      // 
      // comboParity
      // 
      resources.ApplyResources(this.comboParity, "comboParity");
      this.comboParity.EnterMoveNextControl = true;
      this.comboParity.Name = "comboParity";
      this.comboParity.Properties.AddIfNotExists = false;
      this.comboParity.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.comboParity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboParity.Properties.Buttons"))))});
      this.comboParity.Properties.CurrentObject = null;
      this.comboParity.Properties.DataModel = null;
      this.comboParity.Properties.DropDownRows = 8;
      this.comboParity.Properties.ExactNameDeletedITemsShow = true;
      this.comboParity.Properties.FirstColumnWidth = 20;
      this.comboParity.Properties.HotTrackItems = false;
      this.comboParity.Properties.ImmediatePopup = true;
      this.comboParity.Properties.NullText = resources.GetString("comboParity.Properties.NullText");
      this.comboParity.Properties.ShowAddButton = false;
      this.comboParity.Properties.ShowEditButton = false;
      this.comboParity.Properties.ShowFooter = false;
      this.comboParity.Properties.ShowHeader = false;
      this.comboParity.Properties.ShowPopupShadow = false;
      this.comboParity.Properties.SortData = false;
      this.comboParity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.comboParity.Properties.ValidateOnEnterKey = true;
      this.comboParity.EditValueChanged += new EventHandler(this.comboParity_EditValueChanged);
      // 
      // comboBaud
      // 
      resources.ApplyResources(this.comboBaud, "comboBaud");
      this.comboBaud.EnterMoveNextControl = true;
      this.comboBaud.Name = "comboBaud";
      this.comboBaud.Properties.AddIfNotExists = false;
      this.comboBaud.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.comboBaud.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBaud.Properties.Buttons"))))});
      this.comboBaud.Properties.CurrentObject = null;
      this.comboBaud.Properties.DataModel = null;
      this.comboBaud.Properties.DropDownRows = 8;
      this.comboBaud.Properties.ExactNameDeletedITemsShow = true;
      this.comboBaud.Properties.FirstColumnWidth = 20;
      this.comboBaud.Properties.HotTrackItems = false;
      this.comboBaud.Properties.ImmediatePopup = true;
      this.comboBaud.Properties.NullText = resources.GetString("comboBaud.Properties.NullText");
      this.comboBaud.Properties.ShowAddButton = false;
      this.comboBaud.Properties.ShowEditButton = false;
      this.comboBaud.Properties.ShowFooter = false;
      this.comboBaud.Properties.ShowHeader = false;
      this.comboBaud.Properties.ShowPopupShadow = false;
      this.comboBaud.Properties.SortData = false;
      this.comboBaud.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.comboBaud.Properties.ValidateOnEnterKey = true;
      this.comboBaud.EditValueChanged += new EventHandler(this.comboBaud_EditValueChanged);
      // 
      // spinPortNumber
      // 
      resources.ApplyResources(this.spinPortNumber, "spinPortNumber");
      this.spinPortNumber.Name = "spinPortNumber";
      this.spinPortNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinPortNumber.Properties.DisplayFormat.FormatString = "d0";
      this.spinPortNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.spinPortNumber.Properties.EditFormat.FormatString = "d0";
      this.spinPortNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.spinPortNumber.Properties.IsFloatValue = false;
      this.spinPortNumber.Properties.Mask.EditMask = resources.GetString("spinPortNumber.Properties.Mask.EditMask");
      this.spinPortNumber.Properties.MaxValue = new decimal(new int[] {
            32,
            0,
            0,
            0});
      this.spinPortNumber.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.spinPortNumber.EditValueChanged += new EventHandler(this.spinPortNumber_EditValueChanged);
      // 
      // groupBoxTables
      // 
      tableLayoutPanel.SetColumnSpan(this.groupBoxTables, 4);
      this.groupBoxTables.Controls.Add(this.splitContainerTablesInSection);
      resources.ApplyResources(this.groupBoxTables, "groupBoxTables");
      this.groupBoxTables.Name = "groupBoxTables";
      this.groupBoxTables.TabStop = false;
      // 
      // splitContainerTablesInSection
      // 
      resources.ApplyResources(this.splitContainerTablesInSection, "splitContainerTablesInSection");
      this.splitContainerTablesInSection.Name = "splitContainerTablesInSection";
      // 
      // splitContainerTablesInSection.Panel1
      // 
      this.splitContainerTablesInSection.Panel1.Controls.Add(this.treeSchema);
      // 
      // splitContainerTablesInSection.Panel2
      // 
      this.splitContainerTablesInSection.Panel2.Controls.Add(this.gridTables);
      // 
      // treeSchema
      // 
      this.treeSchema.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            treeListColumnName});
      resources.ApplyResources(this.treeSchema, "treeSchema");
      this.treeSchema.Name = "treeSchema";
      this.treeSchema.OptionsBehavior.Editable = false;
      this.treeSchema.OptionsBehavior.KeepSelectedOnClick = false;
      this.treeSchema.OptionsBehavior.ResizeNodes = false;
      this.treeSchema.OptionsMenu.EnableColumnMenu = false;
      this.treeSchema.OptionsMenu.EnableFooterMenu = false;
      this.treeSchema.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.treeSchema.OptionsView.ShowIndicator = false;
      this.treeSchema.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeSchema_AfterFocusNode);
      // 
      // treeListColumnName
      // 
      resources.ApplyResources(treeListColumnName, "treeListColumnName");
      treeListColumnName.FieldName = "Name";
      treeListColumnName.Name = "treeListColumnName";
      treeListColumnName.OptionsColumn.AllowEdit = false;
      treeListColumnName.OptionsColumn.AllowFocus = false;
      treeListColumnName.OptionsColumn.AllowMove = false;
      treeListColumnName.OptionsColumn.AllowMoveToCustomizationForm = false;
      treeListColumnName.OptionsColumn.AllowSize = false;
      treeListColumnName.OptionsColumn.ReadOnly = true;
      treeListColumnName.OptionsColumn.ShowInCustomizationForm = false;
      // 
      // gridTables
      // 
      this.gridTables.ColumnsRemovingAvailable = true;
      resources.ApplyResources(this.gridTables, "gridTables");
      // 
      // gridTables.EmbeddedNavigator
      // 
      this.gridTables.EmbeddedNavigator.Name = "";
      this.gridTables.MainView = this.gridTablesView;
      this.gridTables.MenuItemsFactory = _defaultMenuItemsFactory;
      this.gridTables.Name = "gridTables";
      this.gridTables.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit});
      this.gridTables.RestoreLayout = true;
      this.gridTables.ShowAddMenuItem = false;
      this.gridTables.ShowClipboardMenu = false;
      this.gridTables.ShowContextMenu = false;
      this.gridTables.ShowDeleteMenuItem = false;
      this.gridTables.ShowEditMenuItem = false;
      this.gridTables.UseMultyColumnSortHelper = false;
      this.gridTables.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridTablesView});
      // 
      // gridTablesView
      // 
      this.gridTablesView.AllowCopy = false;
      this.gridTablesView.AllowCut = false;
      this.gridTablesView.AllowPaste = false;
      this.gridTablesView.Appearance.FocusedCell.BackColor = System.Drawing.Color.LightSteelBlue;
      this.gridTablesView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
      this.gridTablesView.Appearance.FocusedCell.Options.UseBackColor = true;
      this.gridTablesView.Appearance.FocusedCell.Options.UseForeColor = true;
      this.gridTablesView.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightSteelBlue;
      this.gridTablesView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
      this.gridTablesView.Appearance.FocusedRow.Options.UseBackColor = true;
      this.gridTablesView.Appearance.FocusedRow.Options.UseForeColor = true;
      this.gridTablesView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightSteelBlue;
      this.gridTablesView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
      this.gridTablesView.Appearance.HideSelectionRow.Options.UseBackColor = true;
      this.gridTablesView.Appearance.HideSelectionRow.Options.UseForeColor = true;
      this.gridTablesView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.gridTablesView.Appearance.HorzLine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.gridTablesView.Appearance.HorzLine.Options.UseBackColor = true;
      this.gridTablesView.Appearance.HorzLine.Options.UseForeColor = true;
      this.gridTablesView.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.gridTablesView.Appearance.OddRow.Options.UseBackColor = true;
      this.gridTablesView.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightSteelBlue;
      this.gridTablesView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
      this.gridTablesView.Appearance.SelectedRow.Options.UseBackColor = true;
      this.gridTablesView.Appearance.SelectedRow.Options.UseForeColor = true;
      this.gridTablesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNumber,
            this.gridColumnName,
            this.gridColumnChannel});
      this.gridTablesView.GridControl = this.gridTables;
      this.gridTablesView.Name = "gridTablesView";
      this.gridTablesView.OptionsCustomization.AllowColumnMoving = false;
      this.gridTablesView.OptionsCustomization.AllowFilter = false;
      this.gridTablesView.OptionsCustomization.AllowGroup = false;
      this.gridTablesView.OptionsCustomization.AllowSort = false;
      this.gridTablesView.OptionsDetail.AllowZoomDetail = false;
      this.gridTablesView.OptionsDetail.EnableMasterViewMode = false;
      this.gridTablesView.OptionsDetail.ShowDetailTabs = false;
      this.gridTablesView.OptionsDetail.SmartDetailExpand = false;
      this.gridTablesView.OptionsFilter.AllowColumnMRUFilterList = false;
      this.gridTablesView.OptionsFilter.AllowMRUFilterList = false;
      this.gridTablesView.OptionsMenu.EnableColumnMenu = false;
      this.gridTablesView.OptionsMenu.EnableFooterMenu = false;
      this.gridTablesView.OptionsMenu.EnableGroupPanelMenu = false;
      this.gridTablesView.OptionsNavigation.EnterMoveNextColumn = true;
      this.gridTablesView.OptionsSelection.MultiSelect = true;
      this.gridTablesView.OptionsView.ColumnAutoWidth = false;
      this.gridTablesView.OptionsView.EnableAppearanceOddRow = true;
      this.gridTablesView.OptionsView.ShowDetailButtons = false;
      this.gridTablesView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
      this.gridTablesView.OptionsView.ShowGroupPanel = false;
      this.gridTablesView.OptionsView.ShowIndicator = false;
      this.gridTablesView.OptionsView.ShowPreviewLines = false;
      // 
      // gridColumnNumber
      // 
      resources.ApplyResources(this.gridColumnNumber, "gridColumnNumber");
      this.gridColumnNumber.FieldName = "Number";
      this.gridColumnNumber.Name = "gridColumnNumber";
      this.gridColumnNumber.OptionsColumn.AllowEdit = false;
      this.gridColumnNumber.OptionsColumn.AllowMove = false;
      this.gridColumnNumber.OptionsColumn.AllowSize = false;
      // 
      // gridColumnName
      // 
      resources.ApplyResources(this.gridColumnName, "gridColumnName");
      this.gridColumnName.FieldName = "Name";
      this.gridColumnName.Name = "gridColumnName";
      this.gridColumnName.OptionsColumn.AllowEdit = false;
      this.gridColumnName.OptionsColumn.AllowMove = false;
      // 
      // gridColumnChannel
      // 
      resources.ApplyResources(this.gridColumnChannel, "gridColumnChannel");
      this.gridColumnChannel.ColumnEdit = this.repositoryItemSpinEdit;
      this.gridColumnChannel.FieldName = "Channel";
      this.gridColumnChannel.Name = "gridColumnChannel";
      this.gridColumnChannel.OptionsColumn.AllowMove = false;
      this.gridColumnChannel.OptionsColumn.AllowSize = false;
      // 
      // repositoryItemSpinEdit
      // 
      resources.ApplyResources(this.repositoryItemSpinEdit, "repositoryItemSpinEdit");
      this.repositoryItemSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.repositoryItemSpinEdit.IsFloatValue = false;
      this.repositoryItemSpinEdit.Mask.EditMask = resources.GetString("repositoryItemSpinEdit.Mask.EditMask");
      this.repositoryItemSpinEdit.MaxLength = 2;
      this.repositoryItemSpinEdit.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.repositoryItemSpinEdit.Name = "repositoryItemSpinEdit";
      this.repositoryItemSpinEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemSpinEdit_EditValueChanging);
      // 
      // labelControlInfo
      // 
      this.labelControlInfo.Appearance.ForeColor = System.Drawing.Color.Blue;
      this.labelControlInfo.Appearance.Options.UseForeColor = true;
      tableLayoutPanel.SetColumnSpan(this.labelControlInfo, 2);
      resources.ApplyResources(this.labelControlInfo, "labelControlInfo");
      this.labelControlInfo.Name = "labelControlInfo";
      // 
      // PowerDeviceSheet
      // 
      this.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.Appearance.Options.UseBackColor = true;
      this.Controls.Add(tableLayoutPanel);
      this.Name = "PowerDeviceSheet";
      resources.ApplyResources(this, "$this");
      tableLayoutPanel.ResumeLayout(false);
      tableLayoutPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radioType.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboParity.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBaud.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinPortNumber.Properties)).EndInit();
      this.groupBoxTables.ResumeLayout(false);
      this.splitContainerTablesInSection.Panel1.ResumeLayout(false);
      this.splitContainerTablesInSection.Panel2.ResumeLayout(false);
      this.splitContainerTablesInSection.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.treeSchema)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridTables)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridTablesView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
