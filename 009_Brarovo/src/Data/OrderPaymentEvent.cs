using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OrderPaymentEvent")]
    public class OrderPaymentEvent : BrarovoEvent
    {
        private User writeoffUser;

        private object writeoffReason;

        private WriteoffPaymentType writeoffPaymentType;

        private User waiter;

        private string tableNum;

        private decimal? sumPrepay;

        private decimal? sumCredit;

        private decimal? sumCash;

        private decimal? sumCard;

        private bool? storned;

        private CafeSessionProperties session;

        private ProblemOpType problemType;

        private int problemPriority;

        private string problemOpName;

        private ClientPriceCategory priceCategory;

        private DateTime? prechequeTime;

        private decimal? orderSumAfterDiscount;

        private decimal? orderSum;

        private int orderNum;

        private Guid orderId;

        private DateTime? openTime;

        private int numGuests;

        private NonCashPaymentType nonCashPaymentType;

        private bool isBanquet;

        private OrderDiscount increase;

        private List<string> fiscalChequeNumbers = new List<string>();

        private OrderDiscount discount;

        private DateTime? closeTime;

        private decimal? changeSum;

        private User cashier;

        private CashRegister cashRegister;

        private AuthData auth;

        public OrderPaymentEvent()
        {
        }

        public AuthData Auth
        {
            get { return auth; }
            set { auth = value; }
        }

        public CashRegister CashRegister
        {
            get { return cashRegister; }
            set { cashRegister = value; }
        }

        public User Cashier
        {
            get { return cashier; }
            set { cashier = value; }
        }

        public decimal? ChangeSum
        {
            get { return changeSum; }
            set { changeSum = value; }
        }

        public DateTime? CloseTime
        {
            get { return closeTime; }
            set { closeTime = value; }
        }

        public OrderDiscount Discount
        {
            get { return discount; }
            set { discount = value; }
        }

        public List<string> FiscalChequeNumbers
        {
            get { return fiscalChequeNumbers; }
            set { fiscalChequeNumbers = value; }
        }

        public OrderDiscount Increase
        {
            get { return increase; }
            set { increase = value; }
        }

        public bool IsBanquet
        {
            get { return isBanquet; }
            set { isBanquet = value; }
        }

        public NonCashPaymentType NonCashPaymentType
        {
            get { return nonCashPaymentType; }
            set { nonCashPaymentType = value; }
        }

        public int NumGuests
        {
            get { return numGuests; }
            set { numGuests = value; }
        }

        public DateTime? OpenTime
        {
            get { return openTime; }
            set { openTime = value; }
        }

        public Guid OrderId
        {
            get { return orderId; }
            set { orderId = value; }
        }

        public int OrderNum
        {
            get { return orderNum; }
            set { orderNum = value; }
        }

        public decimal? OrderSum
        {
            get { return orderSum; }
            set { orderSum = value; }
        }

        public decimal? OrderSumAfterDiscount
        {
            get { return orderSumAfterDiscount; }
            set { orderSumAfterDiscount = value; }
        }

        public DateTime? PrechequeTime
        {
            get { return prechequeTime; }
            set { prechequeTime = value; }
        }

        public ClientPriceCategory PriceCategory
        {
            get { return priceCategory; }
            set { priceCategory = value; }
        }

        public string ProblemOpName
        {
            get { return problemOpName; }
            set { problemOpName = value; }
        }

        public int ProblemPriority
        {
            get { return problemPriority; }
            set { problemPriority = value; }
        }

        public ProblemOpType ProblemType
        {
            get { return problemType; }
            set { problemType = value; }
        }

        public CafeSessionProperties Session
        {
            get { return session; }
            set { session = value; }
        }

        public bool? Storned
        {
            get { return storned; }
            set { storned = value; }
        }

        public decimal? SumCard
        {
            get { return sumCard; }
            set { sumCard = value; }
        }

        public decimal? SumCash
        {
            get { return sumCash; }
            set { sumCash = value; }
        }

        public decimal? SumCredit
        {
            get { return sumCredit; }
            set { sumCredit = value; }
        }

        public decimal? SumPrepay
        {
            get { return sumPrepay; }
            set { sumPrepay = value; }
        }

        public string TableNum
        {
            get { return tableNum; }
            set { tableNum = value; }
        }

        public User Waiter
        {
            get { return waiter; }
            set { waiter = value; }
        }

        public WriteoffPaymentType WriteoffPaymentType
        {
            get { return writeoffPaymentType; }
            set { writeoffPaymentType = value; }
        }

        public object WriteoffReason
        {
            get { return writeoffReason; }
            set { writeoffReason = value; }
        }

        public User WriteoffUser
        {
            get { return writeoffUser; }
            set { writeoffUser = value; }
        }
    }
}
