/*
 * Connects a notification-settings view to a NotificationConfiguration entity through a working
 * data model. The constructor gives the view two bindable lists and subscribes to its change
 * events. SetData copies the entity into the model, pushes the values to the view and refills the
 * lists. View events write each edit back into the model. SaveData copies the model and the list
 * rows back into the same entity and publishes it through
 * NotificationConfigurationHelper.SaveConfiguration. SetData must run with a non-null entity
 * before SaveData, otherwise SaveData throws. The two record classes are the editable per-severity
 * rows behind those lists.
 */
namespace Brarovo.Configuration
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    using Brarovo.Common;
    using Brarovo.Configuration.Properties;
    using Brarovo.Data;
    using Brarovo.Framework.Common;
    using Brarovo.Framework.Data;

    /// <summary> Контроллер данных конфигурации уведомлений об ошибках. </summary>
    public class NotificationConfigurationDataController
    {
        /// <summary>
        /// Set once by the constructor and called there directly, before SubscribeToViewEvents
        /// checks it for null, so a view must be supplied.
        /// </summary>
        private INotificationConfigurationView view;
        /// <summary>
        /// The entity from the last SetData call. SaveData writes edits into this same object
        /// before saving it, so the caller's instance changes too. It is null until SetData runs,
        /// and SetData(null) also stores null before it throws, which makes a later SaveData throw
        /// as well.
        /// </summary>
        private NotificationConfiguration sourceConfiguration;

        /// <summary>
        /// Holds the edited values between SetData and SaveData. The view event handlers update
        /// only this object, and the entity is not touched until SaveData.
        /// </summary>
        private NotificationConfigurationDataModel dataModel = new NotificationConfigurationDataModel();
        /// <summary>
        /// Readonly so the view keeps its binding to this one instance. SetData refills it in
        /// place. SaveData reads these rows, not dataModel.MaximumNotificationsPerDay, so edits
        /// made in the bound grid are what get saved.
        /// </summary>
        private readonly BindingList<MaximumNotificationRecord> maximumNotificationRecords = new BindingList<MaximumNotificationRecord>();
        /// <summary>
        /// Same arrangement as maximumNotificationRecords, but for per-severity minimum periods
        /// stored as long values.
        /// </summary>
        private readonly BindingList<MinimumPeriodRecord> minimumPeriodRecords = new BindingList<MinimumPeriodRecord>();

        /// <summary> Конструктор контроллера. </summary>
        /// <param name="view"> Представление этого контроллера. </param>
        public NotificationConfigurationDataController(INotificationConfigurationView view)
        {
            this.view = view;
            // The view gets the list references before any data is loaded, so later in-place
            // refills reach it through BindingList change notifications.
            this.view.SetMaximumNotificationsPerDay(this.maximumNotificationRecords);
            this.view.SetMinimumPeriod(this.minimumPeriodRecords);
            this.SubscribeToViewEvents();
        }

        /// <summary> Установить данные о конфигурации уведомлений об ошибках. </summary>
        /// <param name="configuration"> Конфигурация уведомлений. </param>
        public void SetData(NotificationConfiguration configuration)
        {
            // Stored before the null check, so a failed call still replaces any earlier entity
            // with null.
            this.sourceConfiguration = configuration;

            if (configuration == null)
            {
                throw new BrarovoException(Resources.NotificationConfigurationDataControllerNotificationSettingsObjectIsMissingInDatabase);
            }

            this.dataModel.Auth = configuration.Auth;
            this.dataModel.Cc = configuration.Cc;
            this.dataModel.EmailNotificationEnabled = configuration.EmailNotificationEnabled;
            this.dataModel.HttpNotificationAddress = configuration.HttpNotificationAddress;
            this.dataModel.HttpNotificationEnabled = configuration.HttpNotificationEnabled;
            this.dataModel.MaximumNotificationsPerDay = configuration.MaximumNotificationsPerDay;
            this.dataModel.MinimumPeriod = configuration.MinimumPeriod;
            this.dataModel.SmtpHost = configuration.SmtpHost;
            this.dataModel.SmtpPassword = configuration.SmtpPassword;
            this.dataModel.SmtpPort = configuration.SmtpPort;
            this.dataModel.SmtpUser = configuration.SmtpUser;
            this.dataModel.Subject = configuration.Subject;
            this.dataModel.To = configuration.To;
            this.dataModel.UseSSL = configuration.UseSSL;
            // The days-without-sales limit is kept per department. It is read here for the current
            // CompanySetup department and written back for that same department in SaveData.
            this.dataModel.DaysWithoutSalesLimit = configuration.GetDaysWithoutSalesLimits(CompanySetup.INSTANCE.Department);

            // Pushes every loaded scalar value to its view control. The values go from the model,
            // not the entity, so the view and the model start out equal.
            this.view.SetEmailNotificationCopiedReceivers(this.dataModel.Cc);
            this.view.SetEmailNotificationEnabled(this.dataModel.EmailNotificationEnabled);
            this.view.SetEmailNotificationReceivers(this.dataModel.To);
            this.view.SetEmailSubject(this.dataModel.Subject);
            this.view.SetHttpNotificationEnabled(this.dataModel.HttpNotificationEnabled);
            this.view.SetSmtpHostAddress(this.dataModel.SmtpHost);
            this.view.SetSmtpPassword(this.dataModel.SmtpPassword);
            this.view.SetSmtpPort(this.dataModel.SmtpPort);
            this.view.SetSmtpUserName(this.dataModel.SmtpUser);
            this.view.SetUseAuthentification(this.dataModel.Auth);
            this.view.SetUseSSL(this.dataModel.UseSSL);
            this.view.SetHttpNotificationAddress(this.dataModel.HttpNotificationAddress);

            // CreateMaximumNotificationRecords has already cleared and refilled
            // maximumNotificationRecords and returns that same instance, so Set receives the
            // target list as its source too.
            CollectionHelper.Set<MaximumNotificationRecord, MaximumNotificationRecord>(this.maximumNotificationRecords, this.CreateMaximumNotificationRecords());
            CollectionHelper.Set<MinimumPeriodRecord, MinimumPeriodRecord>(this.minimumPeriodRecords, this.CreateMinimumPeriodRecords());
            this.view.SetDaysWithoutSalesLimit(this.dataModel.DaysWithoutSalesLimit);
        }

        /// <summary> Сохранить введенные данные о конфигурации уведомлений об ошибках. </summary>
        /// <returns> true, если процесс сохранения завершился успешно. </returns>
        public bool SaveData()
        {
            // The guard requires a successful earlier SetData, because there is no entity to write
            // into otherwise.
            if (this.sourceConfiguration == null)
            {
                throw new BrarovoException(Resources.NotificationConfigurationDataControllerNotificationSettingsObjectIsMissingInDatabase);
            }
            
            this.sourceConfiguration.Auth = this.dataModel.Auth;
            this.sourceConfiguration.Cc = this.dataModel.Cc;
            this.sourceConfiguration.EmailNotificationEnabled = this.dataModel.EmailNotificationEnabled;
            this.sourceConfiguration.HttpNotificationAddress = this.dataModel.HttpNotificationAddress;
            this.sourceConfiguration.HttpNotificationEnabled = this.dataModel.HttpNotificationEnabled;
            // Builds a new dictionary from the grid rows. An empty list gives an empty dictionary,
            // not null. If two rows share a severity, the indexer assignment keeps the later one:
            // rows (A,5) then (A,7) give A=7.
            this.dataModel.MaximumNotificationsPerDay = new Dictionary<ProblemSeverity, int>();
            foreach (var maximumNotificationRecord in this.maximumNotificationRecords)
            {
                this.dataModel.MaximumNotificationsPerDay[maximumNotificationRecord.ProblemSeverity] = maximumNotificationRecord.MaximumNotificationCount;
            }

            // The model and the entity now share one dictionary instance.
            this.sourceConfiguration.MaximumNotificationsPerDay = this.dataModel.MaximumNotificationsPerDay;
            // Rebuilt from the rows in the same way as the maximum counts, with later duplicates
            // overwriting earlier ones.
            this.dataModel.MinimumPeriod = new Dictionary<ProblemSeverity, long>();
            foreach (var minimumPeriodRecord in this.minimumPeriodRecords)
            {
                this.dataModel.MinimumPeriod[minimumPeriodRecord.ProblemSeverity] = minimumPeriodRecord.MinimumPeriod;
            }

            this.sourceConfiguration.MinimumPeriod = this.dataModel.MinimumPeriod;
            this.sourceConfiguration.SmtpHost = this.dataModel.SmtpHost;
            this.sourceConfiguration.SmtpPassword = this.dataModel.SmtpPassword;
            this.sourceConfiguration.SmtpPort = this.dataModel.SmtpPort;
            this.sourceConfiguration.SmtpUser = this.dataModel.SmtpUser;
            this.sourceConfiguration.Subject = this.dataModel.Subject;
            this.sourceConfiguration.To = this.dataModel.To;
            this.sourceConfiguration.UseSSL = this.dataModel.UseSSL;
            // Stores the possibly null limit for the current department only. Other departments'
            // limits are left to the entity's own method.
            this.sourceConfiguration.UpdateDaysWithoutSalesLimits(CompanySetup.INSTANCE.Department, this.dataModel.DaysWithoutSalesLimit);

            // The result comes from the helper's AsyncCallHelper call on the service update, so
            // the edits already written into sourceConfiguration stay there even when this returns
            // false.
            return NotificationConfigurationHelper.SaveConfiguration(this.sourceConfiguration);
        }

        /// <summary> Получить список типов проблем, для которых еще нет записи о максимальном количестве уведомлений. </summary>
        /// <returns> Список типов проблем, для которых еще нет записи о максимальном количестве уведомлений. </returns>
        public List<ProblemSeverity> GetNonUsedProblemsSeverityForMaximumNotification()
        {
            // Except gives the severities in VALUES that no row uses yet. The result is distinct
            // and keeps the VALUES order. Example: VALUES {A,B,C} with rows for A and C gives [B].
            return this.dataModel == null
                ? ProblemSeverity.VALUES.ToList()
                : ProblemSeverity.VALUES.Except(this.maximumNotificationRecords.Select(rec => rec.ProblemSeverity)).ToList();
        }

        /// <summary> Получить список типов проблем, для которых еще нет записи о минимальном интервале между уведомлениями. </summary>
        /// <returns> Список типов проблем, для которых еще нет записи о минимальном интервале между уведомлениями. </returns>
        public List<ProblemSeverity> GetNonUsedProblemsSeverityForMinimumPeriod()
        {
            // The same set difference as above, taken against the minimum-period rows.
            return this.dataModel == null
                ? ProblemSeverity.VALUES.ToList()
                : ProblemSeverity.VALUES.Except(this.minimumPeriodRecords.Select(rec => rec.ProblemSeverity)).ToList();
        }

        /// <summary> Подписаться на события представления. </summary>
        private void SubscribeToViewEvents()
        {
            // With no view there is nothing to subscribe to, and the model only changes through
            // SetData.
            if (this.view != null)
            {
                this.view.EmailNotificationCopiedReceiversChanged += this.view_EmailNotificationCopiedReceiversChanged;
                this.view.EmailNotificationEnabledChanged += this.view_EmailNotificationEnabledChanged;
                this.view.EmailNotificationReceiversChanged += this.view_EmailNotificationReceiversChanged;
                this.view.EmailSubjectChanged += this.view_EmailSubjectChanged;
                this.view.HttpNotificationAddressChanged += this.view_HttpNotificationAddressChanged;
                this.view.HttpNotificationEnabledChanged += this.view_HttpNotificationEnabledChanged;
                this.view.SmtpHostAddressChanged += this.view_SmtpHostAddressChanged;
                this.view.SmtpPasswordChanged += this.view_SmtpPasswordChanged;
                this.view.SmtpPortChanged += this.view_SmtpPortChanged;
                this.view.SmtpUserNameChanged += this.view_SmtpUserNameChanged;
                this.view.UseAuthentificationChanged += this.view_UseAuthentificationChanged;
                this.view.UseSSLChanged += this.view_UseSSLChanged;
                this.view.DaysWithoutSalesLimitChanged += this.view_DaysWithoutSalesLimitChanged;
            }
        }

        /// <summary>
        /// Создает записи с максимальным количеством уведомлений
        /// </summary>
        /// <returns>Созданные записи</returns>
        private IEnumerable<MaximumNotificationRecord> CreateMaximumNotificationRecords()
        {
            // If the dictionary is null, the list is not cleared, so rows from an earlier SetData
            // stay visible and would be saved again.
            if (this.dataModel?.MaximumNotificationsPerDay == null)
            {
                return this.maximumNotificationRecords;
            }

            // Turns on adding, editing and removing rows in the bound list before it is refilled.
            this.maximumNotificationRecords.AllowNew = this.maximumNotificationRecords.AllowEdit = this.maximumNotificationRecords.AllowRemove = true;
            // Clearing and adding in place keeps the same BindingList instance bound to the view,
            // instead of replacing it.
            this.maximumNotificationRecords.Clear();
            foreach (KeyValuePair<ProblemSeverity, int> keyValue in this.dataModel.MaximumNotificationsPerDay)
            {
                // Adds one row per dictionary entry, in the dictionary's enumeration order.
                this.maximumNotificationRecords.Add(new MaximumNotificationRecord(keyValue.Key, keyValue.Value));
            }

            return this.maximumNotificationRecords;
        }

        /// <summary>
        /// Создает записи с минимальным периодом между уведомлениями
        /// </summary>
        /// <returns>Созданные записи</returns>
        private IEnumerable<MinimumPeriodRecord> CreateMinimumPeriodRecords()
        {
            if (this.dataModel?.MinimumPeriod == null)
            {
                // A null dictionary leaves the existing rows in place, as in the maximum-count
                // case.
                return this.minimumPeriodRecords;
            }

            this.minimumPeriodRecords.AllowNew = this.minimumPeriodRecords.AllowEdit = this.minimumPeriodRecords.AllowRemove = true;
            // Refilled in place, so the view's binding to this instance stays valid.
            this.minimumPeriodRecords.Clear();
            foreach (KeyValuePair<ProblemSeverity, long> keyValue in this.dataModel.MinimumPeriod)
            {
                this.minimumPeriodRecords.Add(new MinimumPeriodRecord(keyValue.Key, keyValue.Value));
            }

            return this.minimumPeriodRecords;
        }

        /// <summary>
        /// Each handler below copies one view value into dataModel. Nothing reaches the entity or
        /// the service until SaveData. A null days limit is stored as null and passed on unchanged.
        /// </summary>
        private void view_DaysWithoutSalesLimitChanged(int? obj)
        {
            this.dataModel.DaysWithoutSalesLimit = obj;
        }

        private void view_UseSSLChanged(bool obj)
        {
            this.dataModel.UseSSL = obj;
        }

        private void view_UseAuthentificationChanged(bool obj)
        {
            this.dataModel.Auth = obj;
        }

        private void view_SmtpUserNameChanged(string obj)
        {
            this.dataModel.SmtpUser = obj;
        }

        /// <summary>
        /// The port arrives already as an int, so any range check is left to the view or the
        /// service.
        /// </summary>
        private void view_SmtpPortChanged(int obj)
        {
            this.dataModel.SmtpPort = obj;
        }

        private void view_SmtpPasswordChanged(string obj)
        {
            // The password is kept in plain form in the model and copied to the entity in the same
            // way as the other fields.
            this.dataModel.SmtpPassword = obj;
        }

        private void view_SmtpHostAddressChanged(string obj)
        {
            this.dataModel.SmtpHost = obj;
        }

        private void view_HttpNotificationEnabledChanged(bool obj)
        {
            this.dataModel.HttpNotificationEnabled = obj;
        }

        private void view_HttpNotificationAddressChanged(string obj)
        {
            this.dataModel.HttpNotificationAddress = obj;
        }

        private void view_EmailSubjectChanged(string obj)
        {
            this.dataModel.Subject = obj;
        }

        private void view_EmailNotificationReceiversChanged(string obj)
        {
            this.dataModel.To = obj;
        }

        private void view_EmailNotificationEnabledChanged(bool obj)
        {
            this.dataModel.EmailNotificationEnabled = obj;
        }

        private void view_EmailNotificationCopiedReceiversChanged(string obj)
        {
            this.dataModel.Cc = obj;
        }
    }

    /// <summary>
    /// Запись с максимальным количеством уведомлений
    /// </summary>
    public class MaximumNotificationRecord
    {
        /// <summary>
        /// Тип уведомления
        /// </summary>
        public ProblemSeverity ProblemSeverity { get; set; }
        
        /// <summary>
        /// Максимальное кол-во проблем
        /// </summary>
        public int MaximumNotificationCount { get; set; }
        
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="problemSeverity">Тип уведомления</param>
        /// <param name="maximumNotificationCount">Максимальное кол-во проблем</param>
        public MaximumNotificationRecord(ProblemSeverity problemSeverity, int maximumNotificationCount)
        {
            // Used by CreateMaximumNotificationRecords for each dictionary entry. A row built with
            // the parameterless constructor keeps the default ProblemSeverity and a count of 0
            // until it is edited.
            this.ProblemSeverity = problemSeverity;
            this.MaximumNotificationCount = maximumNotificationCount;
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public MaximumNotificationRecord()
        {
        }
    }

    /// <summary>
    /// Запись с минимальным периодом между уведомлениями
    /// </summary>
    public class MinimumPeriodRecord
    {
        /// <summary>
        /// Тип уведомления
        /// </summary>
        public ProblemSeverity ProblemSeverity { get; set; }
        
        /// <summary>
        /// Минимальный период дней
        /// </summary>
        public long MinimumPeriod { get; set; }

        /// <summary>
        /// Конструктор
        /// </summary>
        public MinimumPeriodRecord()
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="problemSeverity">Тип уведомления</param>
        /// <param name="minimumPeriod">Минимальный период дней</param>
        public MinimumPeriodRecord(ProblemSeverity problemSeverity, long minimumPeriod)
        {
            // Used by CreateMinimumPeriodRecords for each dictionary entry. A row built with the
            // parameterless constructor keeps the default ProblemSeverity and a period of 0.
            this.ProblemSeverity = problemSeverity;
            this.MinimumPeriod = minimumPeriod;
        }
    }
}
