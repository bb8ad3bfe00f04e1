namespace Brarovo.UI.Common.Controls.Completion
{
    /// <summary>
    /// Модель данных для комплишена с регионами.
    /// </summary>
    public class RegionCompletionModel : EntityCompletionDataModel<Brarovo.Data.Region>
    {
        /// <summary>
        /// Создаёт комплишен модель с пустым поиском по изначальному объекту.
        /// </summary>        
        public RegionCompletionModel()
        {   
        }
    }
}
