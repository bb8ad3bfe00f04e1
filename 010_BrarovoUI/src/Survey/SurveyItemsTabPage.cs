using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Survey
{
    /// <summary>
    /// The items of the delivery guests' survey, from the entity cache.
    /// </summary>
    public class SurveyItemsTabPage : EntityListTab<Data.SurveyItem>
    {
        public SurveyItemsTabPage()
            : base("Survey")
        {
        }

        protected override IEnumerable<Data.SurveyItem> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<Data.SurveyItem>();
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal" }; }
        }
    }
}
