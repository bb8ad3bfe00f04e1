/*
 * Edits the settings of a customer display device on a validated configuration sheet, handling
 * either FV2029 serial settings or OPOS line display settings. The constructor has settings.Store
 * fill the private fields through a CustomerDisplaySheetVisitor. It then copies those fields into
 * the editors and hides the rows that do not apply to the settings type. Each editor change
 * handler copies the new value back into its field and then calls settings.Load(visitor), either
 * directly or through a Validate method. While ignoreGuiChanges is set, most handlers return
 * early. Valid combines four validity flags and reports the message of the first flag that fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Brarovo.Common.Extensions;
using Brarovo.Common.Ui.ServiceClient.Helpers;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.Extensions;


namespace Brarovo.Configuration
{
  public class CustomerDisplaySheet : ValidatedControl
  {
    private string portType;
    private int portNumber;
    private int baudRate;
    private int brightness;
    private int idleTime;
    private string commandSet;
    private string idleText;
    private string codePage;
    private bool scrollIdleText;
    private string deviceName;
    private Terminal terminal;
    /// <summary>
    /// The flags start true, so a section whose validator is skipped still passes Valid. For
    /// example, with FV2029 settings the name combo is hidden, so ValidateDeviceName does nothing
    /// and deviceNameValid stays true.
    /// </summary>
    private bool portValid = true;
    private bool brightnessValid = true;
    private bool idleTextValid = true;
    private bool deviceNameValid = true;
    /// <summary>
    /// Starts true so that handlers which check it return early while the constructor writes the
    /// loaded values into the editors. The constructor's finally block clears it.
    /// </summary>
    private bool ignoreGuiChanges = true;

    internal readonly CustomerDisplayDevice Device;
    private readonly DeviceSettings settings;

    /// <summary>
    /// These are the baud rates offered in comboBaud. 9600 is shown when the stored rate is 0.
    /// </summary>
    private readonly List<string> baudRates = new List<string>() { "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
    /// <summary>
    /// The first entry is the fallback that is shown when the stored command set is null or empty.
    /// </summary>
    private readonly List<string> commandSets = new List<string>() { Properties.Resources.CustomerDisplayCommandSet_Firich, Properties.Resources.CustomerDisplayCommandSet_Epson1, Properties.Resources.CustomerDisplayCommandSet_Epson2 };

    /// <summary>
    /// Конструктор
    /// </summary>
    public CustomerDisplaySheet(AgentDevice device, DeviceSettings settings)
    {
      Dock = DockStyle.Fill;

      try
      {
        InitializeComponent();

        Device = (CustomerDisplayDevice)device;
        this.settings = settings;
          // The editors below are filled from the private fields, so Store must run before them.
          this.visitor = new CustomerDisplaySheetVisitor(this);
          settings.Store(this.visitor);

          if (settings is FV2029Settings)
        {
          // Index 0 is selected only when the stored port type equals the COM resource text. Any
          // other value leaves the radio group with no selection (-1).
          radioPortType.SelectedIndex = (portType == Properties.Resources.DevicePortType_COM) ? 0 : -1;
          spinPortNumber.Value = portNumber;

          comboBaud.Properties.DataModel = new SimpleCompletionDataModel(baudRates);
          // A stored rate of 0 is shown as "9600". A stored 115200 is shown as "115200", formatted
          // with the invariant culture.
          comboBaud.EditValue = (baudRate == 0) ? "9600" : baudRate.ToString(CultureInfo.InvariantCulture);
          comboBaud.Properties.TextEditStyle = TextEditStyles.Standard;

          comboCommandSet.Properties.DataModel = new SimpleCompletionDataModel(commandSets);
          comboCommandSet.EditValue = String.IsNullOrEmpty(commandSet) ? commandSets[0] : commandSet;
          comboCommandSet.Properties.TextEditStyle = TextEditStyles.Standard;

          // The FV2029 path hides the OPOS device-name row and its refresh button.
          labelDeviceName.Visible = false;
          comboBoxNames.Visible = false;
          buttonRefreshPrinters.Visible = false;
        }
        else if (settings is OposCustomerDisplaySettings)
        {
          // The OPOS path hides the port, baud, command set, code page and scroll rows. The
          // device-name combo and its refresh button stay visible.
          labelPortType.Visible = false;
          radioPortType.Visible = false;

          labelPortNumber.Visible = false;
          spinPortNumber.Visible = false;

          labelBaud.Visible = false;
          comboBaud.Visible = false;

          labelCommandSet.Visible = false;
          comboCommandSet.Visible = false;

          labelCodePage.Visible = editCodePage.Visible = false;
          checkScrollIdleText.Visible = false;
        }

        tableLayoutPanel.Refresh();

        trackBrightness.Value = brightness;
        spinIdleTime.Value = idleTime;
        editIdle.Text = idleText;
        editCodePage.Text = codePage;
        checkScrollIdleText.Checked = scrollIdleText;

        rcTerminal.Properties.DataModel = new TerminalCompletionModel();
        rcTerminal.EditValue = terminal;
      }
      finally
      {
        // The flag is cleared in finally, so change handling is switched back on even when setup
        // throws.
        ignoreGuiChanges = false;
      }

      if (settings is OposCustomerDisplaySettings)
      {
        // Runs after ignoreGuiChanges is cleared, so the selection it makes reaches
        // comboBoxNames_EditValueChanged and is validated.
        RefreshDisplayNames();
      }

      // Runs each validator once, so the flags and the Valid message match the loaded values
      // before the user edits anything.
      ValidatePortNumber();
      ValidateBrightness();
      ValidateIdleText();
      ValidateDeviceName();
    }

    public string PortType
    {
      get { return portType; }
      set { portType = value; }
    }

    public int PortNumber
    {
      get { return portNumber; }
      set { portNumber = value; }
    }

    public int BaudRate
    {
      get { return baudRate; }
      set { baudRate = value; }
    }

    public string CommandSet
    {
      get { return commandSet; }
      set { commandSet = value; }
    }

    public int Brightness
    {
      get { return brightness; }
      set { brightness = value; }
    }

    public int IdleTime
    {
      get { return idleTime; }
      set { idleTime = value; }
    }

    public string IdleText
    {
      get { return idleText; }
      set { idleText = value; }
    }

    public string CodePage
    {
      get { return codePage; }
      set { codePage = value; }
    }

    public bool ScrollIdleText
    {
      get { return scrollIdleText; }
      set { scrollIdleText = value; }
    }

    public string DeviceName
    {
      get { return deviceName; }
      set { deviceName = value; }
    }

    public Terminal Terminal
    {
      get { return terminal; }
      set { terminal = value; }
    }

    private void RefreshDisplayNames()
    {
      // The old names are cleared first, so a failed or empty query leaves the combo with no
      // entries.
      comboBoxNames.Properties.Items.Clear();

      try
      {
        var task = new GetOposDeviceListTask() { Type = "LineDisplay" };

        // Asks the agent that owns Device for its OPOS devices of type "LineDisplay", and blocks
        // until the answer arrives.
        var postResult = ServiceClientFactory.AgentService.ExecuteDeviceTask(Device.AgentId.GetValueOrFakeDefault(), task).CallSync();

        // Names are added only when the call succeeded and the result is an OposDeviceList. Any
        // other result adds nothing.
        if (postResult.Success && postResult is OposDeviceList)
        {
          foreach (var element in ((OposDeviceList)postResult).OposDevices)
          {
            comboBoxNames.Properties.Items.Add(element);
          }
        }
      }
      catch (Exception e)
      {
        // ArgumentException, ObjectDisposedException and SecurityException are swallowed, and the
        // combo keeps whatever was added before the failure. Every other exception is rethrown.
        if (!(e is ArgumentException || e is ObjectDisposedException || e is System.Security.SecurityException))
          throw;
      }

      // A stored device name is reselected. When there is none, the first entry in the sorted list
      // is selected.
      if (!String.IsNullOrEmpty(DeviceName))
      {
        comboBoxNames.SelectedItem = DeviceName;
      }
      else
      {
        comboBoxNames.SelectedIndex = 0;
      }
    }

    /// <summary>
    /// Получает значение, показывающее, можно ли продолжить данную операцию.
    /// </summary>
    /// <value>
    /// <c>True</c> если данную операцию можно завершить; в противном случае, <c>false</c>.
    /// </value>
    public override bool Valid
    {
      get
      {
        // The order of the checks sets the priority. If both the port and the brightness are
        // invalid, only the port-number message is shown.
        if (!portValid)
          validInfo = Properties.Resources.CustomerDisplaySheetPortNumberIncorrect;
        else if (!brightnessValid)
          validInfo = Properties.Resources.CustomerDisplaySheeIincorrectValueOfBrightness;
        else if (!idleTextValid)
          validInfo = Properties.Resources.CustomerDisplaySheetTextGreetingsInvalidLength;
        else if (!deviceNameValid)
          validInfo = Properties.Resources.CustomerDisplaySheetDeviceNameInvalidLength;
        else
          validInfo = null;
        return portValid && brightnessValid && idleTextValid && deviceNameValid;
      }
    }

    private void ValidatePortNumber()
    {
      // Only runs when the port spin editor is shown, which is the FV2029 layout.
      if (spinPortNumber.Visible)
      {
        int n;
        portValid = int.TryParse(spinPortNumber.Text,
                                 NumberStyles.Integer,
                                 CultureInfo.InvariantCulture,
                                 out n);
        // When the text does not parse, portValid is false and ValidateInt is skipped, so
        // portNumber keeps its previous value.
        if (!portValid) return;

        // The bounds are 1 to int.MaxValue, so a port number of 0 fails. The delegate passes
        // settings.Load(visitor) as the callback.
        ValidateInt(n, out portNumber, out portValid, 1, int.MaxValue, delegate { settings.Load(visitor); });
      }
    }

    private void ValidateBrightness()
    {
      int n = Convert.ToInt32(trackBrightness.Value);
      // The bounds are 0 to 10. The designer sets the track bar to 10 before the stored brightness
      // replaces that value.
      ValidateInt(n, out brightness, out brightnessValid, 0, 10, delegate { settings.Load(visitor); });
    }

    private void ValidateIdleText()
    {
      ValidateText(editIdle.Text, out idleText, out idleTextValid, 0, delegate { settings.Load(visitor); });
    }

    private void ValidateDeviceName()
    {
      // Only runs in the OPOS layout, where the name combo is shown.
      if (comboBoxNames.Visible)
      {
        ValidateText(comboBoxNames.Text, out deviceName, out deviceNameValid, 0, delegate { settings.Load(visitor); });
      }
    }

    private void radioPortType_Properties_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (ignoreGuiChanges)
        return;

      // Stores the Value of the selected radio item. The designer defines a single item.
      PortType = (string)radioPortType.Properties.Items[radioPortType.SelectedIndex].Value;

      ValidatePortNumber();
    }

    private void spinPortNumber_EditValueChanged(object sender, EventArgs e)
    {
      if (!ignoreGuiChanges)
      {
        ValidatePortNumber();
      }
    }

    private void comboBaud_EditValueChanged(object sender, EventArgs e)
    {
        if (ignoreGuiChanges)
            return;

        int parsedBaud;
        // A cleared or non-numeric entry is ignored, which keeps the previous baudRate and leaves
        // the settings unchanged. For example, "38400" sets baudRate to 38400, then Load and
        // Validate run.
        if (comboBaud.EditValue == null || !Int32.TryParse(comboBaud.EditValue.ToString(), out parsedBaud))
            return;
        baudRate = parsedBaud;
        settings.Load(visitor);
      Validate();
    }

    private void comboCommandSet_EditValueChanged(object sender, EventArgs e)
    {
        if (ignoreGuiChanges)
            return;

        // A null edit value is ignored, which keeps the previous command set.
        if (comboCommandSet.EditValue == null)
            return;

        commandSet = comboCommandSet.EditValue.ToString();

      settings.Load(visitor);
      Validate();
    }

    private void trackBrightness_EditValueChanged(object sender, EventArgs e)
    {
      if (!ignoreGuiChanges)
      {
        ValidateBrightness();
      }
    }

    private void editIdle_EditValueChanged(object sender, EventArgs e)
    {
      if (!ignoreGuiChanges)
      {
        ValidateIdleText();
      }
    }

    private void checkScrollIdleText_EditValueChanged(object sender, EventArgs e)
    {
      // Copies the checkbox state into the field and pushes it into the settings. No range or text
      // check applies to it.
      scrollIdleText = checkScrollIdleText.Checked;

      settings.Load(visitor);
      Validate();
    }

    private void spinIdleTime_EditValueChanged(object sender, EventArgs e)
    {
        if (ignoreGuiChanges)
            return;

        // The spin editor holds a decimal. The designer limits it to a maximum of 3600000 and a
        // step of 1000.
        idleTime = Convert.ToInt32(spinIdleTime.Value);

      settings.Load(visitor);
      Validate();
    }

    private void rcTerminal_EditValueChanged(object sender, EventArgs e)
    {
        if (ignoreGuiChanges)
            return;

      // The completion's edit value is cast to Terminal, and this value is later passed to
      // settings.Load(visitor).
      terminal = (Terminal)rcTerminal.EditValue;

      settings.Load(visitor);
      Validate();
    }

    private void comboBoxNames_EditValueChanged(object sender, EventArgs e)
    {
        // The field is set before the ignoreGuiChanges check. "as string" yields null when the
        // edit value is not a string.
        deviceName = comboBoxNames.EditValue as string;

        if (!ignoreGuiChanges)
      {
        ValidateDeviceName();
      }
    }

    private void buttonRefreshPrinters_Click(object sender, EventArgs e)
    {
      // Reloads the names from the agent and reselects the stored name.
      RefreshDisplayNames();
    }

    private void editCodePage_EditValueChanged(object sender, EventArgs e)
    {
      if(!ignoreGuiChanges) {
          bool valid;
          // The code page text goes through ValidateText with settings.Load(visitor) as the
          // callback. The editor limits the text to 20 characters.
          ValidateText(editCodePage.Text, out codePage, out valid, 0, delegate { settings.Load(visitor); });
      }
    }

    #region IDisposable Members

    /// <summary>
    /// Disposes the designer component container when disposing is true, then lets the base class
    /// dispose the rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerDisplaySheet));
        tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        editCodePage = new Framework.UI.Common.BrarovoTextEdit();
        checkScrollIdleText = new DevExpress.XtraEditors.CheckEdit();
        labelCodePage = new DevExpress.XtraEditors.LabelControl();
        buttonRefreshPrinters = new DevExpress.XtraEditors.SimpleButton();
        comboBoxNames = new DevExpress.XtraEditors.ComboBoxEdit();
        labelDeviceName = new DevExpress.XtraEditors.LabelControl();
        labelControl7 = new DevExpress.XtraEditors.LabelControl();
        spinIdleTime = new DevExpress.XtraEditors.SpinEdit();
        labelControl6 = new DevExpress.XtraEditors.LabelControl();
        labelControl5 = new DevExpress.XtraEditors.LabelControl();
        labelBrightness = new DevExpress.XtraEditors.LabelControl();
        comboBaud = new UI.Common.BrarovoCompletion();
        labelBaud = new DevExpress.XtraEditors.LabelControl();
        labelPortType = new DevExpress.XtraEditors.LabelControl();
        radioPortType = new DevExpress.XtraEditors.RadioGroup();
        labelPortNumber = new DevExpress.XtraEditors.LabelControl();
        spinPortNumber = new DevExpress.XtraEditors.SpinEdit();
        comboCommandSet = new UI.Common.BrarovoCompletion();
        labelCommandSet = new DevExpress.XtraEditors.LabelControl();
        trackBrightness = new DevExpress.XtraEditors.TrackBarControl();
        editIdle = new Framework.UI.Common.BrarovoTextEdit();
        rcTerminal = new UI.Common.BrarovoCompletion();
        tableLayoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(editCodePage.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(checkScrollIdleText.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(comboBoxNames.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(spinIdleTime.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(comboBaud.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(radioPortType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(spinPortNumber.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(comboCommandSet.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(trackBrightness)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(trackBrightness.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(editIdle.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(rcTerminal.Properties)).BeginInit();
        SuspendLayout();
        // 
        // tableLayoutPanel
        // 
        resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
        tableLayoutPanel.Controls.Add(editCodePage, 1, 9);
        tableLayoutPanel.Controls.Add(checkScrollIdleText, 1, 7);
        tableLayoutPanel.Controls.Add(labelCodePage, 0, 9);
        tableLayoutPanel.Controls.Add(buttonRefreshPrinters, 1, 4);
        tableLayoutPanel.Controls.Add(comboBoxNames, 1, 3);
        tableLayoutPanel.Controls.Add(labelDeviceName, 0, 3);
        tableLayoutPanel.Controls.Add(labelControl7, 0, 11);
        tableLayoutPanel.Controls.Add(spinIdleTime, 1, 6);
        tableLayoutPanel.Controls.Add(labelControl6, 0, 6);
        tableLayoutPanel.Controls.Add(labelControl5, 0, 5);
        tableLayoutPanel.Controls.Add(labelBrightness, 0, 10);
        tableLayoutPanel.Controls.Add(comboBaud, 1, 2);
        tableLayoutPanel.Controls.Add(labelBaud, 0, 2);
        tableLayoutPanel.Controls.Add(labelPortType, 0, 0);
        tableLayoutPanel.Controls.Add(radioPortType, 1, 0);
        tableLayoutPanel.Controls.Add(labelPortNumber, 0, 1);
        tableLayoutPanel.Controls.Add(spinPortNumber, 1, 1);
        tableLayoutPanel.Controls.Add(comboCommandSet, 1, 8);
        tableLayoutPanel.Controls.Add(labelCommandSet, 0, 8);
        tableLayoutPanel.Controls.Add(trackBrightness, 1, 10);
        tableLayoutPanel.Controls.Add(editIdle, 1, 5);
        tableLayoutPanel.Controls.Add(rcTerminal, 1, 11);
        tableLayoutPanel.Name = "tableLayoutPanel";
        // 
        // editCodePage
        // 
        resources.ApplyResources(editCodePage, "editCodePage");
        editCodePage.Name = "editCodePage";
        editCodePage.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
        editCodePage.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("editCodePage.Properties.Appearance.BackColor");
        editCodePage.Properties.Appearance.Options.UseBackColor = true;
        editCodePage.Properties.MaxLength = 20;
        editCodePage.EditValueChanged += editCodePage_EditValueChanged;
        // 
        // checkScrollIdleText
        // 
        resources.ApplyResources(checkScrollIdleText, "checkScrollIdleText");
        checkScrollIdleText.Name = "checkScrollIdleText";
        checkScrollIdleText.Properties.Caption = resources.GetString("checkScrollIdleText.Properties.Caption");
        checkScrollIdleText.EditValueChanged += checkScrollIdleText_EditValueChanged;
        // 
        // labelCodePage
        // 
        resources.ApplyResources(labelCodePage, "labelCodePage");
        labelCodePage.Name = "labelCodePage";
        // 
        // buttonRefreshPrinters
        // 
        resources.ApplyResources(buttonRefreshPrinters, "buttonRefreshPrinters");
        buttonRefreshPrinters.Name = "buttonRefreshPrinters";
        buttonRefreshPrinters.Click += buttonRefreshPrinters_Click;
        // 
        // comboBoxNames
        // 
        resources.ApplyResources(comboBoxNames, "comboBoxNames");
        comboBoxNames.Name = "comboBoxNames";
        comboBoxNames.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxNames.Properties.Buttons")) });
        comboBoxNames.Properties.Sorted = true;
        comboBoxNames.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        comboBoxNames.EditValueChanged += comboBoxNames_EditValueChanged;
        // 
        // labelDeviceName
        // 
        resources.ApplyResources(labelDeviceName, "labelDeviceName");
        labelDeviceName.Name = "labelDeviceName";
        // 
        // labelControl7
        // 
        resources.ApplyResources(labelControl7, "labelControl7");
        labelControl7.Name = "labelControl7";
        // 
        // spinIdleTime
        // 
        resources.ApplyResources(spinIdleTime, "spinIdleTime");
        spinIdleTime.Name = "spinIdleTime";
        spinIdleTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
        spinIdleTime.Properties.DisplayFormat.FormatString = "d0";
        spinIdleTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        spinIdleTime.Properties.EditFormat.FormatString = "d0";
        spinIdleTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        spinIdleTime.Properties.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
        spinIdleTime.Properties.IsFloatValue = false;
        spinIdleTime.Properties.Mask.EditMask = resources.GetString("spinIdleTime.Properties.Mask.EditMask");
        spinIdleTime.Properties.MaxValue = new decimal(new int[] { 3600000, 0, 0, 0 });
        spinIdleTime.EditValueChanged += spinIdleTime_EditValueChanged;
        // 
        // labelControl6
        // 
        resources.ApplyResources(labelControl6, "labelControl6");
        labelControl6.Name = "labelControl6";
        // 
        // labelControl5
        // 
        resources.ApplyResources(labelControl5, "labelControl5");
        labelControl5.Name = "labelControl5";
        // 
        // labelBrightness
        // 
        resources.ApplyResources(labelBrightness, "labelBrightness");
        labelBrightness.Name = "labelBrightness";
        // 
        // comboBaud
        // 
        resources.ApplyResources(comboBaud, "comboBaud");
        comboBaud.EnterMoveNextControl = true;
        comboBaud.Name = "comboBaud";
        comboBaud.Properties.AddIfNotExists = false;
        comboBaud.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
        comboBaud.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBaud.Properties.Buttons")) });
        comboBaud.Properties.CurrentObject = null;
        comboBaud.Properties.DataModel = null;
        comboBaud.Properties.DropDownRows = 8;
        comboBaud.Properties.ExactNameDeletedITemsShow = true;
        comboBaud.Properties.FirstColumnWidth = 20;
        comboBaud.Properties.HotTrackItems = false;
        comboBaud.Properties.ImmediatePopup = true;
        comboBaud.Properties.NullText = resources.GetString("comboBaud.Properties.NullText");
        comboBaud.Properties.ShowAddButton = false;
        comboBaud.Properties.ShowEditButton = false;
        comboBaud.Properties.ShowFooter = false;
        comboBaud.Properties.ShowHeader = false;
        comboBaud.Properties.ShowPopupShadow = false;
        comboBaud.Properties.SortData = false;
        comboBaud.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        comboBaud.Properties.ValidateOnEnterKey = true;
        comboBaud.EditValueChanged += comboBaud_EditValueChanged;
        // 
        // labelBaud
        // 
        resources.ApplyResources(labelBaud, "labelBaud");
        labelBaud.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        labelBaud.Name = "labelBaud";
        // 
        // labelPortType
        // 
        resources.ApplyResources(labelPortType, "labelPortType");
        labelPortType.Name = "labelPortType";
        // 
        // radioPortType
        // 
        resources.ApplyResources(radioPortType, "radioPortType");
        radioPortType.Name = "radioPortType";
        radioPortType.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("radioPortType.Properties.Appearance.BackColor");
        radioPortType.Properties.Appearance.Options.UseBackColor = true;
        radioPortType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        radioPortType.Properties.Columns = 1;
        radioPortType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem((object)resources.GetString("radioPortType.Properties.Items"), resources.GetString("radioPortType.Properties.Items1")) });
        radioPortType.Properties.SelectedIndexChanged += radioPortType_Properties_SelectedIndexChanged;
        // 
        // labelPortNumber
        // 
        resources.ApplyResources(labelPortNumber, "labelPortNumber");
        labelPortNumber.Name = "labelPortNumber";
        // 
        // spinPortNumber
        // 
        resources.ApplyResources(spinPortNumber, "spinPortNumber");
        spinPortNumber.Name = "spinPortNumber";
        spinPortNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
        spinPortNumber.Properties.IsFloatValue = false;
        spinPortNumber.Properties.Mask.EditMask = resources.GetString("spinPortNumber.Properties.Mask.EditMask");
        spinPortNumber.EditValueChanged += spinPortNumber_EditValueChanged;
        // 
        // comboCommandSet
        // 
        resources.ApplyResources(comboCommandSet, "comboCommandSet");
        comboCommandSet.EnterMoveNextControl = true;
        comboCommandSet.Name = "comboCommandSet";
        comboCommandSet.Properties.AddIfNotExists = false;
        comboCommandSet.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
        comboCommandSet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboCommandSet.Properties.Buttons")) });
        comboCommandSet.Properties.CurrentObject = null;
        comboCommandSet.Properties.DataModel = null;
        comboCommandSet.Properties.DropDownRows = 8;
        comboCommandSet.Properties.ExactNameDeletedITemsShow = true;
        comboCommandSet.Properties.FirstColumnWidth = 20;
        comboCommandSet.Properties.HotTrackItems = false;
        comboCommandSet.Properties.ImmediatePopup = true;
        comboCommandSet.Properties.NullText = resources.GetString("comboCommandSet.Properties.NullText");
        comboCommandSet.Properties.ShowAddButton = false;
        comboCommandSet.Properties.ShowEditButton = false;
        comboCommandSet.Properties.ShowFooter = false;
        comboCommandSet.Properties.ShowHeader = false;
        comboCommandSet.Properties.ShowPopupShadow = false;
        comboCommandSet.Properties.SortData = false;
        comboCommandSet.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        comboCommandSet.Properties.ValidateOnEnterKey = true;
        comboCommandSet.EditValueChanged += comboCommandSet_EditValueChanged;
        // 
        // labelCommandSet
        // 
        resources.ApplyResources(labelCommandSet, "labelCommandSet");
        labelCommandSet.Name = "labelCommandSet";
        // 
        // trackBrightness
        // 
        resources.ApplyResources(trackBrightness, "trackBrightness");
        trackBrightness.Name = "trackBrightness";
        trackBrightness.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("trackBrightness.Properties.Appearance.BackColor");
        trackBrightness.Properties.Appearance.Options.UseBackColor = true;
        trackBrightness.Properties.AppearanceDisabled.BackColor = (System.Drawing.Color)resources.GetObject("trackBrightness.Properties.AppearanceDisabled.BackColor");
        trackBrightness.Properties.AppearanceDisabled.Options.UseBackColor = true;
        trackBrightness.Properties.AppearanceFocused.BackColor = (System.Drawing.Color)resources.GetObject("trackBrightness.Properties.AppearanceFocused.BackColor");
        trackBrightness.Properties.AppearanceFocused.Options.UseBackColor = true;
        trackBrightness.Properties.AppearanceReadOnly.BackColor = (System.Drawing.Color)resources.GetObject("trackBrightness.Properties.AppearanceReadOnly.BackColor");
        trackBrightness.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        trackBrightness.Properties.AutoSize = false;
        trackBrightness.Properties.LabelAppearance.Options.UseTextOptions = true;
        trackBrightness.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        trackBrightness.Value = 10;
        trackBrightness.EditValueChanged += trackBrightness_EditValueChanged;
        // 
        // editIdle
        // 
        resources.ApplyResources(editIdle, "editIdle");
        editIdle.Name = "editIdle";
        editIdle.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
        editIdle.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("editIdle.Properties.Appearance.BackColor");
        editIdle.Properties.Appearance.Options.UseBackColor = true;
        editIdle.Properties.MaxLength = 20;
        editIdle.EditValueChanged += editIdle_EditValueChanged;
        // 
        // rcTerminal
        // 
        resources.ApplyResources(rcTerminal, "rcTerminal");
        rcTerminal.EnterMoveNextControl = true;
        rcTerminal.Name = "rcTerminal";
        rcTerminal.Properties.AddIfNotExists = false;
        rcTerminal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
        rcTerminal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("rcTerminal.Properties.Buttons")) });
        rcTerminal.Properties.CurrentObject = null;
        rcTerminal.Properties.DataModel = null;
        rcTerminal.Properties.DropDownRows = 8;
        rcTerminal.Properties.ExactNameDeletedITemsShow = true;
        rcTerminal.Properties.FirstColumnWidth = 20;
        rcTerminal.Properties.HotTrackItems = false;
        rcTerminal.Properties.ImmediatePopup = true;
        rcTerminal.Properties.NullText = resources.GetString("rcTerminal.Properties.NullText");
        rcTerminal.Properties.ShowAddButton = false;
        rcTerminal.Properties.ShowEditButton = false;
        rcTerminal.Properties.ShowFooter = false;
        rcTerminal.Properties.ShowHeader = false;
        rcTerminal.Properties.ShowPopupShadow = false;
        rcTerminal.Properties.SortData = false;
        rcTerminal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        rcTerminal.Properties.ValidateOnEnterKey = true;
        rcTerminal.EditValueChanged += rcTerminal_EditValueChanged;
        // 
        // CustomerDisplaySheet
        // 
        Appearance.BackColor = (System.Drawing.Color)resources.GetObject("CustomerDisplaySheet.Appearance.BackColor");
        Appearance.Options.UseBackColor = true;
        Controls.Add(tableLayoutPanel);
        Name = "CustomerDisplaySheet";
        resources.ApplyResources(this, "$this");
        tableLayoutPanel.ResumeLayout(false);
        tableLayoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(editCodePage.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(checkScrollIdleText.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(comboBoxNames.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(spinIdleTime.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(comboBaud.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(radioPortType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(spinPortNumber.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(comboCommandSet.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(trackBrightness.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(trackBrightness)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(editIdle.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(rcTerminal.Properties)).EndInit();
        ResumeLayout(false);
        PerformLayout();

    }

    #endregion

    /// <summary>
    /// This container is disposed in Dispose when it is not null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    internal UI.Common.BrarovoCompletion comboBaud;
    internal UI.Common.BrarovoCompletion comboCommandSet;
    private DevExpress.XtraEditors.LabelControl labelPortType;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.LabelControl labelPortNumber;
    private DevExpress.XtraEditors.LabelControl labelBaud;
    private DevExpress.XtraEditors.LabelControl labelCommandSet;
    private Framework.UI.Common.BrarovoTextEdit editIdle;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.SpinEdit spinIdleTime;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    /// <summary>
    /// A single-column radio group whose selected item's Value becomes PortType.
    /// </summary>
    private DevExpress.XtraEditors.RadioGroup radioPortType;
    private DevExpress.XtraEditors.SpinEdit spinPortNumber;
    private DevExpress.XtraEditors.LabelControl labelDeviceName;
    private DevExpress.XtraEditors.SimpleButton buttonRefreshPrinters;
    private DevExpress.XtraEditors.LabelControl labelCodePage;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxNames;
    private Framework.UI.Common.BrarovoTextEdit editCodePage;
    internal DevExpress.XtraEditors.CheckEdit checkScrollIdleText;
    internal UI.Common.BrarovoCompletion rcTerminal;
    /// <summary>
    /// The track bar whose value ValidateBrightness checks against the range 0 to 10.
    /// </summary>
    private DevExpress.XtraEditors.TrackBarControl trackBrightness;
    private DevExpress.XtraEditors.LabelControl labelBrightness;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
  }
}
