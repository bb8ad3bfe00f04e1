using System.ComponentModel;
using System;

namespace Brarovo.Configuration {
    /// <summary>
    /// View for email and web notification settings; each Set method pushes a value into the UI,
    /// and each matching event reports a user edit back.
    /// </summary>
    public interface INotificationConfigurationView {
        /// <summary>
        /// Задать порт для SMTP-сервера.
        /// </summary>
        void SetSmtpPort(int port);

        /// <summary>
        /// Задать адрес для SMTP-сервера.
        /// </summary>
        void SetSmtpHostAddress(string address);

        /// <summary>
        /// Задать способ авторизации.
        /// </summary>
        void SetUseAuthentification(bool useAuth);

        /// <summary>
        /// Задать имя аккаунта для авторизации.
        /// </summary>
        void SetSmtpUserName(string userName);

        /// <summary>
        /// Задать пароль аккаунта для авторизации.
        /// </summary>
        void SetSmtpPassword(string password);

        void SetEmailNotificationReceivers(string receivers);

        void SetEmailSubject(string subject);

        void SetEmailNotificationCopiedReceivers(string cc);

        void SetUseSSL(bool useSSL);

        void SetEmailNotificationEnabled(bool emailNotificationEnabled);

        void SetHttpNotificationEnabled(bool httpNotificationEnabled);

        void SetHttpNotificationAddress(string httpNotificationAddress);

        /// <summary>
        /// Takes a binding list rather than a single value, so the UI offers a fixed choice of
        /// limits.
        /// </summary>
        void SetMaximumNotificationsPerDay(IBindingList dataSource);

        /// <summary>
        /// Also takes a binding list of allowed periods, like the daily limit above.
        /// </summary>
        void SetMinimumPeriod(IBindingList dataSource);

        /// <summary>
        /// Null means no limit on days without sales; the matching event reports null in the same
        /// way.
        /// </summary>
        void SetDaysWithoutSalesLimit(int? daysLimit);

        /// <summary>
        /// Событие изменения значения порта для SMTP-сервера.
        /// </summary>
        event Action<int> SmtpPortChanged;

        /// <summary>
        /// Событие изменения адреса для SMTP-сервера.
        /// </summary>
        event Action<string> SmtpHostAddressChanged;

        /// <summary>
        /// Событие изменения способа авторизации.
        /// </summary>
        event Action<bool> UseAuthentificationChanged;

        /// <summary>
        /// Событие изменения имени аккаунта.
        /// </summary>
        event Action<string> SmtpUserNameChanged;

        /// <summary>
        /// Событие изменения пароля аккаунта.
        /// </summary>
        event Action<string> SmtpPasswordChanged;

        event Action<string> EmailNotificationReceiversChanged;

        event Action<string> EmailSubjectChanged;

        event Action<string> EmailNotificationCopiedReceiversChanged;

        event Action<bool> UseSSLChanged;

        event Action<bool> EmailNotificationEnabledChanged;

        event Action<bool> HttpNotificationEnabledChanged;

        event Action<string> HttpNotificationAddressChanged;

        event Action<int?> DaysWithoutSalesLimitChanged;
    }
}
