/*
 * Builds the completion model for discount card types. Each entry shows its local name and a
 * column with the percent, negated.
 */
using Brarovo.Common.Extensions;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.GuiCommon.Properties;
using System.Collections.Generic;

namespace Brarovo.UI.Common.Controls.Completion
{
    /// <summary>
    ///     Модель данных для автозаполнителя скидочных карт.
    /// </summary>
    public class CardDiscountCompletionModel : EntityCompletionDataModel<DiscountCardType>
    {

        #region Constructor

        /// <summary>
        ///     Создает экземпляр <see cref="CardDiscountCompletionModel"/>.
        /// </summary>
        public CardDiscountCompletionModel()
           : base(t => t.NameLocal, true)
        {

            // The percent is shown with its sign flipped, so a stored 10 is displayed as "-10".
            AddColumn("DiscountCardType.Percent", Resources.CardDiscountCompletionModelColumnType, t => (-t.Percent.GetValueOrFakeDefault()).ToString());
            // In this comparer a null entry sorts before any non-null one, and two nulls compare
            // equal. Two non-null entries are compared by negated percent, so the larger discount
            // comes first: for x=10 and y=5 it compares -10 with -5, gets -1, and x goes first.
            sortingList.Add(new CompletionDataSorting<DiscountCardType>(StringHandler, CompletionSortOrder.ASC, (x, y) => x != null ?
                                                                                                                         (y != null ?
                                                                                                                         Comparer<decimal>.Default.Compare(-x.Percent.GetValueOrFakeDefault(), -y.Percent.GetValueOrFakeDefault()): 1) :
                                                                                                                         (y == null ? 0 : -1)));
        }

        #endregion
    }
}
