/*
 * Implements the wizard step where the user picks a device type from a radio group and then a
 * driver from a list box, or ticks the null-driver option. The choice is written into the
 * DeviceSharedData shared with the other pages: Device, Driver and DeviceTypeIndex. On forward
 * activation DisplayDeviceFamilies fills and preselects the radio group and then runs the
 * type-change handler. That handler calls DisplayDeviceProp, which rebuilds the list through a
 * DeviceListCreator, and the list selection handler copies the chosen item into the shared data.
 * The constructor mode (new device, change of model, or a device that already has a null driver)
 * decides which handlers are wired and sets ChangeDeviceModelDirection. EnableNextButton gates
 * progress, and ValidatePageState rejects a second device for three specific driver types.
 */
using Brarovo.Configuration.Properties;
using Brarovo.Configuration.src.Devices;
using Brarovo.Data;
using static Brarovo.UI.Common.Controls.WizardControl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.Configuration
{
  public partial class PageSelectDevice : WizardPage
  {
    internal readonly DeviceSharedData sharedData;

    /// <summary>
    /// Kept as a field so DisplayDeviceProp can run the same selection handler directly.
    /// </summary>
    private readonly EventHandler onSelectedIndexChangedInDevicesListBox;

    private readonly Dictionary<Guid, List<AgentDeviceInfo>> agentIdsWithExternalDevicesInfo;

    private readonly bool isNullDriverDevice;
    private readonly bool isChangeDeviceModel;

    private bool isVirtualDevice = false;

    public IReadOnlyDictionary<Guid, List<AgentDeviceInfo>> AgentIdsWithExternalDevicesInfo => agentIdsWithExternalDevicesInfo;

    public ChangeDeviceModelDirection ChangeDeviceModelDirection { get; set; }

    #region NOT FOR TRANSLATE

    public PageSelectDevice(DeviceSharedData sharedData, Dictionary<Guid, List<AgentDeviceInfo>> agentIdsWithExternalDevicesInfo, bool changeDeviceModel = false)
    {
      if (agentIdsWithExternalDevicesInfo == null)
      {
        throw new ArgumentNullException(nameof(agentIdsWithExternalDevicesInfo));
      }

      this.sharedData = sharedData;
      this.agentIdsWithExternalDevicesInfo = agentIdsWithExternalDevicesInfo;
      this.isChangeDeviceModel = changeDeviceModel;

      InitializeComponent();

      isNullDriverDevice = sharedData.Driver.IsNullDriver();
      // Only a plain new-device page reacts to radio changes through the event. In the other modes
      // DisplayDeviceFamilies calls the handler directly, so the list is still built once.
      if (!isNullDriverDevice && !changeDeviceModel)
      {
        radioDeviceTypes.SelectedIndexChanged += radioDeviceType_SelectedIndexChanged;
        checkEditNullDriver.CheckedChanged += checkEditNullDriver_CheckedChanged;
      }
      else
      {
        // For a null-driver device the checkbox is hidden and the direction is NullToReal. When
        // changing the model of a real device, the checkbox stays visible and the direction is
        // RealToNull.
        if (!changeDeviceModel || isNullDriverDevice)
        {
          checkEditNullDriver.Visible = false;
          ChangeDeviceModelDirection = ChangeDeviceModelDirection.NullToReal;
        }

        if (changeDeviceModel)
        {
          checkEditNullDriver.CheckedChanged += checkEditNullDriver_CheckedChanged;
          ChangeDeviceModelDirection = isNullDriverDevice ? ChangeDeviceModelDirection.NullToReal : ChangeDeviceModelDirection.RealToNull;
        }
      }

      onSelectedIndexChangedInDevicesListBox = listBoxDevices_SelectedIndexChanged;
      listBoxDevices.SelectedIndexChanged += onSelectedIndexChangedInDevicesListBox;
    }

    #endregion NOT FOR TRANSLATE

    public override void OnActivate(bool byNextButton)
    {
      // Returning through Back keeps the earlier choices untouched.
      if (!byNextButton)
      {
        return;
      }
      radioDeviceTypes.Properties.Items.ForEach(x => x.Enabled = true);
      if (sharedData.Agent != null)
      {
        Wizard.PageDescription = string.Format(Resources.PageSelectDeviceSelectDeviceType, sharedData.Agent.NameLocal);
      }
      else
      {
        Wizard.PageDescription = Resources.PageSelectDeviceSelectVirtualDeviceType;
      }
      DisplayDeviceFamilies();

      // Without an agent the null-driver option is hidden, because NullDeviceSelect needs the
      // agent's Id.
      if (sharedData.Agent == null)
      {
        checkEditNullDriver.Visible = false;
      }
      EnableNextButton();
    }

    /// <summary>
    /// Устанавливает запрет создания нескольких настроек на одно устройство
    /// </summary>
    public override bool ValidatePageState(out string validationResult)
    {
      validationResult = "";

      // The duplicate check applies only to these three driver types.
      if ((sharedData.Driver as EdelweissDriver) != null || (sharedData.Driver as EpitomeDriver) != null || (sharedData.Driver as HoistDriver) != null)
      {
        var repeatedAgentWeighingDevices = new List<AgentDevice>();
        foreach (var deviceType in DeviceHierarchy.DeviceTypes)
        {
          foreach (var agentDevice in deviceType.GetRegisteredDevices())
          {
            if (!agentDevice.Deleted)
            {
              repeatedAgentWeighingDevices.Add(agentDevice);
            }
          }
        }

        foreach (var device in repeatedAgentWeighingDevices)
        {
          // Fails if any other non-deleted registered device has a driver of exactly the same
          // runtime type. The device being edited is excluded because its Id matches.
          if (device.Driver != null && device.Driver.GetType() == sharedData.Driver.GetType() &&
              device.Id != sharedData.Device.Id)
          {
            validationResult = string.Format(Properties.Resources.PageSelectDeviceAlreayExists, Environment.NewLine);
            return false;
          }
        }
      }
      return true;
    }

    public void SetIsVirtualDevice(bool isVirtualDevice)
    {
      // Virtual-device mode also makes NullOrFakeOrOffAgent return false, so the full list is
      // shown.
      checkEditNullDriver.Visible = !isVirtualDevice;
      this.isVirtualDevice = isVirtualDevice;
    }

    private void EnableNextButton()
    {
      // Next needs a type and either a list selection or a visible, ticked null-driver option,
      // plus a device and a driver already present in the shared data.
      parentWizard.buttonNext.Enabled = (radioDeviceTypes.SelectedIndex >= 0) &&
                                        ((listBoxDevices.SelectedIndex >= 0) || (checkEditNullDriver.Visible && checkEditNullDriver.Checked)) &&
                                        (sharedData.Device != null) &&
                                        (sharedData.Driver != null);
    }

    /// <summary>
    /// Отображает тип устройства
    /// </summary>
    private void DisplayDeviceFamilies()
    {
      radioDeviceTypes.Properties.Items.Clear();

      bool isChequePrinterNullDriver = sharedData.Driver is ChequePrinterNullDriver;
      bool isPrinterNullDriver = sharedData.Driver is PrinterNullDriver;
      bool isScaleNullDriver = sharedData.Driver is ScaleNullDriver;
      string deviceJavaDriverTypeName = sharedData?.Device?.GetType().Name;

      // Each radio item's value is an index into DeviceHierarchy.DeviceTypes. When types are
      // skipped, an item's position differs from its value.
      for (int i = 0; i < DeviceHierarchy.DeviceTypes.Length; ++i)
      {
        DeviceTypeBase deviceTypeBase = DeviceHierarchy.DeviceTypes[i];

        // Для агента все типы допустимы.
        if (deviceTypeBase.AllowsVirtualDevices || sharedData.Agent != null)
        {
          radioDeviceTypes.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(i, deviceTypeBase.DeviceTypeName));

          // Preselects the type that fits a null driver, or in change-model mode the type whose
          // JavaDevice matches the device's class name; if several types match, the last one wins.
          if (isChequePrinterNullDriver && deviceTypeBase is CashRegisterDeviceType ||
              isPrinterNullDriver && deviceTypeBase is PrinterDeviceType ||
              isScaleNullDriver && deviceTypeBase is ScaleDeviceType ||
              isChangeDeviceModel && deviceTypeBase.JavaDevice == deviceJavaDriverTypeName)
          {
            sharedData.DeviceTypeIndex = i;
          }
        }
      }

      // A single available type is selected automatically.
      if (radioDeviceTypes.Properties.Items.Count == 1)
      {
        radioDeviceTypes.SelectedIndex = 0;
      }
      else if (sharedData.DeviceTypeIndex == -1)
      {
        radioDeviceTypes.SelectedIndex = -1;
      }
      else
      {
        for (int i = 0; i < radioDeviceTypes.Properties.Items.Count; ++i)
        {
          var item = radioDeviceTypes.Properties.Items[i];
          int value = (int)item.Value;
          // In change-model mode every other type is disabled, so the device type cannot change.
          if (isChangeDeviceModel)
          {
            if (value == sharedData.DeviceTypeIndex)
            {
              radioDeviceTypes.SelectedIndex = i;
            }
            else
            {
              item.Enabled = false;
            }
          }
          else if (value == sharedData.DeviceTypeIndex)
          {
            radioDeviceTypes.SelectedIndex = i;
          }
        }
      }

      // Called directly so the list is rebuilt even when the radio event is not subscribed.
      radioDeviceType_SelectedIndexChanged(null, null);
    }

    /// <summary>
    /// Отображает свойства устройства
    /// </summary>
    private void DisplayDeviceProp()
    {
      listBoxDevices.Items.Clear();

      // A DeviceTypeIndex of -1 (no type) shows the select-type prompt and leaves the list empty.
      if (0 > sharedData.DeviceTypeIndex || sharedData.DeviceTypeIndex > DeviceHierarchy.DeviceTypes.Length)
      {
        labelInformation.Text = Resources.PageSelectDeviceSelectType;
        return;
      }

      DeviceTypeBase deviceType = DeviceHierarchy.DeviceTypes[sharedData.DeviceTypeIndex];
      // Without an agent id the creator shows virtual drivers only; when the agent is missing, has
      // no addresses or is deleted, cash registers are limited to stubs.
      IDeviceListCreator creator = new DeviceListCreator(sharedData.Device, sharedData.Agent != null ? sharedData.Agent.Id : Guid.Empty, this, NullOrFakeOrOffAgent(sharedData.Agent));
      deviceType.CreateDeviceList(creator);

      // Reselects the item by NameLocal, because every rebuild creates new device objects with new
      // Ids.
      for (int i = 0; i < listBoxDevices.Items.Count; i++)
      {
        var deviceItem = listBoxDevices.Items[i] as DeviceItem;
        if (deviceItem != null && sharedData.Device != null && deviceItem.Device.NameLocal == sharedData.Device.NameLocal)
        {
          listBoxDevices.SelectedIndex = i;
          break;
        }
      }

      if (listBoxDevices.Items.Count > 0)
      {
        // If nothing is selected, the handler returns at once.
        onSelectedIndexChangedInDevicesListBox(null, null);
      }
    }

    private bool NullOrFakeOrOffAgent(Agent agent)
    {
      // For example, an agent with an empty address list gives true unless the page is in
      // virtual-device mode.
      return !isVirtualDevice && (agent == null || agent.Addresses.IsEmpty() || agent.Deleted);
    }

    private void EnableListBoxDevices()
    {
      if (NullOrFakeOrOffAgent(sharedData.Agent))
      {
        if (radioDeviceTypes.SelectedIndex != -1)
        {
          DeviceTypeBase deviceTypeBase = DeviceHierarchy.DeviceTypes[(int)radioDeviceTypes.Properties.Items[radioDeviceTypes.SelectedIndex].Value];
          // For such agents the list is usable only for cash registers, where it holds only stubs.
          listBoxDevices.Enabled = !checkEditNullDriver.Checked && deviceTypeBase is CashRegisterDeviceType;
        }
        else
        {
          listBoxDevices.Enabled = !checkEditNullDriver.Checked;
        }
      }
      else
      {
        listBoxDevices.Enabled = !checkEditNullDriver.Checked;
      }
    }

    private void checkEditNullDriver_CheckedChanged(object sender, EventArgs args)
    {
      // Unticking does not restore the previous device; the null device stays until a list item is
      // chosen.
      if ((sender as DevExpress.XtraEditors.CheckEdit).Checked)
      {
        NullDeviceSelect();
      }
      EnableListBoxDevices();
      EnableNextButton();
    }

    private void NullDeviceSelect()
    {
      var agentId = sharedData.Agent.Id;
      var deviceTypeBase = DeviceHierarchy.DeviceTypes[radioDeviceTypes.SelectedIndex];
      var driver = deviceTypeBase.NullDeviceDriverSettings.CreateDriverDelegate();
      var device = deviceTypeBase.CreateDevice(Guid.NewGuid(), agentId, driver, DeviceListCreator.GenerateName(driver));
      sharedData.Device = device;
      sharedData.Driver = driver;
      // The direction is recorded as RealToNull only for a page that was opened on a real device.
      if (!isNullDriverDevice)
      {
        ChangeDeviceModelDirection = ChangeDeviceModelDirection.RealToNull;
      }
    }

    private void radioDeviceType_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (0 <= radioDeviceTypes.SelectedIndex)
      {
        try
        {
          // A radio value that cannot be cast to int falls back to -1, which DisplayDeviceProp
          // treats as no type.
          sharedData.DeviceTypeIndex = (int)radioDeviceTypes.Properties.Items[radioDeviceTypes.SelectedIndex].Value;
        }
        catch
        {
          sharedData.DeviceTypeIndex = -1;
        }
      }
      // For a null-driver device the existing device object is kept, and the list handler later
      // swaps only its driver.
      if (!isNullDriverDevice)
      {
        sharedData.Device = null;
      }
      DisplayDeviceProp();
      EnableNextButton();

      if (radioDeviceTypes.SelectedIndex != -1)
      {
        var deviceTypeBase = DeviceHierarchy.DeviceTypes[radioDeviceTypes.SelectedIndex];

        // Галочка "Null-драйвер" включена, только если тип устройства - касса, принтер или весы(в свойствах агента)
        if (!isVirtualDevice && (deviceTypeBase is CashRegisterDeviceType ||
                                 deviceTypeBase is PrinterDeviceType ||
                                 deviceTypeBase is ScaleDeviceType))
        {
          // The null-driver option is offered only for cash register, printer and scale types, and
          // never in virtual-device mode. For other types it is also unticked.
          checkEditNullDriver.Enabled = true;
        }
        else
        {
          checkEditNullDriver.Enabled = false;
          checkEditNullDriver.Checked = false;
        }
      }

      if (checkEditNullDriver.Checked)
      {
        // The device was cleared above, so the null device is created again for the newly chosen
        // type. Next is then decided only by device and driver.
        NullDeviceSelect();
        parentWizard.buttonNext.Enabled = (sharedData.Device != null) && (sharedData.Driver != null);
      }
      EnableListBoxDevices();
    }

    private void listBoxDevices_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (listBoxDevices.SelectedIndex < 0)
      {
        return;
      }

      var deviceItem = listBoxDevices.SelectedItem as DeviceItem;
      if (deviceItem == null)
      {
        return;
      }

      // The existing device keeps its identity and name while it takes the chosen driver;
      // otherwise the candidate device itself is adopted.
      if (isNullDriverDevice)
      {
        sharedData.Device.Driver = deviceItem.Driver;
      }
      else
      {
        sharedData.Device = deviceItem.Device;
      }
      sharedData.Driver = deviceItem.Driver;
      sharedData.Device.Settings = deviceItem.Device.Settings;
      if (sharedData.Device.Settings != null)
      {
        // The settings are stamped with the device's name and its driver's class name.
        sharedData.Device.Settings.FriendlyName = sharedData.Device.NameLocal;
        sharedData.Device.Settings.JavaDriver = sharedData.Device.Driver.GetType().Name;
      }

      EnableNextButton();
    }

    private void listBoxProperties_DoubleClick(object sender, EventArgs e)
    {
      // Double-clicking advances only when Next is currently allowed.
      if (parentWizard.buttonNext.Enabled)
      {
        parentWizard.Next();
      }
    }
  }
}
