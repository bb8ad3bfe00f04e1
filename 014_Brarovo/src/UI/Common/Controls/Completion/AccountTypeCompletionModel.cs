using System.Collections;
using Brarovo.Data;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common.Controls.Completion
{
    /// <summary>
    ///     Модель данных для автозаполнителя типов счетов
    /// </summary>
    public class AccountTypeCompletionModel : SimpleCompletionDataModel
    {
        #region Constructor

        /// <summary>
        ///     Создает экземпляр <see cref="AccountTypeCompletionModel"/>
        /// </summary>
        /// <param name="data">Данные</param>
        public AccountTypeCompletionModel(IList data)
            : base(data)
        {
            // Hides system account types. The cast needs every item in data to be an AccountType,
            // or it throws.
            AddSoftFilter(false, Resources.AccountTypeCompletionModelFilterText,
                          type => !(((AccountType) type).SystemType));
        }

        #endregion
    }
}
