/*
 * Builds the completion model for users as counteragents. It shows each user's name with a type
 * column and registers two soft filters.
 */
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common.Controls.Completion
{
    /// <summary>
    ///     Модель данных для автозаполнителя контрагентов.
    /// </summary>
    public class CounteragentCompletionModel : EntityCompletionDataModel<User>
    {

        #region Constructor

        /// <summary>
        ///     Создает экземпляр <see cref="CounteragentCompletionModel"/>.
        /// </summary>
        public CounteragentCompletionModel()
           : base(user => user.NameLocal, true)
        {
            AddColumn("User.Type", Resources.CounteragentCompletionModelColumnType, user => user.Type);

            // The first filter passes only non-system users. The second passes users that are
            // suppliers, clients, or both.
            AddSoftFilter(Resources.CounteragentCompletionModelFilterSystemRecord, (user) => !user.System);
            AddSoftFilter(Resources.CounteragentCompletionModelFilterSupplierClient, (user) => user.Supplier || user.Client);
        }

        #endregion
    }
}
