using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("CookingPlaceType")]
    public class CookingPlaceType : PersistedEntity
    {
        private string nameLocal;

        private double defaultCookingTimePeakMillis;

        private double defaultCookingTimeMillis;

        private User committent;

        private static readonly CookingPlaceType EmptyPlaceType = new CookingPlaceType(Guid.Empty) { NameLocal = string.Empty };

        /// <summary>The "no cooking place" choice of the editors (one shared instance with an empty id).</summary>
        public static CookingPlaceType GetEmptyPlaceType()
        {
            return EmptyPlaceType;
        }


        // Защищенный конструктор только для ORM.
        protected CookingPlaceType()
        {
        }

        public CookingPlaceType(Guid id)
            : base(id)
        {
        }

        public CookingPlaceType(Guid id, LocalizableValue name, double defaultCookingTimeMillis)
            : base(id)
        {
            nameLocal = name?.Local;
            this.defaultCookingTimeMillis = defaultCookingTimeMillis;
        }

        public User Committent
        {
            get { return committent; }
            set { committent = value; }
        }

        public double DefaultCookingTimeMillis
        {
            get { return defaultCookingTimeMillis; }
            set { defaultCookingTimeMillis = value; }
        }

        public double DefaultCookingTimePeakMillis
        {
            get { return defaultCookingTimePeakMillis; }
            set { defaultCookingTimePeakMillis = value; }
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }

        public override string ToString()
        {
            return NameLocal;
        }
    }
}
