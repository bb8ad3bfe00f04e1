using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// An incentive (motivation) program of the employees.
    /// </summary>
    [RootEntity, DataClass("MotivationProgram")]
    public class MotivationProgram : LocalizableNamePersistedEntity
    {
        // Защищенный конструктор только для ORM.
        protected MotivationProgram()
        {
        }

        public MotivationProgram(Guid id)
            : base(id)
        {
        }
    }
}
