/*
 * Models one what-if selling price, entered either as a price (Value) or as a markup on cost, and
 * keeps the other in step. Each price change also produces a VAT-adjusted price, which Delta and
 * DeltaSum compare with the cost and with the sum. Two flags record which input the user set last.
 * For dishes, RecalculateAccordingTo uses them to keep that input fixed when the dish cost
 * changes. The valueChanged callback reports price updates.
 */
using System;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Foodcost
{
	public class FoodcostWhatIfPrice
	{
		private readonly decimal cost;
		private decimal calculatedDishCost;
		private readonly decimal amount;
		private readonly decimal sum;
		private decimal? value;
		private decimal? markup;
		private decimal? valueAccordingToVat;
		private readonly decimal productVat;
		private readonly bool accordingToVatSettings;
		private readonly bool isDish;
		private readonly Action valueChanged;
		private bool isValueManualEntered;
		private bool isMarkupManualEntered;

		public FoodcostWhatIfPrice()
		{
		}

		public FoodcostWhatIfPrice(decimal sum, decimal cost, decimal amount, decimal productVat, Action valueChanged, bool accordingToVatSettings, bool isDish)
		{
			this.sum = sum;
			this.cost = cost;
			calculatedDishCost = cost;
			this.amount = amount;
			this.productVat = productVat;
			this.valueChanged = valueChanged;
			this.accordingToVatSettings = accordingToVatSettings;
			this.isDish = isDish;
		}

		private VatAccounting VatAccounting
		{
			get
			{
				VatAccounting result = CompanySetup.Corporation.VatAccounting;
				// Any accounting mode other than the two the VAT conversion handles throws.
				if (!result.In(VatAccounting.VAT_INCLUDED_IN_PRICE, VatAccounting.VAT_NOT_INCLUDED_IN_PRICE))
					throw new UnsupportedEnumValueException<VatAccounting>(result);
				return result;
			}
		}

		public decimal? Value
		{
			get
			{
				return value;
			}
			set
			{
				this.value = value;
				SetValueAccordingVat();
				IsValueManualEntered = true;
				// Markup is relative to cost: cost 10 and price 12 give 0.2; a zero cost gives
				// markup 0, and a null price gives a null markup.
				markup = value.HasValue
					? CurrentCost == 0
						? 0
						: (value - CurrentCost) / CurrentCost
					: null;
				if (valueChanged != null)
					valueChanged();
			}
		}

		public decimal? Markup
		{
			get
			{
				return markup;
			}
			set
			{
				markup = value;
				IsMarkupManualEntered = true;
				// Cost 10 and markup 0.2 give a price of 12; a null markup makes the price null.
				RecalculateValue(markup);
			}
		}

		public decimal? Delta
		{
			get
			{
				// Null until a price exists, because the lifted arithmetic carries the null
				// through.
				return valueAccordingToVat*amount - CurrentCost;
			}
		}

		public decimal? DeltaSum
		{
			get
			{
				return valueAccordingToVat * amount - sum;
			}
		}

		public bool IsValueManualEntered
		{
			get
			{
				return isValueManualEntered;
			}
			private set
			{
				isValueManualEntered = value;
				// The two flags exclude each other: setting one to true clears the other.
				if (isValueManualEntered)
					isMarkupManualEntered = false;
			}
		}

		public bool IsMarkupManualEntered
		{
			get
			{
				return isMarkupManualEntered;
			}
			private set
			{
				isMarkupManualEntered = value;
				if (isMarkupManualEntered)
					isValueManualEntered = false;
			}
		}

		public decimal CurrentCost
		{
			// Dishes use the cost last passed to RecalculateAccordingTo; other items keep the
			// constructor cost.
			get { return isDish ? calculatedDishCost : cost; }
		}

		public void RecalculateAccordingTo(decimal newDishCost)
		{
			if (!isDish) return;
			calculatedDishCost = newDishCost;

			// The last manual input stays fixed: a set markup yields a new price, a set price
			// yields a new markup. Only the markup branch calls valueChanged.
			if (IsMarkupManualEntered)
				RecalculateValue(markup);
			else if (IsValueManualEntered)
				markup = CurrentCost == 0
					? 0
					: (value - CurrentCost) / CurrentCost;
		}

		private void SetValueAccordingVat()
		{
			// A productVat of 20 gives 1.2.
			var vatToAdd = 1 + productVat/100;

			if (VatAccounting.Equals(VatAccounting.VAT_INCLUDED_IN_PRICE))
			{
				// When the price already matches the VAT settings it is taken as is; otherwise VAT
				// is added (20%: 10 becomes 12) under included accounting, or removed (12 becomes
				// 10) under not-included accounting.
				valueAccordingToVat = accordingToVatSettings
					? value
					: value*vatToAdd;
				return;
			}

			if (VatAccounting.Equals(VatAccounting.VAT_NOT_INCLUDED_IN_PRICE))
			{
				valueAccordingToVat = accordingToVatSettings
					? value
					: value/vatToAdd;
			}
		}

		private void RecalculateValue(decimal? newMarkup)
		{
			value = CurrentCost * (1 + newMarkup);
			SetValueAccordingVat();
			if (valueChanged != null)
				valueChanged();
		}
	}
}
