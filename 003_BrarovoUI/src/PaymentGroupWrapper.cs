/*
 * Gives each payment category one shared display object whose ToString returns a localized label,
 * and maps a PaymentGroup or a PaymentType to one of those objects. The class does not override
 * Equals, so callers always get back the same static instance for a category and comparing by
 * reference works. The labels are read once, when the type is initialized.
 */
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI
{
	public class PaymentGroupWrapper
	{
		readonly string name;

		public PaymentGroupWrapper(string name)
		{
			this.name = name;
		}

		public override string ToString()
		{
			return name;
		}

		/// <summary>
		/// Each label comes from GetLocalName or the resources once, when the type is initialized,
		/// so a later culture change does not alter these labels.
		/// </summary>
		public static PaymentGroupWrapper CASH = new PaymentGroupWrapper(PaymentGroup.CASH.GetLocalName());
		public static PaymentGroupWrapper CARD = new PaymentGroupWrapper(PaymentGroup.CARD.GetLocalName());
		public static PaymentGroupWrapper WRITEOFF = new PaymentGroupWrapper(PaymentGroup.WRITEOFF.GetLocalName());
		public static PaymentGroupWrapper NON_CASH = new PaymentGroupWrapper(PaymentGroup.NON_CASH.GetLocalName());
		/// <summary>
		/// These last three have no branch in the PaymentGroup overload of Wrap, so only the
		/// PaymentType overload can return them.
		/// </summary>
		public static PaymentGroupWrapper VOUCHER = new PaymentGroupWrapper(Properties.Resources.PaymentGroupWrapperVoucher);
		public static PaymentGroupWrapper CONFIGURABLE = new PaymentGroupWrapper(Properties.Resources.PaymentGroupWrapperConfigurablePaymentType);
		public static PaymentGroupWrapper EXTERNAL = new PaymentGroupWrapper(Properties.Resources.PaymentGroupWrapperExternalPaymentType);
	}

	public static class PaymentGroupWrapperHelper
	{
		public static PaymentGroupWrapper Wrap(this PaymentGroup group)
		{
			if (@group == PaymentGroup.CASH)
			{
				return PaymentGroupWrapper.CASH;
			}
			if (@group == PaymentGroup.CARD)
			{
				return PaymentGroupWrapper.CARD;
			}
			if (@group == PaymentGroup.WRITEOFF)
			{
				return PaymentGroupWrapper.WRITEOFF;
			}
			if (@group == PaymentGroup.NON_CASH)
			{
				return PaymentGroupWrapper.NON_CASH;
			}
			// Any PaymentGroup value other than the four above lands here.
			throw new BrarovoException("Unexpected payment group");
		}

		/// <summary>
		/// Branch order decides overlaps: subtype checks run before group checks, so a
		/// VoucherPaymentType in the CARD group yields VOUCHER. An ExternalApiPaymentType in
		/// NON_CASH yields EXTERNAL only when its PaymentSystem is non-null and External; otherwise
		/// it falls through to NON_CASH.
		/// </summary>
		public static PaymentGroupWrapper Wrap(this PaymentType type)
		{
			if (type is CashPaymentType)
			{
				return PaymentGroupWrapper.CASH;
			}
			if (type is ConfigurablePaymentType)
			{
				return PaymentGroupWrapper.CONFIGURABLE;
			}
			if (type is VoucherPaymentType)
			{
				return PaymentGroupWrapper.VOUCHER;
			}
			if (type.PaymentGroup == PaymentGroup.CARD)
			{
				return PaymentGroupWrapper.CARD;
			}
			if (type.PaymentGroup == PaymentGroup.WRITEOFF)
			{
				return PaymentGroupWrapper.WRITEOFF;
			}
			if (type is ExternalApiPaymentType externalType)
			{
				if (externalType.PaymentSystem != null && externalType.PaymentSystem.External)
				{
					return PaymentGroupWrapper.EXTERNAL;
				}
			}
			if (type.PaymentGroup == PaymentGroup.NON_CASH)
			{
				return PaymentGroupWrapper.NON_CASH;
			}
			throw new BrarovoException("Unexpected payment type");
		}
	}
}
