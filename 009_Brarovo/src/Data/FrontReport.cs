using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("FrontReport")]
    public class FrontReport : PersistedEntity
    {
        private string template;

        private object reportType;

        private ReportSource reportSource;

        private object reportRequirements;

        private bool printOnCafeSessionClose;

        private object pages;

        private string nameLocal;

        private string name;

        private int engineVersion;

        private string categoryName;

        // Защищенный конструктор только для ORM.
        protected FrontReport()
        {
        }

        public FrontReport(Guid id)
            : base(id)
        {
        }

        public FrontReport(object arg0, object arg1)
        {
        }

        public string CategoryName
        {
            get { return categoryName; }
            set { categoryName = value; }
        }

        public object DeepClone()
        {
            return default(object);
        }

        public int EngineVersion
        {
            get { return engineVersion; }
            set { engineVersion = value; }
        }

        public object GetPagesNullSafe()
        {
            return default(object);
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

        public object Pages
        {
            get { return pages; }
            set { pages = value; }
        }

        public bool PrintOnCafeSessionClose
        {
            get { return printOnCafeSessionClose; }
            set { printOnCafeSessionClose = value; }
        }

        public object ReportRequirements
        {
            get { return reportRequirements; }
            set { reportRequirements = value; }
        }

        public ReportSource ReportSource
        {
            get { return reportSource; }
            set { reportSource = value; }
        }

        public object ReportType
        {
            get { return reportType; }
            set { reportType = value; }
        }

        public string Template
        {
            get { return template; }
            set { template = value; }
        }
    }
}
