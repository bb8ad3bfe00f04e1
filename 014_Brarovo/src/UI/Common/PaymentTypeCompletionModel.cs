/*
 * Completion model for payment types. It hides types used for discounts, shows the payment group
 * in an extra column, and sorts by group name and then by type name. SetFilter narrows the offered
 * types to one group and can leave out deleted ones.
 */
using System.Collections.Generic;
using Brarovo.Common.Ui.Logic;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI.Common
{
    public class PaymentTypeCompletionModel : EntityCompletionDataModel<PaymentType>
    {
        public PaymentTypeCompletionModel()
            : base(p => p.NameLocal)
        {
            AddColumn("PaymentType.PaymentGroup", Resources.PaymentTypeCompletionModelColumnPaymentGroup, p => p.PaymentGroup.LocalName);
            AddHardFilter("", type => !type.IsUsedForDiscount());
            // The comparer puts null first, then compares group LocalName and breaks ties with
            // NameLocal. For example, (Card, Visa) sorts before (Cash, Amount) because the group
            // names decide first.
            sortingList.Add(new CompletionDataSorting<PaymentType>(this.StringHandler, CompletionSortOrder.ASC, (x, y) =>
                {
                    if (x == null)
                    {
                        return y == null ? 0 : -1;
                    }

                    if (y == null)
                    {
                        return 1;
                    }

                    int result = Comparer<string>.Default.Compare(x.PaymentGroup.LocalName, y.PaymentGroup.LocalName);

                    return result == 0 ? Comparer<string>.Default.Compare(x.NameLocal, y.NameLocal) : result;
                }));
        }

        public void SetFilter(PaymentGroup paymentGroup, bool includeDeleted)
        {
            // Replaces every soft filter added so far with this one test. For example, a null
            // group with includeDeleted false accepts each non-deleted type.
            SoftFilters.Clear();
            AddSoftFilter("", type =>
            {
                var include = true;
                if (paymentGroup != null)
                {
                    include = type.PaymentGroup == paymentGroup;
                }

                if (include && !includeDeleted)
                {
                    include = !type.Deleted;
                }

                return include;
            });
        }
    }
}
