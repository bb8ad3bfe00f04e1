using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("IncomingService")]
    public class IncomingService : BaseService
    {
        // Защищенный конструктор только для ORM.
        protected IncomingService()
        {
        }

        public IncomingService(Guid id)
            : base(id)
        {
        }
    }
}
