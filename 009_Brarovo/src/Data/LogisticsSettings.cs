using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("LogisticsSettings")]
    public class LogisticsSettings : PersistedEntity
    {
        private List<User> usersExcludedFromDistribution = new List<User>();

        private bool printCourierRouteList;

        private int orderUnloadingTimeInMinute;

        private int maximumTimeDelayInMinute;

        private int maxCourierWeight;

        private List<LogisticsSettingsItem> logisticsSettingsItems = new List<LogisticsSettingsItem>();

        private bool isEnabled;

        private bool forbidAutoServicePrintIfNoFreeCouriers;

        private Strategy exceedingStrategy;

        // Защищенный конструктор только для ORM.
        protected LogisticsSettings()
        {
        }

        public LogisticsSettings(Guid id)
            : base(id)
        {
        }

        public Strategy ExceedingStrategy
        {
            get { return exceedingStrategy; }
            set { exceedingStrategy = value; }
        }

        public bool ForbidAutoServicePrintIfNoFreeCouriers
        {
            get { return forbidAutoServicePrintIfNoFreeCouriers; }
            set { forbidAutoServicePrintIfNoFreeCouriers = value; }
        }

        public bool IsEnabled
        {
            get { return isEnabled; }
            set { isEnabled = value; }
        }

        public List<LogisticsSettingsItem> LogisticsSettingsItems
        {
            get { return logisticsSettingsItems; }
            set { logisticsSettingsItems = value; }
        }

        public int MaxCourierWeight
        {
            get { return maxCourierWeight; }
            set { maxCourierWeight = value; }
        }

        public int MaximumTimeDelayInMinute
        {
            get { return maximumTimeDelayInMinute; }
            set { maximumTimeDelayInMinute = value; }
        }

        public int OrderUnloadingTimeInMinute
        {
            get { return orderUnloadingTimeInMinute; }
            set { orderUnloadingTimeInMinute = value; }
        }

        public bool PrintCourierRouteList
        {
            get { return printCourierRouteList; }
            set { printCourierRouteList = value; }
        }

        public List<User> UsersExcludedFromDistribution
        {
            get { return usersExcludedFromDistribution; }
            set { usersExcludedFromDistribution = value; }
        }
    }
}
