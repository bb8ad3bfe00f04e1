using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// An employee's medical book: the analysis it records and the day it is valid to.
    /// </summary>
    [RootEntity, DataClass("MedicalBook")]
    public class MedicalBook : PersistedEntity
    {
        private User employee;

        private MedicalAnalysisType analysisType;

        private DateTime validTo;

        // Защищенный конструктор только для ORM.
        protected MedicalBook()
        {
        }

        public MedicalBook(Guid id)
            : base(id)
        {
        }

        public User Employee
        {
            get { return employee; }
            set { employee = value; }
        }

        public MedicalAnalysisType AnalysisType
        {
            get { return analysisType; }
            set { analysisType = value; }
        }

        public DateTime ValidTo
        {
            get { return validTo; }
            set { validTo = value; }
        }
    }
}
