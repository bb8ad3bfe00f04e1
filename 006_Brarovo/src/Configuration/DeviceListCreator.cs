/*
 * Fills the device-selection page's list box with candidate devices for one device type, and sets
 * the page's prompt label to that type's prompt. The page builds one creator for each refresh and
 * passes it to the selected type's CreateDeviceList, which lands in one of the Create overloads.
 * Each overload turns the type's driver settings into drivers and drops the ones that do not fit.
 * It builds a fresh device with a unique name for each remaining driver, sorts them by driver name
 * and then appends the external devices recorded for the agent. Items are only appended to the
 * list box, so the caller clears it first.
 */
using Brarovo.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.Configuration
{
  /// <summary>
  /// Создание списка устройств "Свойства устройства" конфигуратора
  /// </summary>
  internal sealed class DeviceListCreator : IDeviceListCreator
  {
    private readonly PageSelectDevice page;
    /// <summary>
    /// Guid.Empty means there is no agent, and then only pure-virtual drivers pass the filters; any
    /// other value lets only drivers that are not pure-virtual pass.
    /// </summary>
    private readonly Guid agentId;
    /// <summary>
    /// When true, the cash-register list keeps only ChequePrinterStub drivers and leaves out
    /// external devices.
    /// </summary>
    private readonly bool virtualCashRegisterOnly;
    private AgentDevice device;

    internal DeviceListCreator(AgentDevice device,
                               Guid agentId,
                               PageSelectDevice page,
                               bool virtualCashRegisterOnly)
    {
      this.device = device;
      this.page = page;
      this.agentId = agentId;
      this.virtualCashRegisterOnly = virtualCashRegisterOnly;
    }

    /// <summary>
    /// Создает список компонентов для "Принтеры"
    /// </summary>
    public void Create(PrinterDeviceType deviceType)
    {
      CreateListFromHierarchy(deviceType, DeviceType.PRINTER_DEVICE);
    }

    /// <summary>
    /// Создает список компонентов для группы "Кассы"
    /// </summary>
    public void Create(CashRegisterDeviceType deviceType)
    {
      page.labelInformation.Text = deviceType.Prompt;

      var deviceItems = new List<DeviceItem>();

      foreach (var deviceSettings in deviceType.DriverSettings)
      {
        var driver = deviceSettings.CreateDriverDelegate();
        // Null drivers are screened out by type before any device is built.
        if (driver is ChequePrinterNullDriver)
        {
          continue;
        }
        var settings = deviceSettings.CreateDriverSettingsDelegate();
        var device = TryCreateDeviceItem(driver, deviceType, settings, driver.Name);
        if (device == null)
        {
          continue;
        }
        // In virtual-only mode every non-stub item is dropped after it has been built.
        if (virtualCashRegisterOnly)
        {
          if (device.Driver is ChequePrinterStub)
          {
            deviceItems.Add(device);
          }
          continue;
        }
        deviceItems.Add(device);
      }

      // The string comparison makes the order case- and culture-sensitive.
      deviceItems.Sort((d1, d2) => d1.Driver.Name.CompareTo(d2.Driver.Name));
      if (!virtualCashRegisterOnly)
      {
        // External items are sorted among themselves and added after the sort, so they always stay
        // at the end of the list.
        deviceItems.AddRange(GetExternalDeviceItems(deviceType, DeviceType.CASH_REGISTER).OrderBy(deviceItem => deviceItem.Driver.Name));
      }
      page.listBoxDevices.Items.AddRange(deviceItems.ToArray());
    }

    private DeviceItem TryCreateDeviceItem(AgentDriver driver, DeviceTypeBase deviceType, DeviceSettings settings, string name = null, bool isExternal = false)
    {
      if (driver == null)
      {
        throw new ArgumentNullException(nameof(driver));
      }

      if (deviceType == null)
      {
        throw new ArgumentNullException(nameof(deviceType));
      }

      // A driver is kept only if it is not obsolete and its virtual kind matches the agent. For
      // example, with agentId empty a pure-virtual driver passes and a hardware driver returns
      // null; with an agent set it is the reverse.
      if (driver.IsObsolete ||
        !((agentId == Guid.Empty && AgentDriverHelper.IsPureVirtual(driver)) ||
          (agentId != Guid.Empty && !AgentDriverHelper.IsPureVirtual(driver))))
      {
        return null;
      }
      // Each candidate gets a new Guid, so two list rebuilds never produce the same device Id.
      var device = deviceType.CreateDevice(Guid.NewGuid(), agentId, driver, GenerateName(driver));
      device.Settings = settings;
      return new DeviceItem(device, name);
    }

    private IEnumerable<DeviceItem> GetExternalDeviceItems(DeviceTypeBase deviceTypeBase, DeviceType deviceType)
    {
      var externalDeviceItems = new List<DeviceItem>();

      // Only the entry keyed by the current agentId is read. Of its devices, only those with no Id
      // and with Settings.JavaDevice equal to the type's JavaDevice become items, using the
      // external driver for the DeviceType enum value.
      foreach (var agentDevicesInfo in page.AgentIdsWithExternalDevicesInfo
        .Where(kvp => kvp.Key == agentId)
        .SelectMany(agentIdWithExternalDevicesInfo => agentIdWithExternalDevicesInfo.Value))
      {

        // Внешними могут быть устройства только текущего типа
        if (!agentDevicesInfo.Id.HasValue && !(agentDevicesInfo.Settings.JavaDevice != deviceTypeBase.JavaDevice))
        {
          // Если имеется драйвер внешнего устройства, то добавляем в список
          var externalDriver = DeviceHelper.TryGetExternalDeviceDriver(deviceType);
          if (externalDriver != null)
          {
            // The recorded model becomes the display name, and the item still goes through the
            // obsolete and virtual-kind filter.
            var deviceItem = TryCreateDeviceItem(externalDriver, deviceTypeBase, agentDevicesInfo.Settings, agentDevicesInfo.Model, true);
            if (deviceItem != null)
            {
              externalDeviceItems.Add(deviceItem);
            }
          }
        }
      }

      return externalDeviceItems;
    }

    /// <summary>
    /// Создает список компонентов для "Платежные системы"
    /// </summary>
    public void Create(CardProcessingDeviceType deviceType)
    {
      CreateListFromHierarchy(deviceType, DeviceType.CARD_PROCESSING);
    }

    /// <summary>
    /// Создает список компонентов для "Дисплеи покупателя"
    /// </summary>
    public void Create(CustomerDisplayDeviceType deviceType)
    {
      CreateListFromHierarchy(deviceType, DeviceType.CUSTOMER_DISPLAY);
    }
    
    /// <summary>
    /// Создает список компонентов для "Весы"
    /// </summary>
    public void Create(ScaleDeviceType deviceType)
    {
      CreateListFromHierarchy(deviceType, DeviceType.SCALE_DEVICE);
    }

    /// <summary>
    /// Создает список компонентов для "Источники питания"
    /// </summary>
    public void Create(PowerDeviceType deviceType)
    {
      CreateListFromHierarchy(deviceType, DeviceType.POWER_DEVICE);
    }

    /// <summary>
    /// Создает список компонентов для "Денежные ящики"
    /// </summary>
    public void Create(CashDrawerDeviceType deviceType)
    {
      CreateListFromHierarchy(deviceType, DeviceType.CASH_DRAWER_DEVICE);
    }

    /// <summary>
    /// Shared by every device type except cash registers. Null drivers are detected here by
    /// IsNullDriver only after the device is built, so GenerateName still runs for them.
    /// </summary>
    private void CreateListFromHierarchy<T>(T t, DeviceType deviceType) where T : DeviceTypeBase
    {
      page.labelInformation.Text = t.Prompt;

      var deviceItems = new List<DeviceItem>();
    
      foreach (var deviceSettings in t.DriverSettings)
      {
        var driver = deviceSettings.CreateDriverDelegate();
        
        // драйверы списанных устройств в список не попадают
        if (driver.IsObsolete)
        {
          continue;
        }

        // Same agent and virtual-kind rule as TryCreateDeviceItem.
        if (!((agentId == Guid.Empty && AgentDriverHelper.IsPureVirtual(driver)) || (agentId != Guid.Empty && !AgentDriverHelper.IsPureVirtual(driver))))
        {
          continue;
        }

        var device = t.CreateDevice(Guid.NewGuid(), agentId, driver, GenerateName(driver));
        if (device.Driver.IsNullDriver())
        {
          continue;
        }
        device.Settings = deviceSettings.CreateDriverSettingsDelegate();
        deviceItems.Add(new DeviceItem(device));
      }

      deviceItems.Sort((d1, d2) => d1.Driver.Name.CompareTo(d2.Driver.Name)); // сортируем по имени драйвера
      // Unlike the cash-register path, external items keep the order in which they were found.
      deviceItems.AddRange(GetExternalDeviceItems(t, deviceType)); // добавляем внешние устройства в самый конец списка
      page.listBoxDevices.Items.AddRange(deviceItems.ToArray());
    }

    /// <summary>
    /// Генерирует уникальное имя для устройства
    /// </summary>
    /// <param name="driver">Драйвер к которому должно относится устройство</param>
    public static string GenerateName(AgentDriver driver)
    {
      // Collects the local names of non-deleted registered devices across all types, so names held
      // only by deleted devices can be reused; the first device seen with a given name is the one
      // stored.
      SortedList<string, AgentDevice> registeredDevices = new SortedList<string, AgentDevice>();
      foreach (DeviceTypeBase deviceType in DeviceHierarchy.DeviceTypes)
      {
        foreach (AgentDevice agentDevice in deviceType.GetRegisteredDevices())
        {
          if (!registeredDevices.ContainsKey(agentDevice.NameLocal) && !agentDevice.Deleted)
          {
            registeredDevices.Add(agentDevice.NameLocal, agentDevice);
          }
        }
      }
      //проверка на уникальность имени
      var name = driver.Description;
      // Adds the smallest free suffix. For example, with "X" and "X (1)" already registered, the
      // loop tries "X (1)" and then returns "X (2)".
      for (int i = 1; registeredDevices.ContainsKey(name) && i < int.MaxValue; i++)
      {
        name = $"{driver.Description} ({i})";
      }
      return name;
    }
  }
}
