namespace Brarovo.UI.Common.Controls.Completion
{
    /// <summary>
    /// Модель данных для комплишена с маркетинговыми источниками.
    /// </summary>
    public class MarketingSourceCompletionModel : EntityCompletionDataModel<Brarovo.Data.MarketingSource>
    {
        /// <summary>
        /// Создаёт комплишен модель с пустым поиском по изначальному объекту.
        /// </summary>        
        public MarketingSourceCompletionModel()
        {
            // The custom string is the NotSet resource. RegionCompletionModel sets none.
            InitCustomString(Brarovo.GuiCommon.Properties.Resources.NotSet);
        }
    }
}
