using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("OlapReportSetting")]
    public class OlapReportSetting : PersistedEntity
    {
        private object reportType;

        private object owner;

        private string nameLocal;

        private string name;

        private bool isShared;

        private bool isEditable;

        private bool isDefault;

        private ICollection<string> groupByRowFields;

        private object groupByColFields;

        private object filters;

        private ICollection<string> aggregateFields;

        public static IEnumerable<OlapReportSetting> GetAllAvailablePresets(object arg0)
        {
            return default(IEnumerable<OlapReportSetting>);
        }


        // Защищенный конструктор только для ORM.
        protected OlapReportSetting()
        {
        }

        public OlapReportSetting(Guid id)
            : base(id)
        {
        }

        public OlapReportSetting(object arg0, object arg1, object arg2)
        {
        }

        public ICollection<string> AggregateFields
        {
            get { return aggregateFields; }
            set { aggregateFields = value; }
        }

        public IEnumerable<OlapReportSetting> AsSequence()
        {
            return default(IEnumerable<OlapReportSetting>);
        }

        public object Filters
        {
            get { return filters; }
            set { filters = value; }
        }

        public object GroupByColFields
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

        public object Owner
        {
            get { return owner; }
            set { owner = value; }
        }

        public object ReportType
        {
            get { return reportType; }
            set { reportType = value; }
        }
    }
}
