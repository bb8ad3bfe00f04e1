/*
 * Builds display rows describing devices, plus static helpers for printer and cash-register
 * bindings. Each instance is built either from a server-side Terminal or from an agent, its
 * AgentDevice and the AgentDeviceInfo reported for it. The constructor works out the computer
 * name, localized type and model strings, friendly name, status, state text and state code once,
 * and the properties then only read those results. Three static lookup tables, filled once by the
 * static constructor, turn device CLR types, device class names and driver names into localized
 * strings. The static methods query EntityManager for cash registers whose stub or cash-server
 * driver uses another register as its printer, and fill a DevExpress combo box with printers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraEditors;

using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;

namespace Brarovo.Configuration
{
	internal class DeviceHelper
	{
		// Задано в deviceservice StatusConstants.java
		public const int EDSC_UNKNOWN = 0;                  /* default */
		public const int EDSC_NEW = 1;                      /* not started */
		public const int EDSC_STOPPED = 2;                  /* stopped after success */
		public const int EDSC_STARTING = 3;                 /* starting */
		public const int EDSC_RUNNING = 4;                  /* running */
		public const int EDSC_PAUSED = 5;                   /* paused after error */
		public const int EDSC_STOPPING = 6;                 /* stopped after error */
		public const int EDSC_SHUTDOWN = 7;                 /* terminated device */
		public const int EDSC_RUNTIME_SETUP = 8;            /* running, need setup */

		/// <summary>
		/// These fields are set only in the constructors; FriendlyName is the only one that can
		/// change afterwards through a setter.
		/// </summary>
		private string computerName;
		private string deviceType;
		private string deviceModel;
		private string friendlyName;
		private Guid deviceId;
		private Guid agentId;
		private string status;
		private string state;
		private int stateCode;
		/// <summary>
		/// Holds the result of CreateCopy on the passed device, not the passed object itself; null
		/// when the agent constructor gets no device.
		/// </summary>
		private AgentDevice device;
		/// <summary>
		/// Set by the agent constructor on every path and returned by AgentDeviceInfo; the Terminal
		/// constructor leaves it null.
		/// </summary>
		private AgentDeviceInfo agentDeviceInfo;
		private bool noConnection;
		private bool notConfiguredOnServer;
		private bool notRegisterCashServer;
		private bool notAttached;
		/// <summary>
		/// True for terminals and for devices with a virtual driver, which forces NotWorking to
		/// false whatever stateCode holds.
		/// </summary>
		private bool serverDevice;
		/// <summary>
		/// Read by the Settings property, so Settings is null for terminal rows and whenever no
		/// info was passed.
		/// </summary>
		private AgentDeviceInfo devInfo;

		/// <summary>
		/// Terminal rows always get the "not tracked" status and leave stateCode at EDSC_UNKNOWN
		/// (0), so CanSetup is false while NotWorking stays false because serverDevice is set.
		/// </summary>
		public DeviceHelper(Terminal terminal)
		{
			var localAgents = EntityManager.INSTANCE.GetAll<Agent>();

			// When the terminal has no agent id, or no locally loaded agent has that id, the
			// terminal's own ComputerName is shown instead of the agent's UI name.
			var agent = terminal.AgentId.GetValueOrFakeDefault() == Guid.Empty
				? null
				: localAgents.FirstOrDefault(e => e.Id == terminal.AgentId.GetValueOrFakeDefault());
			if (agent == null)
				computerName = terminal.ComputerName;
			else
				computerName = AgentNameHelper.GetUiName(agent.Id);
			
			deviceId = terminal.Id;
			// With a non-null device and null info, the type comes from deviceTypeMap keyed by the
			// runtime type, which for a Terminal gives the terminal-device string.
			deviceType = GetDeviceTypeString(terminal, null);
			deviceModel = terminal.Anonymous ? Properties.Resources.DeviceHelperAnonymous : Properties.Resources.DeviceHelperRegistered;
			friendlyName = terminal.NameLocal;
			status = Properties.Resources.DeviceHelperNotTracked;
			// A null state means the terminal is not locked; only terminals that are denied access
			// get a state text.
			state = terminal.AllowAccess ? null : Properties.Resources.DeviceHelperTerminalLocked;

			device = (AgentDevice) terminal.CreateCopy();
			serverDevice = true;
		}

		/// <summary>
		/// The checks run in a fixed order, and each early return leaves the later flags at their
		/// defaults: first an unregistered cash server, then a virtual driver, then the connection
		/// and configuration checks. isAdding and isRemoving only matter when the agent is present
		/// and not deleted.
		/// </summary>
		public DeviceHelper(Agent agent, AgentDevice device, AgentDeviceInfo devInfo, bool isAdding, bool isRemoving)
		{
			this.device = device == null ? null : (AgentDevice) device.CreateCopy();
			agentDeviceInfo = devInfo;
			// The agent id comes from the agent, else from the device's AgentId, else Guid.Empty.
			agentId = agent != null
				? agent.Id
				: device != null
					? device.AgentId.GetValueOrFakeDefault()
					: Guid.Empty;

			// A null agent labels the row as belonging to virtual devices, whatever device or info
			// was passed.
			if (agent == null)
				computerName = Properties.Resources.DeviceHelperVirtualDevices;
			else
				computerName = AgentNameHelper.GetUiName(agent.Id);

			// The id reported in the agent's info takes priority over the stored device's id.
			deviceId = devInfo != null
				? devInfo.Id.GetValueOrFakeDefault()
				: device != null ? device.Id : Guid.Empty;
			deviceType = GetDeviceTypeString(device, devInfo);
			deviceModel = GetDeviceModelString(device, devInfo);

			// The name comes from the stored device first, then from a non-empty FriendlyName in
			// the info's settings, else it is an empty string.
			if (device != null)
				friendlyName = device.NameLocal;
			else if (devInfo != null && devInfo.Settings != null && !String.IsNullOrEmpty(devInfo.Settings.FriendlyName))
				friendlyName = devInfo.Settings.FriendlyName;
			else
				friendlyName = String.Empty;

			// True only when the agent reports a device whose Model is exactly "CashServerDriver"
			// while no stored device exists or the stored one is deleted; for example info with
			// that model and device == null gives true.
			notRegisterCashServer = (devInfo != null && (device == null || device.Deleted) && devInfo.Model == "CashServerDriver");

			if (notRegisterCashServer)
			{
				status = Properties.Resources.DeviceHelperNoConnectedOnServer;
				// Such a row gets EDSC_RUNNING with serverDevice false, so NotWorking is false and
				// CanSetup is true.
				stateCode = EDSC_RUNNING;
				serverDevice = false;
				this.devInfo = devInfo;
				return;
			}

			// Devices whose driver reports IsVirtual are not tracked by an agent, so they are
			// shown as running and none of the flags below are computed.
			if (device != null && device.Driver != null && device.Driver.IsVirtual())
			{
				status = Properties.Resources.DeviceHelperNotTracked;
				stateCode = EDSC_RUNNING;
				serverDevice = true;
				this.devInfo = devInfo;
				return;
			}
			
			// A missing or deleted agent means no connection, and this blocks notAttached, adding
			// and removing below.
			noConnection = agent == null || agent.Deleted;
			// A real, non-null driver with no Settings on the stored device marks it as not
			// configured on the server, even when the agent is connected.
			notConfiguredOnServer = device != null && device.Driver != null && !device.Driver.IsVirtual() && !device.IsNullDriver() && device.Settings == null;
			// Not attached means the agent is connected and the device has a real driver, but the
			// agent reported no info for it.
			notAttached = !noConnection && device != null && device.Driver != null && !device.Driver.IsVirtual() && devInfo == null;
			var adding = !noConnection && notAttached && isAdding;
			// A device already marked Deleted counts as being removed even when isRemoving is
			// false.
			var removing = !noConnection && (isRemoving || (device != null && device.Deleted));

			// The not-configured case wins over removing, which wins over the general status
			// chain.
			if (notConfiguredOnServer)
			{
				status = Properties.Resources.DeviceHelperNotConfiguredOnServer;
				stateCode = EDSC_UNKNOWN;
				state = Properties.Resources.DeviceHelperStateError;
			}
			else if (removing)
			{
				status = Properties.Resources.DeviceHelperRemoving;
				stateCode = EDSC_UNKNOWN;
				state = String.Empty;
			}
			else
			{
				// The first true case picks the text: no connection, then adding, then not
				// attached, then unknown when there is no info, else the status the agent
				// reported. For example, a connected agent, a real driver, null info and isAdding
				// false gives "not attached".
				status = noConnection ? Properties.Resources.DeviceHelperNoConnectionToComputer : adding ? Properties.Resources.DeviceHelperAdding : notAttached ? Properties.Resources.DeviceHelperNotAttached :
					devInfo == null ? Properties.Resources.DeviceHelperGetDeviceTypeStringUnknown : devInfo.Status;
				// A missing info or a null StateCode falls back to EDSC_UNKNOWN.
				stateCode = devInfo != null && devInfo.StateCode != null ? devInfo.StateCode.Value : EDSC_UNKNOWN;
				state = devInfo?.State;
			}

			this.devInfo = devInfo;
		}
        
		/// <summary>
		/// Maps driver class names reported in device settings (JavaDriver) to localized model
		/// names; read by GetDeviceModelString.
		/// </summary>
		private static readonly Dictionary<string, string> driverStringMap = new Dictionary<string, string>();
		
		/// <summary>
		/// Maps the exact CLR type of a stored device to its localized type name; a subclass of a
		/// listed type finds no entry.
		/// </summary>
		private static readonly Dictionary<Type, string> deviceTypeMap = new Dictionary<Type, string>();

		/// <summary>
		/// Maps device class names reported in device settings (JavaDevice) to the same localized
		/// type names as deviceTypeMap.
		/// </summary>
		private static readonly Dictionary<string, string> deviceStringMap = new Dictionary<string, string>();

		/// <summary>
		/// Dictionary.Add throws on a repeated key, so each name or type may appear only once here,
		/// or the type initializer fails and the class becomes unusable.
		/// </summary>
		static DeviceHelper()
		{
			driverStringMap.Add("ShtrihDriver", Properties.Resources.DeviceHelperShtrihDriver);
			driverStringMap.Add("ShtrihFRFDriver", Properties.Resources.DeviceHelperShtrihFRFDriver);
			driverStringMap.Add("PrimFRDriver", Properties.Resources.DeviceHelperPrimFRDriver);
			driverStringMap.Add("AzimuthPrimDriver", Properties.Resources.DeviceHelperAzimuthPrimDriver);
			driverStringMap.Add("AzimuthFnPrimDriver", Properties.Resources.DeviceHelperAzimuthFnPrimDriver);
			driverStringMap.Add("PilotFP410KDriver", Properties.Resources.DeviceHelperPilotFP410KDriver);
			driverStringMap.Add("Maria301Driver", Properties.Resources.DeviceHelperMaria301Driver);
			driverStringMap.Add("SparkDriver", Properties.Resources.DeviceHelperSparkDriver);
			driverStringMap.Add("SparkFnDriver", Properties.Resources.DeviceHelperSparkFnDriver);
			driverStringMap.Add("MercuryDriver", Properties.Resources.DeviceHelperMercuryDriver);
			driverStringMap.Add("MstarTKDriver", Properties.Resources.DeviceHelperMstarTKDriver);
			driverStringMap.Add("Mercury130Driver", Properties.Resources.DeviceHelperMercury130Driver);
			driverStringMap.Add("AtolDriver", Properties.Resources.DeviceHelperAtolDriver);
			driverStringMap.Add("IcsDriver", Properties.Resources.DeviceHelperIcsDriver);
			driverStringMap.Add("IksSpsDriver", Properties.Resources.DeviceHelperIksSpsDriver);
			driverStringMap.Add("EmpirijaDriver", Properties.Resources.DeviceHelperEmpirijaDriver);
			driverStringMap.Add("PosnetDriver", Properties.Resources.DeviceHelperPosnetDriver);
			driverStringMap.Add("PosnetThermalDriver", Properties.Resources.DeviceHelperPosnetThermalDriver);
			driverStringMap.Add("BrioFisFm32Driver", Properties.Resources.DeviceHelperBrioFisFm32Driver);
			driverStringMap.Add("PiritDriver", Properties.Resources.DeviceHelperPiritDriver);
			driverStringMap.Add("PiritFnDriver", Properties.Resources.DeviceHelperPiritFnDriver);
			driverStringMap.Add("DatecsDriver", Properties.Resources.DeviceHelperDatecsDriver);
			driverStringMap.Add("UnisystemDriver", Properties.Resources.DeviceHelperUnisystemDriver);
			driverStringMap.Add("CashServerDriver", Properties.Resources.DeviceHelperCashServerDriver);
			driverStringMap.Add("ComstarDriver", Properties.Resources.DeviceHelperComstarDriver);
			driverStringMap.Add("PosiflexDriver", Properties.Resources.DeviceHelperPosiflexDriver);
			driverStringMap.Add("SP298Driver", Properties.Resources.DeviceHelperSP298Driver);
			driverStringMap.Add("SPxxxDriver", Properties.Resources.DeviceHelperSPxxxDriver);
			driverStringMap.Add("TSPxxxDriver", Properties.Resources.DeviceHelperTSPxxxDriver);
			driverStringMap.Add("EscPosPrinterDriver", Properties.Resources.DeviceHelperEscPosPrinterDriver);
			driverStringMap.Add("EpsonT88Driver", Properties.Resources.DeviceHelperEpsonT88Driver);
			driverStringMap.Add("EpsonTMU220Driver", Properties.Resources.DeviceHelperEpsonTMU220Driver);
			driverStringMap.Add("EpsonTMU295Driver", Properties.Resources.DeviceHelperEpsonTMU295Driver);
			driverStringMap.Add("BtpR580IIDriver", Properties.Resources.DeviceHelperBtpR580IIDriver);
			driverStringMap.Add("CheckwayDriver", Properties.Resources.DeviceHelperCheckwayDriver);
			driverStringMap.Add("AtolPrinterDriver", Properties.Resources.DeviceHelperAtolPrinterDriver);
			driverStringMap.Add("CitizenCTSxxxDriver", Properties.Resources.DeviceHelperCitizenCTSxxxDriver);
			driverStringMap.Add("SPrintTM200Driver", Properties.Resources.DeviceHelperSPrintTM200Driver);
			driverStringMap.Add("SPrintTM200SimpleDriver", Properties.Resources.DeviceHelperSPrintTM200SimpleDriver);
			driverStringMap.Add("Shtrih600Driver", Properties.Resources.DeviceHelperShtrih600Driver);
			driverStringMap.Add("OPOSPrinterDriver", Properties.Resources.DeviceHelperOPOSPrinterDriver);
			driverStringMap.Add("FV2029Driver", Properties.Resources.DeviceHelperFV2029Driver);
			driverStringMap.Add("OposCustomerDisplay", Properties.Resources.DeviceHelperOposCustomerDisplay);
			driverStringMap.Add("PlastekDriver", Properties.Resources.DeviceHelperPlastekDriver);
			driverStringMap.Add("PulsarDriver", Properties.Resources.DeviceHelperPulsarDriver);
			driverStringMap.Add("CASScaleDriver", Properties.Resources.DeviceHelperCASScaleDriver);
			driverStringMap.Add("MassaScaleDriver", Properties.Resources.DeviceHelperMassaScaleDriver);
			driverStringMap.Add("ShtrihScaleDriver", Properties.Resources.DeviceHelperShtrihScaleDriver);
			driverStringMap.Add("DigiScaleDriver", Properties.Resources.DeviceHelperDigiScaleDriver);
			driverStringMap.Add("DiscountCardDriver", Properties.Resources.DeviceHelperDiscountCardDriver);
			driverStringMap.Add("LuckyTicketDriver", Properties.Resources.DeviceHelperLuckyTicketDriver);
			driverStringMap.Add("TrposDriver", Properties.Resources.DeviceHelperTrposDriver);
			driverStringMap.Add("PowerDeviceDriver", Properties.Resources.DeviceHelperPowerDeviceDriver);
			driverStringMap.Add("OPOSCashDrawerDriver", Properties.Resources.DeviceHelperOPOSCashDrawerDriver);
			driverStringMap.Add("WindowsPrinterDriver", Properties.Resources.DeviceHelperWindowsPrinterDriver);
			driverStringMap.Add("ZebraEplDriver", Properties.Resources.DeviceHelperZebraEplDriver);
			driverStringMap.Add("PoscenterDriver", Properties.Resources.DeviceHelperPoscenterDriver);
			
			deviceTypeMap.Add(typeof(PrinterDevice), Properties.Resources.DeviceHelperPrinterDevice);
			deviceStringMap.Add("PrinterDevice", Properties.Resources.DeviceHelperPrinterDevice);
			deviceTypeMap.Add(typeof(CashRegister), Properties.Resources.DeviceHelperCashRegister);
			deviceStringMap.Add("CashRegister", Properties.Resources.DeviceHelperCashRegister);
			deviceTypeMap.Add(typeof(Terminal), Properties.Resources.DeviceHelperTerminalDevice);
			deviceStringMap.Add("TerminalDevice", Properties.Resources.DeviceHelperTerminalDevice);
			deviceTypeMap.Add(typeof(CustomerDisplayDevice), Properties.Resources.DeviceHelperCustomerDisplay);
			deviceStringMap.Add("CustomerDisplay", Properties.Resources.DeviceHelperCustomerDisplay);
			deviceTypeMap.Add(typeof(CardProcessingDevice), Properties.Resources.DeviceHelperCardProcessing);
			deviceStringMap.Add("CardProcessing", Properties.Resources.DeviceHelperCardProcessing);
			deviceTypeMap.Add(typeof(ScaleDevice), Properties.Resources.DeviceHelperScaleDevice);
			deviceStringMap.Add("ScaleDevice", Properties.Resources.DeviceHelperScaleDevice);
			deviceTypeMap.Add(typeof(DiscountDevice), Properties.Resources.DeviceHelperCardProcessing); // Нет devicestring, совпадает с CardProcessing
			deviceStringMap.Add("DiscountDevice", Properties.Resources.DeviceHelperCardProcessing);
			deviceTypeMap.Add(typeof(PowerDevice), Properties.Resources.DeviceHelperPowerDevice);
			deviceStringMap.Add("PowerDevice", Properties.Resources.DeviceHelperPowerDevice);
			deviceTypeMap.Add(typeof(CashDrawerDevice), Properties.Resources.DeviceHelperCashDrawerDevice);
			deviceStringMap.Add("CashDrawerDevice", Properties.Resources.DeviceHelperCashDrawerDevice);
		}

		/// <summary>
		/// Info alone is looked up by its JavaDevice name; otherwise a stored device is looked up
		/// by its runtime type. When both are null, or there is no settings entry or map entry, the
		/// result is the unknown string. When both device and info are given, only the device is
		/// used.
		/// </summary>
		public static string GetDeviceTypeString(AgentDevice device, AgentDeviceInfo devInfo)
		{
			if (device == null && devInfo != null)
			{
				if (devInfo.Settings == null || devInfo.Settings.JavaDevice == null)
					return Properties.Resources.DeviceHelperGetDeviceTypeStringUnknown;
				if (deviceStringMap.ContainsKey(devInfo.Settings.JavaDevice))
					return deviceStringMap[devInfo.Settings.JavaDevice];
				return Properties.Resources.DeviceHelperGetDeviceTypeStringUnknown;
			}
			if (device != null && deviceTypeMap.ContainsKey(device.GetType()))
				return deviceTypeMap[device.GetType()];
			return Properties.Resources.DeviceHelperGetDeviceTypeStringUnknown;
		}

		/// <summary>
		/// When device or its driver is null, the model comes from devInfo's settings; a null
		/// devInfo yields the unknown model string.
		/// </summary>
		public static string GetDeviceModelString(AgentDevice device, AgentDeviceInfo devInfo)
		{
			// Falls back to the reported JavaDriver name only when there is no stored device or
			// driver.
			if (device == null || device.Driver == null)
			{
				if (devInfo == null || devInfo.Settings == null || devInfo.Settings.JavaDriver == null)
					return Properties.Resources.DeviceHelperGetDeviceModelStringUnknownFem;
				if (driverStringMap.ContainsKey(devInfo.Settings.JavaDriver))
					return driverStringMap[devInfo.Settings.JavaDriver];
				return Properties.Resources.DeviceHelperGetDeviceModelStringUnknownFem;
			}
			// With a stored driver, only its Description is used; an empty description gives the
			// unknown string and does not fall back to the info.
			if (!String.IsNullOrEmpty(device.Driver.Description))
				return device.Driver.Description;
			return Properties.Resources.DeviceHelperGetDeviceModelStringUnknownFem;
		}

		/// <summary>
		/// Rebuilds the combo's items: a leading entry wrapping null, then non-deleted printers
		/// (unless only cash registers are wanted) and non-deleted cash registers, sorted by
		/// display text.
		/// </summary>
		public static void SetupPrinterList(ComboBoxEdit combo, IPrinterDevice currentPrinter, bool onlyCashRegisterDevices)
		{
			combo.Properties.Items.Clear();
			combo.Properties.Items.Add(new PrinterDeviceItem(null));
			var items = new List<PrinterDeviceItem>();
            
			if (!onlyCashRegisterDevices)
				items.AddRange(
					EntityManager.INSTANCE.GetAll<PrinterDevice>()
					.Where(printerDevice => !printerDevice.Deleted)
					.Select(printerDevice => new PrinterDeviceItem(printerDevice)));

			items.AddRange(
				EntityManager.INSTANCE.GetAll<CashRegister>()
				.Where(cr => !cr.Deleted)
				.Select((cashRegister) => new PrinterDeviceItem(cashRegister)));

			// string.CompareTo compares using the current culture, so the order follows the UI
			// culture's rules.
			items.Sort((prn1, prn2) => prn1.ToString().CompareTo(prn2.ToString()));

			combo.Properties.Items.AddRange(items);

			// The +1 skips the leading null entry. When no item matches currentPrinter, Find
			// returns null, IndexOf gives -1, and the null entry at index 0 is selected.
			combo.SelectedIndex = items.IndexOf(items.Find(prn => prn.Device == currentPrinter)) + 1;
		}

		/// <summary>
		/// Returns the settings from the stored info, or null when there is no info.
		/// </summary>
		public DeviceSettings Settings
		{
			get { return devInfo == null ? null : devInfo.Settings; }
		}

		public string ComputerName
		{
			get { return computerName; }
		}

		public string DeviceType
		{
			get { return deviceType; }
		}

		public string DeviceModel
		{
			get { return deviceModel; }
		}

		public string FriendlyName
		{
			get { return friendlyName; }
			set { friendlyName = value; /*ADDINFO У девайсов нет friendlyName, только у AgentInfo*/ }
		}

		public Guid DeviceId
		{
			get { return deviceId; }
		}

		public Guid AgentId
		{
			get { return agentId; }
		}

		public AgentDevice Device
		{
			get { return device; }
		}

		public AgentDeviceInfo AgentDeviceInfo
		{
			get { return agentDeviceInfo; }
		}

		public string Status
		{
			get { return status; }
		}

		public string State
		{
			get { return state; }
		}

		public int StateCode
		{
			get { return stateCode; }
		}

		public bool NoConnection
		{
			get { return noConnection; }
		}

		public bool NotConfiguredOnServer
		{
			get { return notConfiguredOnServer; }
		}

		public bool NotRegisterCashServer
		{
			get { return notRegisterCashServer; }
		}

		/// <summary>
		/// A device counts as not working unless it is running, running and needing setup, or a
		/// server device. For example, stateCode EDSC_PAUSED (5) on an agent device gives true.
		/// </summary>
		public bool NotWorking
		{
			get { return stateCode != EDSC_RUNNING && stateCode != EDSC_RUNTIME_SETUP && !serverDevice; }
		}

		/// <summary>
		/// Setup is allowed only in the new, stopped, running and paused states; unknown (0),
		/// starting, stopping, shutdown and runtime-setup all return false.
		/// </summary>
		public bool CanSetup
		{
			get { return stateCode == EDSC_RUNNING || stateCode == EDSC_PAUSED || stateCode == EDSC_NEW || stateCode == EDSC_STOPPED; }
		}

		public bool ServerDevice
		{
			get { return serverDevice; }
		}

		/// <summary>
		/// Returns false when some other non-deleted cash register, through a ChequePrinterStub or
		/// CashServerDriver that emulates fiscal cheques, already uses cashRegisterAsPrinter as its
		/// printer; otherwise returns true.
		/// </summary>
		public static bool CheckDuplicateVirtualCashRegisterPrinter(CashRegister cashRegister, CashRegister cashRegisterAsPrinter)
		{
			var allCashRegisters = EntityManager.INSTANCE.GetAllNotDeleted<CashRegister>();
			// Excluding cashRegister itself means its own current binding to the same printer is
			// not reported as a duplicate.
			var stubs = allCashRegisters.Where(cr => cr.Id != cashRegister.Id && (cr.Driver is ChequePrinterStub || cr.Driver is CashServerDriver));

			foreach (var stub in stubs)
			{
				var stubDriver = stub.Driver as ChequePrinterStub;
				if (stubDriver != null && stubDriver.EmulateFiscalCheques)
				{
					var printerDevice = stubDriver.PrinterDevice as CashRegister;
					if (printerDevice != null && printerDevice.Id == cashRegisterAsPrinter.Id)
						return false;
				}

				var cashServerDriver = stub.Driver as CashServerDriver;
				if (cashServerDriver != null && cashServerDriver.EmulateFiscalCheques)
				{
					var printerDevice = cashServerDriver.PrinterDevice as CashRegister;
					if (printerDevice != null && printerDevice.Id == cashRegisterAsPrinter.Id)
						return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Returns false when any non-deleted point of sale has cashRegisterAsPrinter as its cash
		/// register, using the default equality of CashRegister.
		/// </summary>
		public static bool CheckVirtualCashRegisterPrinter(CashRegister cashRegisterAsPrinter)
		{
			// printer cannot be not-empy cr:
			var allPos = EntityManager.INSTANCE.GetAllNotDeleted<PointOfSale>();
			var boundedCashRegisters = allPos.Select(pos => pos.CashRegister);
			if (boundedCashRegisters.Contains(cashRegisterAsPrinter))
				return false;

			return true;
		}

		/// <summary>
		/// Looks only within the given set, pairing each stub or cash-server register that emulates
		/// fiscal cheques with its printer register when that printer is also in the set. Returns a
		/// formatted message for the first such pair, or null when there is none.
		/// </summary>
		public static string CheckPointOfSaleDuplicateCashDrawers(IEnumerable<CashRegister> cashRegisters)
		{
			// Keys are stub registers; Add throws if the same register appears twice in
			// cashRegisters with a qualifying printer.
			var cashRegistersWithPrinters = new Dictionary<CashRegister, CashRegister>();
			var stubs = cashRegisters.Where(cr => cr.Driver is ChequePrinterStub || cr.Driver is CashServerDriver);

			foreach (var stub in stubs)
			{
				CashRegister printerDevice = null;

				var stubDriver = stub.Driver as ChequePrinterStub;
				if (stubDriver != null)
				{
					printerDevice = stubDriver.PrinterDevice as CashRegister;
					// A register with a stub driver that does not emulate fiscal cheques, or whose
					// printer is not a CashRegister in the set, is skipped.
					if (!stubDriver.EmulateFiscalCheques || printerDevice == null || !cashRegisters.Contains(printerDevice))
						continue;
				}

				// A driver cannot be both types, so only one of the two blocks sets printerDevice
				// for a given register.
				var cashServerDriver = stub.Driver as CashServerDriver;
				if (cashServerDriver != null)
				{
					printerDevice = cashServerDriver.PrinterDevice as CashRegister;
					if (!cashServerDriver.EmulateFiscalCheques || printerDevice == null || !cashRegisters.Contains(printerDevice))
						continue;
				}

				if (printerDevice != null)
					cashRegistersWithPrinters.Add(stub, printerDevice);
			}
            
			return
				cashRegistersWithPrinters
					.Where(cashRegisterWithPrinter => cashRegisters.Contains(cashRegisterWithPrinter.Value))
					.Select(
						cashRegisterWithPrinter =>
						String.Format(
							Properties.Resources.PointOfSalesCashDrawersHasDuplicatesFormat,
							cashRegisterWithPrinter.Key.NameLocal,
							cashRegisterWithPrinter.Value.NameLocal))
					.FirstOrDefault();
		}

		/// <summary>
		/// Returns the first other non-deleted cash register whose stub or cash-server driver has
		/// this register as its printer, whether or not it emulates fiscal cheques; returns null
		/// when none does. Throws ArgumentNullException for null input.
		/// </summary>
		public static CashRegister TryGetStubCashRegisterUsedLikePrinter(CashRegister cashRegister)
		{
			if (cashRegister == null)
			{
				throw new ArgumentNullException("cashRegister");
			}

			var allStubCashRegisters =
				EntityManager.INSTANCE.GetAllNotDeleted<CashRegister>()
					.Where(
						cr =>
						cr.Id != cashRegister.Id)
					.ToList();

			foreach (var stub in allStubCashRegisters)
			{
				var driver = stub.Driver as ChequePrinterStub;
				if (driver != null)
				{
					var printerDevice = driver.PrinterDevice as CashRegister;
					if (printerDevice == null || printerDevice.Id != cashRegister.Id)
						continue;
					return stub;
				}

				var cashServerDriver = stub.Driver as CashServerDriver;
				if (cashServerDriver != null)
				{
					var printerDevice = cashServerDriver.PrinterDevice as CashRegister;
					if (printerDevice == null || printerDevice.Id != cashRegister.Id)
						continue;
					return stub;
				}
			}

			return null;
		}

		/// <summary>
		/// Only the cash-register and scale device types have an external driver; every other type
		/// gives null.
		/// </summary>
		public static AgentDriver TryGetExternalDeviceDriver(DeviceType deviceType)
		{
			if (deviceType == Brarovo.Data.DeviceType.CASH_REGISTER)
				return new ExternalCashRegisterDriver();
			if (deviceType == Brarovo.Data.DeviceType.SCALE_DEVICE)
				return new ExternalScaleDriver();
			return null;
		}

		/// <summary>
		/// Reads Device.Driver directly, so Device must be non-null; true only for the three
		/// null-driver kinds named here.
		/// </summary>
		public bool IsNullDriverDevice()
		{
			return Device.Driver is ChequePrinterNullDriver || Device.Driver is PrinterNullDriver || Device.Driver is ScaleNullDriver;
		}
	}
}
