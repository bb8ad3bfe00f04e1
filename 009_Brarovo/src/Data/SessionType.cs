using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A kind of work session (shift) of the employees (the session timetable of the personnel menu).
    /// </summary>
    [RootEntity, DataClass("SessionType")]
    public class SessionType : LocalizableNamePersistedEntity
    {
        // Защищенный конструктор только для ORM.
        protected SessionType()
        {
        }

        public SessionType(Guid id)
            : base(id)
        {
        }
    }
}
