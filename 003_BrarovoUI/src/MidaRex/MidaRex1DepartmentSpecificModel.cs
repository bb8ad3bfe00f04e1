/*
 * Editable record for one department's server connection settings. The constructor copies
 * location, address and password from the stored settings and derives a port from the address.
 * Each public setter raises Changed with the property name. GetPropertyError reports per-property
 * errors: the address is checked only for manual location, and the port is always checked through
 * the shared helpers on the settings model. SetDefaultPort writes the port without notification.
 */
namespace Brarovo.UI.MidaRex
{
	using System;
	using DevExpress.XtraEditors.DXErrorProvider;
	using Brarovo.Data;
	using Brarovo.Framework.Common;
	using Brarovo.UI.Common.EditRecords;
	using Properties;

	/// <summary>
	/// Модель, предназначенная для отображения счета, доступного в регионе.
	/// </summary>
	public class MidaRex1DepartmentSpecificModel : EditRecord
	{
		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="department">Подразделение</param>
		/// <param name="departmentSpecificSettings">Настройки счета для подразделения</param>
		public MidaRex1DepartmentSpecificModel(DepartmentEntity department, MidaRex1DepartmentSettings departmentSpecificSettings)
		{
			this.department = department;

			this.posServerLocation = departmentSpecificSettings.PosServerLocation;
			this.posServerAddress = departmentSpecificSettings.PosServerAddress;
			this.posServerPort = departmentSpecificSettings.PosServerAddress.IsNullOrEmpty() ? null : new Uri(departmentSpecificSettings.PosServerAddress).Port.ToString();
			this.password = departmentSpecificSettings.Password;
		}

		#region Внешние

		/// <summary>
		/// Тип сервера braratroCard
		/// </summary>
		public MidaRex1PosServerLocation PosServerLocation
		{
			get { return this.posServerLocation; }
			set
			{
				this.posServerLocation = value;
				this.Changed("PosServerLocation");
			}
		}

		/// <summary>
		/// Адрес сервера (при самостоятельном управлении).
		/// </summary>
		public string PosServerAddress
		{
			get { return this.posServerAddress; }
			set
			{
				this.posServerAddress = value;
				this.Changed("PosServerAddress");
			}
		}

		/// <summary>
		/// Порт сервера (при самостоятельном управлении).
		/// </summary>
		public string PosServerPort
		{
			get { return this.posServerPort; }
			set
			{
				this.posServerPort = value;
				this.Changed("PosServerPort");
			}
		}

		/// <summary>
		/// Пароль на доступ к braratroCard.
		/// </summary>
		public string Password
		{
			get { return this.password; }
			set
			{
				this.password = value;
				this.Changed("Password");
			}
		}

		/// <summary>
		/// Not read from the settings in the constructor, so it starts at 0 until it is assigned.
		/// </summary>
		public long WhenPasswordGenerated
		{
			get { return this.whenPasswordGenerated; }
			set
			{
				this.whenPasswordGenerated = value;
				this.Changed("WhenPasswordGenerated");
			}
		}

		public DepartmentEntity Department
		{
			get { return this.department; }
		}

		public string CrmId
		{
			// Reads through the department on every call, so the department passed to the
			// constructor must not be null.
			get { return this.department.CrmId; }
		}
	
		public string DepartmentName
		{
			get { return this.department.NameLocal; }
		}

		#endregion

		/// <summary>
		/// Устанавливает порт по умолчанию
		/// </summary>
		/// <param name="port">Порт по умолчанию</param>
		public void SetDefaultPort(string port)
		{
			// Sets the field directly without calling Changed, so bound views are not told about
			// the new value.
			this.posServerPort = port;
		}

		#region Внутренние

		public override void GetPropertyError(string propertyName, ErrorInfo info)
		{
			// A property name other than these two leaves info untouched, meaning no error.
			if (propertyName == "PosServerAddress")
			{
				if (this.PosServerLocation == MidaRex1PosServerLocation.MANUAL)
				{
					// An empty address returns a Critical error here, before any URI parsing.
					if (this.PosServerAddress.IsNullOrEmpty())
					{
						info.ErrorText = Resources.PosServerAddressShouldNotBeEmpty;
						info.ErrorType = ErrorType.Critical;
						return;
					}

					var uri = MidaRex1SettingsModel.ValidateUri(this.PosServerAddress, Resources.BadPosServerAddress, info);
					if (uri != null && uri.Host.In("localhost", "127.0.0.1") && !Brarovo.Common.Licensing.LicenseServiceInstance.Instance.IsModulePresent(21053302))
					{
						info.ErrorText = Resources.PosServerAddressShouldNotBeLocalhost;
						info.ErrorType = ErrorType.Critical;
					}
				}
			}
			else if (propertyName == "PosServerPort")
			{
				// The port is validated whatever the server location is.
				MidaRex1SettingsModel.ValidatePort(this.PosServerPort, Resources.BadPosServerPort, info);
			}
		}

		private MidaRex1PosServerLocation posServerLocation;
		private string posServerAddress;
		private string posServerPort;
		private string password;
		private long whenPasswordGenerated;
		private readonly DepartmentEntity department;

		#endregion
	}
}
