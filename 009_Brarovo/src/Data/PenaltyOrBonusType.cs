using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("PenaltyOrBonusType")]
    public class PenaltyOrBonusType : PersistedEntity
    {
        private decimal? sum;

        private bool penaltyOrBonus;

        private string nameLocal;

        // Защищенный конструктор только для ORM.
        protected PenaltyOrBonusType()
        {
        }

        public PenaltyOrBonusType(Guid id)
            : base(id)
        {
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }

        public bool PenaltyOrBonus
        {
            get { return penaltyOrBonus; }
            set { penaltyOrBonus = value; }
        }

        public decimal? Sum
        {
            get { return sum; }
            set { sum = value; }
        }
    }
}
