/*
 * Builds the completion model for users as suppliers. It has the same layout as the counteragent
 * model.
 */
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common.Controls.Completion
{
    /// <summary>
    ///     Модель данных для автозаполнителя поставщика.
    /// </summary>
    public class SupplierCompletionModel : EntityCompletionDataModel<User>
    {

        #region Constructor

        /// <summary>
        ///     Создает экземпляр <see cref="SupplierCompletionModel"/>.
        /// </summary>
        public SupplierCompletionModel()
           : base(user => user.NameLocal, true)
        {
            AddColumn("User.Type", Resources.SupplierCompletionModelColumnType, user => user.Type);

            AddSoftFilter(Resources.SupplierCompletionModelFilterSystemRecord, (user) => !user.System);
            // Unlike the counteragent model, clients who are not also suppliers fail this filter.
            AddSoftFilter(Resources.SupplierCompletionModelFilterSupplier, (user) => user.Supplier);
        }

        #endregion
    }
}
