/*
 * Holds notification settings as plain mutable properties: SMTP e-mail delivery details, an HTTP
 * notification target, per-severity throttling maps and an optional days-without-sales limit. Each
 * property reads and writes its backing field directly, with no checks or side effects. Defaults
 * come only from the field initializers, so a fresh instance has e-mail off, HTTP on, empty
 * strings and empty maps.
 */
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.Configuration
{
    public class NotificationConfigurationDataModel
    {
        //E-mail
        private int smtpPort;
        /// <summary>
        /// Strings start as empty rather than null, so an unset value reads as "". A setter can
        /// still store null.
        /// </summary>
        private string smtpHost = string.Empty, smtpUser = string.Empty, smtpPassword = string.Empty;
        private string to = string.Empty, subject = string.Empty, cc = string.Empty;
        /// <summary>
        /// Both flags default to false until set.
        /// </summary>
        private bool auth;
        private bool useSSL; //true, если используются SSL-сертификаты
        
        /// <summary>
        /// Returns 0 until a port is assigned.
        /// </summary>
        public int SmtpPort
        {
            get { return smtpPort; }
            set
            {
                smtpPort = value;
            }
        }

        public string SmtpHost
        {
            get { return smtpHost; }
            set
            {
                smtpHost = value;
            }
        }

        public bool Auth
        {
            get { return auth; }
            set
            {
                auth = value;
            }
        }

        public string SmtpUser
        {
            get { return smtpUser; }
            set
            {
                smtpUser = value;
            }
        }

        public string SmtpPassword
        {
            get { return smtpPassword; }
            set
            {
                smtpPassword = value;
            }
        }

        public string To
        {
            get { return to; }
            set
            {
                to = value;
            }
        }

        public string Subject
        {
            get { return subject; }
            set
            {
                subject = value;
            }
        }

        public string Cc
        {
            get { return cc; }
            set
            {
                cc = value;
            }
        }

        public bool UseSSL
        {
            get { return useSSL; }
            set
            {
                useSSL = value;
            }
        }

        //Конфиг-информация для всех типов увед-х
        private bool emailNotificationEnabled;
        /// <summary>
        /// E-mail notifications default to off (bool default false), while HTTP starts on because
        /// of this initializer.
        /// </summary>
        private bool httpNotificationEnabled = true; //все http-уведомления включены по умолчанию

        public bool EmailNotificationEnabled
        {
            get { return emailNotificationEnabled; }
            set
            {
                emailNotificationEnabled = value;
            }
        }
        
        public bool HttpNotificationEnabled
        {
            get { return httpNotificationEnabled; }
            set
            {
                httpNotificationEnabled = value;
            }
        }

        private string httpNotificationAddress = string.Empty;
        public string HttpNotificationAddress
        {
            get { return httpNotificationAddress; }
            set
            {
                httpNotificationAddress = value;
            }
        }

        /// <summary>
        /// Both maps start empty, so a severity has no entry until one is added. The getters return
        /// the stored instance itself, so callers can add entries in place. The setters replace the
        /// whole map.
        /// </summary>
        private Dictionary<ProblemSeverity, long> minimumPeriod = new Dictionary<ProblemSeverity, long>();
        private Dictionary<ProblemSeverity, int> maximumNotificationsPerDay = new Dictionary<ProblemSeverity, int>();
        public Dictionary<ProblemSeverity, long> MinimumPeriod { get => minimumPeriod; set => minimumPeriod = value; }
        public Dictionary<ProblemSeverity, int> MaximumNotificationsPerDay { get => maximumNotificationsPerDay; set => maximumNotificationsPerDay = value; }

        /// <summary>
        /// Nullable, so null means no limit has been set.
        /// </summary>
        private int? daysWithoutSalesLimit;
        public int? DaysWithoutSalesLimit { get => daysWithoutSalesLimit; set => daysWithoutSalesLimit = value; }
    }
}
