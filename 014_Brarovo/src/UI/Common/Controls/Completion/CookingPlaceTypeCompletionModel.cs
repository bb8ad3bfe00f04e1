using Brarovo.Data;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common.Controls.Completion
{
    /// <summary>
    ///     Модель данных для автозаполнителя типов мест готовки.
    /// </summary>
    public class CookingPlaceTypeCompletionModel : EntityCompletionDataModel<CookingPlaceType>
    {

        #region Constructor

        /// <summary>
        ///     Создает экземпляр <see cref="CookingPlaceTypeCompletionModel"/>.
        /// </summary>
        public CookingPlaceTypeCompletionModel()
           : base(place => place.NameLocal, true)
        {

        }

        #endregion
    }
}
