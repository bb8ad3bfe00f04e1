using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ChequeType")]
    public class ChequeType
    {
        private decimal __Value;

        public static readonly ChequeType BILL = new ChequeType("BILL");
        public static readonly ChequeType BRARATROCARD = new ChequeType("BRARATROCARD");
        public static readonly ChequeType CASH = new ChequeType("CASH");
        public static readonly ChequeType CASH_MEMO = new ChequeType("CASH_MEMO");
        public static readonly ChequeType DELIVERY_BILL = new ChequeType("DELIVERY_BILL");
        public static readonly ChequeType DELIVERY_STICKER = new ChequeType("DELIVERY_STICKER");
        public static readonly ChequeType PRICE_TICKET = new ChequeType("PRICE_TICKET");
        public static readonly ChequeType RAZOR_BANQUET_PRELIMINARY_CHEQUE = new ChequeType("RAZOR_BANQUET_PRELIMINARY_CHEQUE");
        public static readonly ChequeType RAZOR_BILL_CHEQUE = new ChequeType("RAZOR_BILL_CHEQUE");
        public static readonly ChequeType RAZOR_BRARATRO_CARD = new ChequeType("RAZOR_BRARATRO_CARD");
        public static readonly ChequeType RAZOR_BRARATRO_CARD_SHORT = new ChequeType("RAZOR_BRARATRO_CARD_SHORT");
        public static readonly ChequeType RAZOR_CASH_MEMO_CHEQUE = new ChequeType("RAZOR_CASH_MEMO_CHEQUE");
        public static readonly ChequeType RAZOR_CASH_REGISTER_CHEQUE_ADDITION = new ChequeType("RAZOR_CASH_REGISTER_CHEQUE_ADDITION");
        public static readonly ChequeType RAZOR_CASH_REGISTER_CORRECTION_CHEQUE_ADDITION = new ChequeType("RAZOR_CASH_REGISTER_CORRECTION_CHEQUE_ADDITION");
        public static readonly ChequeType RAZOR_COOKING_COMPLETE_CHEQUE = new ChequeType("RAZOR_COOKING_COMPLETE_CHEQUE");
        public static readonly ChequeType RAZOR_COOKING_COMPLETE_STICKER = new ChequeType("RAZOR_COOKING_COMPLETE_STICKER");
        public static readonly ChequeType RAZOR_COURIER_ROUTE_LIST = new ChequeType("RAZOR_COURIER_ROUTE_LIST");
        public static readonly ChequeType RAZOR_DELIVERY_BILL_CHEQUE = new ChequeType("RAZOR_DELIVERY_BILL_CHEQUE");
        public static readonly ChequeType RAZOR_DELIVERY_STICKER = new ChequeType("RAZOR_DELIVERY_STICKER");
        public static readonly ChequeType RAZOR_DELIVERY_STICKER_FOR_REGULAR_ORDER = new ChequeType("RAZOR_DELIVERY_STICKER_FOR_REGULAR_ORDER");
        public static readonly ChequeType RAZOR_PAST_ORDER_CASH_MEMO_CHEQUE = new ChequeType("RAZOR_PAST_ORDER_CASH_MEMO_CHEQUE");
        public static readonly ChequeType RAZOR_PAY_IN_OUT = new ChequeType("RAZOR_PAY_IN_OUT");
        public static readonly ChequeType RAZOR_PREPAY_CHEQUE = new ChequeType("RAZOR_PREPAY_CHEQUE");
        public static readonly ChequeType RAZOR_PRICE_TICKET = new ChequeType("RAZOR_PRICE_TICKET");
        public static readonly ChequeType RAZOR_RECEIPT_CHEQUE = new ChequeType("RAZOR_RECEIPT_CHEQUE");
        public static readonly ChequeType RAZOR_SERVICE_CHEQUE = new ChequeType("RAZOR_SERVICE_CHEQUE");
        public static readonly ChequeType RAZOR_TABLES_RESERVE = new ChequeType("RAZOR_TABLES_RESERVE");
        public static readonly ChequeType RAZOR_VAT_INVOICE = new ChequeType("RAZOR_VAT_INVOICE");
        public static readonly ChequeType SERVICE = new ChequeType("SERVICE");
        public static readonly ChequeType TABLES_RESERVE = new ChequeType("TABLES_RESERVE");
        public static readonly ChequeType[] VALUES = { BILL, BRARATROCARD, CASH, CASH_MEMO, DELIVERY_BILL, DELIVERY_STICKER, PRICE_TICKET, RAZOR_BANQUET_PRELIMINARY_CHEQUE, RAZOR_BILL_CHEQUE, RAZOR_BRARATRO_CARD, RAZOR_BRARATRO_CARD_SHORT, RAZOR_CASH_MEMO_CHEQUE, RAZOR_CASH_REGISTER_CHEQUE_ADDITION, RAZOR_CASH_REGISTER_CORRECTION_CHEQUE_ADDITION, RAZOR_COOKING_COMPLETE_CHEQUE, RAZOR_COOKING_COMPLETE_STICKER, RAZOR_COURIER_ROUTE_LIST, RAZOR_DELIVERY_BILL_CHEQUE, RAZOR_DELIVERY_STICKER, RAZOR_DELIVERY_STICKER_FOR_REGULAR_ORDER, RAZOR_PAST_ORDER_CASH_MEMO_CHEQUE, RAZOR_PAY_IN_OUT, RAZOR_PREPAY_CHEQUE, RAZOR_PRICE_TICKET, RAZOR_RECEIPT_CHEQUE, RAZOR_SERVICE_CHEQUE, RAZOR_TABLES_RESERVE, RAZOR_VAT_INVOICE, SERVICE, TABLES_RESERVE };

        private readonly string name;

        private ChequeType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        /// <summary>The instance with the given name; an unknown name throws ArgumentException.</summary>
        public static ChequeType Parse(string name)
        {
            var field = typeof(ChequeType).GetField(name ?? "", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            if (field == null || field.FieldType != typeof(ChequeType))
            {
                throw new ArgumentException("Unknown ChequeType: " + name);
            }
            return (ChequeType)field.GetValue(null);
        }


        public decimal _Value
        {
            get { return __Value; }
            set { __Value = value; }
        }
    }
}
