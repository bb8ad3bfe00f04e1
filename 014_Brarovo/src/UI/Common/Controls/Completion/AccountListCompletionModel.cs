using System.Collections;
using Brarovo.Data;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common.Controls.Completion
{
    /// <summary>
    ///     Модель данных для автозаполнителя счетов
    /// </summary>
    public class AccountListCompletionModel : SimpleCompletionDataModel
    {
        #region Constructor

        /// <summary>
        ///     Создает экземпляр <see cref="AccountListCompletionModel"/>
        /// </summary>
        /// <param name="data">Данные</param>
        public AccountListCompletionModel(IList data)
            : base(data)
        {
            // Hides system accounts. The cast needs every item in data to be an Account, or it
            // throws.
            AddSoftFilter(false, Resources.AccountListCompletionModelFilterText,
                          type => !(((Account) type).SystemAccount));
        }

        #endregion
    }
}
