using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("ChequeTemplate")]
    public class ChequeTemplate : PersistedEntity
    {
        private string name;

        private ChequeType type;

        private string template;

        private int engineVersion;

        private DateTime created;

        private DateTime modified;

        protected ChequeTemplate()
        {
        }

        public ChequeTemplate(Guid id)
            : base(id)
        {
        }

        public ChequeTemplate(Guid id, LocalizableValue name, ChequeType type, string template)
            : base(id)
        {
            Name = name;
            this.type = type;
            this.template = template;
        }

        public LocalizableValue Name
        {
            get { return name == null ? null : new LocalizableValue(name); }
            set { name = value == null ? null : value.ToString(); }
        }

        public override string NameLocal
        {
            get { return name; }
            set { name = value; }
        }

        public ChequeType Type
        {
            get { return type; }
            set { type = value; }
        }

        public string Template
        {
            get { return template; }
            set { template = value; }
        }

        public int EngineVersion
        {
            get { return engineVersion; }
            set { engineVersion = value; }
        }

        public DateTime Created
        {
            get { return created; }
            set { created = value; }
        }

        public DateTime Modified
        {
            get { return modified; }
            set { modified = value; }
        }
    }
}
