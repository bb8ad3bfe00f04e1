/*
 * Wraps one delivery as a row of the delivery report. The constructor copies display fields from
 * the Delivery inside the DTO once, while the overridden properties read the stored Delivery on
 * every access. Status decides the money values: a closed delivery reports its paid sum, and other
 * statuses fall back to the prepayment or the dish total.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using Brarovo.Common;
using Brarovo.Common.Attributes;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using FrontUi;
using Brarovo.UI.Properties;
using DeliveryStatus = Brarovo.Data.DeliveryStatus;

namespace Brarovo.UI {
	/// <summary>
	/// Запись отчета по доставкам
	/// </summary>
	public class DeliveryRecord : ReserveDeliveryRecord {

		/// <summary>
		/// Создает запись отчета по доставкам
		/// </summary>
		public DeliveryRecord(DeliveryDto deliveryDto) {
			// Delivery must be set first, because every following line and every overridden getter
			// reads it rather than the DTO.
			Delivery = deliveryDto.Delivery;

			Department = Delivery.Department;

			DayOfWeek = DayOfWeekToStr(Delivery.Date.DayOfWeek);
			Time = Delivery.Date;

			// A group without a default table leaves the section null instead of throwing.
			RestaurantSection = Delivery.Group.DefaultTable?.GetSectionName();
			Guests = Delivery.PersonsCount;
			CustomerName = Delivery.Customer != null ? Delivery.Customer.Name : string.Empty;
			CustomerPhoneNumber = Delivery.CustomerPhoneNumber;
			Comment = Delivery.Comment;
			Status = Delivery.Status.ToString();
			CancelCause = Delivery.DeliveryCancelCause?.NameLocal;

			Created = Delivery.CreateTime;
			// For a non-closed delivery the prepayment from the DTO is shown, so PayedSum and Sum
			// can differ on the same row.
			PayedSum = Delivery.Status == DeliveryStatus.CLOSED
				? Delivery.PayedSum.GetValueOrFakeDefault()
				: deliveryDto.PrepaySum.GetValueOrFakeDefault();
		}

		#region Reserve
		/// <summary>
		/// A delivery row has no reservation, so any read or write of Reserve throws
		/// NotSupportedException.
		/// </summary>
		public sealed override Brarovo.Data.Reserve Reserve { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		#endregion

		#region Delivery
		/// <summary>
		/// Доставка
		/// </summary>
		public sealed override Brarovo.Data.Delivery Delivery { get; set; }
		#endregion
		/// <summary>
		/// Builds a new list on every read, one DishReportItem per sale item, each given the
		/// delivery's prepare time and date.
		/// </summary>
		public override ICollection<DishReportItem> SaleItems {
			get {
				return
					Delivery.DeliverySaleItems.Select(
						deliverySaleItem =>
						new DishReportItem(
							deliverySaleItem,
							deliverySaleItem.ParentId.GetValueOrFakeDefault(),
							Delivery.TimeToPrepare,
							Delivery.Date)).ToList();
			}
		}
		public override string Caption {
			get { return $"{Resources.Delivery} №{Delivery.Number}"; }
		}
		public override string ShortCaption {
			// Takes the first character of the localized word, so a word starting with D and
			// number 15 gives "D№15".
			get { return $"{Resources.Delivery.Substring(0, 1)}№{Delivery.Number}"; }
		}

		public override bool IsButtonChequesEnabled {
			get { return !Delivery.Status.Equals(DeliveryStatus.CANCELLED); }
		}

		public sealed override DateTime Date {
			get { return Delivery.Date; }
		}

		public override string BrdType {
			get { return Resources.Delivery; }
		}

		public override decimal Sum {
			get {
				// Closed gives the paid amount; any other status gives the sum of each item's
				// discounted dish sum, so items of 100 and 50 give 150.
				return
					Delivery.Status.Equals(DeliveryStatus.CLOSED)
						? Delivery.PayedSum.GetValueOrFakeDefault()
						: Delivery.DeliverySaleItems.Sum(i => i.DishDiscountSum.GetValueOrFakeDefault());
			}
		}

		public override string ActivityType {
			get { return null; }
		}

		public override string OrderNum {
			get { return DeliveryNumber; }
		}

		public override string DeliveryNumber {
			// Invariant culture keeps the text independent of regional settings, and OrderNum
			// reuses this string.
			get { return Delivery.Number.ToString(CultureInfo.InvariantCulture); }
		}

		public override string DeliveryAddress {
			get { return Delivery.Address.IsValid() ? Delivery.Address.AsString() : null; }
		}

		public override bool IsClosed {
			get { return Delivery.IsClosedOrCancelled; }
		}

		public override bool IsButtonCashOperationsEnabled {
			// Cash operations are off while the delivery is NEW and off again once it is
			// CANCELLED.
			get { return !Delivery.Status.Equals(DeliveryStatus.NEW) && !Delivery.Status.Equals(DeliveryStatus.CANCELLED); }
		}

		public override Guid OrderId {
			get {
				return Delivery.OrderId.GetValueOrFakeDefault();
			}
		}
	}
}
