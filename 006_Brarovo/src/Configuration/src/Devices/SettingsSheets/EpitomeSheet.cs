/*
 * Shows and edits the connection and display settings for a device whose driver is an
 * EpitomeDriver, using DevExpress editors. The constructor loads the driver's current settings, or
 * defaults, into the controls, and the public properties read and write those controls directly. A
 * checkbox switches between a database connection (server, database, Windows or login
 * authentication) and an API address, and the change handlers keep three validity flags in step
 * with whichever mode is active. PostApplySettings first maps every non-deleted point of sale to
 * this device, then writes the control values back into the driver and asks the agent service to
 * set up the device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.Configuration.Properties;

namespace Brarovo.Configuration.src.Devices.SettingsSheets
{
    public class EpitomeSheet : ValidatedControl
    {
        /// <summary>
        /// Validity flags read by Valid and set by the validators through the edit-change handlers;
        /// the server and database flags stay false until a validator or the mode handler sets
        /// them.
        /// </summary>
        private bool isServerNameValid;
        private bool isDBNameValid;
        private bool isServerApiUrlValid;
        /// <summary>
        /// Assigned only by the two-argument constructor; with the parameterless one it stays null,
        /// so Driver and PostApplySettings need the other constructor.
        /// </summary>
        private readonly AgentDevice device;

        private IContainer components;
        private LabelControl labelSever;
        private LabelControl labelDBName;
        private LabelControl labelLogin;
        private LabelControl labelPassword;
        private BrarovoTextEdit textEditServer;
        private BrarovoTextEdit textEditDBName;
        private BrarovoTextEdit textEditLogin;
        private BrarovoTextEdit textEditPassword;
        private LabelControl labelDBE;
        private CheckEdit checkUseWA;
        private LabelControl labelHeaders;
        private CheckEdit checkHProperty;
        private CheckEdit checkHRoom;
        private CheckEdit checkHName;
        private CheckEdit checkHAccount;
        private CheckEdit checkHBalance;
        private CheckEdit checkHArrival;
        private CheckEdit checkHDeparture;
        private CheckEdit checkHCompany;
        private CheckEdit checkHPaymentType;
        private CheckEdit checkHCategory;
        private CheckEdit checkHCardType;
        private CheckEdit checkHCardPeriod;
        private CheckEdit checkSignature;
        private BrarovoTextEdit textEditTimeOut;
        private LabelControl labelTimeOut;
        private LabelControl labelSeconds;
        private CheckEdit checkUseDatabaseConnection;
        private LabelControl labelApi;
        private LabelControl labelServerApiUrl;
        private BrarovoTextEdit textEditServerApiUrl;

        public EpitomeSheet()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
            // The API address starts valid so that, in database mode, only the server and database
            // flags can block Valid.
            isServerApiUrlValid = true;
        }

        /// <summary>
        /// Casts the device's driver on each access, so a driver of another type throws
        /// InvalidCastException here.
        /// </summary>
        private EpitomeDriver Driver { get { return (EpitomeDriver) device.Driver; } }

        /// <summary>
        /// The driver's settings are copied into a new object rather than referenced, so the driver
        /// itself stays unchanged until SetupEpitomeDevice assigns fresh settings.
        /// </summary>
        public EpitomeSheet(AgentDevice device, DeviceSettings settings) : this()
        {
            this.device = device;
            EpitomeDriverSettings driverSettings;

            // With no stored settings the defaults are database mode, Windows account, a
            // 180-second timeout, empty texts, no signature place and six headers from Room to
            // Departure.
            if (Driver.EpitomeDriverSettings != null)
            {
                driverSettings = new EpitomeDriverSettings(Driver.EpitomeDriverSettings.Server,
                                                           Driver.EpitomeDriverSettings.Database,
                                                           Driver.EpitomeDriverSettings.UseWindowsAccount,
                                                           Driver.EpitomeDriverSettings.TimeOut,
                                                           Driver.EpitomeDriverSettings.Login,
                                                           Driver.EpitomeDriverSettings.Password,
                                                           Driver.EpitomeDriverSettings.PrintSignaturePlace)
                                  {
                                      HeadersToShow = Driver.EpitomeDriverSettings.HeadersToShow,
                                      ServerApiUrl = Driver.EpitomeDriverSettings.ServerApiUrl,
                                      UseDatabaseConnection = Driver.EpitomeDriverSettings.UseDatabaseConnection
                                  };
                
            }
            else
                driverSettings = new EpitomeDriverSettings(string.Empty, string.Empty, true, 180, string.Empty, string.Empty, false)
                                     {
                                         ServerApiUrl = string.Empty,
                                         UseDatabaseConnection = true,
                                         HeadersToShow = new List<EpitomeGuestInfoHeaders>
                                         {
                                             EpitomeGuestInfoHeaders.Room,
                                             EpitomeGuestInfoHeaders.Name,
                                             EpitomeGuestInfoHeaders.Account,
                                             EpitomeGuestInfoHeaders.Balance,
                                             EpitomeGuestInfoHeaders.Arrival,
                                             EpitomeGuestInfoHeaders.Departure
                                         }
                                     };

            // The text fields are filled before UseDatabaseConnection, so if that setter raises
            // the mode handler it validates the loaded text rather than empty editors.
            Server = driverSettings.Server;
            DataBase = driverSettings.Database;
            ServerApiUrl = driverSettings.ServerApiUrl;
            UseDatabaseConnection = driverSettings.UseDatabaseConnection;
            UseWindowsAuthentication = driverSettings.UseWindowsAccount;
            // The setter stores the number as text; the getter parses it back.
            TimeOut = driverSettings.TimeOut;
            Login = driverSettings.Login;
            Password = driverSettings.Password;
            GuestInfoHeaders = driverSettings.HeadersToShow;
            PrintSignaturePlace = driverSettings.PrintSignaturePlace;
        }

        /// <summary>
        /// Does nothing for a device the EntityManager does not contain; otherwise the mapping
        /// update runs before the device setup.
        /// </summary>
        public override void PostApplySettings()
        {
            if (!EntityManager.INSTANCE.Contains(device.Id))
                return;

            UpdateEpitomeMapping();
            SetupEpitomeDevice();
        }

        private void UpdateEpitomeMapping()
        {
            // Works on a copy of the singleton mapping, so the in-memory instance is not edited
            // directly; the copy is what is sent to the service.
            var mapping = (EpitomeMapping)EntityManager.INSTANCE.GetSingleton<EpitomeMapping>().CreateCopy();
            // Both tables are cleared and refilled, so after this call every non-deleted point of
            // sale points to this device with null settings, and earlier entries are dropped.
            mapping.PointToDevice.Clear();
            mapping.PointToSettings.Clear();

            foreach (PointOfSale point in EntityManager.INSTANCE.GetAllNotDeleted<PointOfSale>())
            {
                // Throws InvalidCastException if the device is not a CardProcessingDevice.
                mapping.PointToDevice.Add(point, (CardProcessingDevice)device);
                mapping.PointToSettings.Add(point, null);
            }

            // The service method is only built here; AsyncCallHelper.Call runs it and shows the
            // wait, error and cancel messages, each formatted with a line break as its argument.
            var serviceMethod = ServiceClientFactory.EpitomeConfigurationService.UpdateMapping(new ByValue<EpitomeMapping>(mapping));
            new AsyncCallHelper
            {
                Message = string.Format(Resources.EdelweissSheetWaitForUpgradeOfBindingDevice, Environment.NewLine),
                ErrorMessage = string.Format(Resources.EdelweissSheetUpgradeOfBindingDeviceFailed, Environment.NewLine),
                CancelMessage = string.Format(Resources.EdelweissSheetUpgradeOfBindingDeviceInterruptedByUser, Environment.NewLine)
            }.Call(serviceMethod);
        }

        /// <summary>
        /// Rebuilds the driver settings from the current control values, so a TimeOut text that
        /// cannot be parsed makes int.Parse throw before anything is sent.
        /// </summary>
        private void SetupEpitomeDevice()
        {
            var driverSettings = new EpitomeDriverSettings(Server,
                                                           DataBase,
                                                           UseWindowsAuthentication,
                                                           TimeOut,
                                                           Login,
                                                           Password,
                                                           PrintSignaturePlace)
                                 {
                                     HeadersToShow = GuestInfoHeaders,
                                     ServerApiUrl = ServerApiUrl,
                                     UseDatabaseConnection = UseDatabaseConnection,
                                 };

            // The new settings go onto the driver before the device is sent by value to
            // SetupDevice, so the call carries the edited values.
            Driver.EpitomeDriverSettings = driverSettings;
            var serviceMethod = ServiceClientFactory.AgentService.SetupDevice(new ByValue<AgentDevice>(device));
            new AsyncCallHelper<object>
            {
                Message = string.Format(Resources.EdelweissSheetWaitForDeviceConfigure, Environment.NewLine),
                ErrorMessage = Resources.EdelweissSheetDeviceSettingsChangeFailed,
                CancelMessage = string.Format(Resources.EdelweissSheetDeviceConfigureInterruptedByUser, Environment.NewLine)
            }.Call(serviceMethod);
        }

        public string ServerApiUrl
        {
            get { return textEditServerApiUrl.Text; }
            set { textEditServerApiUrl.Text = value; }
        }

        public bool UseDatabaseConnection
        {
            get { return checkUseDatabaseConnection.Checked; }
            set { checkUseDatabaseConnection.Checked = value; }
        }

        public string Server
        {
            get { return textEditServer.Text; }
            set { textEditServer.Text = value; }
        }

        public string DataBase
        {
            get { return textEditDBName.Text; }
            set { textEditDBName.Text = value; }
        }

        public bool UseWindowsAuthentication
        {
            get { return checkUseWA.Checked; }
            set { checkUseWA.Checked = value; }
        }

        public int TimeOut
        {
            // int.Parse throws on empty or non-numeric text; the editor is set in
            // InitializeComponent to integer input from 1 to 180 with no null value.
            get { return int.Parse(textEditTimeOut.Text); }
            set { textEditTimeOut.Text = value.ToString(); }
        }

        public string Login
        {
            get { return textEditLogin.Text; }
            set { textEditLogin.Text = value; }
        }

        public string Password
        {
            get { return textEditPassword.Text; }
            set { textEditPassword.Text = value; }
        }

        /// <summary>
        /// Builds the list in a fixed order whatever order the headers were loaded in: with Room
        /// and Property checked the result is Property, Room.
        /// </summary>
        public List<EpitomeGuestInfoHeaders> GuestInfoHeaders
        {
            get
            {
                var headersToShow = new List<EpitomeGuestInfoHeaders>();
                if (checkHProperty.Checked)
                    headersToShow.Add(EpitomeGuestInfoHeaders.Property);
                if (checkHRoom.Checked)
                    headersToShow.Add(EpitomeGuestInfoHeaders.Room);
                if (checkHName.Checked)
                    headersToShow.Add(EpitomeGuestInfoHeaders.Name);
                if (checkHAccount.Checked)
                    headersToShow.Add(EpitomeGuestInfoHeaders.Account);
                if (checkHBalance.Checked)
                    headersToShow.Add(EpitomeGuestInfoHeaders.Balance);
                if (checkHArrival.Checked)
                    headersToShow.Add(EpitomeGuestInfoHeaders.Arrival);
                if (checkHDeparture.Checked)
                    headersToShow.Add(EpitomeGuestInfoHeaders.Departure);
                if (checkHCompany.Checked)
                    headersToShow.Add(EpitomeGuestInfoHeaders.Company);
                if (checkHPaymentType.Checked)
                    headersToShow.Add(EpitomeGuestInfoHeaders.PaymentType);
                if (checkHCategory.Checked)
                    headersToShow.Add(EpitomeGuestInfoHeaders.Category);
                if (checkHCardType.Checked)
                    headersToShow.Add(EpitomeGuestInfoHeaders.CardType);
                if (checkHCardPeriod.Checked)
                    headersToShow.Add(EpitomeGuestInfoHeaders.CardPeriod);

                return headersToShow;
            }
            set
            {
                // A null list is ignored, so the checkboxes keep their previous states.
                if (value != null)
                {
                    checkHProperty.Checked = value.Contains(EpitomeGuestInfoHeaders.Property);
                    checkHRoom.Checked = value.Contains(EpitomeGuestInfoHeaders.Room);
                    checkHName.Checked = value.Contains(EpitomeGuestInfoHeaders.Name);
                    checkHAccount.Checked = value.Contains(EpitomeGuestInfoHeaders.Account);
                    checkHBalance.Checked = value.Contains(EpitomeGuestInfoHeaders.Balance);
                    checkHArrival.Checked = value.Contains(EpitomeGuestInfoHeaders.Arrival);
                    checkHDeparture.Checked = value.Contains(EpitomeGuestInfoHeaders.Departure);
                    checkHCompany.Checked = value.Contains(EpitomeGuestInfoHeaders.Company);
                    checkHPaymentType.Checked = value.Contains(EpitomeGuestInfoHeaders.PaymentType);
                    checkHCategory.Checked = value.Contains(EpitomeGuestInfoHeaders.Category);
                    checkHCardType.Checked = value.Contains(EpitomeGuestInfoHeaders.CardType);
                    checkHCardPeriod.Checked = value.Contains(EpitomeGuestInfoHeaders.CardPeriod);
                }
            }
        }

        public bool PrintSignaturePlace
        {
            get { return checkSignature.Checked; }
            set { checkSignature.Checked = value; }
        }

        /// <summary>
        /// Each failing check overwrites validInfo, so the message shown is that of the last
        /// failure in the order database, server, API: with server and database both empty the
        /// server message wins.
        /// </summary>
        public override bool Valid
        {
            get
            {
                if (!isDBNameValid)
                    validInfo = Resources.EpitomeSheetBDNameNotSpecified;

                if (!isServerNameValid)
                    validInfo = Resources.EpitomeSheetBDServerNameNotSpecified;
                
                if (!isServerApiUrlValid)
                    validInfo = Resources.EpitomeSheetApiServerAddressNotSpecified;

                return isServerNameValid && isDBNameValid && isServerApiUrlValid;
            }
        }

        private void textEditServer_EditValueChanged(object sender, EventArgs e)
        {
            ValidateEdelServer();
        }

        private void textEditDBName_EditValueChanged(object sender, EventArgs e)
        {
            ValidateEdelDb();
        }

        private void textEditAddresApi_EditValueChanged(object sender, EventArgs e)
        {
            ValidateEdelServerApi();
        }

        /// <summary>
        /// Login and password are usable only when Windows authentication is off.
        /// </summary>
        private void checkUseWA_CheckedChanged(object sender, EventArgs e)
        {
            bool enabled = !checkUseWA.Checked;
            labelLogin.Enabled = labelPassword.Enabled = textEditLogin.Enabled = textEditPassword.Enabled = enabled;
        }

        /// <summary>
        /// In each mode the other mode's flags are forced true so they cannot block Valid, and only
        /// the active mode's fields are validated again.
        /// </summary>
        private void checkUseDatabaseConnection_CheckedChanged(object sender, EventArgs e)
        {
            if (UseDatabaseConnection)
            {
                isServerApiUrlValid = true;
                ValidateEdelDb();
                ValidateEdelServer();
            }
            else
            {
                isServerNameValid = true;
                isDBNameValid = true;
                ValidateEdelServerApi();
            }

            bool enabled = checkUseDatabaseConnection.Checked;

            // Database controls, including the Windows authentication checkbox, are enabled only
            // in database mode.
            checkUseWA.Enabled = labelDBE.Enabled = labelDBName.Enabled = textEditDBName.Enabled = labelSever.Enabled = textEditServer.Enabled = enabled;

            // In API mode the login and password fields are enabled together with the API address;
            // in database mode they follow checkUseWA.
            labelApi.Enabled = labelServerApiUrl.Enabled = textEditServerApiUrl.Enabled = !enabled;
            // Database mode with Windows authentication checked gives false; database mode with it
            // unchecked gives true; API mode gives true whatever the checkbox holds.
            textEditLogin.Enabled =  textEditPassword.Enabled = labelLogin.Enabled = labelPassword.Enabled = !enabled || !checkUseWA.Checked;
        }

        /// <summary>
        /// Same pattern as the other two validators: in the mode that does not use the field the
        /// flag is set true and the text is left alone.
        /// </summary>
        private void ValidateEdelServer()
        {
            if (!UseDatabaseConnection)
            {
                isServerNameValid = true;
                return;
            }
            // ValidateText sets the flag and returns the text that is written back into the
            // editor.
            ValidateText(Server, out var validatedText, out isServerNameValid, 1);
            Server = validatedText;
        }

        private void ValidateEdelDb()
        {
            if (!UseDatabaseConnection)
            {
                isDBNameValid = true;
                return;
            }
            ValidateText(DataBase, out var validatedText, out isDBNameValid, 1);
            DataBase = validatedText;
        }

        /// <summary>
        /// Mirror of the server and database validators: the API address is checked only when the
        /// database connection is off.
        /// </summary>
        private void ValidateEdelServerApi()
        {
            if (UseDatabaseConnection)
            {
                isServerApiUrlValid = true;
                return;
            }
            ValidateText(ServerApiUrl, out var validatedText, out isServerApiUrlValid, 1);
            ServerApiUrl = validatedText;
        }

        /// <summary>
        /// Releases the designer component container, if one exists, before the base control
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, applies layout and captions from the resource manager inside
        /// BeginInit and EndInit and a suspended layout, and wires the change handlers, which react
        /// to the constructor's property writes only because this method runs first; the timeout
        /// editor is limited to integers from 1 to 180.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(EpitomeSheet));
            checkHBalance = new CheckEdit();
            checkHAccount = new CheckEdit();
            checkHName = new CheckEdit();
            checkHRoom = new CheckEdit();
            checkHCardPeriod = new CheckEdit();
            checkHCardType = new CheckEdit();
            checkHCategory = new CheckEdit();
            checkHPaymentType = new CheckEdit();
            checkHCompany = new CheckEdit();
            checkHDeparture = new CheckEdit();
            checkHArrival = new CheckEdit();
            checkHProperty = new CheckEdit();
            checkUseWA = new CheckEdit();
            labelPassword = new LabelControl();
            labelLogin = new LabelControl();
            labelDBName = new LabelControl();
            labelHeaders = new LabelControl();
            labelDBE = new LabelControl();
            labelSever = new LabelControl();
            checkSignature = new CheckEdit();
            labelTimeOut = new LabelControl();
            labelSeconds = new LabelControl();
            checkUseDatabaseConnection = new CheckEdit();
            labelApi = new LabelControl();
            labelServerApiUrl = new LabelControl();
            textEditPassword = new BrarovoTextEdit();
            textEditLogin = new BrarovoTextEdit();
            textEditDBName = new BrarovoTextEdit();
            textEditServer = new BrarovoTextEdit();
            textEditTimeOut = new BrarovoTextEdit();
            textEditServerApiUrl = new BrarovoTextEdit();
            ((ISupportInitialize)checkHBalance.Properties).BeginInit();
            ((ISupportInitialize)checkHAccount.Properties).BeginInit();
            ((ISupportInitialize)checkHName.Properties).BeginInit();
            ((ISupportInitialize)checkHRoom.Properties).BeginInit();
            ((ISupportInitialize)checkHCardPeriod.Properties).BeginInit();
            ((ISupportInitialize)checkHCardType.Properties).BeginInit();
            ((ISupportInitialize)checkHCategory.Properties).BeginInit();
            ((ISupportInitialize)checkHPaymentType.Properties).BeginInit();
            ((ISupportInitialize)checkHCompany.Properties).BeginInit();
            ((ISupportInitialize)checkHDeparture.Properties).BeginInit();
            ((ISupportInitialize)checkHArrival.Properties).BeginInit();
            ((ISupportInitialize)checkHProperty.Properties).BeginInit();
            ((ISupportInitialize)checkUseWA.Properties).BeginInit();
            ((ISupportInitialize)checkSignature.Properties).BeginInit();
            ((ISupportInitialize)checkUseDatabaseConnection.Properties).BeginInit();
            ((ISupportInitialize)textEditPassword.Properties).BeginInit();
            ((ISupportInitialize)textEditLogin.Properties).BeginInit();
            ((ISupportInitialize)textEditDBName.Properties).BeginInit();
            ((ISupportInitialize)textEditServer.Properties).BeginInit();
            ((ISupportInitialize)textEditTimeOut.Properties).BeginInit();
            ((ISupportInitialize)textEditServerApiUrl.Properties).BeginInit();
            SuspendLayout();
            // 
            // checkHBalance
            // 
            resources.ApplyResources(checkHBalance, "checkHBalance");
            checkHBalance.Name = "checkHBalance";
            checkHBalance.Properties.Caption = resources.GetString("checkHBalance.Properties.Caption");
            // 
            // checkHAccount
            // 
            resources.ApplyResources(checkHAccount, "checkHAccount");
            checkHAccount.Name = "checkHAccount";
            checkHAccount.Properties.Caption = resources.GetString("checkHAccount.Properties.Caption");
            // 
            // checkHName
            // 
            resources.ApplyResources(checkHName, "checkHName");
            checkHName.Name = "checkHName";
            checkHName.Properties.Caption = resources.GetString("checkHName.Properties.Caption");
            // 
            // checkHRoom
            // 
            resources.ApplyResources(checkHRoom, "checkHRoom");
            checkHRoom.Name = "checkHRoom";
            checkHRoom.Properties.Caption = resources.GetString("checkHRoom.Properties.Caption");
            // 
            // checkHCardPeriod
            // 
            checkHCardPeriod.AllowDrop = true;
            resources.ApplyResources(checkHCardPeriod, "checkHCardPeriod");
            checkHCardPeriod.Name = "checkHCardPeriod";
            checkHCardPeriod.Properties.Caption = resources.GetString("checkHCardPeriod.Properties.Caption");
            checkHCardPeriod.TabStop = false;
            // 
            // checkHCardType
            // 
            checkHCardType.AllowDrop = true;
            resources.ApplyResources(checkHCardType, "checkHCardType");
            checkHCardType.Name = "checkHCardType";
            checkHCardType.Properties.Caption = resources.GetString("checkHCardType.Properties.Caption");
            checkHCardType.TabStop = false;
            // 
            // checkHCategory
            // 
            checkHCategory.AllowDrop = true;
            resources.ApplyResources(checkHCategory, "checkHCategory");
            checkHCategory.Name = "checkHCategory";
            checkHCategory.Properties.Caption = resources.GetString("checkHCategory.Properties.Caption");
            checkHCategory.TabStop = false;
            // 
            // checkHPaymentType
            // 
            resources.ApplyResources(checkHPaymentType, "checkHPaymentType");
            checkHPaymentType.Name = "checkHPaymentType";
            checkHPaymentType.Properties.Caption = resources.GetString("checkHPaymentType.Properties.Caption");
            checkHPaymentType.TabStop = false;
            // 
            // checkHCompany
            // 
            resources.ApplyResources(checkHCompany, "checkHCompany");
            checkHCompany.Name = "checkHCompany";
            checkHCompany.Properties.Caption = resources.GetString("checkHCompany.Properties.Caption");
            checkHCompany.TabStop = false;
            // 
            // checkHDeparture
            // 
            resources.ApplyResources(checkHDeparture, "checkHDeparture");
            checkHDeparture.Name = "checkHDeparture";
            checkHDeparture.Properties.Caption = resources.GetString("checkHDeparture.Properties.Caption");
            checkHDeparture.TabStop = false;
            // 
            // checkHArrival
            // 
            resources.ApplyResources(checkHArrival, "checkHArrival");
            checkHArrival.Name = "checkHArrival";
            checkHArrival.Properties.Caption = resources.GetString("checkHArrival.Properties.Caption");
            checkHArrival.TabStop = false;
            // 
            // checkHProperty
            // 
            resources.ApplyResources(checkHProperty, "checkHProperty");
            checkHProperty.Name = "checkHProperty";
            checkHProperty.Properties.Caption = resources.GetString("checkHProperty.Properties.Caption");
            checkHProperty.TabStop = false;
            // 
            // checkUseWA
            // 
            resources.ApplyResources(checkUseWA, "checkUseWA");
            checkUseWA.Name = "checkUseWA";
            checkUseWA.Properties.Caption = resources.GetString("checkUseWA.Properties.Caption");
            checkUseWA.CheckedChanged += new EventHandler(checkUseWA_CheckedChanged);
            // 
            // labelPassword
            // 
            resources.ApplyResources(labelPassword, "labelPassword");
            labelPassword.Name = "labelPassword";
            // 
            // labelLogin
            // 
            resources.ApplyResources(labelLogin, "labelLogin");
            labelLogin.Name = "labelLogin";
            // 
            // labelDBName
            // 
            resources.ApplyResources(labelDBName, "labelDBName");
            labelDBName.Name = "labelDBName";
            // 
            // labelHeaders
            // 
            labelHeaders.Appearance.Font = (Font)resources.GetObject("labelHeaders.Appearance.Font");
            labelHeaders.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelHeaders, "labelHeaders");
            labelHeaders.Name = "labelHeaders";
            // 
            // labelDBE
            // 
            labelDBE.Appearance.Font = (Font)resources.GetObject("labelDBE.Appearance.Font");
            labelDBE.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelDBE, "labelDBE");
            labelDBE.Name = "labelDBE";
            // 
            // labelSever
            // 
            resources.ApplyResources(labelSever, "labelSever");
            labelSever.Name = "labelSever";
            // 
            // checkSignature
            // 
            resources.ApplyResources(checkSignature, "checkSignature");
            checkSignature.Name = "checkSignature";
            checkSignature.Properties.Caption = resources.GetString("checkSignature.Properties.Caption");
            // 
            // labelTimeOut
            // 
            resources.ApplyResources(labelTimeOut, "labelTimeOut");
            labelTimeOut.Name = "labelTimeOut";
            // 
            // labelSeconds
            // 
            resources.ApplyResources(labelSeconds, "labelSeconds");
            labelSeconds.Name = "labelSeconds";
            // 
            // checkUseDatabaseConnection
            // 
            resources.ApplyResources(checkUseDatabaseConnection, "checkUseDatabaseConnection");
            checkUseDatabaseConnection.Name = "checkUseDatabaseConnection";
            checkUseDatabaseConnection.Properties.Caption = resources.GetString("checkUseDatabaseConnection.Properties.Caption");
            checkUseDatabaseConnection.CheckedChanged += new EventHandler(checkUseDatabaseConnection_CheckedChanged);
            // 
            // labelApi
            // 
            labelApi.Appearance.Font = (Font)resources.GetObject("labelApi.Appearance.Font");
            labelApi.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelApi, "labelApi");
            labelApi.Name = "labelApi";
            // 
            // labelServerApiUrl
            // 
            resources.ApplyResources(labelServerApiUrl, "labelServerApiUrl");
            labelServerApiUrl.Name = "labelServerApiUrl";
            // 
            // textEditPassword
            // 
            resources.ApplyResources(textEditPassword, "textEditPassword");
            textEditPassword.Name = "textEditPassword";
            textEditPassword.Properties.AllowNullInput = DefaultBoolean.True;
            textEditPassword.Properties.Appearance.BackColor = (Color)resources.GetObject("textEditPassword.Properties.Appearance.BackColor");
            textEditPassword.Properties.Appearance.Options.UseBackColor = true;
            textEditPassword.Properties.Appearance.Options.UseFont = true;
            textEditPassword.Properties.PasswordChar = '*';
            // 
            // textEditLogin
            // 
            resources.ApplyResources(textEditLogin, "textEditLogin");
            textEditLogin.Name = "textEditLogin";
            textEditLogin.Properties.AllowNullInput = DefaultBoolean.True;
            textEditLogin.Properties.Appearance.BackColor = (Color)resources.GetObject("textEditLogin.Properties.Appearance.BackColor");
            textEditLogin.Properties.Appearance.Options.UseBackColor = true;
            textEditLogin.Properties.Appearance.Options.UseFont = true;
            // 
            // textEditDBName
            // 
            resources.ApplyResources(textEditDBName, "textEditDBName");
            textEditDBName.Name = "textEditDBName";
            textEditDBName.Properties.AllowNullInput = DefaultBoolean.True;
            textEditDBName.Properties.Appearance.BackColor = (Color)resources.GetObject("textEditDBName.Properties.Appearance.BackColor");
            textEditDBName.Properties.Appearance.Options.UseBackColor = true;
            textEditDBName.Properties.Appearance.Options.UseFont = true;
            textEditDBName.EditValueChanged += new EventHandler(textEditDBName_EditValueChanged);
            // 
            // textEditServer
            // 
            resources.ApplyResources(textEditServer, "textEditServer");
            textEditServer.Name = "textEditServer";
            textEditServer.Properties.AllowNullInput = DefaultBoolean.True;
            textEditServer.Properties.Appearance.BackColor = (Color)resources.GetObject("textEditServer.Properties.Appearance.BackColor");
            textEditServer.Properties.Appearance.Options.UseBackColor = true;
            textEditServer.Properties.Appearance.Options.UseFont = true;
            textEditServer.EditValueChanged += new EventHandler(textEditServer_EditValueChanged);
            // 
            // textEditTimeOut
            // 
            resources.ApplyResources(textEditTimeOut, "textEditTimeOut");
            textEditTimeOut.Name = "textEditTimeOut";
            textEditTimeOut.Properties.AllowNegativNumber = false;
            textEditTimeOut.Properties.AllowNullInput = DefaultBoolean.False;
            textEditTimeOut.Properties.Appearance.BackColor = (Color)resources.GetObject("textEditTimeOut.Properties.Appearance.BackColor");
            textEditTimeOut.Properties.Appearance.Options.UseBackColor = true;
            textEditTimeOut.Properties.Appearance.Options.UseFont = true;
            textEditTimeOut.Properties.DataType = DataType.Integer;
            textEditTimeOut.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            textEditTimeOut.Properties.EditFormat.FormatType = FormatType.Numeric;
            textEditTimeOut.Properties.Mask.EditMask = resources.GetString("textEditTimeOut.Properties.Mask.EditMask");
            textEditTimeOut.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("textEditTimeOut.Properties.Mask.MaskType");
            textEditTimeOut.Properties.MaxDecimalValue = new decimal(new int[] { 180, 0, 0, 0 });
            textEditTimeOut.Properties.MinDecimalValue = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // textEditServerApiUrl
            // 
            resources.ApplyResources(textEditServerApiUrl, "textEditServerApiUrl");
            textEditServerApiUrl.Name = "textEditServerApiUrl";
            textEditServerApiUrl.Properties.AllowNullInput = DefaultBoolean.True;
            textEditServerApiUrl.Properties.Appearance.BackColor = (Color)resources.GetObject("textEditAddresApi.Properties.Appearance.BackColor");
            textEditServerApiUrl.Properties.Appearance.Options.UseBackColor = true;
            textEditServerApiUrl.Properties.Appearance.Options.UseFont = true;
            textEditServerApiUrl.EditValueChanged += new EventHandler(textEditAddresApi_EditValueChanged);
            // 
            // EpitomeSheet
            // 
            Appearance.BackColor = (Color)resources.GetObject("EpitomeSheet.Appearance.BackColor");
            Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(textEditServerApiUrl);
            Controls.Add(labelServerApiUrl);
            Controls.Add(labelApi);
            Controls.Add(checkUseDatabaseConnection);
            Controls.Add(labelSeconds);
            Controls.Add(labelTimeOut);
            Controls.Add(textEditTimeOut);
            Controls.Add(checkSignature);
            Controls.Add(checkHBalance);
            Controls.Add(checkHAccount);
            Controls.Add(checkHName);
            Controls.Add(checkHRoom);
            Controls.Add(checkHCardPeriod);
            Controls.Add(checkHCardType);
            Controls.Add(checkHCategory);
            Controls.Add(checkHPaymentType);
            Controls.Add(checkHCompany);
            Controls.Add(checkHDeparture);
            Controls.Add(checkHArrival);
            Controls.Add(checkHProperty);
            Controls.Add(checkUseWA);
            Controls.Add(textEditPassword);
            Controls.Add(textEditLogin);
            Controls.Add(textEditDBName);
            Controls.Add(textEditServer);
            Controls.Add(labelPassword);
            Controls.Add(labelLogin);
            Controls.Add(labelDBName);
            Controls.Add(labelHeaders);
            Controls.Add(labelDBE);
            Controls.Add(labelSever);
            Name = "EpitomeSheet";
            ((ISupportInitialize)checkHBalance.Properties).EndInit();
            ((ISupportInitialize)checkHAccount.Properties).EndInit();
            ((ISupportInitialize)checkHName.Properties).EndInit();
            ((ISupportInitialize)checkHRoom.Properties).EndInit();
            ((ISupportInitialize)checkHCardPeriod.Properties).EndInit();
            ((ISupportInitialize)checkHCardType.Properties).EndInit();
            ((ISupportInitialize)checkHCategory.Properties).EndInit();
            ((ISupportInitialize)checkHPaymentType.Properties).EndInit();
            ((ISupportInitialize)checkHCompany.Properties).EndInit();
            ((ISupportInitialize)checkHDeparture.Properties).EndInit();
            ((ISupportInitialize)checkHArrival.Properties).EndInit();
            ((ISupportInitialize)checkHProperty.Properties).EndInit();
            ((ISupportInitialize)checkUseWA.Properties).EndInit();
            ((ISupportInitialize)checkSignature.Properties).EndInit();
            ((ISupportInitialize)checkUseDatabaseConnection.Properties).EndInit();
            ((ISupportInitialize)textEditPassword.Properties).EndInit();
            ((ISupportInitialize)textEditLogin.Properties).EndInit();
            ((ISupportInitialize)textEditDBName.Properties).EndInit();
            ((ISupportInitialize)textEditServer.Properties).EndInit();
            ((ISupportInitialize)textEditTimeOut.Properties).EndInit();
            ((ISupportInitialize)textEditServerApiUrl.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
