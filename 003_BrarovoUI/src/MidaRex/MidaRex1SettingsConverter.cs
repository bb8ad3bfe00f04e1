/*
 * Converts the integration settings entity to an editable model and back. UpdateEntity copies the
 * model onto an existing entity. It clears the MQ fields when default credentials are used, builds
 * POS addresses, and replaces the department and discount dictionaries wholesale. CreateModel
 * builds the model from the entity and adds default entries for departments with a CRM id that
 * have no stored settings. GetPosServerAddress turns a location, address and port into a stored
 * address string, and both directions depend on that format.
 */
using System;
using System.Linq;
using log4net;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI.MidaRex
{
    public static class MidaRex1SettingsConverter
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(MidaRex1DiagnosticsController));

        public static MidaRex1Settings UpdateEntity(this MidaRex1SettingsModel record, MidaRex1Settings settings)
        {
            settings.Enabled = record.IsEnabled;

            settings.MainServerAddress = record.MainServerAddress;
            settings.UseDefaultMqCredentials = record.UseDefaultMqCredentials;
            if (settings.UseDefaultMqCredentials)
            {
                // The chained assignment nulls the four string fields; the port is an int? and is
                // cleared on its own.
                settings.MqHost = settings.MqLogin = settings.MqPassword = settings.MqProtocol = null;
                settings.MqPort = null;
            }
            else
            {
                settings.MqHost = record.MqHost;
                settings.MqLogin = record.MqLogin;
                settings.MqPassword = record.MqPassword;
                // An empty port is stored as no port; int.Parse throws on a non-numeric port, so
                // custom credentials need a valid port before saving.
                settings.MqPort = string.IsNullOrEmpty(record.MqPort) ? (int?)null : int.Parse(record.MqPort);
                settings.MqProtocol = record.MqProtocol;
            }
            settings.PosServerLocationCallCenter = record.PosServerLocationCallCenter;
            // Stays null unless the call-center location is MANUAL.
            settings.PosServerAddressCallCenter = GetPosServerAddress(record.PosServerLocationCallCenter, record.PosServerAddressCallCenter, record.PosServerPortCallCenter);
            // Clearing before AddRange drops entries for departments no longer in the model.
            // ToDictionary throws ArgumentException if two model entries share a Department.
            settings.DepartmentSpecific.Clear();
            settings.DepartmentSpecific.AddRange(
                record.DepartmentSpecific.ToDictionary(departmentSpecific => departmentSpecific.Department,
                    CreateDepartmentSpecific));

            settings.DiscountsMapping.Clear();
            // Same replacement for discount mappings, keyed by campaign; a campaign repeated in
            // the model makes ToDictionary throw.
            settings.DiscountsMapping.AddRange(
                record.DiscountsMapping.ToDictionary(mappingRecord => mappingRecord.MarketingCampaign,
                    mappingRecord => mappingRecord.DiscountCardType));
            return settings;
        }

        public static MidaRex1SettingsModel CreateModel(MidaRex1Settings settings)
        {
            var model = new MidaRex1SettingsModel
            {
                IsEnabled = settings.Enabled,
                MainServerAddress = settings.MainServerAddress,
                UseDefaultMqCredentials = settings.UseDefaultMqCredentials,
                MqHost = settings.MqHost,
                MqPort = settings.MqPort.HasValue ? settings.MqPort.Value.ToString() : string.Empty,
                MqLogin = settings.MqLogin,
                MqPassword = settings.MqPassword,
                MqProtocol = settings.MqProtocol,
                PosServerLocationCallCenter = settings.PosServerLocationCallCenter,
                PosServerAddressCallCenter = settings.PosServerAddressCallCenter,
                PosServerPortCallCenter = settings.PosServerAddressCallCenter.IsNullOrEmpty() ? null : new Uri(settings.PosServerAddressCallCenter).Port.ToString()
            };

            foreach (var departmentSpecific in settings.DepartmentSpecific)
            {
                model.DepartmentSpecific.Add(new MidaRex1DepartmentSpecificModel(departmentSpecific.Key, departmentSpecific.Value));
            }
            //Если в базе нет DepartmentSpecific для заведения, добавляем вручную с значениями по умолчанию
            foreach (var department in MultiDepartments.Instance.ChainOrRmsDepartments.Where(dep => !string.IsNullOrEmpty(dep.CrmId))
                .Where(dep => !settings.DepartmentSpecific.ContainsKey(dep)))
            {
                // Missing departments get the main-cash-register location with no address and no
                // password, so after saving they are stored like any other department.
                model.DepartmentSpecific.Add(new MidaRex1DepartmentSpecificModel(department, new MidaRex1DepartmentSettings(
                    MidaRex1PosServerLocation.MAIN_CASH_REGISTER, null, null)));
            }

            foreach (var discountMappingCpl in settings.DiscountsMapping)
            {
                model.DiscountsMapping.Add(new DiscountMappingModel(discountMappingCpl.Key, discountMappingCpl.Value));
            }
            
            // Runs only after every department and mapping entry has been added, and before the
            // model is handed out.
            model.SubscribeToChildEvents();
            model.CancelChanging();
            return model;
        }

        /// <summary>
        /// Carries the password and its generation time over unchanged and resolves the POS address
        /// with the same rule as the call-center address.
        /// </summary>
        private static MidaRex1DepartmentSettings CreateDepartmentSpecific(this MidaRex1DepartmentSpecificModel departmentSpecific)
        {
            var posServerAddress = GetPosServerAddress(departmentSpecific.PosServerLocation, departmentSpecific.PosServerAddress, departmentSpecific.PosServerPort);
            return new MidaRex1DepartmentSettings(departmentSpecific.PosServerLocation, posServerAddress, departmentSpecific.Password)
            {
                WhenPasswordGenerated = departmentSpecific.WhenPasswordGenerated
            };
        }

        internal static string GetPosServerAddress(MidaRex1PosServerLocation posServerLocation, string posServerAddress, string posServerPort)
        {
            if (posServerLocation != MidaRex1PosServerLocation.MANUAL)
            {
                return null;
            }
            // Only UriFormatException is caught here; a non-numeric port makes int.Parse throw
            // FormatException, and a null address throws ArgumentNullException, both reaching the
            // caller.
            try
            {
                var uriBuilder = new UriBuilder(new Uri(posServerAddress));
                if (!string.IsNullOrEmpty(posServerPort))
                {
                    uriBuilder.Port = int.Parse(posServerPort);
                }
                return uriBuilder.ToString();
            }
            catch (UriFormatException ex)
            {
                Log.Error("Parsing POS address failed with exception.", ex);
                return null;
            }
        }
    }
}
