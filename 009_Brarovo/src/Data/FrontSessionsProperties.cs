using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Limits of front working sessions: the general maximum duration in seconds and the maximum
    /// per role in milliseconds.
    /// </summary>
    [RootEntity, DataClass("FrontSessionsProperties")]
    public class FrontSessionsProperties : PersistedEntity
    {
        private Dictionary<Role, long> maximumSessionDurationForRole = new Dictionary<Role, long>();

        public FrontSessionsProperties()
            : base(Guid.NewGuid())
        {
        }

        public FrontSessionsProperties(Guid id)
            : base(id)
        {
        }

        public long MaximumSessionDuration { get; set; }

        public Dictionary<Role, long> MaximumSessionDurationForRole
        {
            get { return maximumSessionDurationForRole; }
            set { maximumSessionDurationForRole = value; }
        }
    }
}
