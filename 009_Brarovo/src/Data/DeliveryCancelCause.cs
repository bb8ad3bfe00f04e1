using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A reason a delivery order can be cancelled with.</summary>
    [RootEntity, DataClass("DeliveryCancelCause")]
    public class DeliveryCancelCause : PersistedEntity
    {
        private LocalizableValue name;

        private string nameLocal;

        private bool system;

        private bool reserved;

        // Защищенный конструктор только для ORM.
        protected DeliveryCancelCause()
        {
        }

        public DeliveryCancelCause(Guid id)
            : base(id)
        {
        }

        public DeliveryCancelCause(Guid id, LocalizableValue name)
            : base(id)
        {
            this.name = name;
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

        /// <summary>A cause the system itself uses; it cannot be deleted or restored by hand.</summary>
        public bool System
        {
            get { return system; }
            set { system = value; }
        }

        /// <summary>A cause whose name is reserved for the system.</summary>
        public bool Reserved
        {
            get { return reserved; }
            set { reserved = value; }
        }
    }
}
