/*
 * Sorts cheque types between the XSLT and Razor template engines. It maps each type to its default
 * template text and each Razor type to its model interface, and maps the root element names of
 * preview XML back to cheque types. Only the nine types in XsltChequeTypes are XSLT; every other
 * type is treated as Razor. The two name-to-type functions are the lookups
 * ChequeTemplatesPreviewData uses to match embedded sample files to a type, and their null result
 * for unknown names lets it skip files. A new cheque type that is not added to GetDefaultTemplate,
 * or, for Razor, to GetRazorModelType, makes those methods throw ArgumentOutOfRangeException.
 */
using System;
using System.Collections.Generic;

using Brarovo.Data;
using Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels;
using Brarovo.Framework.ComponentModel;

using Templates = Brarovo.Front.PrintTemplates.Cheques.Xslt.Templates;
using RazorTemplates = Brarovo.Front.PrintTemplates.Cheques.Razor.Templates;

namespace Brarovo.Configuration.ChequeTemplates
{
	/// <summary>
	/// Extension and helper methods over ChequeType used by the cheque template configuration.
	/// </summary>
	internal static class ChequeTypeExtensions
	{
		/// <param name="chequeType">Не равен null.</param>
		internal static bool IsRazorChequeType(this ChequeType chequeType)
		{
			if (chequeType == null)
				throw new ArgumentNullException("chequeType");

			// The test is by exclusion, so a type missing from XsltChequeTypes, including one
			// added later, is reported as Razor.
			return !XsltChequeTypes.Contains(chequeType);
		}

		/// <param name="chequeType">Не равен null.</param>
		internal static String GetDefaultTemplate(this ChequeType chequeType)
		{
			if (chequeType == null)
				throw new ArgumentNullException("chequeType");

			// Checked one at a time: the XSLT types first, returning text from the Xslt Templates
			// class, then the Razor types, returning text from the Razor Templates class.
			if (chequeType == ChequeType.BILL)
				return Templates.BillCheque;
			if (chequeType == ChequeType.CASH)
				return Templates.CashCheque;
			if (chequeType == ChequeType.CASH_MEMO)
				return Templates.CashMemoCheque;
			if (chequeType == ChequeType.DELIVERY_BILL)
				return Templates.DeliveryBillCheque;
			if (chequeType == ChequeType.DELIVERY_STICKER)
				return Templates.DeliverySticker;
			if (chequeType == ChequeType.BRARATROCARD)
				return Templates.BraratroCard;
			if (chequeType == ChequeType.PRICE_TICKET)
				return Templates.PriceTicket;
			if (chequeType == ChequeType.SERVICE)
				return Templates.ServiceCheque;
			if (chequeType == ChequeType.TABLES_RESERVE)
				return Templates.TablesReserveInfo;
			if (chequeType == ChequeType.RAZOR_BILL_CHEQUE)
				return RazorTemplates.BillCheque;
			if (chequeType == ChequeType.RAZOR_CASH_MEMO_CHEQUE)
				return RazorTemplates.CashMemoCheque;
			if (chequeType == ChequeType.RAZOR_COOKING_COMPLETE_CHEQUE)
				return RazorTemplates.CookingCompleteCheque;
			if (chequeType == ChequeType.RAZOR_DELIVERY_BILL_CHEQUE)
				return RazorTemplates.DeliveryBillCheque;
			if (chequeType == ChequeType.RAZOR_DELIVERY_STICKER)
				return RazorTemplates.DeliverySticker;
			if (chequeType == ChequeType.RAZOR_DELIVERY_STICKER_FOR_REGULAR_ORDER)
				return RazorTemplates.DeliveryStickerForRegularOrder;
			if (chequeType == ChequeType.RAZOR_COOKING_COMPLETE_STICKER)
				return RazorTemplates.CookingCompleteSticker;
			if (chequeType == ChequeType.RAZOR_BRARATRO_CARD)
				return RazorTemplates.BraratroCard;
			if (chequeType == ChequeType.RAZOR_BRARATRO_CARD_SHORT)
				return RazorTemplates.BraratroCardShort;
			if (chequeType == ChequeType.RAZOR_PAST_ORDER_CASH_MEMO_CHEQUE)
				return RazorTemplates.PastOrderCashMemoCheque;
			if (chequeType == ChequeType.RAZOR_PAY_IN_OUT)
				return RazorTemplates.PayInOut;
			if (chequeType == ChequeType.RAZOR_PREPAY_CHEQUE)
				return RazorTemplates.PrepayCheque;
			if (chequeType == ChequeType.RAZOR_PRICE_TICKET)
				return RazorTemplates.PriceTicket;
			if (chequeType == ChequeType.RAZOR_RECEIPT_CHEQUE)
				return RazorTemplates.ReceiptCheque;
			if (chequeType == ChequeType.RAZOR_SERVICE_CHEQUE)
				return RazorTemplates.ServiceCheque;
			if (chequeType == ChequeType.RAZOR_TABLES_RESERVE)
				return RazorTemplates.TablesReserve;
			if (chequeType == ChequeType.RAZOR_BANQUET_PRELIMINARY_CHEQUE)
				return RazorTemplates.BanquetPreliminaryCheque;
			if (chequeType == ChequeType.RAZOR_COURIER_ROUTE_LIST)
				return RazorTemplates.CourierRouteList;
			if (chequeType == ChequeType.RAZOR_CASH_REGISTER_CHEQUE_ADDITION)
				return RazorTemplates.CashRegisterChequeAddition;
			if (chequeType == ChequeType.RAZOR_CASH_REGISTER_CORRECTION_CHEQUE_ADDITION)
				return RazorTemplates.CashRegisterCorrectionChequeAddition;
			if (chequeType == ChequeType.RAZOR_VAT_INVOICE)
				return RazorTemplates.VatInvoice;

			// Reached by any type not listed above, so each type needs its own branch here.
			throw new ArgumentOutOfRangeException("chequeType", chequeType, "Unknown cheque type");
		}

		/// <param name="xsltModelType">Не равен null.</param>
		internal static ChequeType XsltModelTypeToChequeType(String xsltModelType)
		{
			if (xsltModelType == null)
				throw new ArgumentNullException("xsltModelType");

			// Keys are root element names of XSLT preview files; the string switch is
			// case-sensitive, so "bill" does not match "Bill".
			switch (xsltModelType)
			{
				case "Bill":
					return ChequeType.BILL;

				case "CashMemo":
					return ChequeType.CASH_MEMO;

				// The root name "Receipt" maps to CASH; no XSLT type has a matching name.
				case "Receipt":
					return ChequeType.CASH;

				case "Service":
					return ChequeType.SERVICE;

				case "PriceTicket":
					return ChequeType.PRICE_TICKET;

				case "BraratroCard":
					return ChequeType.BRARATROCARD;

				case "TablesReserve":
					return ChequeType.TABLES_RESERVE;

				case "DeliveryBill":
					return ChequeType.DELIVERY_BILL;

				case "DeliverySticker":
					return ChequeType.DELIVERY_STICKER;

				// Unknown names give null instead of throwing, so GetPreviewDataNames can simply
				// drop such files.
				default:
					return null;
			}
		}

		/// <param name="razorModelType">Не равен null.</param>
		internal static ChequeType RazorModelTypeToChequeType(String razorModelType)
		{
			if (razorModelType == null)
				throw new ArgumentNullException("razorModelType");

			// Keys are root element names of Razor preview files, matched case-sensitively.
			switch (razorModelType)
			{
				case "BillCheque":
					return ChequeType.RAZOR_BILL_CHEQUE;

				case "CashMemoCheque":
					return ChequeType.RAZOR_CASH_MEMO_CHEQUE;

				case "CookingCompleteCheque":
					return ChequeType.RAZOR_COOKING_COMPLETE_CHEQUE;

				case "DeliveryBillCheque":
					return ChequeType.RAZOR_DELIVERY_BILL_CHEQUE;

				// "DeliverySticker", "PriceTicket" and "TablesReserve" also appear in the XSLT map
				// but give Razor types here; which map applies depends on the resource folder the
				// file was found in.
				case "DeliverySticker":
					return ChequeType.RAZOR_DELIVERY_STICKER;

				case "DeliveryStickerForRegularOrder":
					return ChequeType.RAZOR_DELIVERY_STICKER_FOR_REGULAR_ORDER;

				case "CookingCompleteSticker":
					return ChequeType.RAZOR_COOKING_COMPLETE_STICKER;

				// Six different root names share one cheque type, so sample files of any of these
				// shapes are offered as previews for RAZOR_SERVICE_CHEQUE; GetRazorModelType
				// matches this by returning the common base interface.
				case "WholeCourseServeCheque":
				case "ServiceCheque":
				case "BanquetServiceCheque":
				case "ProductsServeCheque":
				case "DeleteProductsServiceCheque":
				case "DeleteModifiersServiceCheque":
					return ChequeType.RAZOR_SERVICE_CHEQUE;

				case "BraratroCardCheque":
					return ChequeType.RAZOR_BRARATRO_CARD;

				case "BraratroCardShortCheque":
					return ChequeType.RAZOR_BRARATRO_CARD_SHORT;

				case "PastOrderCashMemoCheque":
					return ChequeType.RAZOR_PAST_ORDER_CASH_MEMO_CHEQUE;

				case "PayInOut":
					return ChequeType.RAZOR_PAY_IN_OUT;

				case "PrepayCheque":
					return ChequeType.RAZOR_PREPAY_CHEQUE;

				case "PriceTicket":
					return ChequeType.RAZOR_PRICE_TICKET;

				case "ReceiptCheque":
					return ChequeType.RAZOR_RECEIPT_CHEQUE;

				case "TablesReserve":
					return ChequeType.RAZOR_TABLES_RESERVE;

				case "BanquetPreliminaryCheque":
					return ChequeType.RAZOR_BANQUET_PRELIMINARY_CHEQUE;

				case "CourierRouteList":
					return ChequeType.RAZOR_COURIER_ROUTE_LIST;

				case "CashRegisterChequeAddition":
					return ChequeType.RAZOR_CASH_REGISTER_CHEQUE_ADDITION;

				case "CashRegisterCorrectionChequeAddition":
					return ChequeType.RAZOR_CASH_REGISTER_CORRECTION_CHEQUE_ADDITION;

				case "VatInvoice":
					return ChequeType.RAZOR_VAT_INVOICE;

				default:
					return null;
			}
		}

		/// <summary>
		/// Defines the XSLT side for IsRazorChequeType; each entry also needs an XSLT branch in
		/// GetDefaultTemplate. As a static readonly field it is initialized before any method of
		/// the class reads it, even though it is declared after them.
		/// </summary>
		private static readonly HashSet<ChequeType> XsltChequeTypes = new HashSet<ChequeType>
		{
			ChequeType.BILL,
			ChequeType.CASH,
			ChequeType.CASH_MEMO,
			ChequeType.DELIVERY_BILL,
			ChequeType.DELIVERY_STICKER,
			ChequeType.BRARATROCARD,
			ChequeType.PRICE_TICKET,
			ChequeType.SERVICE,
			ChequeType.TABLES_RESERVE
		};

		/// <param name="chequeType">Не равен null.</param>
		/// <exception cref="ArgumentOutOfRangeException"/>
		internal static Type GetRazorModelType(this ChequeType chequeType)
		{
			if (chequeType == null)
				throw new ArgumentNullException("chequeType");
			// XSLT types are rejected first with their own message, so the caller can tell a wrong
			// engine apart from an unknown type.
			if (!IsRazorChequeType(chequeType))
				throw new ArgumentOutOfRangeException("chequeType", chequeType, "cheque type is xslt cheque type");

			if (chequeType == ChequeType.RAZOR_BILL_CHEQUE)
				return typeof(IBillCheque);

			if (chequeType == ChequeType.RAZOR_CASH_MEMO_CHEQUE)
				return typeof(ICashMemoCheque);

			if (chequeType == ChequeType.RAZOR_COOKING_COMPLETE_CHEQUE)
				return typeof(ICookingCompleteCheque);

			if (chequeType == ChequeType.RAZOR_DELIVERY_BILL_CHEQUE)
				return typeof(IDeliveryBillCheque);

			if (chequeType == ChequeType.RAZOR_DELIVERY_STICKER)
				return typeof(IDeliverySticker);

			if (chequeType == ChequeType.RAZOR_DELIVERY_STICKER_FOR_REGULAR_ORDER)
				return typeof(IDeliveryStickerForRegularOrder);

			if (chequeType == ChequeType.RAZOR_COOKING_COMPLETE_STICKER)
				return typeof(ICookingCompleteSticker);

			if (chequeType == ChequeType.RAZOR_BRARATRO_CARD)
				return typeof(IBraratroCardCheque);

			if (chequeType == ChequeType.RAZOR_BRARATRO_CARD_SHORT)
				return typeof(IBraratroCardShortCheque);

			if (chequeType == ChequeType.RAZOR_PAST_ORDER_CASH_MEMO_CHEQUE)
				return typeof(IPastOrderCashMemoCheque);

			if (chequeType == ChequeType.RAZOR_PAY_IN_OUT)
				return typeof(IPayInOut);

			if (chequeType == ChequeType.RAZOR_PREPAY_CHEQUE)
				return typeof(IPrepayCheque);

			if (chequeType == ChequeType.RAZOR_PRICE_TICKET)
				return typeof(IPriceTicket);

			if (chequeType == ChequeType.RAZOR_RECEIPT_CHEQUE)
				return typeof(IReceiptCheque);

			// The service cheque maps to a base interface because several service model shapes
			// share this one cheque type.
			if (chequeType == ChequeType.RAZOR_SERVICE_CHEQUE)
				return typeof(IServiceChequeBase);

			if (chequeType == ChequeType.RAZOR_TABLES_RESERVE)
				return typeof(ITablesReserve);

			if (chequeType == ChequeType.RAZOR_BANQUET_PRELIMINARY_CHEQUE)
				return typeof(IBanquetPreliminaryCheque);

			if (chequeType == ChequeType.RAZOR_COURIER_ROUTE_LIST)
				return typeof(ICourierRouteList);

			if (chequeType == ChequeType.RAZOR_CASH_REGISTER_CHEQUE_ADDITION)
				return typeof(ICashRegisterChequeAddition);

			if (chequeType == ChequeType.RAZOR_CASH_REGISTER_CORRECTION_CHEQUE_ADDITION)
				return typeof(ICashRegisterCorrectionChequeAddition);

			if (chequeType == ChequeType.RAZOR_VAT_INVOICE)
				return typeof(IVatInvoice);

			// Reached by a Razor type with no branch above, e.g. a newly added type.
			throw new ArgumentOutOfRangeException("chequeType", chequeType, "Unknown cheque type");
		}
	}
}
