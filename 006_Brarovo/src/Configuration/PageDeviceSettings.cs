/*
 * A wizard page where the user names a device, sets its autorun flag and fills in a
 * driver-specific settings sheet hosted in panelCustom. When the page is entered with Next, it
 * empties the panel and picks a sheet from the driver and device type. For devices that carry
 * Settings, it passes a PageCreator to Settings.CreateConfigPage, and the Create overload for that
 * settings type builds the sheet, adds it to the page's panel and returns it. The returned sheet
 * becomes the page's validator: its Callback and the name editor both drive EnableNextButton,
 * which enables or disables the wizard's Next button. ValidatePageState checks the name against
 * other registered devices and runs the sheet's pre-save check, and PostUpdateDeviceAction runs
 * the sheet's post-apply step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Configuration.Properties;
using Brarovo.Framework.UI.Common;
using Brarovo.Common;
using Brarovo.Configuration.src.Devices.SettingsSheets;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Helpers;
// using Brarovo.Initializers; -- names no namespace of the client

namespace Brarovo.Configuration
{

  public class PageDeviceSettings : Brarovo.UI.Common.Controls.WizardControl.WizardPage
  {
    /// <summary>
    /// Device, driver and agent being configured; internal so that PageCreator can hand it to
    /// PortSheet.
    /// </summary>
    internal readonly DeviceSharedData sharedData;
    /// <summary>
    /// The sheet currently shown in panelCustom. It is replaced on each forward activation and read
    /// by EnableNextButton, ValidatePageState and PostUpdateDeviceAction.
    /// </summary>
    private IValidator validator;
    private bool forceUpdate;

    /// <summary>
    /// Optional earlier settings, null when the one-argument constructor is used; passed on to the
    /// sheets that accept it.
    /// </summary>
    private readonly Brarovo.Common.PreviousDeviceSettings previousDeviceSettings;

    public PageDeviceSettings(DeviceSharedData sharedData) : this(sharedData, null)
    {
    }

    public PageDeviceSettings(DeviceSharedData sharedData, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings)
    {
      this.sharedData = sharedData;
      this.previousDeviceSettings = previousDeviceSettings;
      InitializeComponent();
      // The tooltip text is a resource format string filled with the agent's display name.
      checkAutorun.ToolTip = string.Format(Resources.PageDeviceSettingsSettedDeviceWontRunAutomatically,
        "braratro Agent");
      // Subscribed after InitializeComponent, because editName does not exist before that call.
      editName.EditValueChanged += editName_EditValueChanged;
    }

    public bool ForceUpdate
    {
      get { return forceUpdate; }
    }

    private void editName_EditValueChanged(object sender, EventArgs e)
    {
      // Writes the text into the device on every edit, so the name check in EnableNextButton sees
      // the current input.
      sharedData.Device.Name = new LocalizableValue(editName.Text);
      EnableNextButton();
    }

    private void checkAutorun_CheckedChanged(object sender, EventArgs e)
    {
      // Autorun is stored only for devices that have Settings; for other devices the toggle only
      // re-evaluates the Next button.
      if (sharedData.Device.Settings != null) sharedData.Device.Settings.Autorun = checkAutorun.Checked;
      EnableNextButton();
    }


    /// <inheritdoc />
    public override void OnActivate(bool byNextButton)
    {
      // Only forward navigation rebuilds the sheet. Returning with Back keeps the existing sheet
      // and the values entered in it, and only rebinds the callback below.
      if (byNextButton)
      {
        while (panelCustom.Controls.Count > 0) panelCustom.Controls[0].Dispose();
        panelCustom.Controls.Clear();
        // Restored on each rebuild because the null-driver branch hides the checkbox.
        checkAutorun.Visible = true;
        // The branches are tested in order and the first match wins, so a null driver or existing
        // Settings takes precedence over every type-based check below.
        if (sharedData.Driver.IsNullDriver())
        {
          var sheet = new NullDeviceSheet(sharedData.Device, previousDeviceSettings){Parent = panelCustom};
          panelCustom.Controls.Add(sheet);
          validator = sheet;
          checkAutorun.Visible = false;
          checkAutorun.Checked = false;
        }
        else if (sharedData.Device.Settings != null)
        {
          // A device with no agent passes Guid.Empty as the agent id.
          IConfigPageCreator sheetCreator = new PageCreator(sharedData.Device, sharedData.Agent?.Id ?? Guid.Empty, this);
          // The PageCreator places the sheet in panelCustom, so this branch adds nothing to the
          // panel itself.
          validator = sharedData.Device.Settings.CreateConfigPage(sheetCreator, previousDeviceSettings);
          checkAutorun.Enabled = true;
          // validator is already assigned at this point. If this assignment changes the value,
          // CheckedChanged runs EnableNextButton, which reads validator.
          checkAutorun.Checked = sharedData.Device.Settings.Autorun;
        }
        else if (sharedData.Device.IsExternal())
        {
          var sheet = new ExternalDeviceSheet(
            sharedData.Device,
            (ExternalDeviceSettings) sharedData.Device.Settings,
            previousDeviceSettings)
          {
            Parent = panelCustom
          };
          panelCustom.Controls.Add(sheet);
          checkAutorun.Enabled = false;
          validator = sheet;
        }
        else if (sharedData.Device is CashRegister && sharedData.Device.Driver is ChequePrinterStub)
        {
          // The completion model receives false and the id of the previously selected device.
          var pageCompletionModel = new PrinterDeviceCompletionModel(false, sharedData.PreviousDeviceId);
          var vcc = new VirtualCashRegister((CashRegister) sharedData.Device, pageCompletionModel) {Parent = panelCustom};
          panelCustom.Controls.Add(vcc);
          checkAutorun.Enabled = false;
          validator = vcc;
        }
        else if (sharedData.Device is Terminal)
        {
          var terminal = new TerminalSettingsPage((Terminal) sharedData.Device) {Parent = panelCustom};
          panelCustom.Controls.Add(terminal);
          checkAutorun.Enabled = false;
          validator = terminal;
        }
        else if (sharedData.Device.Driver is LuckyTicketDriver)
        {
          var sheet = new LuckyTicketSheet((LuckyTicketDriver)sharedData.Device.Driver) { Parent = panelCustom };
          panelCustom.Controls.Add(sheet);
          checkAutorun.Enabled = false;
          validator = sheet;
        }
        else if (sharedData.Device.Driver is TrposDriver)
        {
          var sheet = new TrposSheet(sharedData.Device as CardProcessingDevice) { Parent = panelCustom };
          // AfterInit runs before the sheet is added to the panel; the SmartSale branch follows
          // the same order.
          sheet.AfterInit();
          panelCustom.Controls.Add(sheet);
          checkAutorun.Enabled = false;
          validator = sheet;
        }
        else if (sharedData.Device.Driver is SmartSaleDriver)
        {
          var sheet = new SmartSaleSheet(sharedData.Device as CardProcessingDevice) { Parent = panelCustom };
          sheet.AfterInit();
          panelCustom.Controls.Add(sheet);
          checkAutorun.Enabled = false;
          validator = sheet;
        }
        else if (sharedData.Device.Driver is DiscountCardDriver)
        {
          var sheet = new DiscountCardSheet() { Parent = panelCustom };
          panelCustom.Controls.Add(sheet);
          checkAutorun.Enabled = false;
          validator = sheet;
        }
        else if (sharedData.Driver is HoistDriver)
        {
          var sheet = new HoistSheet(sharedData.Device) { Parent = panelCustom };
          panelCustom.Controls.Add(sheet);
          validator = sheet;
          checkAutorun.Enabled = false;
        }
        else if (sharedData.Driver is EdelweissDriver)
        {
          var sheet = new EdelweissSheet(sharedData.Device) { Parent = panelCustom };
          panelCustom.Controls.Add(sheet);
          validator = sheet;
          checkAutorun.Enabled = false;
        }
        else if (sharedData.Driver is EpitomeDriver)
        {
          // The cast on null picks the EpitomeSheet constructor that takes DeviceSettings.
          var sheet = new EpitomeSheet(sharedData.Device, (DeviceSettings)null) { Parent = panelCustom };
          panelCustom.Controls.Add(sheet);
          checkAutorun.Enabled = false;
          validator = sheet;
        }
        else if (sharedData.Driver is CashServerDriver)
        {
          // This branch builds new CashServerDriverSettings named "CashServer" instead of reading
          // settings from the device.
          var sheet = new CashServerSheet(sharedData.Device, new CashServerDriverSettings("CashServer")) { Parent = panelCustom };
          panelCustom.Controls.Add(sheet);
          checkAutorun.Enabled = false;
          validator = sheet;
        }
        else if (sharedData.Driver is VirtualPlastekDriver)
        {
          var sheet = new VirtualPlastekSheet(sharedData.Device);
          panelCustom.Controls.Add(sheet);
          checkAutorun.Enabled = false;
          validator = sheet;
        }
        else
        {
          // Any other device and driver combination aborts activation; validator and the panel are
          // left as they were after clearing.
          throw new BrarovoException("Invalid parameters passed to PageDeviceSettings");
        }

        // The name is pre-filled and selected, so typing replaces it.
        editName.Text = sharedData.Device.NameLocal;
        editName.SelectAll();
        editName.Focus();
      }

      // The callback is rebound on every activation, including Back, so changes inside the sheet
      // always re-check the Next button.
      validator.Callback = EnableNextButton;
      EnableNextButton();
    }

    public override bool ValidatePageState(out string validationResult)
    {
      // The out value is filled in first. If the user declines a duplicate name, the caller
      // receives this "not added, change name" message.
      validationResult = string.Format(Resources.PageDeviceSettingsDeviceNotAddedChangeName, Environment.NewLine);

      // Collects every registered device of every type, except deleted ones and the device being
      // edited.
      var devicesList = new List<AgentDevice>();
      foreach (var deviceType in DeviceHierarchy.DeviceTypes)
      {
        foreach (var device in deviceType.GetRegisteredDevices())
        {
          if (!device.Deleted && !device.Equals(sharedData.Device)) devicesList.Add(device);
        }
      }

      foreach (var agentDevice in devicesList)
      {
        // The comparison is trimmed and case-insensitive, so " Printer " and "printer" count as
        // the same name.
        if (agentDevice.NameLocal.Trim().Equals(editName.Text.Trim(), StringComparison.InvariantCultureIgnoreCase))
        {
          // The first clash decides the result. Answering Yes returns true immediately and skips
          // the sheet's ValidateBeforSave check below.
          return GuiUtil.ShowConfirmationDialog(
            this,
            Resources.PageDeviceSettingsDeviceAlreadyExists,
            Brarovo.GuiCommon.Properties.Resources.WarningMessageCaption,
            Brarovo.GuiCommon.Properties.Resources.Add) == DialogResult.Yes;
        }
      }

      // Sheets that are not ValidatedControl have no pre-save check and pass.
      var validatedControl = validator as ValidatedControl;

      if (validatedControl != null)
      {
        // A non-empty message from the sheet replaces the default out text and blocks the page.
        var validationErrorMessage = validatedControl.ValidateBeforSave();
        if (!string.IsNullOrEmpty(validationErrorMessage))
        {
          validationResult = validationErrorMessage;
          return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Runs the sheet's PostApplySettings when the sheet is a ValidatedControl. If validator is
    /// null or of another kind, the cast gives null and nothing happens.
    /// </summary>
    public void PostUpdateDeviceAction()
    {
      var validatedControl = validator as ValidatedControl;
      if (validatedControl != null)
      {
        validatedControl.PostApplySettings();
      }
    }

    private void EnableNextButton()
    {
      // Both conditions are needed: a non-empty device name and a sheet that reports itself valid.
      var valid = sharedData.Device.NameLocal.Length > 0 && validator.Valid;
      if (valid)
        labelDiag.Text = string.Empty;
      else
        labelDiag.Text = String.IsNullOrEmpty(validator.Info) ? Resources.PageDeviceSettingsDeviceNameNotSet : validator.Info;
      // The diagnostic label keeps the page's normal text colour when valid and turns red
      // otherwise.
      labelDiag.ForeColor = valid ? ForeColor : Color.Red;

      // parentWizard is the hosting wizard; its Next button follows the combined validity.
      parentWizard.buttonNext.Enabled = valid;
    }

    /// <summary>
    /// Releases the designer components container before the base disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// Designer-generated layout: editName is limited to 100 characters, rejects null input and is
    /// placed with the autorun checkbox in an inner panel above panelCustom.
    /// </summary>
    private void InitializeComponent()
    {
      LabelControl labelControl1;
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(PageDeviceSettings));
      this.checkAutorun = new DevExpress.XtraEditors.CheckEdit();
      this.labelDiag = new DevExpress.XtraEditors.LabelControl();
      this.panelCustom = new DevExpress.XtraEditors.PanelControl();
      this.editName = new BrarovoTextEdit();
      labelControl1 = new DevExpress.XtraEditors.LabelControl();
      DevExpress.XtraEditors.PanelControl panelControl1 = new DevExpress.XtraEditors.PanelControl();
      ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
      panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkAutorun.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelCustom)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.editName.Properties)).BeginInit();
      this.SuspendLayout();
      resources.ApplyResources(labelControl1, "labelControl1");
      labelControl1.Name = "labelControl1";
      resources.ApplyResources(panelControl1, "panelControl1");
      panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
      panelControl1.Appearance.Options.UseBackColor = true;
      panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      panelControl1.Controls.Add(this.checkAutorun);
      panelControl1.Controls.Add(this.editName);
      panelControl1.Controls.Add(labelControl1);
      panelControl1.Name = "panelControl1";
      // 
      // checkAutorun
      // 
      resources.ApplyResources(this.checkAutorun, "checkAutorun");
      this.checkAutorun.Name = "checkAutorun";
      this.checkAutorun.Properties.Caption = global::Brarovo.Configuration.Properties.Resources.PageDeviceSettingsRunAutomatically;
      this.checkAutorun.CheckedChanged += new System.EventHandler(this.checkAutorun_CheckedChanged);
      // 
      // labelDiag
      // 
      resources.ApplyResources(this.labelDiag, "labelDiag");
      this.labelDiag.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelDiag.Appearance.BackColor")));
      this.labelDiag.Name = "labelDiag";
      // 
      // panelCustom
      // 
      resources.ApplyResources(this.panelCustom, "panelCustom");
      this.panelCustom.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelCustom.Appearance.BackColor")));
      this.panelCustom.Appearance.Options.UseBackColor = true;
      this.panelCustom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelCustom.Name = "panelCustom";
      // 
      // editName
      // 
      this.editName.AllowNegativNumber = true;
      this.editName.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.editName.DataType = Framework.UI.Common.DataType.Text;
      resources.ApplyResources(this.editName, "editName");
      this.editName.ErrorCaption = Brarovo.Configuration.Properties.Resources.PageDeviceSettingsInputError;
      this.editName.ErrorMessage = Brarovo.Configuration.Properties.Resources.PageDeviceSettingsIncorrectDataEntered;
      this.editName.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
      this.editName.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
      this.editName.Name = "editName";
      this.editName.Properties.AllowNegativNumber = true;
      this.editName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.editName.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editName.Properties.Appearance.BackColor")));
      this.editName.Properties.Appearance.Options.UseBackColor = true;
      this.editName.Properties.ClearValueOnProprtiesChange = false;
      this.editName.Properties.DataType = Framework.UI.Common.DataType.Text;
      this.editName.Properties.ErrorCaption = Brarovo.Configuration.Properties.Resources.PageDeviceSettingsInputError;
      this.editName.Properties.ErrorMessage = Brarovo.Configuration.Properties.Resources.PageDeviceSettingsIncorrectDataEntered;
      this.editName.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
      this.editName.Properties.MaxLength = 100;
      this.editName.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
      this.editName.Properties.SelectAllOnEnter = true;
      this.editName.SelectAllOnEnter = true;
      // 
      // PageDeviceSettings
      // 
      this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("PageDeviceSettings.Appearance.BackColor")));
      this.Appearance.Options.UseBackColor = true;
      this.Caption = global::Brarovo.Configuration.Properties.Resources.PageDeviceSettingsParametersConfigure;
      this.Controls.Add(this.labelDiag);
      this.Controls.Add(panelControl1);
      this.Controls.Add(this.panelCustom);
      this.Description = global::Brarovo.Configuration.Properties.Resources.PageDeviceSettingsSetAllParameters;
      this.Name = "PageDeviceSettings";
      resources.ApplyResources(this, "$this");
      ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
      panelControl1.ResumeLayout(false);
      panelControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkAutorun.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelCustom)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.editName.Properties)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    private System.ComponentModel.IContainer components;
    private CheckEdit checkAutorun;
    private BrarovoTextEdit editName;
    /// <summary>
    /// Public so that PageCreator can parent and add the sheets it creates.
    /// </summary>
    public PanelControl panelCustom;
    /// <summary>
    /// Shows why Next is disabled, and is empty when the page is valid.
    /// </summary>
    private LabelControl labelDiag;
  }

  /// <summary>
  /// Receives one Create call per settings type from DeviceSettings.CreateConfigPage. Each overload
  /// either throws or puts a sheet into the page's panelCustom and returns it as the page's
  /// validator.
  /// </summary>
  internal class PageCreator : IConfigPageCreator
  {
    /// <summary>
    /// The owning page, used for its panelCustom and its sharedData.
    /// </summary>
    private readonly PageDeviceSettings page;
    private readonly AgentDevice device;
    /// <summary>
    /// Agent id taken from the page's shared data, or Guid.Empty when there is no agent.
    /// </summary>
    private readonly Guid agentId;

    internal PageCreator(AgentDevice device, Guid agentId, PageDeviceSettings page)
    {
      this.device = device;
      this.page = page;
      this.agentId = agentId;
    }

    public IValidator Create(PortWriterDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
      // Unlike the other sheets, PortSheet also receives the agent id and the page's whole shared
      // data.
      var sheet = new PortSheet(device, agentId, s, page.sharedData) { Parent = page.panelCustom };
      page.panelCustom.Controls.Add(sheet);
      return sheet;
    }

    public IValidator Create(OPOSPrinterDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
      var sheet = new OPOSPrinterSheet(this.device, s){Parent = page.panelCustom};
      page.panelCustom.Controls.Add(sheet);
      return sheet;
    }

    public IValidator Create(ShtrihDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        // Fiscal-register settings types share the plain FRSheet path through CreateFRSheet.
        return CreateFRSheet(s, previousDeviceSettings);
    }

    public IValidator Create(PrimFRDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        return CreateFRSheet(s, previousDeviceSettings);
    }

    public IValidator Create(AzimuthPrimDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        return CreateFRSheet(s, previousDeviceSettings);
    }

    public IValidator Create(AzimuthFnPrimDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        return CreateFRSheet(s, previousDeviceSettings);
    }

    public IValidator Create(PilotFP410KDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        return CreateFRSheet(s, previousDeviceSettings);
    }

    public IValidator Create(Maria301DriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        return CreateFRSheet(s, previousDeviceSettings);
    }

    public IValidator Create(ArtSoftFiscalRegisterDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        return CreateFRSheet(s, previousDeviceSettings);
    }

    public IValidator Create(SparkDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        // Spark builds FRSheet with the constructor that takes two extra integers, 0 and 99,
        // instead of going through CreateFRSheet.
        var frSheet = new FRSheet(device, s, 0, 99, previousDeviceSettings) { Parent = page.panelCustom };
        page.panelCustom.Controls.Add(frSheet);
        return frSheet;
    }

    public IValidator Create(SparkFnDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        return CreateFRSheet(s, previousDeviceSettings);
    }

    public IValidator Create(MercuryDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        return CreateFRSheet(s, previousDeviceSettings);
    }

    public IValidator Create(Mercury130DriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        return CreateFRSheet(s, previousDeviceSettings);
    }

    public IValidator Create(DatecsDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        return CreateFRSheet(s, previousDeviceSettings);
    }

    public IValidator Create(AtolDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        return CreateFRSheet(s, previousDeviceSettings);
    }

    public IValidator Create(IcsDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        return CreateFRSheet(s, previousDeviceSettings);
    }

    public IValidator Create(IksSpsDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        return CreateFRSheet(s, previousDeviceSettings);
    }

    public IValidator Create(PosnetDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        return CreateFRSheet(s, previousDeviceSettings);
    }

    public IValidator Create(PosnetThermalDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        return CreateFRSheet(s, previousDeviceSettings);
    }

    public IValidator Create(HrsDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        return CreateFRSheet(s, previousDeviceSettings);
    }

    public IValidator Create(BrioFisFm32DriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
      return CreateFRSheet(s, previousDeviceSettings);
    }

    public IValidator Create(AlposAf01DriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        return CreateFRSheet(s, previousDeviceSettings);
    }

    public IValidator Create(PiritDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        return CreateFRSheet(s, previousDeviceSettings);
    }

    public IValidator Create(PiritFnDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        return CreateFRSheet(s, previousDeviceSettings);
    }

    public IValidator Create(EmpirijaDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        return CreateFRSheet(s, previousDeviceSettings);
    }

    public IValidator Create(OPOSRegisterDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        return CreateFRSheet(s, previousDeviceSettings);
    }

    public IValidator Create(UnisystemDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        return CreateFRSheet(s, previousDeviceSettings);
    }

    public IValidator Create(CashServerDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        // Here the sheet uses the device's own CashServer settings, while the CashServerDriver
        // branch in OnActivate builds new ones.
        var sheet = new CashServerSheet(device, s) { Parent = page.panelCustom };
        page.panelCustom.Controls.Add(sheet);
        return sheet;
    }

    public IValidator Create(FV2029Settings s, PreviousDeviceSettings previousDeviceSettings)
    {
      // FV2029 and OPOS customer displays share CustomerDisplaySheet.
      var sheet = new CustomerDisplaySheet(device, s) { Parent = page.panelCustom };
      page.panelCustom.Controls.Add(sheet);
      return sheet;
    }

    public IValidator Create(OposCustomerDisplaySettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        var sheet = new CustomerDisplaySheet(device, s) { Parent = page.panelCustom };
        page.panelCustom.Controls.Add(sheet);
        return sheet;
    }

    public IValidator Create(PlastekSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        var sheet = new PlastekSheet(device, s) { Parent = page.panelCustom };
        page.panelCustom.Controls.Add(sheet);
        return sheet;
    }

    public IValidator Create(VirtualPlastekSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        // The settings argument is not used; the sheet is built from the device alone.
        var sheet = new VirtualPlastekSheet(device) { Parent = page.panelCustom };
        page.panelCustom.Controls.Add(sheet);
      return sheet;
    }

    public IValidator Create(PulsarSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
      var sheet = new PulsarSheet(device, s) { Parent = page.panelCustom };
      page.panelCustom.Controls.Add(sheet);
      return sheet;
    }

    public IValidator Create(HoistSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
      // HoistSheet is built from the device only, as in the HoistDriver branch of OnActivate.
      var sheet = new HoistSheet(device) { Parent = page.panelCustom };
      page.panelCustom.Controls.Add(sheet);
      return sheet;
    }

    public IValidator Create(VirtualDeviceSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
      // Virtual device settings get no sheet; reaching this overload throws and stops activation.
      throw new Exception("The method or operation is not implemented.");
    }

    public IValidator Create(ScaleDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
      // The device is cast to ScaleDevice, which throws InvalidCastException if it is any other
      // device type; PowerDevice and CashDrawerDevice below follow the same rule.
      var sheet = new ScaleSheet((ScaleDevice)device, s) { Parent = page.panelCustom };
      page.panelCustom.Controls.Add(sheet);
      return sheet;
    }

    public IValidator Create(PowerDeviceDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
      var sheet = new PowerDeviceSheet((PowerDevice)device, s) { Parent = page.panelCustom };
      page.panelCustom.Controls.Add(sheet);
      return sheet;
    }

    public IValidator Create(CashDrawerDriverSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
      var sheet = new CashDrawerSheet((CashDrawerDevice)device, s) { Parent = page.panelCustom };
      page.panelCustom.Controls.Add(sheet);
      return sheet;
    }

    public IValidator Create(ExternalDeviceSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
      // ExternalDeviceSheet is the only sheet here apart from FRSheet that also receives the
      // previous settings.
      var sheet = new ExternalDeviceSheet(device, s, previousDeviceSettings) { Parent = page.panelCustom };
      page.panelCustom.Controls.Add(sheet);
      return sheet;
    }

    /// <summary>
    /// Shared helper for the fiscal-register overloads: it builds the default FRSheet with the
    /// previous settings, parents it to panelCustom and returns it.
    /// </summary>
    private IValidator CreateFRSheet(DeviceSettings s, PreviousDeviceSettings previousDeviceSettings)
    {
        var sheet = new FRSheet(device, s, previousDeviceSettings) { Parent = page.panelCustom };
        page.panelCustom.Controls.Add(sheet);
        return sheet;
    }
  }
}
