using System;

namespace Brarovo.StoreHouseInterface
{
    /// <summary>
    /// Charge reference row; the short-typed setters take coded values rather than flags or counts,
    /// so pass the code the target expects.
    /// </summary>
    public interface IChargesRecord
    {
        /// <summary>
        /// set charge id
        /// </summary>
        void SetLocalId(Int64 value);

        /// <summary>
        /// Is charge deleted?
        /// </summary>
        void SetDeleted(Int16 value);

        /// <summary>
        /// set charge name
        /// </summary>
        void SetName(String value);

        /// <summary>
        /// set user type
        /// </summary>
        void SetUser(Int16 value);

        /// <summary>
        /// set period type (Day, shift)
        /// </summary>
        void SetPeriod(Int16 value);

        /// <summary>
        /// set automation type (manual/automatic)
        /// </summary>
        void SetAutomat(Int16 value);

        /// <summary>
        /// set type of the objection, used for charge calculation (card_chr_tre_glob, ord_val, ord_vol, min_sum, min_sum_curr)
        /// </summary>
        void SetCard(Int16 value);

        /// <summary>
        /// set charge value
        /// </summary>
        void SetCharge(Decimal value);

        /// <summary>
        /// set depended discount category
        /// </summary>
        void SetCategs(Int16 value);
    }
}
