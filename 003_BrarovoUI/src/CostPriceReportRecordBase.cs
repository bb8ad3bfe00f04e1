/*
 * Holds one product's cost per unit and sale price on two dates. It derives the markup on each
 * date and the percent changes between the dates, measured against the second date.
 */
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Common;

namespace Brarovo.UI
{
	public class CostPriceReportRecordBase
	{
		protected DepartmentEntity department;
		protected Product product;

		public CostPriceReportRecordBase()
		{
			// All four prices start at zero, so every percent below yields 0 until the second-date
			// values are set.
			SalePriceOnD1 = 0;
			SalePriceOnD2 = 0;
			CostPerUnitOnD1 = 0;
			CostPerUnitOnD2 = 0;
		}

		public string Name
		{
			// Unlike Department, this has no null check on product, and the setter drops any
			// assigned value.
			get { return product.NameLocal;}
			set {}
		}

		#region Product fields on Dates

		#region Properties

		public decimal CostPerUnitOnD1 { get; set; }
		public decimal CostPerUnitOnD2 { get; set; }

		public decimal CostPriceChangePercent
		{
			get
			{
				var factOnD2 = CostPerUnitOnD2;
				var factOnD1 = CostPerUnitOnD1;

				// Zero on D2 returns 0 instead of dividing. For example, D1 = 80 and D2 = 100 give
				// 100 * (1 - 0.8) = 20, then money rounding.
				if (factOnD2 != 0)
					return CurrencyHelper.MoneyPrecisionMoneyRound(100 * (1 - factOnD1 / factOnD2));
				return 0;
			}
		}
		
		public decimal SalePriceOnD1 { get; set; }
		public decimal SalePriceOnD2 { get; set; }

		public decimal SalePriceChangePercent
		{
			get
			{
				var priceOnD2 = SalePriceOnD2;
				var priceOnD1 = SalePriceOnD1;

				if (priceOnD2 != 0)
					return 100 * (1 - priceOnD1 / priceOnD2);
				return 0;
			}
		}

		public decimal ExtraChangeOnD1
		{
			get { return FinanceHelper.GetCharge(SalePriceOnD1, CostPerUnitOnD1); }
		}

		public decimal ExtraChangeOnD2
		{
			get { return FinanceHelper.GetCharge(SalePriceOnD2, CostPerUnitOnD2); }
		}

		public decimal ExtraChangeChangePercent
		{
			get
			{
				var chargeOnD2 = ExtraChangeOnD2;

				if (chargeOnD2 != 0)
					return 100 * (1 - ExtraChangeOnD1 / chargeOnD2);
				return 0;
			}
		}

		public string Department
		{
			// The cast to object makes this a reference null test that skips any overloaded == on
			// DepartmentEntity.
			get { return (object)department == null ? "" : department.NameLocal; }
		}
		public ProductType ProductType { get; set; }
		public ProductGroup ProductGroup { get; set; }

		#endregion Properties

		#endregion Product fields on Dates
	}
}
