/*
 * Edit model behind the MidaRex1 settings form: main server address, message-queue credentials,
 * call-center POS server location, address and port, plus per-department settings and discount
 * mappings held in two BindingLists. Each scalar setter calls Changed for its own name, and also
 * for any property derived from it, so values such as IsEnabledMqCredentials are re-read. List
 * edits reach Changed only after SubscribeToChildEvents has attached the ListChanged handlers.
 * GetPropertyError validates nothing while IsEnabled is false. Otherwise it routes each property
 * to the static Uri, host and port checks, which write a Critical error into the ErrorInfo.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Quarimex.Pos.Contracts.Data;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Front.Common.Sorting;
using Brarovo.Common;
using Brarovo.UI.Common.EditRecords;
using Brarovo.UI.Common.Instruments;

using Brarovo.UI.Properties;

namespace Brarovo.UI.MidaRex
{
    public class MidaRex1SettingsModel : EditRecord
    {
        private bool isEnabled;

        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                isEnabled = value;
                Changed("IsEnabled");
                // IsEnabledMqCredentials is computed from IsEnabled, so it is announced as changed
                // as well.
                Changed("IsEnabledMqCredentials");
            }
        }

        public bool BraratroCardWasConfigured
        {
            get
            {
                // True as soon as one department has a non-blank Password; an empty list gives
                // false.
                return departmentSpecific.Any(d => !d.Password.IsNullOrWhiteSpace());
            }
        }

        public string ButtonSaveText
        {
            get
            {
                // The wording follows BraratroCardWasConfigured and is re-announced through the
                // department list's ListChanged handler.
                return BraratroCardWasConfigured
                    ? Resources.SaveAndClose
                    : string.Format(Resources.ConnectToMidaRex1, "braratroCard");
            }
        }

        public bool IsEnabledMqCredentials
        {
            // Credential fields are editable only when the feature is on and default credentials
            // are not used.
            get { return IsEnabled && !UseDefaultMqCredentials; }
        }

        private string mainServerAddress;

        private readonly BindingList<MidaRex1DepartmentSpecificModel> departmentSpecific =
            new BindingList<MidaRex1DepartmentSpecificModel>();

        private readonly BindingList<DiscountMappingModel> discountsMapping = new BindingList<DiscountMappingModel>();
        /// <summary>
        /// Read once when the model is constructed; a later change to the replication setup does
        /// not reach this instance.
        /// </summary>
        private readonly bool allowEditDiscountMapping = !CompanySetup.IsReplicationConfigured;

        #region Properties

        public string MainServerAddress
        {
            get { return mainServerAddress; }
            set
            {
                mainServerAddress = value;
                Changed("MainServerAddress");
            }
        }

        private bool useDefaultMqCredentials;

        public bool UseDefaultMqCredentials
        {
            get { return useDefaultMqCredentials; }
            set
            {
                useDefaultMqCredentials = value;
                Changed("UseDefaultMqCredentials");
                Changed("IsEnabledMqCredentials");
            }
        }

        private string mqHost;

        public string MqHost
        {
            get { return mqHost; }
            set
            {
                mqHost = value;
                Changed("MqHost");
            }
        }

        private string mqProtocol;

        public string MqProtocol
        {
            get { return mqProtocol; }
            set
            {
                mqProtocol = value;
                Changed("MqProtocol");
            }
        }

        private string mqPort;

        public string MqPort
        {
            get { return mqPort; }
            set
            {
                mqPort = value;
                Changed("MqPort");
            }
        }

        private string mqLogin;

        public string MqLogin
        {
            get { return mqLogin; }
            set
            {
                mqLogin = value;
                Changed("MqLogin");
            }
        }

        private string mqPassword;

        public string MqPassword
        {
            get { return mqPassword; }
            set
            {
                mqPassword = value;
                Changed("MqPassword");
            }
        }

        private MidaRex1PosServerLocation posServerLocationCallCenter;

        public MidaRex1PosServerLocation PosServerLocationCallCenter
        {
            get { return posServerLocationCallCenter; }
            set
            {
                posServerLocationCallCenter = value;
                Changed("PosServerLocationCallCenter");
            }
        }

        private string posServerAddressCallCenter;

        public string PosServerAddressCallCenter
        {
            get { return posServerAddressCallCenter; }
            set
            {
                posServerAddressCallCenter = value;
                Changed("PosServerAddressCallCenter");
            }
        }

        private string posServerPortCallCenter;

        /// <summary>
        /// Highest TCP/UDP port number, used as the inclusive upper bound in ValidatePort.
        /// </summary>
        private const int maxPortValue = 65535;

        public string PosServerPortCallCenter
        {
            get { return posServerPortCallCenter; }
            set
            {
                posServerPortCallCenter = value;
                Changed("PosServerPortCallCenter");
            }
        }

        public BindingList<MidaRex1DepartmentSpecificModel> DepartmentSpecific
        {
            get { return departmentSpecific; }
        }

        /// <summary>
        /// Deleted departments are filtered out first. Single then throws InvalidOperationException
        /// when no remaining entry, or more than one, has this CrmId.
        /// </summary>
        public MidaRex1DepartmentSpecificModel GetDepartmentSpecificByCrmId(string crmId)
        {
            return DepartmentSpecific
                .Where(depSpec => !depSpec.Department.Deleted)
                .Single(depSpec => depSpec.Department.CrmId == crmId);
        }

        /// <summary>
        /// Unlike the CrmId lookup, this one includes deleted departments. It matches through the
        /// department's Equals, and Single throws unless exactly one entry matches.
        /// </summary>
        public MidaRex1DepartmentSpecificModel GetDepartmentSpecific(DepartmentEntity department)
        {
            return DepartmentSpecific.Single(depSpec => depSpec.Department.Equals(department));
        }

        public BindingList<DiscountMappingModel> DiscountsMapping
        {
            get { return discountsMapping; }
        }

        #endregion

        /// <summary>
        /// Must be called before list edits can refresh BraratroCardWasConfigured and
        /// ButtonSaveText. Calling it twice subscribes twice.
        /// </summary>
        public void SubscribeToChildEvents()
        {
            departmentSpecific.ListChanged += departmentSpecific_ListChanged;
            discountsMapping.ListChanged += discountsMapping_ListChanged;
        }

        public bool AllowEditDiscountMapping
        {
            get { return allowEditDiscountMapping; }
        }

        /// <summary>
        /// Any add, remove or item change in the department list can flip
        /// BraratroCardWasConfigured, so the button text that depends on it is announced too.
        /// </summary>
        private void departmentSpecific_ListChanged(object sender, ListChangedEventArgs e)
        {
            Changed("DepartmentSpecific");
            Changed("BraratroCardWasConfigured");
            Changed("ButtonSaveText");
        }

        private void discountsMapping_ListChanged(object sender, ListChangedEventArgs e)
        {
            Changed("DiscountsMapping");
        }

        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
            // With the feature disabled no field reports an error, however incomplete the settings
            // are.
            if (!IsEnabled) return;
            
            if ("MainServerAddress" == propertyName)
            {
                // An empty address sets the not-defined error. ValidateUri returns early on empty
                // input, so that message is not overwritten.
                if (MainServerAddress.IsNullOrEmpty())
                {
                    info.ErrorType = ErrorType.Critical;
                    info.ErrorText = Resources.QuarimexSettingsMainServerAddressNotDefined;
                }

                ValidateUri(MainServerAddress, Resources.BadServerAddress, info);
            }
            else if ("UseDefaultMqCredentials" == propertyName)
            {
                // Errors for all the MQ fields are reported against this one property. While
                // defaults are in use, the individual fields are not checked.
                if (UseDefaultMqCredentials)
                    return;

                // If any of the five fields is empty, validation stops here with one combined
                // message, before the format checks run.
                if (MqHost.IsNullOrEmpty() ||
                    MqLogin.IsNullOrEmpty() ||
                    MqPassword.IsNullOrEmpty() ||
                    MqPort.IsNullOrEmpty() || 
                    MqProtocol.IsNullOrEmpty())
                {
                    info.ErrorType = ErrorType.Critical;
                    info.ErrorText = Resources.QuarimexSettingsMqSettingsNotDefined;
                    return;
                }

                // Both checks write the same ErrorInfo, so if port and host are both bad, the host
                // message, written last, is the one left. Example: port "70000" with a valid host
                // reports BadMqPort only.
                ValidatePort(MqPort, Resources.BadMqPort, info);
                ValidateHostName(MqHost, Resources.BadMqHost, info);
            }
            else if ("PosServerAddressCallCenter" == propertyName)
            {
                // An empty address is an error only for the MANUAL location; other locations
                // accept it.
                if (PosServerLocationCallCenter == MidaRex1PosServerLocation.MANUAL
                    && posServerAddressCallCenter.IsNullOrEmpty())
                {
                    info.ErrorText = Resources.PosServerAddressCallCenterShouldNotBeEmpty;
                    info.ErrorType = ErrorType.Critical;
                }

                // The format check runs only on non-empty text, so it never overwrites the
                // empty-address error above.
                ValidateUri(posServerAddressCallCenter, Resources.BadPosServerAddressCallCenter, info);
            }
            else if ("PosServerPortCallCenter" == propertyName)
            {
                // An empty port passes, because ValidatePort checks only non-empty text.
                ValidatePort(PosServerPortCallCenter, Resources.BadPosServerPortCallCenter, info);
            }
        }

        /// <summary>
        /// Parses with the absolute-URI constructor, so text without a scheme, such as "localhost",
        /// throws UriFormatException and is reported. Empty input returns null without touching
        /// info. The parsed Uri is returned, but the callers here ignore it.
        /// </summary>
        internal static Uri ValidateUri(string uri, string errorMessage, ErrorInfo info)
        {
            if (uri.IsNullOrEmpty())
            {
                return null;
            }
            try
            {
                return new Uri(uri);
            }
            catch (UriFormatException)
            {
                info.ErrorText = errorMessage;
                info.ErrorType = ErrorType.Critical;
                return null;
            }
        }

        internal static void ValidateHostName(string hostName, string errorMessage, ErrorInfo info)
        {
            // Uri.CheckHostName returns Unknown for text that is neither a DNS name nor an IPv4 or
            // IPv6 address.
            if (Uri.CheckHostName(hostName) == UriHostNameType.Unknown)
            {
                info.ErrorText = errorMessage;
                info.ErrorType = ErrorType.Critical;
            }
        }

        internal static void ValidatePort(string port, string errorMessage, ErrorInfo info)
        {
            if (!port.IsNullOrEmpty())
            {
                var res = 0;
                // Accepts 0 through 65535 inclusive: "65535" passes, while "65536", "-1" and
                // non-numeric text such as "80a" become Critical errors.
                if (!int.TryParse(port, out res) || res < 0 || res > maxPortValue)
                {
                    info.ErrorText = errorMessage;
                    info.ErrorType = ErrorType.Critical;
                }
            }
        }

        public void SetDefaultPosServerPortCallCenter(string defaultPosPort)
        {
            // Writes the field directly, so no Changed notification is raised for this value.
            posServerPortCallCenter = defaultPosPort;
        }
    }
}
