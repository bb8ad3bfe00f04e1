using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.DiscountSystem
{
    /// <summary>
    /// Lists of discounts for the payment type settings.
    /// </summary>
    public static class DiscountManagmentEngine
    {
        /// <summary>
        /// Completion model of the discounts that can be given by hand (the ones a payment type
        /// may put in place of itself); with initCustomString the list starts with the
        /// "without discount" line.
        /// </summary>
        public static EntityCompletionDataModel<DiscountCardType> GetManualCardDiscount(bool initCustomString)
        {
            var model = new EntityCompletionDataModel<DiscountCardType>(type => type.NameLocal, true);
            model.AddHardFilter(string.Empty, discount => discount.IsManual);
            if (initCustomString)
            {
                model.InitCustomString(Brarovo.GuiCommon.Properties.Resources.BrarovoCompletionModelsCardDiscountCustomStringWithoutDiscount);
            }
            return model;
        }
    }
}
