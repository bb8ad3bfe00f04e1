using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("OlapReportSetting")]
    public class OlapReportSetting : PersistedEntity
    {
        private OlapReports reportType;

        private User owner;

        private string nameLocal;

        private string name;

        private bool isShared;

        private bool isEditable;

        private bool isDefault;

        private ICollection<string> groupByRowFields = new List<string>();

        private ICollection<string> groupByColFields = new List<string>();

        private IDictionary<string, FilterCriteria> filters = new Dictionary<string, FilterCriteria>();

        private ICollection<string> aggregateFields = new List<string>();

        /// <summary>The stored presets of the report: the shared ones and the current user's own.</summary>
        public static IEnumerable<OlapReportSetting> GetAllAvailablePresets(OlapReports reportType)
        {
            var currentUser = ServerSession.CurrentSession == null ? null : ServerSession.CurrentSession.GetCurrentUser();
            return EntityManager.INSTANCE.GetAllNotDeleted<OlapReportSetting>()
                .Where(setting => Equals(setting.ReportType, reportType)
                                  && (setting.IsShared || setting.Owner == null || Equals(setting.Owner, currentUser)))
                .ToList();
        }


        public OlapReportSetting()
        {
        }

        public OlapReportSetting(Guid id)
            : base(id)
        {
        }

        public OlapReportSetting(Guid id, LocalizableValue name, OlapReports reportType)
            : this(id)
        {
            this.name = name;
            nameLocal = name;
            this.reportType = reportType;
        }

        /// <summary>A new preset with the given name: the user's own, so the user may change and remove it.</summary>
        public OlapReportSetting(string name)
            : this(Guid.NewGuid())
        {
            this.name = name;
            nameLocal = name;
            isEditable = true;
        }

        public ICollection<string> AggregateFields
        {
            get { return aggregateFields; }
            set { aggregateFields = value; }
        }

        public IEnumerable<OlapReportSetting> AsSequence()
        {
            return new[] { this };
        }

        public IDictionary<string, FilterCriteria> Filters
        {
            get { return filters; }
            set { filters = value; }
        }

        public ICollection<string> GroupByColFields
        {
            get { return groupByColFields; }
            set { groupByColFields = value; }
        }

        public ICollection<string> GroupByRowFields
        {
            get { return groupByRowFields; }
            set { groupByRowFields = value; }
        }

        public bool IsDefault
        {
            get { return isDefault; }
            set { isDefault = value; }
        }

        public bool IsEditable
        {
            get { return isEditable; }
            set { isEditable = value; }
        }

        public bool IsShared
        {
            get { return isShared; }
            set { isShared = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }

        public User Owner
        {
            get { return owner; }
            set { owner = value; }
        }

        public OlapReports ReportType
        {
            get { return reportType; }
            set { reportType = value; }
        }

        public override string ToString()
        {
            return NameLocal;
        }
    }
}
