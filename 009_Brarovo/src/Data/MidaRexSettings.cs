using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Settings of an external-API payment type paid through MidaRex: main server and the login,
    /// POS server and campaigns of each department.
    /// </summary>
    [RootEntity, DataClass("MidaRexSettings")]
    public class MidaRexSettings : PersistedEntity
    {
        private readonly Dictionary<DepartmentEntity, MidaRexDepartmentSettings> departmentSpecific = new Dictionary<DepartmentEntity, MidaRexDepartmentSettings>();

        public MidaRexSettings()
            : base(Guid.NewGuid())
        {
        }

        public MidaRexSettings(Guid id)
            : base(id)
        {
        }

        public string MainServerAddress { get; set; }

        public PaymentType RelatedType { get; set; }

        public PaymentType RelatedTypeForDiscount { get; set; }

        public Dictionary<DepartmentEntity, MidaRexDepartmentSettings> DepartmentSpecific
        {
            get { return departmentSpecific; }
        }
    }
}
