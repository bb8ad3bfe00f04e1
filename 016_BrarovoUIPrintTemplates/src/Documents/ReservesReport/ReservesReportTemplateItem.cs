/*
 * Flattens one dish line of a reserve into a row for the reserves report, copying name,
 * quantities, price, unit and weight and deriving the total weight and the group key.
 */
#region using

using System;
using Brarovo.Common.Extensions;
using Brarovo.Data;

#endregion

namespace Brarovo.UI.PrintTemplates.Documents.ReservesReport
{
    public sealed class ReservesReportTemplateItem
    {
        public ReservesReportTemplateItem(IItemWithDishInfo item)
        {
            ProductName = item.DishInfo.NameLocal;
            Amount = item.DishAmount.GetValueOrFakeDefault();
            Price = item.DishPrice.GetValueOrFakeDefault();
            Sum = item.DishSum.GetValueOrFakeDefault();
            Container = item.DishInfo.MainUnit.NameLocal;
            Output = item.DishInfo.UnitWeight;
            // Uses the already converted Amount, so a unit weight of 0.25 and an amount of 4 give
            // 1.00.
            TotalOutput = item.DishInfo.UnitWeight * Amount;

            var group = item.DishInfo.Parent;
            if (group != null)
            {
                GroupName = group.NameLocal;
                // Joining the group name with its id keeps groups that share a name apart; for
                // example "Salads" with id 12 becomes "Salads12".
                GroupId = GroupName + group.Id.ToString();
            }
            else
            {
                // All dishes with no parent group share an empty name and an empty key.
                GroupName = String.Empty;
                GroupId = String.Empty;

            }
        }

        public decimal TotalOutput { get; set; }

        public decimal Output { get; set; }

        public string ProductName { get; set; }

        public decimal Price { get; set; }

        public decimal Amount { get; set; }

        public decimal Sum { get; set; }

        public string Container { get; set; }

        public string GroupName { get; private set; }

        public string GroupId { get; private set; }
    }
}
