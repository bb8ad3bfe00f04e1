using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// How the schedules of non-working time (absences) are created: by hand, or automatically
    /// from the attendances.
    /// </summary>
    [DataClass("CreationScheduleType")]
    public class CreationScheduleType
    {
        public static readonly CreationScheduleType MANUAL = new CreationScheduleType("MANUAL");
        public static readonly CreationScheduleType AUTOMATIC = new CreationScheduleType("AUTOMATIC");

        public static readonly CreationScheduleType[] VALUES = { MANUAL, AUTOMATIC };

        private readonly string name;

        private CreationScheduleType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
