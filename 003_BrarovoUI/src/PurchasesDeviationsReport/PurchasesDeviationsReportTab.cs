/*
 * Registers a report tab whose control is a PurchasesDeviationGrid, and defines the row type that
 * pairs one ordered purchase line with one received-purchase record to compare what was ordered
 * against what arrived. Prices are taken with or without VAT according to the corporation's VAT
 * accounting setting, which is read again on every price access. Order and receipt amounts and
 * prices pass through ZeroAsNull before use. A row lacking its order side or its receipt side
 * counts as fake and passes every match check. Two comparers let callers group rows by order line
 * or by whole order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.PurchasesDeviationsReport
{
	public class PurchasesDeviationsReportTab: BaseTabPage
	{
		private const string Id = "PurchasesDeviationsReport";

		public PurchasesDeviationsReportTab(string baseTabName): base(baseTabName, 1004)
		{
		}

		public override UserControl CreateControl()
		{
			return new PurchasesDeviationGrid();
		}

		public override string GetTabPageId()
		{
			return Id;
		}
	}

	public class PurchaseDeviationExternalRecord
	{
		public PurchaseDeviationExternalRecord(PurchasesDeviationsReportItem orderPurchase,
											   PurchasesDeviationsReportReceivedItem receivedPurchase)
		{
			this.orderPurchase = orderPurchase;
			this.receivedPurchase = receivedPurchase;

			ProductContainerKey = orderPurchase.ProductContainerKey;
			// A null ContainerId is looked up as Guid.Empty.
			Container = ProductContainerKey.Product.GetContainerById(ProductContainerKey.ContainerId ?? Guid.Empty);
		}

		private readonly PurchasesDeviationsReportItem orderPurchase;
		private readonly PurchasesDeviationsReportReceivedItem receivedPurchase;

		/// <summary>
		/// Throws for any setting other than the two supported modes, so every price, price-match
		/// and price-deviation getter can throw.
		/// </summary>
		private VatAccounting VatAccounting
		{
			get
			{
				var value = CompanySetup.Corporation.VatAccounting;
				if (value.NotIn(VatAccounting.VAT_INCLUDED_IN_PRICE, VatAccounting.VAT_NOT_INCLUDED_IN_PRICE))
				{
					throw new UnsupportedEnumValueException<VatAccounting>(value);
				}
				return value;
			}
		}

		public ProductContainerKey ProductContainerKey { get; private set; }

		public Product Product
		{
			get
			{
				return ProductContainerKey.Product;
			}
		}

		public Container Container { get; private set; }

		public User Supplier
		{
			get
			{
				return orderPurchase.Order.Seller;
			}
		}

		public EdiOrderDocument Order
		{
			get
			{
				return orderPurchase.Order;
			}
		}

		public string OrderNum
		{
			get
			{
				return Order.Number;
			}
		}

		public DateTime OrderDocumentDate
		{
			get
			{
				return Order.DateIncoming;
			}
		}

		public decimal? OrderAmount
		{
			get
			{
				return orderPurchase.OrderAmount.ZeroAsNull();
			}
		}

		public decimal? OrderPrice
		{
			get
			{
				return VatAccounting.Equals(VatAccounting.VAT_INCLUDED_IN_PRICE)
						   ? orderPurchase.OrderPriceWithVat.ZeroAsNull()
						   : orderPurchase.OrderPrice.ZeroAsNull();
			}
		}

		public DateTime? OrderDate
		{
			get
			{
				return TrimTime(orderPurchase.OrderDate);
			}
		}

		/// <summary>
		/// True only when date, amount and price of the order side are all null.
		/// </summary>
		public bool IsNotOrdered
		{
			get
			{
				return OrderDate == null && OrderAmount == null && OrderPrice == null;
			}
		}

		public decimal? ActualAmount
		{
			get
			{
				return receivedPurchase.Amount.ZeroAsNull();
			}
		}

		public decimal? ActualPrice
		{
			get
			{
				return VatAccounting.Equals(VatAccounting.VAT_INCLUDED_IN_PRICE)
					? receivedPurchase.PriceWithVat.ZeroAsNull()
					: receivedPurchase.Price.ZeroAsNull();
			}
		}

		public DateTime? ActualDate
		{
			get
			{
				return TrimTime(receivedPurchase.Date);
			}
		}

		public IEnumerable<Guid> InvoiceIds
		{
			get
			{
				return receivedPurchase.InvoiceIds;
			}
		}

		public string InvoicesNums
		{
			get
			{
				return receivedPurchase.InvoiceNums.JoinWithComma();
			}
		}

		public bool IsNotReceived
		{
			get
			{
				return ActualDate == null && ActualAmount == null && ActualPrice == null;
			}
		}

		public bool AmountsMatch
		{
			get
			{
				// Compares the whole ordered amount with the sum over all receipts of this order
				// line, not just this record's receipt: ordered 10 with receipts 4 and 6 matches.
				return IsFake || (orderPurchase.OrderAmount == PurchaseTotalReceived());
			}
		}

		public bool PricesMatch
		{
			get
			{
				// A missing price on either side is a mismatch, unless the row is fake.
				return IsFake || (OrderPrice != null && ActualPrice != null && OrderPrice == ActualPrice);
			}
		}

		public bool DatesMatch
		{
			get
			{
				if (IsFake)
				{
					return true;
				}
				// With no order date the dates match; otherwise the receipt date must exist and
				// fall on the same day, since both sides are trimmed to the date.
				return OrderDate == null || ActualDate != null && ActualDate.Value == OrderDate.Value;
			}
		}

		public decimal? AmountDeviation
		{
			get
			{
				if (OrderAmount == null || ActualAmount == null)
				{
					return null;
				}
				// Uses the total received for the order line, so ordered 10 with receipts 4 and 8
				// gives 2; a zero difference is reported as null.
				var actual = PurchaseTotalReceived();
				var result = actual - OrderAmount;
				return result == 0 ? null : result;
			}
		}

		public decimal? AmountDeviationPercent
		{
			get
			{
				if (OrderAmount == null || ActualAmount == null)
				{
					return null;
				}
				var actual = PurchaseTotalReceived();
				var result = actual - OrderAmount;

				// Divides by the received total, not the ordered amount, and yields a fraction: a
				// difference of 2 on 12 received gives about 0.1667.
				return (result == null || result == 0 || actual == 0)
						   ? null
						   : result / actual;
			}
		}

		public decimal? PriceDeviation
		{
			get
			{
				if (OrderPrice == null || ActualPrice == null ||
					ActualPrice == OrderPrice)
				{
					return null;
				}
				// Positive when the receipt price is higher than ordered.
				return ActualPrice - OrderPrice;
			}
		}

		public decimal? PriceDeviationPercent
		{
			get
			{
				if (OrderPrice == null || ActualPrice == null ||
					ActualPrice == OrderPrice || OrderPrice == 0)
				{
					return null;
				}

				var result = ActualPrice - OrderPrice;
				// Relative to the order price: ordered 5 and received at 6 gives 0.2.
				return result / OrderPrice;
			}
		}

		/// <summary>
		/// Returns a new comparer on each access.
		/// </summary>
		public static IEqualityComparer<PurchaseDeviationExternalRecord> OrderPurchasesComparer
		{
			get
			{
				return new OrderPurchaseComparer();
			}
		}

		public static IEqualityComparer<PurchaseDeviationExternalRecord> OrdersComparer
		{
			get
			{
				return new OrderComparer();
			}
		}

		private decimal PurchaseTotalReceived()
		{
			// Sums Amount across every received purchase linked to the order line.
			return orderPurchase.ReceivedPurchases.Sum(received => received.Amount);
		}

		private DateTime? TrimTime(DateTime? d)
		{
			// Drops the time of day so dates compare by calendar day.
			return d == null ? (DateTime?)null : d.Value.Date;
		}

		private bool IsFake
		{
			get
			{
				// A fake row makes AmountsMatch, PricesMatch and DatesMatch return true.
				return IsNotOrdered || IsNotReceived;
			}
		}

		private sealed class OrderPurchaseComparer: IEqualityComparer<PurchaseDeviationExternalRecord>
		{
			public bool Equals(PurchaseDeviationExternalRecord x, PurchaseDeviationExternalRecord y)
			{
				// Rows built from the same order line compare equal, whatever receipt each
				// carries.
				return Equals(x.orderPurchase, y.orderPurchase);
			}

			public int GetHashCode(PurchaseDeviationExternalRecord obj)
			{
				return obj.orderPurchase.GetHashCode();
			}
		}

		private sealed class OrderComparer: IEqualityComparer<PurchaseDeviationExternalRecord>
		{
			public bool Equals(PurchaseDeviationExternalRecord x, PurchaseDeviationExternalRecord y)
			{
				// Rows from different lines of the same order compare equal.
				return Equals(x.Order, y.Order);
			}

			public int GetHashCode(PurchaseDeviationExternalRecord obj)
			{
				return obj.Order.GetHashCode();
			}
		}
	}
}
