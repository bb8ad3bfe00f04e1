/*
 * Abstract base for a report row that represents either a reserve or a delivery. Subclasses supply
 * the source-bound values through the abstract properties and fill the settable display
 * properties, which are plain text, time and number fields. The protected static helpers turn
 * dates, weekdays, reserve statuses and cancel causes into display text taken from the resources.
 */
using System;
using System.Collections.Generic;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
	public abstract class ReserveDeliveryRecord
	{
		#region Abstract properties

		public abstract Reserve Reserve { get; set; }
		public abstract Brarovo.Data.Delivery Delivery { get; set; }
		public abstract ICollection<DishReportItem> SaleItems { get; }
		public abstract string Caption { get; }
		public abstract string ShortCaption { get; }
		public abstract bool IsButtonChequesEnabled { get; }
		public abstract DateTime Date { get; }
		public abstract string BrdType { get; }
		public abstract decimal Sum { get; }
		public abstract string ActivityType { get; }
		public abstract string OrderNum { get; }
		public abstract string DeliveryNumber { get; }
		public abstract string DeliveryAddress { get; }
		public abstract bool IsClosed { get; }
		public abstract bool IsButtonCashOperationsEnabled { get; }
		public abstract Guid OrderId { get; }

		#endregion

		#region Properties

		public DepartmentEntity Department { get; set; }
		
		public string DayOfWeek { get; set; }
		
		public DateTime Time { get; set; }
		
		public string RestaurantSection { get; set; }
		
		public string ReservedTables { get; set; }
		
		public TimeSpan Duration { get; set; }
		
		public double DurationDouble { get; set; }

		public string CustomerName { get; set; }
		
		public string CustomerPhoneNumber { get; set; }

		public string CardType { get; set; }
		
		public string CardNumber { get; set; }
		
		public string Comment { get; set; }

		public string ShouldRemind { get; set; }

		public string GuestComing { get; set; }
		
		public string GuestGoOut { get; set; }

		public string Status { get; set; }
		
		public string CancelCause { get; set; }
		
		public string WhoCreated { get; set; }
		
		public DateTime? Created { get; set; }
		
		public string WhoModified { get; set; }
		
		public DateTime? Modified { get; set; }

		public TimeSpan ActualDuration { get; set; }
		
		public double ActualDurationDouble { get; set; }
		
		public int Guests { get; set; }
		
		/// <summary>
		/// The protected setter means only subclasses fill PayedSum and PrepaySum. Outside code can
		/// only read them.
		/// </summary>
		public decimal PayedSum { get; protected set; }
		
		public decimal PrepaySum { get; protected set; }

		#endregion

		#region Protected methods

		protected static string DateTimeToDateTimeStr(DateTime date)
		{
			// Uses a fixed day.month.year pattern with a zero-padded day and month and a 24-hour
			// clock. The ':' separator follows the current culture.
			return date.ToString("dd.MM.yyyy HH:mm");
		}

		protected static string DateTimeToDateStr(DateTime date)
		{
			return date.ToString("dd.MM.yyyy");
		}

		protected static string DayOfWeekToStr(DayOfWeek day)
		{
			// The day name comes from the lookup returned by DateTimeUtils.GetDayNames(false),
			// keyed by the DayOfWeek value.
			return Brarovo.Common.DateTimeUtils.GetDayNames(false)[day];
		}

		protected static string ReserveCancelCauseToStr(ReserveCancelCause cancelCause)
		{
			// A cause that matches none of the four cases leaves the result as an empty string.
			string cancelCauseStr = string.Empty;
			switch (cancelCause)
			{
				case ReserveCancelCause.GUEST_LEFT:
					cancelCauseStr = Resources.ReservesPageGuestLeft;
					break;
				case ReserveCancelCause.GUEST_NOT_ARRIVED:
					cancelCauseStr = Resources.ReservesPageGuestNotArrived;
					break;
				case ReserveCancelCause.GUEST_REFUSED:
					cancelCauseStr = Resources.ReservesPageGuestRefused;
					break;
				case ReserveCancelCause.OTHER:
					cancelCauseStr = Resources.ReservesPageOther;
					break;
			}
			return cancelCauseStr;
		}

		/// <summary>
		/// Statuses are checked in the order NEW, EATING, CLOSED, and any other status gives empty
		/// text. For CLOSED, GUEST_LEFT selects the "guest left" texts and every other cause
		/// selects the "cancelled" texts. The banquet flag then picks the banquet or reserve
		/// variant, so CLOSED with GUEST_REFUSED and isBanquet true returns BanquetGuestCancelled.
		/// </summary>
		protected static string ReserveStatusToStr(ReserveStatus reserveStatus, bool isBanquet, ReserveCancelCause cancelCause)
		{
			// A missing status yields empty text before any comparison is made.
			if(reserveStatus == null)
			{
				return string.Empty;
			}
			if(reserveStatus == ReserveStatus.NEW)
			{
				return Resources.ReservesPageNew;
			}
			if(reserveStatus == ReserveStatus.EATING)
			{
				return Resources.ReservesPageGuestArrived;
			}
			if(reserveStatus == ReserveStatus.CLOSED)
			{
				if(cancelCause == ReserveCancelCause.GUEST_LEFT)
				{
					if(!isBanquet)
					{
						return Resources.ReserveGuestLeft;
					}
					return Resources.BanquetGuestLeft;
				}
				if(!isBanquet)
				{
					return Resources.ReserveGuestCancelled;
				}
				return Resources.BanquetGuestCancelled;
			}
			return string.Empty;
		}

		#endregion
	}
}
