using System;
using System.Collections.Generic;
using System.Linq;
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

        /// <summary>The not deleted unit marked as the main one in the entity cache, or null when there is none.</summary>
        public static MeasureUnit GetMainMeasureUnit()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<MeasureUnit>().FirstOrDefault(u => u.MainUnit);
        }


        public MeasureUnit()
        {
        }

        public MeasureUnit(Guid id)
            : base(id)
        {
        }

        public MeasureUnit(Guid id, LocalizableValue fullName, LocalizableValue name, bool system, bool mainUnit)
            : base(id)
        {
            this.fullName = fullName;
            this.name = name;
            this.system = system;
            this.mainUnit = mainUnit;
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        /// <summary>
        /// The amount given in this unit counted in the product's main unit: multiplied by the unit's
        /// factor from the product's AdditionalUnits (one for a unit missing there).
        /// </summary>
        public decimal CountInProductMainUnit(decimal count, Product product)
        {
            if (product == null || this == product.MainUnit)
                return count;
            decimal factor;
            return count * (product.AdditionalUnits != null && product.AdditionalUnits.TryGetValue(this, out factor) ? factor : decimal.One);
        }

        /// <summary>The system kilogram unit (code "kg") of the entity cache, or null when the cache has none.</summary>
        public static MeasureUnit DefaultKgUnit
        {
            get
            {
                return EntityManager.INSTANCE.GetAllNotDeleted<MeasureUnit>()
                    .FirstOrDefault(u => u.System && string.Equals(u.Code, "kg", StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>The system litre unit (code "l") of the entity cache, or null when the cache has none.</summary>
        public static MeasureUnit DefaultLitreUnit
        {
            get
            {
                return EntityManager.INSTANCE.GetAllNotDeleted<MeasureUnit>()
                    .FirstOrDefault(u => u.System && string.Equals(u.Code, "l", StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>The system piece unit (code "pcs") of the entity cache, or null when the cache has none.</summary>
        public static MeasureUnit DefaultPieceUnit
        {
            get
            {
                return EntityManager.INSTANCE.GetAllNotDeleted<MeasureUnit>()
                    .FirstOrDefault(u => u.System && string.Equals(u.Code, "pcs", StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>The system portion unit (code "portion") of the entity cache, or null when the cache has none.</summary>
        public static MeasureUnit DefaultPortionUnit
        {
            get
            {
                return EntityManager.INSTANCE.GetAllNotDeleted<MeasureUnit>()
                    .FirstOrDefault(u => u.System && string.Equals(u.Code, "portion", StringComparison.OrdinalIgnoreCase));
            }
        }

        public LocalizableValue FullName
        {
            get { return fullName == null ? null : new LocalizableValue(fullName); }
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
            get { return string.IsNullOrEmpty(nameLocal) ? name : nameLocal; }
            set { nameLocal = value; }
        }

        public bool System
        {
            get { return system; }
            set { system = value; }
        }

        public override string ToString()
        {
            return NameLocal;
        }
    }
}
