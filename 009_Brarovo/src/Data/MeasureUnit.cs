using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("MeasureUnit")]
    public class MeasureUnit : PersistedEntity
    {
        private bool system;

        private string nameLocal;

        private string name;

        private bool mainUnit;

        private string fullName;

        private string code;

        public static readonly MeasureUnit DefaultKgUnit = new MeasureUnit();
        public static readonly MeasureUnit DefaultLitreUnit = new MeasureUnit();
        public static readonly object DefaultPieceUnit = default(object);
        public static readonly object DefaultPortionUnit = default(object);
        public static MeasureUnit GetMainMeasureUnit()
        {
            throw new NotSupportedException();
        }


        // Защищенный конструктор только для ORM.
        protected MeasureUnit()
        {
        }

        public MeasureUnit(Guid id)
            : base(id)
        {
        }

        public MeasureUnit(object arg0, object arg1, object arg2, object arg3, object arg4)
        {
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public string FullName
        {
            get { return fullName; }
            set { fullName = value; }
        }

        public bool MainUnit
        {
            get { return mainUnit; }
            set { mainUnit = value; }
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

        public bool System
        {
            get { return system; }
            set { system = value; }
        }
    }
}
