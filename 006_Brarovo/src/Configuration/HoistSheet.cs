using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JetBrains.Annotations;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.BrarovoHeaderedGroup;

namespace Brarovo.Configuration
{
	/// <summary>
	/// Объект, представляющий окно, отображающее диалог
	/// настройки свойств ККМ "Эдельвейс".
	/// </summary>
	public partial class HoistSheet : ValidatedControl
	{
		/// <summary>
		/// Симлифицированные настроек Эдельвейса
		/// </summary>
		private sealed class HoistDriverSettings
		{
			/// <summary>
			/// Values the driver held when the sheet was opened.
			/// </summary>
			public String Uri { get; private set; }

			public Int32 ConnectionTimeoutInMs { get; private set; }

			public HoistDriverSettings(String uri, Int32 connectionTimeoutInMs)
			{
				Uri = uri;
				ConnectionTimeoutInMs = connectionTimeoutInMs;
			}
		}

		/// <summary>
		/// Both flags start false and are set only by the change handlers, so Valid reports false
		/// until each editor has been validated.
		/// </summary>
		private Boolean isUriValid;
		private Boolean isConnectTimeoutValid;

		private readonly AgentDevice device;
		private readonly HoistDriverSettings driverSettings;

		/// <summary>
		/// Конструктор, работающий с новой моделью
		/// </summary>
		/// <param name="device">Устройство Эдельвейса</param>
		public HoistSheet(AgentDevice device) : this()
		{
			if (device == null) throw new ArgumentNullException("device");
			this.device = device;
			// The device's driver must be a HoistDriver; any other type makes the cast throw.
			driverSettings = new HoistDriverSettings(((HoistDriver)device.Driver).HostAddress, ((HoistDriver)device.Driver).ConnectTimeoutInMs);
			Uri = driverSettings.Uri;
			// A zero timeout is treated as unset and shown as 10000 ms, which the spin editor
			// displays as 10 seconds.
			ConnectTimeoutInMs = driverSettings.ConnectionTimeoutInMs == 0 ? 10000 : driverSettings.ConnectionTimeoutInMs;
		}

		/// <summary>
		/// Конструктор контрола
		/// </summary>
		public HoistSheet()
		{
			InitializeComponent();
			Dock = DockStyle.Fill;
		}

		/// <summary>
		/// Обработчик события, срабатывающего после сохранения настроек и закрытия диалога.
		/// </summary>
		public override void PostApplySettings()
		{
			// A device not yet known to the entity manager gets neither a binding nor an agent
			// setup.
			if (!EntityManager.INSTANCE.Contains(device.Id))
			{
				return;
			}
			//Эдельвейс может быть привязан только к одному терминалу, так что привяжем его ко всем платежным системам, других же не существует
			UpdateHoistMapping();
			//Настроим устройство
			SetupHoistDevice();
		}

		/// <summary>
		/// Настроить устройство на агенте
		/// </summary>
		private void SetupHoistDevice()
		{
			((HoistDriver)device.Driver).ConnectTimeoutInMs = ConnectTimeoutInMs;
			((HoistDriver)device.Driver).HostAddress = Uri;
			// The driver is updated first so that the device passed to SetupDevice carries the
			// edited address and timeout.
			new AsyncCallHelper<AgentPostResult>
			{
				Message = string.Format(Resources.EdelweissSheetWaitForDeviceConfigure, Environment.NewLine),
				ErrorMessage = Resources.EdelweissSheetDeviceSettingsChangeFailed,
				CancelMessage = string.Format(Resources.EdelweissSheetDeviceConfigureInterruptedByUser, Environment.NewLine)
			}.Call(ServiceClientFactory.AgentService.SetupDevice(new ByValue<AgentDevice>(device)));
		}

		///<summary>
		/// Обновление привязки устройства на сервере
		///</summary>
		private void UpdateHoistMapping()
		{
			// The mapping is rebuilt on a copy of the singleton. Earlier bindings are dropped, and
			// every non-deleted point of sale gets this device with null settings. With no points
			// of sale, an empty mapping is sent.
			var cashcodeMapping = (HoistMapping)EntityManager.INSTANCE.GetSingleton<HoistMapping>().CreateCopy();
			cashcodeMapping.PointToDevice.Clear();
			cashcodeMapping.PointToSettings.Clear();
			var pointsOfSale = EntityManager.INSTANCE.GetAllNotDeleted<PointOfSale>();
			foreach (var pointOfSale in pointsOfSale)
			{
				cashcodeMapping.PointToDevice.Add(pointOfSale, device);
				cashcodeMapping.PointToSettings.Add(pointOfSale, null);
			}
			new AsyncCallHelper
			{
				Message = string.Format(Resources.EdelweissSheetWaitForUpgradeOfBindingDevice, Environment.NewLine),
				ErrorMessage = string.Format(Resources.EdelweissSheetUpgradeOfBindingDeviceFailed, Environment.NewLine),
				CancelMessage = string.Format(Resources.EdelweissSheetUpgradeOfBindingDeviceInterruptedByUser, Environment.NewLine)
			}.Call(ServiceClientFactory.HoistConfigurationService.UpdateMapping(new ByValue<HoistMapping>(cashcodeMapping)));
		}

		/// <summary>
		/// Свойство, определяющее адрес устройства.
		/// </summary>
		public String Uri
		{
			get { return textEditURI.Text; }
			set { textEditURI.Text = value; }
		}

		/// <summary>
		/// Свойство, определяющее максимальное время ожидания
		/// установления соединения с устройством в милисекундах.
		/// </summary>
		public Int32 ConnectTimeoutInMs
		{
			// The spin editor holds whole seconds, so 15 gives 15000 ms. The setter uses integer
			// division, so 1500 ms shows as 1.
			get { return Convert.ToInt32(spinMaxTimeout.Value) * 1000; }
			set { spinMaxTimeout.Value = value / 1000; }
		}

		/// <summary>
		/// Свойство, определяющее, верны ли значения параметров,
		/// установленные в данном окне.
		/// </summary>
		public override Boolean Valid
		{
			get
			{
				if (!isUriValid)
				{
					validInfo = Resources.HoistSheetAccessUrlNotSpecified;
				}
				// When both values are invalid, the timeout message is kept because it is assigned
				// last.
				if (!isConnectTimeoutValid)
				{
					validInfo = Resources.HoistSheetTimeOut;
				}
				return isUriValid && isConnectTimeoutValid;
			}
		}

		/// <summary>
		/// Проверка введенных параметров.
		/// </summary>
		[UsedImplicitly]
		private void ValidateTerminal()
		{
			Validate();
		}

		/// <summary>
		/// Обработчик изменения значения в текстовом поле URI:PORT.
		/// </summary>
		private void OnURIValueCanged([NotNull] object sender, [NotNull] EventArgs e)
		{
			ValidateURI();
		}

		/// <summary>
		/// Обработчик изменения значения в текстовом поле Тайм-аут.
		/// </summary>
		private void OnConnectionTimeoutValueCanged([NotNull] object sender, [NotNull] EventArgs e)
		{
			ValidateConnectionTimeout();
		}

		/// <summary>
		/// Обработчик изменения выбранного значения.
		/// </summary>
		[UsedImplicitly]
		private void comboBoxTerminal_SelectedValueChanged([NotNull] object sender, [NotNull] EventArgs e)
		{
			ValidateTerminal();
		}

		/// <summary>
		/// Проверка введеного адреса.
		/// </summary>
		private void ValidateURI()
		{
			String normalizedValue;
			ValidateText(Uri, out normalizedValue, out isUriValid, 1, null, null);
			Uri = normalizedValue;
		}

		/// <summary>
		/// Проверка введенного тайм-аута.
		/// </summary>
		private void ValidateConnectionTimeout()
		{
			// The range is checked in milliseconds, so up to 1000 seconds pass. The value is
			// written back through the seconds setter.
			Int32 minValue = 0;
			const Int32 maxValue = 1000000;
			int normalizedValue;
			ValidateInt(ConnectTimeoutInMs, out normalizedValue, out isConnectTimeoutValid, minValue, maxValue);
			ConnectTimeoutInMs = normalizedValue;
		}
	}
}
