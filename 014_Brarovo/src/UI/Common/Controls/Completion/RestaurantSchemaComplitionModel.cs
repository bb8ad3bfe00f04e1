/*
 * Completion model for RestaurantSectionSchema entities, displayed by local name, with no extra
 * filters or columns.
 */
using Brarovo.Data;

namespace Brarovo.UI.Common.Controls.Completion
{
    public class RestaurantSchemaComplitionModel : EntityCompletionDataModel<RestaurantSectionSchema>
    {
        public RestaurantSchemaComplitionModel()
            : base(schema => schema.NameLocal, true)
        {

        }
    }
}
