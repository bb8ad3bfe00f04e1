using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("NotificationConfiguration")]
    public class NotificationConfiguration : PersistedEntity
    {
        private bool useSSL;

        private string to;

        private string subject;

        private string smtpUser;

        private int smtpPort;

        private string smtpPassword;

        private string smtpHost;

        private Dictionary<ProblemSeverity, long> minimumPeriod = new Dictionary<ProblemSeverity, long>();

        private Dictionary<ProblemSeverity, int> maximumNotificationsPerDay = new Dictionary<ProblemSeverity, int>();

        private bool httpNotificationEnabled;

        private string httpNotificationAddress;

        private bool emailNotificationEnabled;

        private string cc;

        private bool auth;

        private Dictionary<Guid, int> daysWithoutSalesLimits;

        // Защищенный конструктор только для ORM.
        protected NotificationConfiguration()
        {
        }

        public NotificationConfiguration(Guid id)
            : base(id)
        {
        }

        public bool Auth
        {
            get { return auth; }
            set { auth = value; }
        }

        public string Cc
        {
            get { return cc; }
            set { cc = value; }
        }

        public bool EmailNotificationEnabled
        {
            get { return emailNotificationEnabled; }
            set { emailNotificationEnabled = value; }
        }

        /// <summary>The days-without-sales limit of the department; null when it has none.</summary>
        public int? GetDaysWithoutSalesLimits(DepartmentEntity department)
        {
            int limit;
            return department != null && daysWithoutSalesLimits != null && daysWithoutSalesLimits.TryGetValue(department.Id, out limit) ? limit : (int?)null;
        }

        public string HttpNotificationAddress
        {
            get { return httpNotificationAddress; }
            set { httpNotificationAddress = value; }
        }

        public bool HttpNotificationEnabled
        {
            get { return httpNotificationEnabled; }
            set { httpNotificationEnabled = value; }
        }

        public Dictionary<ProblemSeverity, int> MaximumNotificationsPerDay
        {
            get { return maximumNotificationsPerDay; }
            set { maximumNotificationsPerDay = value; }
        }

        public Dictionary<ProblemSeverity, long> MinimumPeriod
        {
            get { return minimumPeriod; }
            set { minimumPeriod = value; }
        }

        public string SmtpHost
        {
            get { return smtpHost; }
            set { smtpHost = value; }
        }

        public string SmtpPassword
        {
            get { return smtpPassword; }
            set { smtpPassword = value; }
        }

        public int SmtpPort
        {
            get { return smtpPort; }
            set { smtpPort = value; }
        }

        public string SmtpUser
        {
            get { return smtpUser; }
            set { smtpUser = value; }
        }

        public string Subject
        {
            get { return subject; }
            set { subject = value; }
        }

        public string To
        {
            get { return to; }
            set { to = value; }
        }

        /// <summary>Sets the department's days-without-sales limit (null removes it); other departments' limits stay.</summary>
        public void UpdateDaysWithoutSalesLimits(DepartmentEntity department, int? limit)
        {
            if (department == null)
                return;
            if (daysWithoutSalesLimits == null)
                daysWithoutSalesLimits = new Dictionary<Guid, int>();
            if (limit.HasValue)
                daysWithoutSalesLimits[department.Id] = limit.Value;
            else
                daysWithoutSalesLimits.Remove(department.Id);
        }

        public bool UseSSL
        {
            get { return useSSL; }
            set { useSSL = value; }
        }
    }
}
