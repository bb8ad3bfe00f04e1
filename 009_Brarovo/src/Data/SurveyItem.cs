using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// An item of the delivery guests' survey.
    /// </summary>
    [RootEntity, DataClass("SurveyItem")]
    public class SurveyItem : LocalizableNamePersistedEntity
    {
        // Защищенный конструктор только для ORM.
        protected SurveyItem()
        {
        }

        public SurveyItem(Guid id)
            : base(id)
        {
        }
    }
}
