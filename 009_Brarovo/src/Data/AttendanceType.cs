using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A kind of attendance of an employee (the attendance types of the personnel menu).
    /// </summary>
    [RootEntity, DataClass("AttendanceType")]
    public class AttendanceType : LocalizableNamePersistedEntity
    {
        // Защищенный конструктор только для ORM.
        protected AttendanceType()
        {
        }

        public AttendanceType(Guid id)
            : base(id)
        {
        }
    }
}
