using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CashRegister")]
    public class CashRegister : AgentDevice, IPrinterDevice, ICashDrawerCommonTask
    {
        private List<FiscalRegisterTaxItem> taxItems = new List<FiscalRegisterTaxItem>();

        private List<TaxCategoryToTaxItemMapping> taxCategoryToTaxItemMapping = new List<TaxCategoryToTaxItemMapping>();

        private CashRegisterConnectingStatus status;

        private object receiptPrinter;

        private bool printNds;

        private List<PaymentTypeToRegisterIdMapping> paymentTypeToRegisterIdMappings = new List<PaymentTypeToRegisterIdMapping>();

        private int number;

        private bool isOfdVersionHigher10;

        private bool isHardware;

        private List<FiscalRegisterPaymentTypeInfo> fiscalRegisterPaymentTypeInfo = new List<FiscalRegisterPaymentTypeInfo>();

        private string externalDeviceDescription;

        private SettlementPlace deliveryByCourierSettlementPlace;

        private InternalCustomerDisplaySettings customerDisplaySettings;

        private SettlementPlace commonSettlementPlace;

        private object combinedPrinter;

        private CashRegisterCloseEncashmentSetup closeEncashmentSetup;

        private bool checkCashDrawer;

        private List<CashDrawerHolder> cashDrawers = new List<CashDrawerHolder>();

        // Защищенный конструктор только для ORM.
        protected CashRegister()
        {
        }

        public CashRegister(Guid id)
            : base(id)
        {
        }

        public List<CashDrawerHolder> CashDrawers
        {
            get { return cashDrawers; }
            set { cashDrawers = value; }
        }

        public bool CheckCashDrawer
        {
            get { return checkCashDrawer; }
            set { checkCashDrawer = value; }
        }

        public CashRegisterCloseEncashmentSetup CloseEncashmentSetup
        {
            get { return closeEncashmentSetup; }
            set { closeEncashmentSetup = value; }
        }

        public object CombinedPrinter
        {
            get { return combinedPrinter; }
            set { combinedPrinter = value; }
        }

        public SettlementPlace CommonSettlementPlace
        {
            get { return commonSettlementPlace; }
            set { commonSettlementPlace = value; }
        }

        public InternalCustomerDisplaySettings CustomerDisplaySettings
        {
            get { return customerDisplaySettings; }
            set { customerDisplaySettings = value; }
        }

        public SettlementPlace DeliveryByCourierSettlementPlace
        {
            get { return deliveryByCourierSettlementPlace; }
            set { deliveryByCourierSettlementPlace = value; }
        }

        public string ExternalDeviceDescription
        {
            get { return externalDeviceDescription; }
            set { externalDeviceDescription = value; }
        }

        public List<FiscalRegisterPaymentTypeInfo> FiscalRegisterPaymentTypeInfo
        {
            get { return fiscalRegisterPaymentTypeInfo; }
            set { fiscalRegisterPaymentTypeInfo = value; }
        }

        public bool IsHardware
        {
            get { return isHardware; }
            set { isHardware = value; }
        }

        public bool IsOfdVersionHigher10
        {
            get { return isOfdVersionHigher10; }
            set { isOfdVersionHigher10 = value; }
        }

        public int Number
        {
            get { return number; }
            set { number = value; }
        }

        public List<PaymentTypeToRegisterIdMapping> PaymentTypeToRegisterIdMappings
        {
            get { return paymentTypeToRegisterIdMappings; }
            set { paymentTypeToRegisterIdMappings = value; }
        }

        public bool PrintNds
        {
            get { return printNds; }
            set { printNds = value; }
        }

        public object ReceiptPrinter
        {
            get { return receiptPrinter; }
            set { receiptPrinter = value; }
        }

        public CashRegisterConnectingStatus Status
        {
            get { return status; }
            set { status = value; }
        }

        public List<TaxCategoryToTaxItemMapping> TaxCategoryToTaxItemMapping
        {
            get { return taxCategoryToTaxItemMapping; }
            set { taxCategoryToTaxItemMapping = value; }
        }

        public List<FiscalRegisterTaxItem> TaxItems
        {
            get { return taxItems; }
            set { taxItems = value; }
        }
    }
}
