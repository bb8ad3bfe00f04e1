using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A kind of medical analysis an employee's medical book records.
    /// </summary>
    [RootEntity, DataClass("MedicalAnalysisType")]
    public class MedicalAnalysisType : LocalizableNamePersistedEntity
    {
        // Защищенный конструктор только для ORM.
        protected MedicalAnalysisType()
        {
        }

        public MedicalAnalysisType(Guid id)
            : base(id)
        {
        }
    }
}
