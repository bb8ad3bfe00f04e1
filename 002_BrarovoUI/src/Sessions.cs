/*
 * Exposes one sold item event and the cheque record it belongs to as flat string, number and date
 * properties. Each property walks a chain of references down to a name, a formatted time or a
 * number, and falls back to an empty string, zero or a resource text when a link in the chain is
 * null. Most properties dereference the item event directly, so it must be non-null. The cheque
 * record may be null for many properties, but not for all of them. A separate formatter renders
 * any value as a two-decimal number followed by the GUI currency name.
 */
using System;
using Brarovo.Common;
using Brarovo.Framework.Data;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
	/// <summary>
	/// Acts as both the format provider and the custom formatter, so passing one instance to a
	/// formatting call routes every placeholder through Format.
	/// </summary>
	internal class BrarovoSumFormatter : IFormatProvider, ICustomFormatter
	{
		/// <summary>
		/// Returns itself for any requested type, without checking formatType.
		/// </summary>
		public object GetFormat(Type formatType)
		{
			return this;
		}

		public string Format(string format, object arg, IFormatProvider formatProvider)
		{
			// Ignores the format string and the provider, and formats with the current culture.
			// For example, 1234.5 under en-US gives "1,234.50" followed by a space and the
			// currency name. An argument that is not IFormattable, such as a string, appears
			// unchanged before the currency name.
			return string.Format("{0:n2} {1}", arg, CurrencyHelper.GuiCurrencyName);
		}
	}

	public class DishHelper
	{
		private readonly ChequeRecord chequeRecord;
		private readonly ItemSaleEvent itemSaleEvent;

		public ItemSaleEvent SourceEvent
		{
			get
			{
				return itemSaleEvent;
			}
		}

		public ChequeRecord Cheque
		{
			get
			{
				return chequeRecord;
			}
		}

		/// <summary>
		/// Neither argument is checked. A null event makes most getters throw. A null cheque breaks
		/// only the getters that lack their own guard, such as SessionNum, CashRegisterName,
		/// PayTypes and GuestName.
		/// </summary>
		public DishHelper(ItemSaleEvent Event, ChequeRecord chequeRecord)
		{
			itemSaleEvent = Event;
			this.chequeRecord = chequeRecord;
		}

		public string WaiterName
		{
			get
			{
				LocalizableNamePersistedEntity waiter = itemSaleEvent.Waiter;
				if (waiter == null)
				{
					// A missing waiter yields a localized placeholder text, not the empty string
					// that the other name properties return.
					return Resources.DishHelperUnknown;
				}
				return waiter.NameLocal;
			}
		}

		public string Department
		{
			get
			{
				if (chequeRecord != null && chequeRecord.SourceEvent != null && chequeRecord.SourceEvent.Department != null)
				{
					return chequeRecord.SourceEvent.Department.NameLocal;
				}
				return "";
			}
		}

		public string DishName
		{
			get
			{
				if (itemSaleEvent.DishInfo == null)
				{
					return string.Empty;
				}
				return itemSaleEvent.DishInfo.NameLocal;
			}
		}

		public string DishCode
		{
			get
			{
				if (itemSaleEvent.DishInfo == null)
				{
					return string.Empty;
				}
				return itemSaleEvent.DishInfo.Num;
			}
		}

		public string OpenTime
		{
			get
			{
				// The stored time goes through DateTime.ToLocalTime, which treats an Unspecified
				// kind as UTC. The "g" format then gives short date plus short time in the current
				// culture.
				DateTime valueOrFakeDefault = itemSaleEvent.OpenTime.GetValueOrFakeDefault<DateTime>();
				valueOrFakeDefault = valueOrFakeDefault.ToLocalTime();
				return valueOrFakeDefault.ToString("g");
			}
		}

		public string CardOwner
		{
			get
			{
				if (chequeRecord == null)
				{
					return "";
				}
				return chequeRecord.CardUser;
			}
		}

		public string CreditUser
		{
			get
			{
				if (chequeRecord == null)
				{
					return string.Empty;
				}
				return chequeRecord.CreditUser;
			}
		}

		public string CardNumber
		{
			get
			{
				if (chequeRecord == null)
				{
					return string.Empty;
				}
				return chequeRecord.CardNumber;
			}
		}

		public string UniqOrderId
		{
			get
			{
				if (chequeRecord == null || chequeRecord.SourceEvent == null)
				{
					return "";
				}
				return chequeRecord.SourceEvent.Id.ToString();
			}
		}

		public decimal DiscountPercent
		{
			get
			{
				if (chequeRecord == null || chequeRecord.SourceOrderEvent == null || chequeRecord.SourceOrderEvent.Discount == null)
				{
					return decimal.Zero;
				}
				return chequeRecord.SourceOrderEvent.Discount.Percent.GetValueOrFakeDefault<decimal>();
			}
		}

		public decimal IncreasePercent
		{
			get
			{
				if (chequeRecord == null || chequeRecord.SourceOrderEvent == null || chequeRecord.SourceOrderEvent.Increase == null)
				{
					return decimal.Zero;
				}
				return chequeRecord.SourceOrderEvent.Increase.Percent.GetValueOrFakeDefault<decimal>();
			}
		}

		public string OpenDate
		{
			get
			{
				if (chequeRecord == null)
				{
					return "";
				}
				// The dots are literal in this custom pattern, so the output is year, zero-padded
				// month and zero-padded day separated by dots, whatever the culture's date
				// separator.
				return chequeRecord.SourceDate.ToString("yyyy.MM.dd");
			}
		}

		public int YearOpen
		{
			get
			{
				if (chequeRecord == null || chequeRecord.SourceOrderEvent == null)
				{
					return 0;
				}
				// Year, Mounth and DayOfWeekOpen pass the order open time through
				// BusinessStartDateTime. HourOpen and HourClose read the raw hour instead, and
				// none of these convert to local time the way OpenTime does.
				return chequeRecord.SourceOrderEvent.OpenTime.GetValueOrFakeDefault<DateTime>().BusinessStartDateTime().Year;
			}
		}

		public string DishCategory
		{
			get
			{
				ItemSaleEvent itemSaleEvent = this.itemSaleEvent;
				// Written out as a null-conditional check, so a null event also yields an empty
				// string here instead of throwing.
				if (((itemSaleEvent != null) ? itemSaleEvent.DishInfo : null) != null && itemSaleEvent.DishInfo.Category != null)
				{
					return itemSaleEvent.DishInfo.Category.NameLocal;
				}
				return "";
			}
		}

		public string DishGroup
		{
			get
			{
				if (itemSaleEvent != null && itemSaleEvent.DishInfo != null && itemSaleEvent.DishInfo.Parent != null)
				{
					return itemSaleEvent.DishInfo.Parent.NameLocal;
				}
				return "";
			}
		}

		public string DishComment
		{
			get
			{
				return itemSaleEvent.Comment ?? string.Empty;
			}
		}

		public string RestaurantSection
		{
			get
			{
				ItemSaleEvent itemSaleEvent = this.itemSaleEvent;
				if (((itemSaleEvent != null) ? itemSaleEvent.RestaurantSection : null) == null)
				{
					return "";
				}
				return this.itemSaleEvent.RestaurantSection.NameLocal;
			}
		}

		public string JurName
		{
			get
			{
				if (chequeRecord != null && chequeRecord.SourceEvent != null && chequeRecord.SourceEvent.Department != null && chequeRecord.SourceEvent.Department.Parent != null)
				{
					// Uses the parent's ToString rather than NameLocal, so the text depends on
					// that type's override.
					return chequeRecord.SourceEvent.Department.Parent.ToString();
				}
				return "";
			}
		}

		public string CookingPlace
		{
			get
			{
				ItemSaleEvent itemSaleEvent = this.itemSaleEvent;
				if (((itemSaleEvent != null) ? itemSaleEvent.CookingPlace : null) == null)
				{
					return "";
				}
				return itemSaleEvent.CookingPlace.NameLocal;
			}
		}

		public string RestorauntGroup
		{
			get
			{
				if (itemSaleEvent != null && itemSaleEvent.RestaurantSection != null && itemSaleEvent.RestaurantSection.Group != null)
				{
					return itemSaleEvent.RestaurantSection.Group.NameLocal;
				}
				return "";
			}
		}

		public string CashRegisterName
		{
			get
			{
				// Only the order event and its register are checked; a null cheque record throws
				// here.
				if (chequeRecord.SourceOrderEvent == null || chequeRecord.SourceOrderEvent.CashRegister == null)
				{
					return "";
				}
				return chequeRecord.SourceOrderEvent.CashRegister.NameLocal;
			}
		}

		public string CardType
		{
			get
			{
				if (chequeRecord == null)
				{
					return string.Empty;
				}
				return chequeRecord.CardType;
			}
		}

		public string PrintTime
		{
			get
			{
				DateTime valueOrFakeDefault = itemSaleEvent.PrintTime.GetValueOrFakeDefault<DateTime>();
				valueOrFakeDefault = valueOrFakeDefault.ToLocalTime();
				// The "t" format gives the short time alone, without the date, after the same
				// local conversion as OpenTime.
				return valueOrFakeDefault.ToString("t");
			}
		}

		public string DeliverTime
		{
			get
			{
				DateTime valueOrFakeDefault = itemSaleEvent.DeliverTime.GetValueOrFakeDefault<DateTime>();
				valueOrFakeDefault = valueOrFakeDefault.ToLocalTime();
				return valueOrFakeDefault.ToString("t");
			}
		}

		public int SessionNum
		{
			get
			{
				// Has no null guard, so it requires a cheque record.
				return chequeRecord.SourceSessionNum;
			}
		}

		public int HourOpen
		{
			get
			{
				if (chequeRecord == null || chequeRecord.SourceOrderEvent == null)
				{
					return 0;
				}
				return chequeRecord.SourceOrderEvent.OpenTime.GetValueOrFakeDefault<DateTime>().Hour;
			}
		}

		public int HourClose
		{
			get
			{
				if (chequeRecord == null || chequeRecord.SourceOrderEvent == null)
				{
					return 0;
				}
				return chequeRecord.SourceOrderEvent.CloseTime.GetValueOrFakeDefault<DateTime>().Hour;
			}
		}

		public string DayOfWeekOpen
		{
			get
			{
				if (chequeRecord != null && chequeRecord.SourceOrderEvent != null)
				{
					// The weekday is taken from the business start date, not the raw open time,
					// and then mapped to a localized name.
					DateTime dateTime = chequeRecord.SourceOrderEvent.OpenTime.GetValueOrFakeDefault<DateTime>().BusinessStartDateTime();
					DayOfWeek dayOfWeek = dateTime.DayOfWeek;
					switch (dayOfWeek)
					{
					case DayOfWeek.Sunday:
						return Resources.DishHelperSunday;
					case DayOfWeek.Monday:
						return Resources.DishHelperMonday;
					case DayOfWeek.Tuesday:
						return Resources.DishHelperTuesday;
					case DayOfWeek.Wednesday:
						return Resources.DishHelperWednesday;
					case DayOfWeek.Thursday:
						return Resources.DishHelperThursday;
					case DayOfWeek.Friday:
						return Resources.DishHelperFriday;
					case DayOfWeek.Saturday:
						return Resources.DishHelperSaturday;
					default:
						// Reached only for DayOfWeek values outside the seven named days.
						return string.Empty;
					}
				}
				return string.Empty;
			}
		}

		public int Mounth
		{
			get
			{
				if (chequeRecord == null || chequeRecord.SourceOrderEvent == null)
				{
					return 0;
				}
				return chequeRecord.SourceOrderEvent.OpenTime.GetValueOrFakeDefault<DateTime>().BusinessStartDateTime().Month;
			}
		}

		public int DishNumber
		{
			get
			{
				// Constant per row, so summing this property over rows counts the items.
				return 1;
			}
		}

		public int OrderNum
		{
			get
			{
				return itemSaleEvent.OrderNum;
			}
		}

		public string TableNum
		{
			get
			{
				return itemSaleEvent.TableNum;
			}
		}

		public int TableNumInt
		{
			get
			{
				int result;
				// Parses with the current culture. "12" gives 12, while "12a", an empty string or
				// null give 0.
				if (!int.TryParse(itemSaleEvent.TableNum, out result))
				{
					return 0;
				}
				return result;
			}
		}

		public decimal DishPrice
		{
			get
			{
				return itemSaleEvent.DishPrice.GetValueOrFakeDefault<decimal>();
			}
		}

		/// <summary>
		/// Returns the same unrounded value as DishPrice; DishAmountInt and DishSumInt mirror their
		/// counterparts in the same way.
		/// </summary>
		public decimal DishPriceInt
		{
			get
			{
				return itemSaleEvent.DishPrice.GetValueOrFakeDefault<decimal>();
			}
		}

		public decimal DishAmount
		{
			get
			{
				return itemSaleEvent.DishAmount.GetValueOrFakeDefault<decimal>();
			}
		}

		public decimal DishAmountInt
		{
			get
			{
				return itemSaleEvent.DishAmount.GetValueOrFakeDefault<decimal>();
			}
		}

		public decimal DishSum
		{
			get
			{
				return itemSaleEvent.DishSum.GetValueOrFakeDefault<decimal>();
			}
		}

		public decimal DishSumInt
		{
			get
			{
				return itemSaleEvent.DishSum.GetValueOrFakeDefault<decimal>();
			}
		}

		public decimal SumInt
		{
			get
			{
				if (chequeRecord == null)
				{
					return decimal.Zero;
				}
				return chequeRecord.SumInt;
			}
		}

		public decimal FullSumInt
		{
			get
			{
				if (chequeRecord == null)
				{
					return decimal.Zero;
				}
				return chequeRecord.FullSumInt;
			}
		}

		public decimal Discount
		{
			get
			{
				return itemSaleEvent.Discount.GetValueOrFakeDefault<decimal>();
			}
		}

		public decimal Increase
		{
			get
			{
				return itemSaleEvent.Increase.GetValueOrFakeDefault<decimal>();
			}
		}

		public decimal DishDiscountSum
		{
			get
			{
				// A removed item reports zero here, while DishDiscountSumInt still returns the
				// stored value. For example, a removed item with a stored 150 gives 0 here and 150
				// there.
				if (itemSaleEvent.RemovalType == null)
				{
					return itemSaleEvent.DishDiscountSum.GetValueOrFakeDefault<decimal>();
				}
				return decimal.Zero;
			}
		}

		public decimal DishDiscountSumInt
		{
			get
			{
				return itemSaleEvent.DishDiscountSum.GetValueOrFakeDefault<decimal>();
			}
		}

		public string CashRegister
		{
			get
			{
				return chequeRecord.SourceCashRegister;
			}
		}

		public int PrechequeGuestNum
		{
			get
			{
				// The stored guest number is shifted up by one, so a stored 0 is shown as 1.
				return itemSaleEvent.PrechequeGuestNum + 1;
			}
		}

		public string PayTypes
		{
			get
			{
				return chequeRecord.PayTypes;
			}
		}

		public string PaymentTypeGroup
		{
			get
			{
				return chequeRecord.PaymentTypeGroup;
			}
		}

		public string GuestCard
		{
			get
			{
				return chequeRecord.GuestCard;
			}
		}

		public string GuestName
		{
			get
			{
				// Reads the same field as CardOwner but without its null guard.
				return chequeRecord.CardUser;
			}
		}

		public string AuthUser
		{
			get
			{
				return chequeRecord.AuthUser;
			}
		}

		public string ProblemName
		{
			get
			{
				// The order of checks sets precedence: a write-off payment type wins over any
				// deletion status. NOT_DELETED gives an empty string, DELETED_WITH_WRITEOFF gives
				// its own text, and every other status falls through to the "deleted without
				// write-off" text.
				if (itemSaleEvent.WriteoffPaymentType != null)
				{
					return Resources.DishHelperWriteOffOnTheHouse;
				}
				if (itemSaleEvent.DeletedWithWriteoff == DishDeletionStatus.NOT_DELETED)
				{
					return string.Empty;
				}
				if (itemSaleEvent.DeletedWithWriteoff == DishDeletionStatus.DELETED_WITH_WRITEOFF)
				{
					return Resources.DishHelperDeletedWithWriteOff;
				}
				return Resources.DishHelperDeletedWithoutWriteOff;
			}
		}

		public int ProblemPriority
		{
			get
			{
				return chequeRecord.ProblemPriority;
			}
		}

		public string WriteoffUser
		{
			get
			{
				return chequeRecord.WriteoffUser;
			}
		}

		public string NonCashPaymentType
		{
			get
			{
				// Guards the event as well, so a null event yields an empty string here instead of
				// throwing.
				if (itemSaleEvent == null || itemSaleEvent.WriteoffPaymentType == null)
				{
					return "";
				}
				return itemSaleEvent.WriteoffPaymentType.NameLocal;
			}
		}

		public string RemovalType
		{
			get
			{
				if (itemSaleEvent == null || itemSaleEvent.RemovalType == null)
				{
					return string.Empty;
				}
				return itemSaleEvent.RemovalType.NameLocal;
			}
		}

		public decimal NDSSum
		{
			get
			{
				// Uses the same GetValueOrFakeDefault fallback as the other sums when no tax
				// amount is stored.
				return itemSaleEvent.NdsSum.GetValueOrFakeDefault<decimal>();
			}
		}
	}
}
