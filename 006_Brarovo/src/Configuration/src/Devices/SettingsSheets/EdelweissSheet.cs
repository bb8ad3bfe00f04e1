/*
 * Lets the user edit an AgentDevice's EdelweissDriver settings: server, database, login, password
 * and whether to print a signature place. The device constructor fills the fields from the
 * driver's current settings, or from defaults when it has none. Edits to the server, database and
 * login fields run ValidateText, which sets the flags that Valid reports. After settings are
 * applied, PostApplySettings first rebinds every point of sale to this device and then pushes the
 * edited settings to the driver. Each server call runs through AsyncCallHelper, which carries its
 * own wait, error and cancel messages.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using Brarovo.Configuration.src;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;

namespace Brarovo.Configuration.src.Devices.SettingsSheets
{
    public partial class EdelweissSheet : ValidatedControl
    {
        /// <summary>
        /// These three flags are set only by the validation methods, which run from the
        /// EditValueChanged handlers. Each starts false until its handler has run.
        /// </summary>
        private bool isServerNameValid;
        private bool isDbNameValid;
        private bool isLoginValid;
        /// <summary>
        /// Only the AgentDevice constructor assigns this field. Driver and PostApplySettings need
        /// it to be set.
        /// </summary>
        private readonly AgentDevice device;
        
        public EdelweissSheet()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the device carries a driver of another type.
        /// </summary>
        private EdelweissDriver Driver
        {
            get { return (EdelweissDriver) device.Driver; }
        }

        public EdelweissSheet(AgentDevice device):this()
        {
            this.device = device;
            var settings = Driver.EdelweissDriverSettings != null ? new EdelweissDriverSettings(Driver.EdelweissDriverSettings.EdelServer , Driver.EdelweissDriverSettings.EdelDb, Driver.EdelweissDriverSettings.Login, Driver.EdelweissDriverSettings.Password, Driver.EdelweissDriverSettings.PrintSignaturePlace) : new EdelweissDriverSettings("127.0.0.1", "Edelserv", "", "", false);
            // Assigning through the properties puts each value into its text field, and that field
            // is the only place the value is kept.
            EdelServer = settings.EdelServer;
            EdelDb = settings.EdelDb;
            Login = settings.Login;
            Password = settings.Password;
            PrintSignaturePlace = settings.PrintSignaturePlace;
        }

        public override void PostApplySettings()
        {
            // Skips both updates when EntityManager does not yet hold this device's Id.
            if (!EntityManager.INSTANCE.Contains(device.Id))
            {
                return;
            }       
            // The mapping is updated before the device is set up.
            UpdateEdelweissMapping();
            SetupEdelweissDevice();
        }

        private void SetupEdelweissDevice()
        {
            // Builds the settings from the current field values and stores them on the driver
            // before the device is sent to the agent service.
            var settings = new EdelweissDriverSettings(EdelServer, EdelDb, Login, Password, PrintSignaturePlace);
            Driver.EdelweissDriverSettings = settings;
            var call = ServiceClientFactory.AgentService.SetupDevice(new ByValue<AgentDevice>(device));
            var helper = new AsyncCallHelper<object>
                             {
                                 Message = String.Format(Properties.Resources.EdelweissSheetWaitForDeviceConfigure, Environment.NewLine),
                                 ErrorMessage = Properties.Resources.EdelweissSheetDeviceSettingsChangeFailed, 
                                 CancelMessage = String.Format(Properties.Resources.EdelweissSheetDeviceConfigureInterruptedByUser, Environment.NewLine)
                             };
            helper.Call(call);
        }
        
        
        /// <summary>
        /// Edits a copy of the EdelweissMapping singleton and sends it through the configuration
        /// service.
        /// </summary>
        private void UpdateEdelweissMapping()
        {
            var edelweissMapping = (EdelweissMapping) EntityManager.INSTANCE.GetSingleton<EdelweissMapping>().
                CreateCopy();

            // Both maps are cleared, so every non-deleted point of sale ends up bound to this
            // device with null settings, and earlier entries are dropped.
            edelweissMapping.PointToDevice.Clear();
            edelweissMapping.PointToSettings.Clear();

            foreach (var point in EntityManager.INSTANCE.GetAllNotDeleted<PointOfSale>())
            {
                // Casts the device to CardProcessingDevice.
                edelweissMapping.PointToDevice.Add(point, (CardProcessingDevice) device);
                edelweissMapping.PointToSettings.Add(point, null);
            }
            
            var call = ServiceClientFactory.EdelweissConfigurationService.UpdateMapping(
                new ByValue<EdelweissMapping>(edelweissMapping));
            var helper = new AsyncCallHelper
                             {
                                 Message =
                                     String.Format(
                                       Properties.Resources.EdelweissSheetWaitForUpgradeOfBindingDevice,
                                         Environment.NewLine),
                                 ErrorMessage = string.Format(Properties.Resources.EdelweissSheetUpgradeOfBindingDeviceFailed, Environment.NewLine),
                                 CancelMessage = 
                                     String.Format(
                                         Properties.Resources.EdelweissSheetUpgradeOfBindingDeviceInterruptedByUser,
                                         Environment.NewLine)
                             };
            helper.Call<object>(call);
        }

        #region Public propereties
        
        public string EdelServer
        {
            get { return textEditServer.Text; }
            set { textEditServer.Text = value; }
        }

        public string EdelDb
        {
            get { return textEditDBName.Text; }
            set { textEditDBName.Text = value; }
        }

        public string Login
        {
            get { return textEditLogin.Text; }
            set { textEditLogin.Text = value; }
        }

        /// <summary>
        /// No handler validates the password, so it never affects Valid.
        /// </summary>
        public string Password
        {
            get { return textEditPassword.Text; }
            set { textEditPassword.Text = value; }
        }

        public bool PrintSignaturePlace
        {
            get { return checkSignature.Checked; }
            set { checkSignature.Checked = value; }
        }

        /// <summary>
        /// The checks run login, then database, then server, and each failure overwrites validInfo.
        /// The message left is therefore for the first failing field in server, database, login
        /// order. For example, if both the database and login are invalid, the database message is
        /// kept.
        /// </summary>
        public override bool Valid
        {
            get
            {
                if (!isLoginValid)
                {
                    validInfo = Properties.Resources.EdelweissSheetBDLoginNotSpecified;
                }
                if (!isDbNameValid)
                {
                    validInfo = Properties.Resources.EdelweissSheetBDNameNotSpecified;
                }
                if (!isServerNameValid)
                {
                    validInfo = Properties.Resources.EdelweissSheetBDServerNameNotSpecified;
                }
                return (isServerNameValid && isDbNameValid && isLoginValid);
            }
        }
        #endregion

        #region Valid

        private void textEditServer_EditValueChanged(object sender, EventArgs e){ ValidateEdelServer(); }
        private void textEditDBName_EditValueChanged(object sender, EventArgs e){ ValidateEdelDb(); }
        private void textEditLogin_EditValueChanged(object sender, EventArgs e){ ValidateLogin(); }
        

        /// <summary>
        /// ValidateText returns the checked text and a validity flag. The text is written back into
        /// the field, and the flag is stored for Valid.
        /// </summary>
        private void ValidateEdelServer()
        {
            string edelwaisSerevrName;
            ValidateText(EdelServer, out edelwaisSerevrName, out isServerNameValid);
            EdelServer = edelwaisSerevrName;
        }

        private void ValidateEdelDb()
        {
            string edelwaisDatabase;
            ValidateText(EdelDb, out edelwaisDatabase, out isDbNameValid);
            EdelDb = edelwaisDatabase;
        }

        private void ValidateLogin()
        {
            string login;
            ValidateText(Login, out login, out isLoginValid);
            Login = login;
        }

        #endregion
    }
}
