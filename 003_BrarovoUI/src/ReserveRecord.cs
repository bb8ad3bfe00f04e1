/*
 * Turns a ReserveDto into a reserve or banquet report row. The constructor computes every settable
 * display field once, from dto.Reserve plus the dto's prepay sum. The overridden abstract members
 * instead read Reserve on each access, so they follow later changes to that object. The
 * delivery-only members return null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Interfaces;
using Brarovo.Data;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
	public class ReserveRecord : ReserveDeliveryRecord, IReservesReportTemplateRecord
	{
		public ReserveRecord(ReserveDto reserveDto)
		{
			// Reserve has to be assigned first because every following line reads from it.
			Reserve = reserveDto.Reserve;
			Department = Reserve.Department;
			DayOfWeek = DayOfWeekToStr(Reserve.Date.DayOfWeek);
			Time = Reserve.Date;
			// Takes the first non-empty section name among the reserved tables. It stays null when
			// there are no tables or every name is empty.
			RestaurantSection = Reserve.ReservedTables.Select(t => t.GetSectionName()).FirstOrDefault(n => !String.IsNullOrEmpty(n));
			// Table numbers are joined with ", ", so tables 3 and 7 give "3, 7", and no tables
			// give an empty string.
			ReservedTables = String.Join(", ", Reserve.ReservedTables.Select(table => table.Num.ToString()));
			Guests = Reserve.Guests;
			// 90 minutes becomes a 1:30 TimeSpan, and the next line gives DurationDouble 1.5
			// hours.
			Duration = TimeSpan.FromMinutes(Reserve.DurationMinutes);
			DurationDouble = Duration.TotalHours;
			CustomerName = Reserve.Customer != null ? Reserve.Customer.Name : string.Empty;
			CustomerPhoneNumber = Reserve.Customer != null ? Reserve.CustomerPhoneNumber : string.Empty;
			// When there is no card type, the column shows the GuiCommon NoButtonCaption resource
			// text.
			CardType = Reserve.CardType != null ? Reserve.CardType.NameLocal : Brarovo.GuiCommon.Properties.Resources.NoButtonCaption;
			CardNumber = Reserve.CardNumber;
			Comment = Reserve.Comment;
			ShouldRemind = Reserve.ShouldRemind ? Resources.ReserveRecRequired : Resources.ReserveRecNotRequired;
			// An arrival that has not been marked shows the ReserveRecNotMarked text instead of a
			// time.
			GuestComing = Reserve.GuestComing != null ? DateTimeToDateTimeStr(Reserve.GuestComing.GetValueOrFakeDefault()) : Resources.ReserveRecNotMarked;
			GuestGoOut = Reserve.GuestGoOut != null ? DateTimeToDateTimeStr(Reserve.GuestGoOut.GetValueOrFakeDefault()) : Resources.ReserveRecNotMarked;
			Status = ReserveStatusToStr(Reserve.Status, Reserve.IsBanquet, Reserve.CancelCause);
			// A cancel cause is shown only for closed reserves. Any other status leaves it empty.
			CancelCause = Reserve.Status == ReserveStatus.CLOSED ? ReserveCancelCauseToStr(Reserve.CancelCause) : string.Empty;
			// Actual duration needs both marks: arrival at 19:00 and leaving at 21:30 give 2.5
			// hours. With either mark missing, the duration is zero and ActualDurationDouble keeps
			// its default of 0.
			if (Reserve.GuestComing != null && Reserve.GuestGoOut != null)
			{
				ActualDuration = Reserve.GuestGoOut.GetValueOrFakeDefault().Subtract(Reserve.GuestComing.GetValueOrFakeDefault());
				ActualDurationDouble = ActualDuration.TotalHours;
			}
			else
			{
				ActualDuration = TimeSpan.Zero;
			}
			Created = Reserve.Created.Date;
			Modified = Reserve.Modified.Date;
			WhoCreated = Reserve.Created.User != null ? Reserve.Created.User.NameLocal : string.Empty;
			WhoModified = Reserve.Modified.User != null ? Reserve.Modified.User.NameLocal : string.Empty;
			// Closed reserves report their own paid sum. Any other status shows the dto's prepay
			// amount in the same column.
			PayedSum = Reserve.Status == ReserveStatus.CLOSED ? Reserve.PayedSum.GetValueOrFakeDefault() : reserveDto.PrepaySum.GetValueOrFakeDefault();
			PrepaySum = reserveDto.PrepaySum.GetValueOrFakeDefault();
		}

		public sealed override Reserve Reserve { get; set; }
		public sealed override Brarovo.Data.Delivery Delivery
		{
			// Always returns null, and any value assigned to the setter is discarded.
			get { return null; }
			set { }
		}
		public override ICollection<DishReportItem> SaleItems
		{
			// Builds a fresh list on every read, wrapping each banquet sale item with its ParentId
			// and the reserve date.
			get { return Reserve.BanquetSaleItems.Select(banquetSaleItem => new DishReportItem(banquetSaleItem, banquetSaleItem.ParentId.GetValueOrFakeDefault(), Reserve.Date)).ToList(); }
		}

		public override string Caption
		{
			get { return string.Format("{0} №{1}", Resources.Banquet, Reserve.OrderNumber); }
		}
		public override string ShortCaption
		{
			// Uses the first character of the Banquet resource followed by the number. For
			// example, "Banquet" with order number "12" gives "B№12".
			get { return string.Format("{0}№{1}", Resources.Banquet.Substring(0, 1), Reserve.OrderNumber); }
		}
		public override bool IsButtonChequesEnabled
		{
			get { return Reserve.IsBanquet; }
		}
		public override DateTime Date
		{
			get { return Reserve.Date; }
		}
		public override string BrdType
		{
			get { return Reserve.IsBanquet ? Resources.Banquet : Resources.Reserve; }
		}
		public override decimal Sum
		{
			// Adds each item's discount sum to the reserve's paid sum. Items of 100 and 50 with a
			// paid sum of 30 give 180.
			get { return Reserve.BanquetSaleItems.Sum(item => item.DishDiscountSum.GetValueOrFakeDefault()) + Reserve.PayedSum.GetValueOrFakeDefault(); }
		}
		public override string ActivityType
		{
			get { return Reserve.ActivityType; }
		}
		public override string OrderNum
		{
			get { return Reserve.OrderNumber; }
		}
		public override string DeliveryNumber
		{
			get { return null; }
		}
		public override string DeliveryAddress
		{
			get { return null; }
		}
		public override bool IsClosed
		{
			get { return Reserve.Status.Equals(ReserveStatus.CLOSED); }
		}
		public override bool IsButtonCashOperationsEnabled
		{
			// Enabled for every status except NEW and EATING, such as CLOSED.
			get { return !Reserve.Status.Equals(ReserveStatus.NEW) && !Reserve.Status.Equals(ReserveStatus.EATING); }
		}
		public override Guid OrderId
		{
			get { return Reserve.OrderId.GetValueOrFakeDefault(); }
		}
	}
}
