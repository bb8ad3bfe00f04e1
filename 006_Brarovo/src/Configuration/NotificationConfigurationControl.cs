using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Configuration
{
    /// <summary>
    /// Settings tab of the restaurant property page: the error notification settings (e-mail and
    /// HTTP notifications, limits per problem severity, days without sales), kept in the
    /// NotificationConfiguration singleton and edited through NotificationConfigurationDataController.
    /// </summary>
    public class NotificationConfigurationControl : XtraUserControl, ISettingsTab, INotificationConfigurationView
    {
        private readonly CheckEdit checkEmailEnabled = new CheckEdit();
        private readonly TextEdit textSmtpHost = new TextEdit();
        private readonly SpinEdit spinSmtpPort = new SpinEdit();
        private readonly CheckEdit checkAuth = new CheckEdit();
        private readonly TextEdit textSmtpUser = new TextEdit();
        private readonly TextEdit textSmtpPassword = new TextEdit();
        private readonly CheckEdit checkUseSsl = new CheckEdit();
        private readonly TextEdit textTo = new TextEdit();
        private readonly TextEdit textCc = new TextEdit();
        private readonly TextEdit textSubject = new TextEdit();
        private readonly CheckEdit checkHttpEnabled = new CheckEdit();
        private readonly TextEdit textHttpAddress = new TextEdit();
        private readonly TextEdit textDaysWithoutSalesLimit = new TextEdit();
        private readonly GridControl gridMaximumNotifications = new GridControl();
        private readonly GridControl gridMinimumPeriod = new GridControl();
        private readonly NotificationConfigurationDataController controller;

        /// <summary>True while the view is filled from the controller, so no change is reported back.</summary>
        private bool filling;

        /// <summary>False when the configuration could not be loaded: nothing is then saved.</summary>
        private bool loaded;

        public NotificationConfigurationControl()
        {
            // Each field beside its caption (the name the view gives it); a check box holds its own and spans the row.
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            var fields = new object[]
            {
                "EmailNotificationEnabled", checkEmailEnabled, "SmtpHostAddress", textSmtpHost, "SmtpPort", spinSmtpPort,
                "UseAuthentification", checkAuth, "SmtpUserName", textSmtpUser, "SmtpPassword", textSmtpPassword, "UseSSL", checkUseSsl,
                "EmailNotificationReceivers", textTo, "EmailNotificationCopiedReceivers", textCc, "EmailSubject", textSubject,
                "HttpNotificationEnabled", checkHttpEnabled, "HttpNotificationAddress", textHttpAddress, "DaysWithoutSalesLimit", textDaysWithoutSalesLimit,
                "MaximumNotificationsPerDay", gridMaximumNotifications, "MinimumPeriod", gridMinimumPeriod
            };
            for (var i = 0; i < fields.Length; i += 2)
            {
                var control = (Control)fields[i + 1];
                control.Dock = DockStyle.Top;
                var check = control as CheckEdit;
                if (check != null)
                    check.Properties.Caption = (string)fields[i];
                else
                    layout.Controls.Add(new LabelControl { Text = (string)fields[i], AutoSize = true });
                layout.Controls.Add(control);
                if (check != null)
                    layout.SetColumnSpan(control, 2);
            }
            Controls.Add(layout);
            textSmtpPassword.Properties.PasswordChar = '*';
            gridMaximumNotifications.MainView = new GridView();
            gridMinimumPeriod.MainView = new GridView();

            checkEmailEnabled.EditValueChanged += (s, e) => Raise(EmailNotificationEnabledChanged, checkEmailEnabled.Checked);
            textSmtpHost.EditValueChanged += (s, e) => Raise(SmtpHostAddressChanged, textSmtpHost.Text);
            spinSmtpPort.EditValueChanged += (s, e) => Raise(SmtpPortChanged, (int)spinSmtpPort.Value);
            checkAuth.EditValueChanged += (s, e) => Raise(UseAuthentificationChanged, checkAuth.Checked);
            textSmtpUser.EditValueChanged += (s, e) => Raise(SmtpUserNameChanged, textSmtpUser.Text);
            textSmtpPassword.EditValueChanged += (s, e) => Raise(SmtpPasswordChanged, textSmtpPassword.Text);
            checkUseSsl.EditValueChanged += (s, e) => Raise(UseSSLChanged, checkUseSsl.Checked);
            textTo.EditValueChanged += (s, e) => Raise(EmailNotificationReceiversChanged, textTo.Text);
            textCc.EditValueChanged += (s, e) => Raise(EmailNotificationCopiedReceiversChanged, textCc.Text);
            textSubject.EditValueChanged += (s, e) => Raise(EmailSubjectChanged, textSubject.Text);
            checkHttpEnabled.EditValueChanged += (s, e) => Raise(HttpNotificationEnabledChanged, checkHttpEnabled.Checked);
            textHttpAddress.EditValueChanged += (s, e) => Raise(HttpNotificationAddressChanged, textHttpAddress.Text);
            textDaysWithoutSalesLimit.EditValueChanged += (s, e) => Raise(DaysWithoutSalesLimitChanged, DaysWithoutSalesLimit);

            controller = new NotificationConfigurationDataController(this);
        }

        /// <summary>The typed number of days; empty (or not a number) means no limit.</summary>
        private int? DaysWithoutSalesLimit
        {
            get
            {
                int days;
                return int.TryParse(textDaysWithoutSalesLimit.Text, out days) ? days : (int?)null;
            }
        }

        private void Raise<T>(Action<T> handler, T value)
        {
            if (filling)
                return;
            handler?.Invoke(value);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        private void Fill(Action fill)
        {
            filling = true;
            try
            {
                fill();
            }
            finally
            {
                filling = false;
            }
        }

        #region ISettingsTab

        public event EventHandler Changed;

        public string Caption
        {
            get { return Properties.Resources.NotificationConfigurationControlCaption; }
        }

        public Control Control
        {
            get { return this; }
        }

        /// <summary>
        /// Loads the configuration singleton; without one the tab stays disabled and saves nothing.
        /// </summary>
        public void UpdateUiByModel(CafeSetup cafeSetup, Department department)
        {
            try
            {
                controller.SetData(NotificationConfigurationHelper.Configuration);
                loaded = true;
            }
            catch (BrarovoException e)
            {
                loaded = false;
                LogFactory.Instance.GetLogger(typeof(NotificationConfigurationControl)).Warn(e.Message);
            }
            Enabled = loaded;
        }

        /// <summary>The configuration is an entity of its own, saved in Save.</summary>
        public void UpdateModelByUi(CafeSetup cafeSetup, CorporatedHierarchy corporatedHierarchy)
        {
        }

        /// <summary>
        /// An enabled e-mail notification needs the SMTP server, its port, the receivers and the
        /// subject (and the user and password with authentication); an enabled HTTP notification
        /// needs its address.
        /// </summary>
        public bool ValidateUi(Action activateTab)
        {
            if (!loaded)
                return true;
            string error = null;
            if (checkHttpEnabled.Checked && textHttpAddress.Text.IsNullOrWhiteSpace())
                error = Properties.Resources.NotificationConfigurationControlEnterHttpServerAddress;
            if (checkEmailEnabled.Checked)
            {
                if (checkAuth.Checked && textSmtpPassword.Text.IsNullOrWhiteSpace())
                    error = Properties.Resources.NotificationConfigurationControlEneterUserPassword;
                if (checkAuth.Checked && textSmtpUser.Text.IsNullOrWhiteSpace())
                    error = Properties.Resources.NotificationConfigurationControlEnterUserName;
                if (textSubject.Text.IsNullOrWhiteSpace())
                    error = Properties.Resources.NotificationConfigurationControlEnterEmailSubject;
                if (textTo.Text.IsNullOrWhiteSpace())
                    error = Properties.Resources.NotificationConfigurationControlEnterEmailReceivers;
                if (spinSmtpPort.Value <= 0)
                    error = Properties.Resources.NotificationConfigurationControlEnterSMTPServerPort;
                if (textSmtpHost.Text.IsNullOrWhiteSpace())
                    error = Properties.Resources.NotificationConfigurationControEnterSMTPServerAddress;
            }
            if (error == null)
                return true;
            activateTab();
            GuiUtil.ShowErrorMessage(this, error);
            return false;
        }

        public bool Save()
        {
            return !loaded || controller.SaveData();
        }

        #endregion

        #region INotificationConfigurationView

        public void SetSmtpPort(int port)
        {
            Fill(() => spinSmtpPort.Value = port);
        }

        public void SetSmtpHostAddress(string address)
        {
            Fill(() => textSmtpHost.Text = address);
        }

        public void SetUseAuthentification(bool useAuth)
        {
            Fill(() => checkAuth.Checked = useAuth);
        }

        public void SetSmtpUserName(string userName)
        {
            Fill(() => textSmtpUser.Text = userName);
        }

        public void SetSmtpPassword(string password)
        {
            Fill(() => textSmtpPassword.Text = password);
        }

        public void SetEmailNotificationReceivers(string receivers)
        {
            Fill(() => textTo.Text = receivers);
        }

        public void SetEmailSubject(string subject)
        {
            Fill(() => textSubject.Text = subject);
        }

        public void SetEmailNotificationCopiedReceivers(string cc)
        {
            Fill(() => textCc.Text = cc);
        }

        public void SetUseSSL(bool useSSL)
        {
            Fill(() => checkUseSsl.Checked = useSSL);
        }

        public void SetEmailNotificationEnabled(bool emailNotificationEnabled)
        {
            Fill(() => checkEmailEnabled.Checked = emailNotificationEnabled);
        }

        public void SetHttpNotificationEnabled(bool httpNotificationEnabled)
        {
            Fill(() => checkHttpEnabled.Checked = httpNotificationEnabled);
        }

        public void SetHttpNotificationAddress(string httpNotificationAddress)
        {
            Fill(() => textHttpAddress.Text = httpNotificationAddress);
        }

        public void SetMaximumNotificationsPerDay(IBindingList dataSource)
        {
            gridMaximumNotifications.DataSource = dataSource;
        }

        public void SetMinimumPeriod(IBindingList dataSource)
        {
            gridMinimumPeriod.DataSource = dataSource;
        }

        public void SetDaysWithoutSalesLimit(int? daysLimit)
        {
            Fill(() => textDaysWithoutSalesLimit.Text = daysLimit.HasValue ? daysLimit.Value.ToString() : string.Empty);
        }

        public event Action<int> SmtpPortChanged;

        public event Action<string> SmtpHostAddressChanged;

        public event Action<bool> UseAuthentificationChanged;

        public event Action<string> SmtpUserNameChanged;

        public event Action<string> SmtpPasswordChanged;

        public event Action<string> EmailNotificationReceiversChanged;

        public event Action<string> EmailSubjectChanged;

        public event Action<string> EmailNotificationCopiedReceiversChanged;

        public event Action<bool> UseSSLChanged;

        public event Action<bool> EmailNotificationEnabledChanged;

        public event Action<bool> HttpNotificationEnabledChanged;

        public event Action<string> HttpNotificationAddressChanged;

        public event Action<int?> DaysWithoutSalesLimitChanged;

        #endregion
    }
}
