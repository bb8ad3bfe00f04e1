using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("CardProcessingDevice")]
    public class CardProcessingDevice : PersistedEntity
    {
        private TrposDriver driver;

        // Защищенный конструктор только для ORM.
        protected CardProcessingDevice()
        {
        }

        public CardProcessingDevice(Guid id)
            : base(id)
        {
        }

        public TrposDriver Driver
        {
            get { return driver; }
            set { driver = value; }
        }
    }
}
