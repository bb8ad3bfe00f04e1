/*
 * Translates between the stored delivery-restriction settings and the editable model behind the
 * delivery-restrictions editor, and handles the editor's commands. CreateDeliveryRestrictionsModel
 * refreshes cities, streets, departments, terminals and courier order types, then copies the
 * current restrictions into a new model. The item, polygon and delivery-time commands then change
 * that model. On save, CustomValidation asks the user for any needed confirmations, and SaveData
 * rebuilds the entity through CreateOrUpdateEntity and saves it together with the auto-assign
 * settings. Times are kept as minutes since midnight in the entity and shown as DateTime values on
 * today's date, and weekdays are kept as a seven-bit mask.
 */
namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor
{
    using log4net;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading.Tasks;
    using System.Web;
    using System.Windows.Forms;
    using System.Xml.Linq;

    using Brarovo.Common;
    using Brarovo.Common.AdditionalParts;
    using Brarovo.Common.DeliveryRestrictions.Restrictions;
    using Brarovo.Common.DeliveryRestrictions;
    using Brarovo.Common.Extensions;
    using Brarovo.Common.Licensing;
    using Brarovo.Data;
    using Brarovo.Framework.Common;
    using Brarovo.Framework.Data;
    using Brarovo.UI.BRDCustomers.Cities;
    using Brarovo.UI.BrdCustomers;
    using Brarovo.UI.Common;
    using Brarovo.UI.Common.Controllers;
    using Brarovo.UI.Common.Helpers;
    using Brarovo.UI.Common.Repository;
    using ILog = log4net.ILog;
    using CommonDeliveryRestrictionService = Brarovo.Delivery.Services.Geocoding.CommonDeliveryRestrictionService;

    /// <summary>
    /// Контроллер для сущности с ограничениями доставки
    /// </summary>
    internal class DeliveryRestrictionsController : CachedEntityEditController<DeliveryRestrictions, DeliveryRestrictionsModel>
    {
        /// <summary>
        /// Supplies the active terminals for the model and the terminal list that stored terminal
        /// IDs are resolved against.
        /// </summary>
        private readonly Plugin.Delivery.DeliveryTerminals.DeliveryTerminalRepository deliveryTerminalRepository;
        /// <summary>
        /// Receives the rebuilt entity and the auto-assign settings in a single Save call.
        /// </summary>
        private readonly DeliveryRestrictionsRepository deliveryRestrictionsRepository;

        // Debug
        private const string DebugHtmlFileName = "UpdateDeliveryZones.html";

        /// <summary>
        /// Used only when downloading Google map polygons fails.
        /// </summary>
        private static readonly ILog Log = LogFactory.Instance.GetLogger<DeliveryRestrictionsController>();

        public DeliveryRestrictionsController(
            DeliveryRestrictionsRepository deliveryRestrictionsRepository,
            Plugin.Delivery.DeliveryTerminals.DeliveryTerminalRepository deliveryTerminalRepository)
        {
            this.deliveryTerminalRepository = deliveryTerminalRepository;
            this.deliveryRestrictionsRepository = deliveryRestrictionsRepository;
        }

        #region Overrides

        /// <summary>
        /// Also called directly by ResetDeliveryRestrictions, so anything added here also runs on
        /// reset.
        /// </summary>
        protected override SaveDataResult SaveData(DeliveryRestrictionsModel record)
        {
            var settings = GetAutoAdditionalSettings();
            // When zones are disabled, external auto-assignment is stored as off whatever the
            // checkbox shows.
            settings.AutoAssignExternalDeliveries = !record.ZonesDisabled && record.AutoAssignExternalDeliveries;
            settings.ActionOnValidationRejection = record.ActionOnValidationRejection;

            // CreateOrUpdateEntity writes into the object returned by
            // DeliveryRestrictions.Instance instead of building a new one.
            var result = this.deliveryRestrictionsRepository.Save(CreateOrUpdateEntity(record), settings);
            return result;
        }

        /// <summary>
        /// Если нет ни одной зоны доставки - спрашиваем, нужно ли обновить список с сервера.
        /// Удаляем все элементы с зонами доставки, если зоны отключены или не заданы.
        /// Спрашиваем подтверждение, если:
        /// - есть зоны доставки, не покрытые ограничениями;
        /// - отключили зоны доставки.
        /// Иначе всегда разрешаем сохранять.
        /// </summary>
        /// <param name="record">Сохраняемые данные о зонах доставки и ограничениях.</param>
        protected override bool CustomValidation(DeliveryRestrictionsModel record)
        {
            // No zones loaded yet but a map URL is set: the user's answer decides the whole
            // validation. Yes allows saving without zones, and No blocks it. The checks below are
            // skipped either way.
            if (record.DeliveryZones.Count == 0 && !String.IsNullOrWhiteSpace(record.DeliveryMapUrl))
            {
                return GuiUtil.ShowWarningMessage(MainFormInstance.MainForm, Brarovo.GuiCommon.Properties.Resources.YouShouldUpdateZonesList, false) == DialogResult.Yes;
            }

            // Если нет зон доставки или они отключены - удаляем ограничения с зонами доставки
            if (record.ZonesDisabled || (record.ZonesMapPolygons && string.IsNullOrWhiteSpace(record.DeliveryMapUrl)))
            {
                // Without zone-bound items there is nothing to delete, and control goes on to the
                // coverage check.
                if (record.Items.Any(i => i.DeliveryZone != null))
                {
                    if (GuiUtil.ShowWarningMessage(MainFormInstance.MainForm, Brarovo.GuiCommon.Properties.Resources.ItemsWithDeliveryZonesWillBeDeleted, false) == DialogResult.Yes)
                    {
                        // The items are removed from the record itself before saving, so
                        // CreateOrUpdateEntity never sees them. Returning here skips the
                        // uncovered-zone check.
                        record.Items.RemoveAll(r => r.DeliveryZone != null);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            // The coverage prompt needs zones switched on and at least one zone and one item. A
            // model with no items saves without a prompt.
            if (!record.ZonesDisabled && record.DeliveryZones.Count > 0 && record.Items.Count > 0)
            {
                // Исходя из выбранных настроек заполняет список зон доставки, которые не покрываются ограничениями
                var notCoveredZones = record.ActiveDeliveryZones
                    .Where(dz => record.Items.All(i => i.DeliveryZone != dz)).ToList();

                if (notCoveredZones.Count > 0)
                {
                    // Zone names are numbered and grouped by index / 10 into lines of up to ten,
                    // each starting with a tab. For example, 23 zones give three lines of 10, 10
                    // and 3 comma-separated names.
                    var notCoveredZonesStr = notCoveredZones.Select(dz => dz.Name)
                        .Select((item, index) => new { item, index })
                        .GroupBy(x => x.index / 10)
                        .Select(x => string.Format("\t{0}", x.Select(y => y.item).Join(", "))).Join(Environment.NewLine);

                    // The resource format gets a line break as {0} and the grouped zone list as
                    // {1}.
                    return GuiUtil.ShowWarningMessage(MainFormInstance.MainForm, string.Format(Brarovo.GuiCommon.Properties.Resources.ConfirmUncoveredZones, Environment.NewLine, notCoveredZonesStr), false) == DialogResult.Yes;
                }
            }

            return true;
        }

        #endregion

        #region Model to entity

        /// <summary>
        /// Every property of the shared instance is overwritten from the model, so values the model
        /// does not carry are the only ones kept.
        /// </summary>
        protected virtual DeliveryRestrictions CreateOrUpdateEntity(DeliveryRestrictionsModel model)
        {
            var result = DeliveryRestrictions.Instance;
            result.DefaultMinSum = model.DefaultMinSum;

            if (!model.ZonesDisabled)
            {
                // Disabling zones stores an empty zone list, so the previous zones are not kept in
                // the entity.
                result.DeliveryZones = model.DeliveryZones.Select(dz => dz.ToDeliveryZone()).ToList();
            }
            else
            {
                result.DeliveryZones = new System.Collections.ObjectModel.Collection<DeliveryZone>();
            }

            // Each item's service product is dropped when adding the delivery service cost is off.
            result.Restrictions = model.Items.Select(itemModel => CreateDeliveryRestrictionItem(itemModel, model.AddDeliveryServiceCost)).ToList();
            result.UseSameMinSum = model.UseSameMinSum;
            result.UseSameWorkTimeInterval = model.UseSameWorkTimeInterval;
            result.DefaultFrom = ConvertToDayTime(model.DefaultFrom);
            result.DefaultTo = ConvertToDayTime(model.DefaultTo);
            result.RejectOnGeocodingError = model.RejectOnGeocodingError;
            result.UseSameRestrictionsOnAllWeek = model.UseSameRestrictionsOnAllWeek;
            result.UseSameDeliveryDuration = model.UseSameDeliveryDuration;
            // Only the time of day is read. For example, a default of today 01:30 is stored as 90
            // minutes.
            result.DefaultDeliveryDurationInMinutes = (long)model.DefaultDeliveryDuration.TimeOfDay.TotalMinutes;
            result.DeliveryRegionsMapUrl = model.DeliveryMapUrl;
            result.DeliveryGeocodeServiceType = model.GeocodeServiceType;
            result.AddDeliveryServiceCost = model.AddDeliveryServiceCost;
            result.TrustLastCheck = model.IsTrustLastCheck;
            // Null means the cost applies to all order types. A set of IDs is stored only when the
            // restriction flag is on, and a null allowed list also gives null.
            result.OrderTypesToAddDeliveryServiceCost = model.AddDeliveryServiceOnlyAllowedOrderTypes ? model.OrderTypesAllowedToAddDeliveryService?.Select(type => type.Id).ToHashSet() : null;
            result.UseSameDeliveryServiceProduct = model.UseSameDeliveryServiceProduct;
            // A default product is stored only when one product is shared by all items.
            result.DefaultDeliveryServiceProduct = model.UseSameDeliveryServiceProduct ? model.DefaultDeliveryServiceProduct : null;
            result.AccountDeliveryServiceProduct = model.AccountDeliveryServiceProduct;

            result.UseExternalAssignationService = model.UseExternalAssignationService;
            result.ExternalAssignationServiceUrl = model.ExternalAssignationServiceUrl.TrimSafe();

            result.RequireExactAddressForGeocoding = model.RequireExactAddress;
            // Precedence is disabled first, then map polygons, and manual definition otherwise.
            result.ZonesMode = model.ZonesDisabled ? DeliveryRestrictionsMode.DO_NOT_USE : model.ZonesMapPolygons ? DeliveryRestrictionsMode.MAP_POLYGONS : DeliveryRestrictionsMode.MANUALLY_DEFINED;

            return result;
        }

        /// <summary>
        /// Missing terminal, department or zone become null IDs. The zone is stored by name, and
        /// loading finds the zone model again by that name.
        /// </summary>
        private static DeliveryRestrictionItem CreateDeliveryRestrictionItem(DeliveryRestrictionItemModel item, bool addDeliveryCost)
        {
            var deliveryTerminalId = item.DeliveryTerminal?.Id;
            var departmentId = item.Department?.Id;
            var zoneName = item.DeliveryZone?.Name;

            var weekMap = GetWeekMap(item);
            var result = new DeliveryRestrictionItem(
                item.MinSum,
                deliveryTerminalId,
                departmentId,
                zoneName,
                weekMap,
                ConvertToDayTime(item.From),
                ConvertToDayTime(item.To))
                         {
                             DeliveryDurationInMinutes = (long)item.Duration.TimeOfDay.TotalMinutes,
                             Priority = item.Priority,
                             DeliveryServiceProduct = addDeliveryCost ? item.DeliveryServiceProduct : null
                         };

            return result;
        }

        /// <summary>
        /// Monday is bit 0 and Sunday is bit 6, so the result is 0 to 127. For example, Monday,
        /// Wednesday and Sunday give 1 + 4 + 64 = 69.
        /// </summary>
        private static int GetWeekMap(DeliveryRestrictionItemModel model)
        {
            var result =
                GetDayIntNumber(1, model.Monday) +
                GetDayIntNumber(2, model.Tuesday) +
                GetDayIntNumber(3, model.Wednesday) +
                GetDayIntNumber(4, model.Thursday) +
                GetDayIntNumber(5, model.Friday) +
                GetDayIntNumber(6, model.Saturday) +
                GetDayIntNumber(7, model.Sunday);

            return result;
        }

        /// <summary>
        /// Day 1 maps to bit 0, so day 7 gives 1 &lt;&lt; 6 = 64. An unselected day adds nothing.
        /// </summary>
        private static int GetDayIntNumber(int dayOrderNumber, bool isSelected)
        {
            var nextBitPosition = dayOrderNumber - 1;
            return isSelected ? 1 << nextBitPosition : 0;
        }
        /// <summary>
        /// Null stays null, meaning no bound. Otherwise the date is dropped and minutes since
        /// midnight are kept, so 09:30 becomes 570.
        /// </summary>
        private static DayTime ConvertToDayTime(DateTime? dateTime)
        {
            return dateTime == null ? null : new DayTime((int)dateTime.Value.TimeOfDay.TotalMinutes);
        }

        #endregion

        #region Entity to model

        /// <summary>
        /// Returns null, building nothing, if refreshing cities or streets fails, so callers must
        /// handle null. Reference lists are filled before the stored values because order-type and
        /// item conversion use them.
        /// </summary>
        public DeliveryRestrictionsModel CreateDeliveryRestrictionsModel()
        {
            if (!(UI.BRDCustomers.Cities.CitiesRepository.Instance.Update(false)))
                return null;

            if (!(BrdCommonEntitiesManager.Instance.UpdateStreets()))
                return null;

            var model = new DeliveryRestrictionsModel();
            model.Departments.Set(
                MultiDepartments.Instance.NotDeletedDepartments.OfType<Department>());

            model.DeliveryTerminals.Set(this.deliveryTerminalRepository.GetActiveTerminals());

            var isCallCenter = LicenseServiceInstance.Instance.IsModulePresent(1400);
            model.IsCallCenter = isCallCenter;

            var deliveryOrderTypes = EntityManager.INSTANCE.GetAllNotDeleted<OrderType>().Where(orderType => orderType.OrderServiceType.In(OrderServiceType.DELIVERY_BY_COURIER)).ToList();
            model.DeliveryOrderTypes.Set(deliveryOrderTypes);

            var deliveryRestrictions = DeliveryRestrictions.Instance;
            if (deliveryRestrictions != null)
            {
                model.DeliveryMapUrl = deliveryRestrictions.DeliveryRegionsMapUrl;
                model.GeocodeServiceType = deliveryRestrictions.DeliveryGeocodeServiceType;
                model.UseSameDeliveryDuration = deliveryRestrictions.UseSameDeliveryDuration;
                model.DefaultDeliveryDuration = ConvertToDateTime(deliveryRestrictions.DefaultDeliveryDurationInMinutes);
                model.UseSameWorkTimeInterval = deliveryRestrictions.UseSameWorkTimeInterval;
                model.DefaultFrom = ConvertToDateTime(deliveryRestrictions.DefaultFrom);
                model.DefaultTo = ConvertToDateTime(deliveryRestrictions.DefaultTo);
                // "Every time" is shown only when both default bounds are absent.
                model.EveryTime = deliveryRestrictions.DefaultFrom == null && deliveryRestrictions.DefaultTo == null;
                model.UseSameRestrictionsOnAllWeek = deliveryRestrictions.UseSameRestrictionsOnAllWeek;
                model.RejectOnGeocodingError = deliveryRestrictions.RejectOnGeocodingError;
                model.UseSameMinSum = deliveryRestrictions.UseSameMinSum;
                model.DefaultMinSum = deliveryRestrictions.DefaultMinSum.GetValueOrFakeDefault();
                model.AddDeliveryServiceCost = deliveryRestrictions.AddDeliveryServiceCost;
                model.AddDeliveryServiceOnlyAllowedOrderTypes = deliveryRestrictions.OrderTypesToAddDeliveryServiceCost != null;
                // With no stored filter, every courier delivery order type is preselected.
                // Otherwise only the not-deleted order types whose IDs are stored are selected.
                model.OrderTypesAllowedToAddDeliveryService = deliveryRestrictions.OrderTypesToAddDeliveryServiceCost == null ? deliveryOrderTypes : EntityManager.INSTANCE.GetAllNotDeleted<OrderType>().Where(type => deliveryRestrictions.OrderTypesToAddDeliveryServiceCost.Contains(type.Id));
                model.UseSameDeliveryServiceProduct = deliveryRestrictions.UseSameDeliveryServiceProduct;
                model.DefaultDeliveryServiceProduct = deliveryRestrictions.DefaultDeliveryServiceProduct;
                model.AccountDeliveryServiceProduct = deliveryRestrictions.AccountDeliveryServiceProduct;

                // Shown as on only if it is stored as on and the service's own check also allows
                // it.
                model.UseExternalAssignationService = deliveryRestrictions.UseExternalAssignationService && CommonDeliveryRestrictionService.IsExternalAssignationEnabled();
                model.ExternalAssignationServiceUrl = deliveryRestrictions.ExternalAssignationServiceUrl;
                model.RequireExactAddress = deliveryRestrictions.RequireExactAddressForGeocoding;
                model.IsTrustLastCheck = deliveryRestrictions.TrustLastCheck;

                if (deliveryRestrictions.DeliveryZones != null)
                {
                    // Zones must be set before the items, because items look up their zone among
                    // ActiveDeliveryZones.
                    model.SetDeliveryZones(deliveryRestrictions.DeliveryZones.Select(z => new DeliveryZoneModel(z)).ToList());
                }

                // Restrictions whose department is not among the not-deleted departments are left
                // out of the model. SaveData rebuilds Restrictions from Items only, so those
                // restrictions are not written back.
                var departmentsIds = new HashSet<Guid>(model.Departments.Select(d => d.Id).Distinct());
                model.Items.Set(deliveryRestrictions.Restrictions
                    .Where(r => departmentsIds.Contains(r.DepartmentId.GetValueOrFakeDefault()))
                    .Select(dri => CreateDeliveryRestrictionItemModel(dri, model.ActiveDeliveryZones, this.deliveryTerminalRepository.Data.Values))
                    .ToList());

                // Exactly one of the three mode flags becomes true for a known mode.
                model.ZonesDisabled = deliveryRestrictions.ZonesMode == DeliveryRestrictionsMode.DO_NOT_USE;
                model.ZonesMapPolygons = deliveryRestrictions.ZonesMode == DeliveryRestrictionsMode.MAP_POLYGONS;
                model.ZonesManual = deliveryRestrictions.ZonesMode == DeliveryRestrictionsMode.MANUALLY_DEFINED;
            }
            else
            {
                // With no stored restrictions, the week, duration and minimum-sum options start as
                // shared.
                model.UseSameRestrictionsOnAllWeek = model.UseSameDeliveryDuration = model.UseSameMinSum = true;
            }

            // Auto-assign settings are optional here: when the singleton is missing, the model
            // keeps its own defaults.
            var settings = GetAutoAdditionalSettings();
            if (settings != null)
            {
                model.ActionOnValidationRejection = settings.ActionOnValidationRejection;
                model.AutoAssignExternalDeliveries = settings.AutoAssignExternalDeliveries;
            }

            // Runs after every property is filled, so the loaded values are what the model starts
            // from.
            model.SubscribeToChildEvents();
            model.CancelChanging();
            return model;
        }

        /// <summary>
        /// The item model is told whether any zone exists and whether any terminal is registered.
        /// The terminal is matched by ID with SingleOrDefault, which throws on duplicate IDs, and
        /// the zone is matched by name with the first match winning. A name with no match leaves
        /// the zone null.
        /// </summary>
        private static DeliveryRestrictionItemModel CreateDeliveryRestrictionItemModel(DeliveryRestrictionItem item, IEnumerable<DeliveryZoneModel> deliveryZones, IEnumerable<DeliveryTerminal> deliveryTerminals)
        {
            var itemModel = new DeliveryRestrictionItemModel(deliveryZones.Any(), deliveryTerminals.Any(dt => dt.Registered));
            if (item.DeliveryTerminalId != null)
            {
                itemModel.DeliveryTerminal = deliveryTerminals.SingleOrDefault(dt => dt.Id == item.DeliveryTerminalId);
            }
            // Looked up even when the stored department ID is null, through GetValueOrFakeDefault.
            itemModel.Department = EntityManager.INSTANCE.Get<Department>(item.DepartmentId.GetValueOrFakeDefault());
            if (item.Zone != null)
            {
                itemModel.DeliveryZone = deliveryZones.FirstOrDefault(dz => string.Equals(dz.Name, item.Zone));
            }

            itemModel.Duration = ConvertToDateTime(item.DeliveryDurationInMinutes);
            itemModel.From = ConvertToDateTime(item.From);
            itemModel.To = ConvertToDateTime(item.To);
            itemModel.Priority = item.Priority;
            itemModel.MinSum = item.MinSum.GetValueOrFakeDefault();

            itemModel.DeliveryServiceProduct = item.DeliveryServiceProduct;

            itemModel.Monday = DaySelected(item.WeekMap, 1);
            itemModel.Tuesday = DaySelected(item.WeekMap, 2);
            itemModel.Wednesday = DaySelected(item.WeekMap, 3);
            itemModel.Thursday = DaySelected(item.WeekMap, 4);
            itemModel.Friday = DaySelected(item.WeekMap, 5);
            itemModel.Saturday = DaySelected(item.WeekMap, 6);
            itemModel.Sunday = DaySelected(item.WeekMap, 7);

            return itemModel;
        }

        /// <summary>
        /// The inverse of ConvertToDayTime: 570 minutes becomes today at 09:30, and null stays
        /// null.
        /// </summary>
        private static DateTime? ConvertToDateTime(DayTime dayTime)
        {
            if (dayTime == null)
            {
                return null;
            }

            var nowDate = DateTime.Now.Date;
            return nowDate.AddMinutes(dayTime.Minutes);
        }

        /// <summary>
        /// A duration is shown as a time of day on today's date. For example, 45 minutes becomes
        /// today 00:45, which CreateOrUpdateEntity reads back as 45.
        /// </summary>
        private static DateTime ConvertToDateTime(long durationInMinutes)
        {
            var nowDate = DateTime.Now.Date;
            return nowDate.AddMinutes(durationInMinutes);
        }

        /// <summary>
        /// Tests bit dayNumber - 1. With weekMap 69, day 3 gives 4 &amp; 69 = 4, so it is selected,
        /// and day 2 gives 2 &amp; 69 = 0, so it is not.
        /// </summary>
        private static bool DaySelected(int weekMap, int dayNumber)
        {
            var bitNumber = dayNumber - 1;
            return ((1 << bitNumber) & weekMap) > 0;
        }

        #endregion

        /// <summary>
        /// New items cover all days with priority 1 and take their duration, minimum sum and hours
        /// from the model defaults.
        /// </summary>
        public void AddEmptyItem(DeliveryRestrictionsModel model)
        {
            var itemModel = new DeliveryRestrictionItemModel(model.ActiveDeliveryZones.Any(), model.DeliveryTerminals.Any(dt => dt.Registered))
            {
                Duration = model.DefaultDeliveryDuration,
                Priority = 1,
                Monday = true,
                Tuesday = true,
                Wednesday = true,
                Thursday = true,
                Friday = true,
                Saturday = true,
                Sunday = true,
                MinSum = model.DefaultMinSum,
                From = model.DefaultFrom,
                To = model.DefaultTo,
            };

            // A single terminal is preselected with its department. DepartmentEntityId.Value
            // throws if that terminal has no department. Otherwise a lone department is
            // preselected and the terminal is left empty.
            if (model.DeliveryTerminals.Count == 1)
            {
                itemModel.DeliveryTerminal = model.DeliveryTerminals.First();
                itemModel.Department = EntityManager.INSTANCE.Get<Department>(itemModel.DeliveryTerminal.DepartmentEntityId.Value);
            }
            else if (model.HasSingleDepartment())
            {
                itemModel.Department = model.Departments.First();
            }

            model.Items.Add(itemModel);
        }

        public void DeleteRestrictionItem(DeliveryRestrictionsModel model, DeliveryRestrictionItemModel item)
        {
            model.Items.Remove(item);
        }

        /// <summary>
        /// Google maps take the URL directly, while Yandex maps go through a
        /// YandexDeliveryZonesModel. Any other provider throws.
        /// </summary>
        public void ShowDeliveryPoligons(DeliveryRestrictionsModel model)
        {
            switch (model.MapType)
            {
                case MapProvider.GoogleMaps:
                    using (var form = new ShowDeliveryZonesForm(model.DeliveryMapUrl))
                    {
                        form.ShowDialog(MainFormInstance.MainForm);
                    }
                    break;
                case MapProvider.YandexMaps:
                    using (var form = new ShowDeliveryZonesForm(new YandexDeliveryZonesModel(model.DeliveryMapUrl)))
                    {
                        form.ShowDialog(MainFormInstance.MainForm);
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// The Google download runs on the thread pool. The Yandex path shows a modal form on the
        /// calling thread and returns its task.
        /// </summary>
        public Task<List<DeliveryZoneModel>> UpdateDeliveryPolygons(DeliveryRestrictionsModel model)
        {
            switch (model.MapType)
            {
                case MapProvider.GoogleMaps:
                    return Task.Run(() => UpdateGoogleDeliveryPolygons(model));
                case MapProvider.YandexMaps:
                    return this.UpdateYandexDeliveryPolygons(model);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// With DebugHtml on, the generated page is written to UpdateDeliveryZones.html in the home
        /// path, overwriting any earlier file.
        /// </summary>
        private Task<List<DeliveryZoneModel>> UpdateYandexDeliveryPolygons(DeliveryRestrictionsModel model)
        {
            var yandexModel = new YandexDeliveryZonesModel(model.DeliveryMapUrl);

            if (UserConfig.Instance.DebugHtml)
            {
                using (var writer = new StreamWriter(Path.Combine(Brarovo.Common.Properties.Settings.Default.HomePath, DebugHtmlFileName)))
                    writer.Write(yandexModel.Html);
            }

            using (var form = new ShowDeliveryZonesForm(yandexModel))
            {
                // The task is obtained before the modal dialog opens. It is returned only after
                // the dialog closes and the form is disposed.
                var getPolygonsTask = form.GetYandexPolygons();

                form.ShowDialog(MainFormInstance.MainForm);

                return getPolygonsTask;
            }
        }

        /// <summary>
        /// Reads the "mid" parameter from the map URL, downloads the map as KML and turns each
        /// Placemark into a zone. On any failure the error is logged and shown, and an empty list
        /// is returned.
        /// </summary>
        private static List<DeliveryZoneModel> UpdateGoogleDeliveryPolygons(DeliveryRestrictionsModel model)
        {
            try
            {
                var builder = new UriBuilder(model.DeliveryMapUrl);
                var qry = HttpUtility.ParseQueryString(builder.Query);
                var mid = qry["mid"];

                var webRequest = (HttpWebRequest)WebRequest.Create(string.Format("https://www.google.com/maps/d/u/0/kml?mid={0}&forcekml=1", mid));
                // A null proxy makes the request go straight to the server.
                webRequest.Proxy = null;
                using (var response = (HttpWebResponse)webRequest.GetResponse())
                using (var dataStream = response.GetResponseStream())
                {
                    XDocument xd1 = XDocument.Load(dataStream);
                    var ns = xd1.Root.Name.Namespace;
                    var result = xd1
                        .Descendants(ns + "Placemark")
                        .Select(polygon =>
                        {
                            var deliveryZone = new DeliveryZoneModel((polygon.Element(ns + "name").Value).TrimSafe(), false);
                            // KML gives "lon,lat[,alt]" tuples separated by spaces or newlines.
                            // The first two values are reversed, so "37.6,55.7,0" becomes [55.7,
                            // 37.6]. Single throws unless a placemark has exactly one coordinates
                            // element, and that error ends in the generic catch.
                            deliveryZone.Coordinates = polygon
                                .Descendants(ns + "coordinates")
                                .Single().Value
                                .Split(new[] { ' ', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                                .Select(s => s
                                    .Split(new char[] { ',' })
                                    .Take(2)
                                    .Reverse()
                                    .Select(c => decimal.Parse(c, CultureInfo.InvariantCulture))
                                    .ToArray()).ToArray();
                            return deliveryZone;
                        })
                        .ToList();
                    return result;
                }
            }
            catch (WebException netException)
            {
                Log.Error(Brarovo.Common.Properties.Resources.DeliveryZonesUpdateFailedServerUnavailiable, netException);
                // This runs on a worker thread, so the message box is sent to the main form's
                // thread.
                MainFormInstance.MainForm.InvokeIfNeeded(() => GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, Brarovo.Common.Properties.Resources.DeliveryZonesUpdateFailedServerUnavailiable));
            }
            catch (Exception ex)
            {
                Log.Error(Brarovo.Common.Properties.Resources.DeliveryZonesUpdateFailed, ex);
                MainFormInstance.MainForm.InvokeIfNeeded(() => GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, Brarovo.Common.Properties.Resources.DeliveryZonesUpdateFailed));
            }

            return new List<DeliveryZoneModel>();
        }

        /// <summary>
        /// Replaces the model's zones and re-points each zone-bound item to the new zone with the
        /// same name. Items whose zone has disappeared get a null zone, and the user is told once.
        /// An empty list, such as the Google download gives on failure, clears every item's zone.
        /// </summary>
        public static void UpdateDeliveryPolygons(DeliveryRestrictionsModel model, List<DeliveryZoneModel> deliveryZones)
        {
            model.SetDeliveryZones(deliveryZones);
            var hasDeletedDeliveryZones = false;
            foreach (var itemModel in model.Items.Where(i => i.DeliveryZone != null))
            {
                itemModel.DeliveryZone = model.DeliveryZones.FirstOrDefault(dz => dz.Name == itemModel.DeliveryZone.Name);
                if (itemModel.DeliveryZone == null)
                {
                    hasDeletedDeliveryZones = true;
                }
            }
            if (hasDeletedDeliveryZones)
            {
                GuiUtil.ShowInfoMessage(MainFormInstance.MainForm, Brarovo.GuiCommon.Properties.Resources.DeliveryZonesDeletionWarning);
            }
        }

        /// <summary>
        /// An empty selection throws. Durations change only when the dialog closes with OK, and the
        /// chosen mode and value apply to every selected item.
        /// </summary>
        public void ChangeDeliveryTime(IEnumerable<DeliveryRestrictionItemModel> deliveryRestrictions)
        {
            var itemsForChange = deliveryRestrictions.ToList();
            if (itemsForChange.Count == 0) throw new ArgumentOutOfRangeException("deliveryRestrictions", "deliveryRestrictions can't be empty");

            var modelForChange = new ChangeDeliveryTimeModel(itemsForChange.Count);
            using (var form = new ChangeDeliveryTimeForm(modelForChange))
            {
                if (form.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
                {
                    foreach (var itemForChange in itemsForChange)
                        ApplyChangeDeliveryTime(itemForChange, modelForChange.Mode, modelForChange.ValueInMinutes);
                }
            }
        }

        /// <summary>
        /// Add shifts the current duration, so 00:45 plus 15 becomes 01:00. Set replaces it with
        /// today plus the given minutes. Any other mode throws InvalidEnumArgumentException.
        /// </summary>
        private static void ApplyChangeDeliveryTime(DeliveryRestrictionItemModel itemForChange, ChangeDeliveryTimeMode mode, int valueInMinutes)
        {
            switch (mode)
            {
                case ChangeDeliveryTimeMode.Add:
                    itemForChange.Duration = itemForChange.Duration.AddMinutes(valueInMinutes);
                    break;
                case ChangeDeliveryTimeMode.Set:
                    itemForChange.Duration = ConvertToDateTime(valueInMinutes);
                    break;
                default:
                    throw new InvalidEnumArgumentException("mode", (int)mode, typeof(ChangeDeliveryTimeMode));
            }
        }

        /// <summary>
        /// Read on every load and save. CreateDeliveryRestrictionsModel checks the result for null,
        /// and SaveData uses it directly.
        /// </summary>
        private static AutoAssignDeliveryTerminalSettings GetAutoAdditionalSettings()
        {
            return EntityManager.INSTANCE.GetSingleton<AutoAssignDeliveryTerminalSettings>();
        }

        /// <summary>
        /// Picks the terminal when exactly one terminal belongs to the new department. A terminal
        /// from another department is then cleared. With two terminals in the department, a
        /// terminal of that department is kept and any other is cleared. item.Department must not
        /// be null.
        /// </summary>
        public void OnDepartmentChanged(DeliveryRestrictionsModel model, DeliveryRestrictionItemModel item)
        {
            // Выберем терминал в зависимости от подразделения
            if (model.DeliveryTerminals.Count(dt => dt.DepartmentEntityId == item.Department.Id) == 1)
            {
                item.DeliveryTerminal = model.DeliveryTerminals.Single(dt => dt.DepartmentEntityId == item.Department.Id);
            }
            if (item.DeliveryTerminal != null && item.Department.Id != item.DeliveryTerminal.DepartmentEntityId)
            {
                item.DeliveryTerminal = null;
            }
        }

        /// <summary>
        /// Choosing a terminal forces its department. Clearing the terminal leaves the department
        /// unchanged.
        /// </summary>
        public void OnDeliveryTerminalChanged(DeliveryRestrictionItemModel item)
        {
            if (item.DeliveryTerminal != null)
            {
                item.Department = EntityManager.INSTANCE.Get<Department>(item.DeliveryTerminal.DepartmentEntityId.Value);
            }
        }

        /// <summary>
        /// Loads the server's default restrictions into the model, clears all items and saves at
        /// once through SaveData, without CustomValidation. Zones already in the model and the
        /// auto-assign options are not reset, so they are saved as they stand.
        /// </summary>
        public void ResetDeliveryRestrictions(DeliveryRestrictionsModel model)
        {
            var dr = DeliveryServerConstants.INSTANCE.DefaultDeliveryRestrictions.Value;

            model.GeocodeServiceType = dr.DeliveryGeocodeServiceType;
            model.UseSameDeliveryDuration = dr.UseSameDeliveryDuration;
            model.UseSameMinSum = dr.UseSameMinSum;
            model.UseSameRestrictionsOnAllWeek = dr.UseSameRestrictionsOnAllWeek;
            model.IsTrustLastCheck = dr.TrustLastCheck;
            model.DefaultMinSum = dr.DefaultMinSum.GetValueOrDefault();

            model.Departments.Set(MultiDepartments.Instance.NotDeletedDepartments.OfType<Department>());
            model.DeliveryTerminals.Set(this.deliveryTerminalRepository.GetActiveTerminals());

            var isCallCenter = LicenseServiceInstance.Instance.IsModulePresent(1400);
            model.IsCallCenter = isCallCenter;

            var deliveryOrderTypes = EntityManager.INSTANCE.GetAllNotDeleted<OrderType>().Where(orderType => orderType.OrderServiceType.In(OrderServiceType.DELIVERY_BY_COURIER)).ToList();
            model.DeliveryOrderTypes.Set(deliveryOrderTypes);

            model.DeliveryMapUrl = dr.DeliveryRegionsMapUrl;
            model.DefaultDeliveryDuration = ConvertToDateTime(dr.DefaultDeliveryDurationInMinutes);
            model.UseSameWorkTimeInterval = dr.UseSameWorkTimeInterval;
            model.DefaultFrom = ConvertToDateTime(dr.DefaultFrom);
            model.DefaultTo = ConvertToDateTime(dr.DefaultTo);
            model.EveryTime = dr.DefaultFrom == null && dr.DefaultTo == null;
            model.RejectOnGeocodingError = dr.RejectOnGeocodingError;
            model.AddDeliveryServiceCost = dr.AddDeliveryServiceCost;
            model.AddDeliveryServiceOnlyAllowedOrderTypes = dr.OrderTypesToAddDeliveryServiceCost != null;
            model.OrderTypesAllowedToAddDeliveryService = dr.OrderTypesToAddDeliveryServiceCost == null ? deliveryOrderTypes : EntityManager.INSTANCE.GetAllNotDeleted<OrderType>().Where(type => dr.OrderTypesToAddDeliveryServiceCost.Contains(type.Id));
            model.UseSameDeliveryServiceProduct = dr.UseSameDeliveryServiceProduct;
            model.DefaultDeliveryServiceProduct = dr.DefaultDeliveryServiceProduct;
            model.AccountDeliveryServiceProduct = dr.AccountDeliveryServiceProduct;

            model.UseExternalAssignationService = dr.UseExternalAssignationService && CommonDeliveryRestrictionService.IsExternalAssignationEnabled();
            model.ExternalAssignationServiceUrl = dr.ExternalAssignationServiceUrl;
            model.RequireExactAddress = dr.RequireExactAddressForGeocoding;

            // With Items empty, the saved entity gets no restriction items.
            model.Items.Clear();
            model.ZonesDisabled = dr.ZonesMode == DeliveryRestrictionsMode.DO_NOT_USE;
            model.ZonesMapPolygons = dr.ZonesMode == DeliveryRestrictionsMode.MAP_POLYGONS;
            model.ZonesManual = dr.ZonesMode == DeliveryRestrictionsMode.MANUALLY_DEFINED;
            model.CancelChanging();

            SaveData(model);
        }
    }
}
