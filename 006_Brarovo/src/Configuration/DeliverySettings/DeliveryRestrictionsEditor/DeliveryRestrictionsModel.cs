/*
 * Holds the editable state of the delivery restrictions screen: global switches and defaults for
 * the map URL, geocoding, minimum sum, duration, work time, delivery product, external assignation
 * service and zone mode, plus bound lists of rows, terminals, zones and departments. Setters store
 * the value and raise Changed under the property name, and some also push state elsewhere:
 * EveryTime clears the default interval and ZonesDisabled rewrites each row's HasZones. After
 * SubscribeToChildEvents, edits in the row and zone lists surface as Changed on Items,
 * DeliveryZones and ActiveDeliveryZones. GetPropertyError validates one property at a time, hands
 * row checks to the rows and product checks to ValidateDeliveryCost, then adds hints when no error
 * was found.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.EditRecords;
using Brarovo.UI.Validation;
using Brarovo.Common.AdditionalParts;

namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor
{
	internal class DeliveryRestrictionsModel : EditRecord
	{
		/// <summary>
		/// Plain flag that raises no Changed and is not read by this class's validation.
		/// </summary>
		public bool IsCallCenter { get; set; }

		private string deliveryMapUrl;
		private DeliveryGeocodeServiceType geocodeServiceType;

		private bool useSameRestrictionsOnAllWeek;
		private bool useSameMinSum;
		private decimal defaultMinSum;

		private bool useSameDeliveryDuration;
		private DateTime defaultDeliveryDuration;

		private bool useSameWorkTimeInterval;
		private bool everyTime;

		private bool rejectOnGeocodingError;

		private DateTime? defaultFrom;
		private DateTime? defaultTo;
		
		private bool autoAssignExternalDeliveries;

		private ActionOnValidationRejection actionOnValidationRejection;

		private bool addDeliveryServiceCost;

		private bool addDeliveryServiceOnlyAllowedOrderTypes;

		private bool useSameDeliveryServiceProduct;

		private Product defaultDeliveryServiceProduct;

		private bool useExternalAssignationService;
		private string externalAssignationServiceUrl;

		private bool requireExactAddress;
		//Надо ли доверять последней проверке адреса, например на клиенте
		private bool trustLastCheck;
		private bool zonesDisabled;

		private bool zonesMapPolygons;
		private bool zonesManual;
		
		/// <summary>
		/// Starts null and changes only through AccountDeliveryServiceProduct.
		/// </summary>
		private Account accountDeliveryServiceProduct = null;
		
		#region Свойства

		public bool EveryTime
		{
			get { return everyTime; }
			set
			{
				everyTime = value;
				// Switching to round-the-clock clears both interval bounds, and their own Changed
				// calls fire before EveryTime's; switching it off restores nothing.
				if ( value )
				{
					DefaultTo = DefaultFrom = null;
				}
				Changed( nameof( EveryTime ) );
			}
		}

		public bool RejectOnGeocodingError
		{
			get { return rejectOnGeocodingError; }
			set
			{
				rejectOnGeocodingError = value;
				Changed( nameof( RejectOnGeocodingError ) );
			}
		}

		public string DeliveryMapUrl
		{
			get { return deliveryMapUrl; }
			set
			{
				deliveryMapUrl = value;
				Changed( nameof( DeliveryMapUrl ) );
			}
		}

		/// <summary>
		/// Derived from the URL on every read and never cached; the DeliveryMapUrl setter raises no
		/// Changed for MapType.
		/// </summary>
		public MapProvider MapType
		{
			get { return DeliveryRestrictions.GetMapType( deliveryMapUrl ); }
		}

		public DeliveryGeocodeServiceType GeocodeServiceType
		{
			get { return geocodeServiceType; }
			set
			{
				geocodeServiceType = value;
				Changed( nameof( GeocodeServiceType ) );
			}
		}

		public bool UseSameRestrictionsOnAllWeek
		{
			get { return useSameRestrictionsOnAllWeek; }
			set
			{
				useSameRestrictionsOnAllWeek = value;
				Changed( nameof( UseSameRestrictionsOnAllWeek ) );
			}
		}

		public bool UseSameMinSum
		{
			get { return useSameMinSum; }
			set
			{
				useSameMinSum = value;
				Changed( nameof( UseSameMinSum ) );
			}
		}

		public bool UseSameDeliveryDuration
		{
			get { return useSameDeliveryDuration; }
			set
			{
				useSameDeliveryDuration = value;
				Changed( nameof( UseSameDeliveryDuration ) );
			}
		}

		public decimal DefaultMinSum
		{
			get { return defaultMinSum; }
			set
			{
				defaultMinSum = value;
				Changed( nameof( DefaultMinSum ) );
			}
		}

		public DateTime DefaultDeliveryDuration
		{
			get { return defaultDeliveryDuration; }
			set
			{
				// Unlike the other setters, an unchanged value returns early and raises no
				// Changed.
				if (value == defaultDeliveryDuration)
				{
					return;
				}
				defaultDeliveryDuration = value; Changed(nameof(DefaultDeliveryDuration));
			}
		}

		public bool UseSameWorkTimeInterval
		{
			get { return useSameWorkTimeInterval; }
			set
			{
				useSameWorkTimeInterval = value;
				Changed( nameof( UseSameWorkTimeInterval ) );
			}
		}

		/// <summary>
		/// True only when the interval is not round-the-clock and one shared interval is used;
		/// GetPropertyError uses it to choose between clearing and hinting for DefaultFrom and
		/// DefaultTo.
		/// </summary>
		public bool IsTimeIntervalEditable
		{
			get { return !EveryTime && UseSameWorkTimeInterval; }
		}

		public DateTime? DefaultFrom
		{
			get { return defaultFrom; }
			set
			{
				defaultFrom = value;
				Changed( nameof( DefaultFrom ) );
			}
		}

		public DateTime? DefaultTo
		{
			get { return defaultTo; }
			set
			{
				defaultTo = value;
				Changed( nameof( DefaultTo ) );
			}
		}

		public bool AutoAssignExternalDeliveries
		{
			get { return autoAssignExternalDeliveries; }
			set
			{
				autoAssignExternalDeliveries = value;
				Changed( nameof( AutoAssignExternalDeliveries ) );
			}
		}

		public ActionOnValidationRejection ActionOnValidationRejection
		{
			get { return actionOnValidationRejection; }
			set
			{
				actionOnValidationRejection = value;
				Changed( nameof( ActionOnValidationRejection ) );
			}
		}

		public bool AddDeliveryServiceCost
		{
			get { return addDeliveryServiceCost; }
			set
			{
				addDeliveryServiceCost = value;
				Changed( nameof( AddDeliveryServiceCost ) );
			}
		}

		public bool AddDeliveryServiceOnlyAllowedOrderTypes
		{
			get { return addDeliveryServiceOnlyAllowedOrderTypes; }
			set
			{
				addDeliveryServiceOnlyAllowedOrderTypes = value;
				Changed( nameof( AddDeliveryServiceOnlyAllowedOrderTypes ) );
			}
		}

		public bool UseSameDeliveryServiceProduct
		{
			get { return useSameDeliveryServiceProduct; }
			set
			{
				useSameDeliveryServiceProduct = value;
				Changed( nameof( UseSameDeliveryServiceProduct ) );
			}
		}

		public Product DefaultDeliveryServiceProduct
		{
			get { return defaultDeliveryServiceProduct; }
			set
			{
				defaultDeliveryServiceProduct = value;
				Changed( nameof( DefaultDeliveryServiceProduct ) );
			}
		}

		public bool UseExternalAssignationService
		{
			get { return useExternalAssignationService; }
			set
			{
				useExternalAssignationService = value;
				Changed( nameof( UseExternalAssignationService ) );
			}
		}

		public string ExternalAssignationServiceUrl
		{
			get { return externalAssignationServiceUrl; }
			set
			{
				externalAssignationServiceUrl = value;
				Changed( nameof( ExternalAssignationServiceUrl ) );
			}
		}

		public bool IsTrustLastCheck
		{
			get { return trustLastCheck; }
			set
			{
				trustLastCheck = value;
				// Notifies under the literal name IsTrustLastCheck, which is the property's name,
				// not the field's.
				Changed( "IsTrustLastCheck" );
			}
		}

		public bool RequireExactAddress
		{
			get { return requireExactAddress; }
			set
			{
				requireExactAddress = value;
				Changed( "RequireExactAddress" );
			}
		}

		public bool ZonesDisabled
		{
			get { return zonesDisabled; }
			set
			{
				zonesDisabled = value;
				// Each row gets HasZones equal to the opposite of the flag before Changed is
				// raised, so disabling zones makes a missing row zone acceptable; items is built
				// by its field initializer, which runs before any setter can be called.
				items.ForEach(i => i.HasZones = !value);
				Changed( "ZonesDisabled" );
			}
		}

		public bool ZonesMapPolygons
		{
			get { return zonesMapPolygons; }
			set
			{
				zonesMapPolygons = value;
				Changed( "ZonesMapPolygons" );
			}
		}

		public bool ZonesManual
		{
			get { return zonesManual; }
			set
			{
				zonesManual = value;
				Changed( "ZonesManual" );
			}
		}

		public Account AccountDeliveryServiceProduct
		{
			get { return accountDeliveryServiceProduct; }
			set
			{
				accountDeliveryServiceProduct = value;
				Changed( nameof( AccountDeliveryServiceProduct ) );
			}
		}
		#endregion

		#region Списки
		/// <summary>
		/// The instance is never replaced, so bindings to Items stay valid; its ListChanged feeds
		/// Changed(Items) once SubscribeToChildEvents has run.
		/// </summary>
		private readonly BindingList<DeliveryRestrictionItemModel> items = new BindingList<DeliveryRestrictionItemModel>();
		private readonly BindingList<DeliveryTerminal> deliveryTerminals = new BindingList<DeliveryTerminal>();
		private readonly BindingList<DeliveryZoneModel> deliveryZones = new BindingList<DeliveryZoneModel>();
		private readonly BindingList<Department> departments = new BindingList<Department>();

		/// <summary>
		/// Filled by the caller; this class only exposes it.
		/// </summary>
		public List<OrderType> DeliveryOrderTypes { get; } = new List<OrderType>();

		/// <summary>
		/// Untyped view for binding: the getter builds a new List&lt;object&gt; on each read, so
		/// changes to that list do not reach the stored types; the setter stores
		/// value.Cast&lt;OrderType&gt;() and raises Changed under this property's name.
		/// </summary>
		[Obsolete( "Для получения и записи типов доставки использовать OrderTypesAllowedToAddDeliveryService" )]
		public IList<object> OrderTypesAllowedToAddDeliveryServiceBinded
		{
			get { return orderTypesAllowedToAddDeliveryService.Cast<object>().ToList(); }
			set
			{
				orderTypesAllowedToAddDeliveryService = value.Cast<OrderType>();
				Changed( nameof( OrderTypesAllowedToAddDeliveryServiceBinded ) );
			}
		}

		/// <summary>
		/// Typed access to the same backing field; its setter raises no Changed.
		/// </summary>
		public IEnumerable<OrderType> OrderTypesAllowedToAddDeliveryService
		{
			get { return orderTypesAllowedToAddDeliveryService; }
			set { orderTypesAllowedToAddDeliveryService = value; }
		}

		/// <summary>
		/// Starts as an empty list, so the bound getter and the IsEmpty check work before any value
		/// is set.
		/// </summary>
		private IEnumerable<OrderType> orderTypesAllowedToAddDeliveryService = new List<OrderType>();

		public DeliveryRestrictionsModel()
		{
			
		}

		public BindingList<Department> Departments
		{
			get { return departments; }
		}

		public BindingList<DeliveryRestrictionItemModel> Items
		{
			get { return items; }
		}

		public BindingList<DeliveryTerminal> DeliveryTerminals
		{
			get { return deliveryTerminals; }
		}

		public BindingList<DeliveryZoneModel> DeliveryZones
		{
			get { return deliveryZones; }
		}

		public IReadOnlyList<DeliveryZoneModel> ActiveDeliveryZones
		{
			// Builds a new array on each read, skipping zones marked IsDeleted; a list returned
			// earlier does not follow later changes.
			get { return deliveryZones.Where(z => !z.IsDeleted).ToArray(); }
		}

		/// <summary>
		/// Gives DeliveryZones the new zones ordered by Name and sets every row's HasZones to
		/// whether the list has any zone, counting zones marked IsDeleted; an empty list turns the
		/// zone requirement off in all rows, whatever ZonesDisabled says.
		/// </summary>
		public void SetDeliveryZones( List<DeliveryZoneModel> newDeliveryZones )
		{
			DeliveryZones.Set( newDeliveryZones.OrderBy( z => z.Name ) );
			var hasZones = newDeliveryZones.Any();
			foreach ( var item in Items )
			{
				item.HasZones = hasZones;
			}
		}
		#endregion

		/// <summary>
		/// The constructor does not call this, so the owner must call it after loading; each call
		/// attaches another pair of handlers, so a second call raises every notification twice.
		/// </summary>
		public void SubscribeToChildEvents()
		{
			items.ListChanged += items_ListChanged;
			deliveryZones.ListChanged += DeliveryZonesListChanged;
		}

		private void DeliveryZonesListChanged( object sender, ListChangedEventArgs e )
		{
			// Both names are raised because ActiveDeliveryZones is derived from the same list.
			Changed( nameof( DeliveryZones ) );
			Changed( nameof( ActiveDeliveryZones ) );
		}

		private void items_ListChanged( object sender, ListChangedEventArgs e )
		{
			Changed( nameof( Items ) );
		}

		public override void GetPropertyError( string propertyName, ErrorInfo info )
		{
			// While the external service is on, only its URL is checked and every other branch of
			// this chain is skipped, including row validation; GetPropertyInformation also returns
			// without hints.
			if ( useExternalAssignationService )
			{
				if ( nameof( ExternalAssignationServiceUrl ) == propertyName )
				{
					if ( string.IsNullOrWhiteSpace( externalAssignationServiceUrl ) )
					{
						info.ErrorType = ErrorType.Critical;
						info.ErrorText = Resources.ExternalAssignationServiceUrlIsEmpty;
					}
				}
			}
			else if ( nameof( Items ) == propertyName )
			{
				// Validates the rows through ValidateRecords and copies the type and text of the
				// combined result when it holds an error, so an error in a row marks Items.
				var itemsError = items.ValidateRecords();
				if ( itemsError.HasError() )
				{
					info.ErrorType = itemsError.ErrorType;
					info.ErrorText = itemsError.ErrorText;
				}
			}
			else if ( nameof( AutoAssignExternalDeliveries ) == propertyName )
			{
				// All returns true for an empty list, so with auto-assignment on and zones
				// enabled, having no rows at all also raises this error.
				if ( autoAssignExternalDeliveries && !zonesDisabled && items.All( r => r.DeliveryZone == null ) )
				{
					info.ErrorType = ErrorType.Critical;
					info.ErrorText = Resources.YouShouldAssignDeliveryMapUrl;
				}
			}
			else if ( nameof( DefaultTo ) == propertyName || nameof( DefaultFrom ) == propertyName )
			{
				// When the interval is not editable, any error already in info is cleared, so the
				// hidden fields show nothing.
				if ( !IsTimeIntervalEditable )
				{
					info.ErrorType = ErrorType.None;
					info.ErrorText = string.Empty;
				}
				else if ( !info.HasError() )
				{
					// Editable and free of errors: a hint is shown instead, its resource formatted
					// with a line break.
					info.ErrorType = ErrorType.Information;
					info.ErrorText = string.Format( Resources.DefaultToCanBeLessThanDefaultTo, Environment.NewLine );
				}
			}
			else if (nameof(DefaultDeliveryServiceProduct) == propertyName)
			{
				// Unlike the row check, this passes the real AddDeliveryServiceCost and
				// UseSameDeliveryServiceProduct flags, so a missing default product is critical
				// only when both are on.
				ValidateDeliveryCost( info, AddDeliveryServiceCost, UseSameDeliveryServiceProduct, DefaultDeliveryServiceProduct );
			}
			else if ( nameof( OrderTypesAllowedToAddDeliveryServiceBinded ) == propertyName
				&& OrderTypesAllowedToAddDeliveryServiceBinded.IsEmpty() && AddDeliveryServiceOnlyAllowedOrderTypes )
			{
				// Raised only when the order type restriction is on and no order type is selected.
				info.ErrorType = ErrorType.Critical;
				info.ErrorText = Common.Properties.Resources.MustHaveAtLeastOneSelectedOrderType;
			}

			// Hints never overwrite an error found above.
			if ( !info.HasError() )
				GetPropertyInformation( propertyName, info );
		}

		/// <summary>
		/// Checks run in order and the first match wins; for example, a product that is left out of
		/// the menu and also has no PlaceType reports only the menu message. A null product passes
		/// unless both flags are true.
		/// </summary>
		public static void ValidateDeliveryCost(ErrorInfo info, bool addDeliveryCost, bool useSameDeliveryCost, Product deliveryCost)
		{
			if ( addDeliveryCost && useSameDeliveryCost && deliveryCost == null )
			{
				info.ErrorType = ErrorType.Critical;
				info.ErrorText = Common.Properties.Resources.ChooseDeliveryCostProduct;
			}
			else if ( deliveryCost != null && !deliveryCost.DefaultIncludedInMenu )
			{
				info.ErrorText = Common.Properties.Resources.DeliveryCostProductNotIncludedInMenu;
				info.ErrorType = ErrorType.Critical;
			}
			else if ( deliveryCost != null && deliveryCost.PlaceType == null )
			{
				info.ErrorText = Common.Properties.Resources.DeliveryCostProductHasNoCookingPlaceType;
				info.ErrorType = ErrorType.Critical;
			}
			else if ( deliveryCost != null && deliveryCost.ContainsRequiredModifier )
			{
				info.ErrorText = Common.Properties.Resources.DeliveryCostProductShouldNotContainRequiredModifiers;
				info.ErrorType = ErrorType.Critical;
			}
		}

		private void GetPropertyInformation( string propertyName, ErrorInfo info )
		{
			// No hints for the map URL or geocoding while the external assignation service is
			// used.
			if ( useExternalAssignationService )
			{
				return;
			}
			if (propertyName == nameof(DeliveryMapUrl))
			{
				info.ErrorText = Common.Properties.Resources.MapUrlInformation;
				info.ErrorType = ErrorType.Information;
			}
			else if (propertyName == nameof(GeocodeServiceType))
			{
				info.ErrorText = Common.Properties.Resources.GeocodeServiceTypeInformation;
				info.ErrorType = ErrorType.Information;
			}
		}

		#region Проверки того сколько подразделений или терминалов.
		/// <summary>
		/// Counts come from the current departments list; with zero departments both this check and
		/// the next are false.
		/// </summary>
		public bool HasSingleDepartment()
		{
			return departments.Count == 1;
		}

		public bool HasSeveralDepartments()
		{
			return departments.Count > 1;
		}

		public bool ShowDeliveryTerminals()
		{
			// True when at least one terminal is loaded.
			return deliveryTerminals.Any();
		}
		#endregion
	}
}
