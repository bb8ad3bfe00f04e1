/*
 * Holds an optional discount and service product pair, and its flags sort the pair into one
 * missing side, both missing, or a service hidden from every department of the discount.
 */
using Brarovo.Data;

namespace Brarovo.UI.ServiceFeeReference
{
    public class ServiceFeeDialogRecord
    {
        public ServiceFeeDialogRecord()
        { }

        public ServiceFeeDialogRecord(DiscountType discount, Product service)
        {
            Discount = discount;
            Service = service;
        }

        public DiscountType Discount { get; set; }

        public Product Service { get; set; }

        /// <summary>
        /// Each one-sided flag needs the other side present, so it stays false when both are null.
        /// </summary>
        public bool IsServiceEmpty => Discount != null && Service == null;

        public bool IsDiscountEmpty => Discount == null && Service != null;

        public bool IsEmpty => Discount == null && Service == null;

        /// <summary>
        /// Both must be non-null before the department check runs.
        /// </summary>
        public bool IsServiceNotVisibleForDiscount => Discount != null && Service != null &&
                                                      !Service.IsVisibleForAnyDepartment(Discount.Departments);
    }
}
