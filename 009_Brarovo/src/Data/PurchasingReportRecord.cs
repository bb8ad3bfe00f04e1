using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// One incoming-invoice line of the purchasing report, as the server builds it.
    /// </summary>
    [DataClass("PurchasingReportRecord")]
    public class PurchasingReportRecord
    {
        public Guid DocumentId { get; set; }

        public string DocumentNumber { get; set; }

        public DateTime Date { get; set; }

        public User Supplier { get; set; }

        public Store Store { get; set; }

        public Product Product { get; set; }

        public ProductGroup ProductGroup { get; set; }

        public string SupplierProduct { get; set; }

        public Container Container { get; set; }

        /// <summary>Price of the line (per container or unit as entered).</summary>
        public decimal CurrentPrice { get; set; }

        /// <summary>Price per base unit of the product.</summary>
        public decimal PriceForUnit { get; set; }

        /// <summary>Price from the supplier's price list; null when the list has none.</summary>
        public decimal? SupplierPrice { get; set; }

        public decimal Amount { get; set; }

        public decimal Sum { get; set; }

        public decimal VatSum { get; set; }

        public decimal SumWithoutVat
        {
            get { return Sum - VatSum; }
        }

        /// <summary>Current price minus the supplier price; null without a supplier price.</summary>
        public decimal? CurrentDeviation
        {
            get { return SupplierPrice.HasValue ? CurrentPrice - SupplierPrice.Value : (decimal?)null; }
        }

        /// <summary>Deviation as a fraction of the supplier price; null without one or when it is zero.</summary>
        public decimal? NullableDeviationPercentDivided
        {
            get
            {
                return SupplierPrice.HasValue && SupplierPrice.Value != 0m
                    ? CurrentDeviation.Value / SupplierPrice.Value
                    : (decimal?)null;
            }
        }

        public string StoreNameWithoutDepartment
        {
            get { return Store == null ? string.Empty : Store.NameLocal; }
        }

        public string StoreNameWithDepartment
        {
            get
            {
                if (Store == null)
                    return string.Empty;
                var department = Store.DepartmentEntity;
                return department == null ? Store.NameLocal : department.NameLocal + " / " + Store.NameLocal;
            }
        }
    }
}
