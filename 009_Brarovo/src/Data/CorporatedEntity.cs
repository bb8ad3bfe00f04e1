using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("CorporatedEntity")]
    public class CorporatedEntity : LocalizableNamePersistedEntity
    {
        private CorporatedEntity parent;

        // Защищенный конструктор только для ORM.
        protected CorporatedEntity()
        {
        }

        public CorporatedEntity(Guid id)
            : base(id)
        {
        }

        public CorporatedEntity(object arg0, object arg1, object arg2, object arg3)
        {
        }

        public object GetAllChildren()
        {
            return default(object);
        }

        public bool IsChildOf(object arg0)
        {
            return default(bool);
        }

        public CorporatedEntity Parent
        {
            get { return parent; }
            set { parent = value; }
        }
    }
}
