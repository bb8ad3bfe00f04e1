using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.UI.MedicalBook
{
    /// <summary>
    /// The medical analysis types that the employees' medical books record, from the entity cache.
    /// </summary>
    public class MedicalBooksDictionaryTab : EntityListTab<Data.MedicalAnalysisType>
    {
        public MedicalBooksDictionaryTab(string tabName)
            : base(tabName)
        {
        }

        protected override IEnumerable<Data.MedicalAnalysisType> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<Data.MedicalAnalysisType>();
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal" }; }
        }
    }
}
