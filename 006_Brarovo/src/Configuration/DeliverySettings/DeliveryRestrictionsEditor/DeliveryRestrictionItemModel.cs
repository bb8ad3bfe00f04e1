/*
 * Holds one editable row of delivery restrictions: a department, an optional terminal, a minimum
 * sum, a duration, an optional zone, weekday flags, an optional time window, a priority and a
 * delivery service product. Each setter stores its value and then calls Changed with the
 * property's name. GetPropertyError is asked one property name at a time and fills an ErrorInfo.
 * Whether a terminal or a zone is required depends on hasDeliveryTerminals, fixed at construction,
 * and HasZones, which the owning DeliveryRestrictionsModel rewrites when its zones or
 * ZonesDisabled change.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Common.AdditionalParts;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.EditRecords;
using System;

namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor
{
	internal class DeliveryRestrictionItemModel : EditRecord
	{
		//Обязательные для каждой записи
		private Department department;
		private DeliveryTerminal deliveryTerminal;
		private decimal minSum;
		private DateTime duration;
		/// <summary>
		/// Fixed for the row's lifetime; when true, a missing DeliveryTerminal is reported as
		/// critical.
		/// </summary>
		private readonly bool hasDeliveryTerminals;

		//Опциональные поля
		//Опциональное поле "Зона", при его наличии если не выбрано ни одной зоны, то ошибка
		private DeliveryZoneModel deliveryZone;

		//Опциональное поле "День недели"
		private bool monday;
		private bool tuesday;
		private bool wednesday;
		private bool thursday;
		private bool friday;
		private bool saturday;
		private bool sunday;

		//Опциональное поле "Время работы"
		private DateTime? from;
		private DateTime? to;

		//Опциональное поле "Приоритет", представляет собой число
		private int priority;

		//Опциональное поле "Товар доставки"
		private Product deliveryServiceProduct;

		public DeliveryRestrictionItemModel( bool hasZones, bool hasDeliveryTerminals )
		{
			HasZones = hasZones;
			this.hasDeliveryTerminals = hasDeliveryTerminals;
		}

		/// <summary>
		/// Plain auto-property that raises no Changed of its own; the owning model sets it from its
		/// zone list and from ZonesDisabled.
		/// </summary>
		public bool HasZones { get; set; }

		public Department Department
		{
			get { return department; }
			set
			{
				department = value;
				Changed( nameof( Department ) );
			}
		}

		public DeliveryTerminal DeliveryTerminal
		{
			get { return deliveryTerminal; }
			set
			{
				deliveryTerminal = value;
				Changed( nameof( DeliveryTerminal ) );
			}
		}

		public decimal MinSum
		{
			get { return minSum; }
			set
			{
				minSum = value;
				Changed( nameof( MinSum ) );
			}
		}

		public DateTime Duration
		{
			get { return duration; }
			set
			{
				duration = value;
				Changed( nameof( Duration ) );
			}
		}

		public DeliveryZoneModel DeliveryZone
		{
			get { return deliveryZone; }
			set
			{
				deliveryZone = value;
				Changed( nameof( DeliveryZone ) );
			}
		}

		public int Priority
		{
			get { return priority; }
			set
			{
				priority = value;
				Changed( nameof( Priority ) );
			}
		}

		public bool Monday
		{
			get { return monday; }
			set
			{
				monday = value;
				Changed( nameof( Monday ) );
			}
		}

		public bool Tuesday
		{
			get { return tuesday; }
			set
			{
				tuesday = value;
				Changed( nameof( Tuesday ) );
			}
		}

		public bool Wednesday
		{
			get { return wednesday; }
			set
			{
				wednesday = value;
				Changed( nameof( Wednesday ) );
			}
		}

		public bool Thursday
		{
			get { return thursday; }
			set
			{
				thursday = value;
				Changed( nameof( Thursday ) );
			}
		}

		public bool Saturday
		{
			get { return saturday; }
			set
			{
				saturday = value;
				Changed( nameof( Saturday ) );
			}
		}

		public bool Friday
		{
			get { return friday; }
			set
			{
				friday = value;
				Changed( nameof( Friday ) );
			}
		}

		public bool Sunday
		{
			get { return sunday; }
			set
			{
				sunday = value;
				Changed( nameof( Sunday ) );
			}
		}

		public DateTime? From
		{
			get { return from; }
			set
			{
				from = value;
				Changed( nameof( From ) );
			}
		}

		public DateTime? To
		{
			get { return to; }
			set
			{
				to = value;
				Changed( nameof( To ) );
			}
		}

		public Product DeliveryServiceProduct
		{
			get { return deliveryServiceProduct; }
			set
			{
				deliveryServiceProduct = value;
				Changed( nameof( DeliveryServiceProduct ) );
			}
		}

		/// <summary>
		/// Sets info only for the four names checked below; MinSum, Duration, Priority, the weekday
		/// flags and From/To leave info untouched.
		/// </summary>
		public override void GetPropertyError( string propertyName, ErrorInfo info )
		{
			var deliveryTerminalProperty = nameof( DeliveryTerminal );
			var departmentProperty = nameof( Department );
			var deliveryZoneProperty = nameof( DeliveryZone );
			var deliveryServiceProductProperty = nameof( DeliveryServiceProduct );
			if (deliveryTerminalProperty == propertyName)
			{
				// A required but empty terminal is reported first, and the department mismatch
				// check only runs when this check does not fire.
				if (hasDeliveryTerminals && DeliveryTerminal == null)
				{
					info.ErrorType = ErrorType.Critical;
					info.ErrorText = Resources.InputDeliveryTerminal;
				}
				else if (DeliveryTerminal != null && Department != null && DeliveryTerminal.DepartmentEntityId != Department.Id)
				{
					// Both are set but the terminal's DepartmentEntityId differs from the selected
					// department's Id, for example when a terminal stays selected after the row's
					// Department is switched.
					info.ErrorType = ErrorType.Critical;
					info.ErrorText = Resources.WrongDeliveryTerminal;
				}
			}
			else if (departmentProperty == propertyName)
			{
				if (Department == null)
				{
					info.ErrorType = ErrorType.Critical;
					info.ErrorText = Resources.InputDepartment;
				}
			}
			else if (deliveryZoneProperty == propertyName)
			{
				// With HasZones false an empty zone is accepted, so rows stay valid when zones are
				// disabled or no zones exist.
				if (HasZones)
				{
					if (DeliveryZone == null)
					{
						info.ErrorType = ErrorType.Critical;
						info.ErrorText = Resources.InputDeliveryZone;
					}
				}
			}
			else if (deliveryServiceProductProperty == propertyName)
			{
				// Passes addDeliveryCost true and useSameDeliveryCost false, so the
				// choose-a-product branch never fires here: an empty row product is allowed, and
				// only a chosen product is checked for menu inclusion, cooking place type and
				// required modifiers.
				DeliveryRestrictionsModel.ValidateDeliveryCost( info, true, false, DeliveryServiceProduct );
			}
		}
	}
}
