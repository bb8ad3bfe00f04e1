using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("OuterEconomicActivityNomenclatureCode")]
    public class OuterEconomicActivityNomenclatureCode : PersistedEntity
    {
        private string outerEanCode;

        private string nameLocal;

        private bool isMarked;

        private bool allowSkipMarkScan;

        // Защищенный конструктор только для ORM.
        protected OuterEconomicActivityNomenclatureCode()
        {
        }

        public OuterEconomicActivityNomenclatureCode(Guid id)
            : base(id)
        {
        }

        public OuterEconomicActivityNomenclatureCode(Guid id, LocalizableValue name)
            : base(id)
        {
            nameLocal = name;
        }

        public bool AllowSkipMarkScan
        {
            get { return allowSkipMarkScan; }
            set { allowSkipMarkScan = value; }
        }

        public bool IsMarked
        {
            get { return isMarked; }
            set { isMarked = value; }
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }

        public string OuterEanCode
        {
            get { return outerEanCode; }
            set { outerEanCode = value; }
        }
    }
}
