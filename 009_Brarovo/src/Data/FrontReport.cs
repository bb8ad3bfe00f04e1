using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("FrontReport")]
    public class FrontReport : PersistedEntity
    {
        private string template;

        private ReportType reportType;

        private ReportSource reportSource;

        private ReportRequirements reportRequirements;

        private bool printOnCafeSessionClose;

        private List<ReportParametersPage> pages = new List<ReportParametersPage>();

        private string nameLocal;

        private LocalizableValue name;

        private int engineVersion;

        private LocalizableValue categoryName;

        // Защищенный конструктор только для ORM.
        public FrontReport()
        {
        }

        public FrontReport(Guid id)
            : base(id)
        {
        }

        public FrontReport(Guid id, LocalizableValue name)
            : base(id)
        {
            this.name = name;
        }

        public LocalizableValue CategoryName
        {
            get { return categoryName; }
            set { categoryName = value; }
        }

        /// <summary>A copy of the report sharing no object with it (pages and parameters included).</summary>
        public FrontReport DeepClone()
        {
            return Brarovo.Framework.Common.XmlSerialization.Serializer.DeepClone(this);
        }

        public int EngineVersion
        {
            get { return engineVersion; }
            set { engineVersion = value; }
        }

        /// <summary>The parameter pages, or an empty list when there are none.</summary>
        public List<ReportParametersPage> GetPagesNullSafe()
        {
            return pages ?? new List<ReportParametersPage>();
        }

        public LocalizableValue Name
        {
            get { return name; }
            set { name = value; }
        }

        public string NameLocal
        {
            get { return name == null ? nameLocal : name.ToString(); }
            set { nameLocal = value; }
        }

        public List<ReportParametersPage> Pages
        {
            get { return pages; }
            set { pages = value; }
        }

        public bool PrintOnCafeSessionClose
        {
            get { return printOnCafeSessionClose; }
            set { printOnCafeSessionClose = value; }
        }

        public ReportRequirements ReportRequirements
        {
            get { return reportRequirements; }
            set { reportRequirements = value; }
        }

        public ReportSource ReportSource
        {
            get { return reportSource; }
            set { reportSource = value; }
        }

        public ReportType ReportType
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
