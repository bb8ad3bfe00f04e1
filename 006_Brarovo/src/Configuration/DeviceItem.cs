namespace Brarovo.Configuration
{
	/// <summary>
	/// Device ListBoxItem wrapper.
	/// </summary>
	public class DeviceItem
	{
		/// <summary>
		/// Device driver.
		/// </summary>
		private readonly Brarovo.Data.AgentDriver driver;
		/// <summary>
		/// Device.
		/// </summary>
		private readonly Brarovo.Data.AgentDevice device;
		/// <summary>
		/// Wrapped name.
		/// </summary>
		private readonly string name;

		/// <summary>
		/// Display name defaults to the driver's name; device and its Driver must not be null.
		/// </summary>
		public DeviceItem(Brarovo.Data.AgentDevice device) :
			this(device, device.Driver.Name)
		{
		}

		/// <summary>
		/// Контруктор.
		/// </summary>
		public DeviceItem(Brarovo.Data.AgentDevice device, string name)
		{
			this.driver = device.Driver;
			this.device = device;
			this.name = name;
			
			// выставляем автозагрузку драйвера при старте
			// чтобы драйвер автоматически запустился при запуске
			// системы если он выключен
            if (device.Settings != null)
            {
                // Setting Autorun mutates the passed device itself, so merely wrapping a device
                // for a list marks its driver to start automatically; devices without Settings are
                // left untouched.
                device.Settings.Autorun = true;
            }
		}
		
		/// <summary>
		/// Устройство.
		/// </summary>
		public Brarovo.Data.AgentDevice Device
		{
			get
			{
				return device;
			}
		}
		
		/// <summary>
		/// Драйвер устройства.
		/// </summary>
		public Brarovo.Data.AgentDriver Driver
		{
			get
			{
				return driver;
			}
		}
		
		/// <summary>
		/// Override.
		/// </summary>
		/// <returns>Name.</returns>
		public override string ToString()
		{
            // The list box shows this name, which may differ from the driver name when given
            // explicitly.
            return this.name;
		}
	}
}
