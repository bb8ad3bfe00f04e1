using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A discount type that a rounding service fee applies (the fee is given as a discount).
    /// </summary>
    [DataClass("ServiceFeeDiscountType")]
    public class ServiceFeeDiscountType : DiscountType
    {
        // Для ORM.
        protected ServiceFeeDiscountType()
        {
        }

        public ServiceFeeDiscountType(Guid id)
            : base(id)
        {
        }
    }
}
