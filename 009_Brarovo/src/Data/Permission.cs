using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A right a user can be granted. Each permission is one of the static instances, known by its
    /// code (the instance's name).
    /// </summary>
    [DataClass("Permission")]
    public class Permission
    {
        public static readonly Permission CAN_ACCEPT_CASH_SESSIONS = new Permission("CAN_ACCEPT_CASH_SESSIONS");
        public static readonly Permission CAN_ACCEPT_PETROL = new Permission("CAN_ACCEPT_PETROL");
        public static readonly Permission CAN_ACCESS_ADMINISTRATION = new Permission("CAN_ACCESS_ADMINISTRATION");
        public static readonly Permission CAN_ACCESS_ATTENDANCES = new Permission("CAN_ACCESS_ATTENDANCES");
        public static readonly Permission CAN_ACCESS_BONUSES_AND_PENALTIES = new Permission("CAN_ACCESS_BONUSES_AND_PENALTIES");
        public static readonly Permission CAN_ACCESS_CONSOLIDATED_ORDERS = new Permission("CAN_ACCESS_CONSOLIDATED_ORDERS");
        public static readonly Permission CAN_ACCESS_COUNTERAGENTS = new Permission("CAN_ACCESS_COUNTERAGENTS");
        public static readonly Permission CAN_ACCESS_DISASSEMBLES_VIEW = new Permission("CAN_ACCESS_DISASSEMBLES_VIEW");
        public static readonly Permission CAN_ACCESS_EXCHANGE = new Permission("CAN_ACCESS_EXCHANGE");
        public static readonly Permission CAN_ACCESS_FINANCES = new Permission("CAN_ACCESS_FINANCES");
        public static readonly Permission CAN_ACCESS_GUEST = new Permission("CAN_ACCESS_GUEST");
        public static readonly Permission CAN_ACCESS_INCOMING_RETURNED_INV_CREATE = new Permission("CAN_ACCESS_INCOMING_RETURNED_INV_CREATE");
        public static readonly Permission CAN_ACCESS_INCOMING_RETURNED_INV_REALIZATION = new Permission("CAN_ACCESS_INCOMING_RETURNED_INV_REALIZATION");
        public static readonly Permission CAN_ACCESS_INCOMING_RETURNED_INV_VIEW = new Permission("CAN_ACCESS_INCOMING_RETURNED_INV_VIEW");
        public static readonly Permission CAN_ACCESS_INTERNAL_INVOICES_VIEW = new Permission("CAN_ACCESS_INTERNAL_INVOICES_VIEW");
        public static readonly Permission CAN_ACCESS_INVENTORY = new Permission("CAN_ACCESS_INVENTORY");
        public static readonly Permission CAN_ACCESS_INVOICE_PAYMENT = new Permission("CAN_ACCESS_INVOICE_PAYMENT");
        public static readonly Permission CAN_ACCESS_INVOICE_VIEW = new Permission("CAN_ACCESS_INVOICE_VIEW");
        public static readonly Permission CAN_ACCESS_MEDICAL_ANALYSIS = new Permission("CAN_ACCESS_MEDICAL_ANALYSIS");
        public static readonly Permission CAN_ACCESS_MENU_ORDERS = new Permission("CAN_ACCESS_MENU_ORDERS");
        public static readonly Permission CAN_ACCESS_MERCURY = new Permission("CAN_ACCESS_MERCURY");
        public static readonly Permission CAN_ACCESS_PERSONNEL = new Permission("CAN_ACCESS_PERSONNEL");
        public static readonly Permission CAN_ACCESS_PRODUCTION = new Permission("CAN_ACCESS_PRODUCTION");
        public static readonly Permission CAN_ACCESS_PRODUCTION_BLANKS = new Permission("CAN_ACCESS_PRODUCTION_BLANKS");
        public static readonly Permission CAN_ACCESS_PRODUCTION_ORDERS_FROM = new Permission("CAN_ACCESS_PRODUCTION_ORDERS_FROM");
        public static readonly Permission CAN_ACCESS_PRODUCTION_ORDERS_TO = new Permission("CAN_ACCESS_PRODUCTION_ORDERS_TO");
        public static readonly Permission CAN_ACCESS_PRODUCTION_VIEW = new Permission("CAN_ACCESS_PRODUCTION_VIEW");
        public static readonly Permission CAN_ACCESS_REPORTS = new Permission("CAN_ACCESS_REPORTS");
        public static readonly Permission CAN_ACCESS_RETURNEDINVOICE_CREATE = new Permission("CAN_ACCESS_RETURNEDINVOICE_CREATE");
        public static readonly Permission CAN_ACCESS_RETURNEDINVOICE_REALIZATION = new Permission("CAN_ACCESS_RETURNEDINVOICE_REALIZATION");
        public static readonly Permission CAN_ACCESS_RETURNEDINVOICE_VIEW = new Permission("CAN_ACCESS_RETURNEDINVOICE_VIEW");
        public static readonly Permission CAN_ACCESS_SALES = new Permission("CAN_ACCESS_SALES");
        public static readonly Permission CAN_ACCESS_SALES_REPORTS = new Permission("CAN_ACCESS_SALES_REPORTS");
        public static readonly Permission CAN_ACCESS_SALES_VIEW = new Permission("CAN_ACCESS_SALES_VIEW");
        public static readonly Permission CAN_ACCESS_SCHEDULES = new Permission("CAN_ACCESS_SCHEDULES");
        public static readonly Permission CAN_ACCESS_SUPPLIER = new Permission("CAN_ACCESS_SUPPLIER");
        public static readonly Permission CAN_ACCESS_SYNCHRO_MONITOR = new Permission("CAN_ACCESS_SYNCHRO_MONITOR");
        public static readonly Permission CAN_ACCESS_TO_CASH_OPERATIONS = new Permission("CAN_ACCESS_TO_CASH_OPERATIONS");
        public static readonly Permission CAN_ACCESS_TO_PAYMENT_TYPES = new Permission("CAN_ACCESS_TO_PAYMENT_TYPES");
        public static readonly Permission CAN_ACCESS_TO_PAY_IN_OUT = new Permission("CAN_ACCESS_TO_PAY_IN_OUT");
        public static readonly Permission CAN_ACCESS_TRANSFORMATION_VIEW = new Permission("CAN_ACCESS_TRANSFORMATION_VIEW");
        public static readonly Permission CAN_ACCESS_USER_CARD_MAIN = new Permission("CAN_ACCESS_USER_CARD_MAIN");
        public static readonly Permission CAN_ACCESS_WRITEOFF_VIEW = new Permission("CAN_ACCESS_WRITEOFF_VIEW");
        public static readonly Permission CAN_APPROVE_DELIVERY = new Permission("CAN_APPROVE_DELIVERY");
        public static readonly Permission CAN_AUTH_TERMINALS = new Permission("CAN_AUTH_TERMINALS");
        public static readonly Permission CAN_CHANGE_DOCUMENTS_IN_CLOSING_PERIOD = new Permission("CAN_CHANGE_DOCUMENTS_IN_CLOSING_PERIOD");
        public static readonly Permission CAN_CHANGE_PRICE_LISTS = new Permission("CAN_CHANGE_PRICE_LISTS");
        public static readonly Permission CAN_CLOSE_PERIOD = new Permission("CAN_CLOSE_PERIOD");
        public static readonly Permission CAN_CREATE_AND_EDIT_SERVICES = new Permission("CAN_CREATE_AND_EDIT_SERVICES");
        public static readonly Permission CAN_CREATE_EXTERNAL_ORDERS = new Permission("CAN_CREATE_EXTERNAL_ORDERS");
        public static readonly Permission CAN_CREATE_FUEL_ACCEPTANCE = new Permission("CAN_CREATE_FUEL_ACCEPTANCE");
        public static readonly Permission CAN_CREATE_FUEL_GAGING = new Permission("CAN_CREATE_FUEL_GAGING");
        public static readonly Permission CAN_CREATE_PRODUCT_CATEGORY = new Permission("CAN_CREATE_PRODUCT_CATEGORY");
        public static readonly Permission CAN_EDIT_ACCOUNTING_SETTINGS = new Permission("CAN_EDIT_ACCOUNTING_SETTINGS");
        public static readonly Permission CAN_EDIT_ANNOUNCEMENTS = new Permission("CAN_EDIT_ANNOUNCEMENTS");
        public static readonly Permission CAN_EDIT_ASSEMBLY_CHART = new Permission("CAN_EDIT_ASSEMBLY_CHART");
        public static readonly Permission CAN_EDIT_BUDGET = new Permission("CAN_EDIT_BUDGET");
        public static readonly Permission CAN_EDIT_CASH_BOOK = new Permission("CAN_EDIT_CASH_BOOK");
        public static readonly Permission CAN_EDIT_CASH_FLOW_ARTICLES = new Permission("CAN_EDIT_CASH_FLOW_ARTICLES");
        public static readonly Permission CAN_EDIT_CHART_OF_ACCOUNTS = new Permission("CAN_EDIT_CHART_OF_ACCOUNTS");
        public static readonly Permission CAN_EDIT_CONFIGURATION = new Permission("CAN_EDIT_CONFIGURATION");
        public static readonly Permission CAN_EDIT_DELIVERY = new Permission("CAN_EDIT_DELIVERY");
        public static readonly Permission CAN_EDIT_DOCUMENT_NUMBER = new Permission("CAN_EDIT_DOCUMENT_NUMBER");
        public static readonly Permission CAN_EDIT_DOCUMENT_TIME = new Permission("CAN_EDIT_DOCUMENT_TIME");
        public static readonly Permission CAN_EDIT_EGAIS_DOCUMENTS = new Permission("CAN_EDIT_EGAIS_DOCUMENTS");
        public static readonly Permission CAN_EDIT_EMPLOYEES = new Permission("CAN_EDIT_EMPLOYEES");
        public static readonly Permission CAN_EDIT_EMPLOYEES_PAYROLL = new Permission("CAN_EDIT_EMPLOYEES_PAYROLL");
        public static readonly Permission CAN_EDIT_FRANCHISE_MENU = new Permission("CAN_EDIT_FRANCHISE_MENU");
        public static readonly Permission CAN_EDIT_FRANCHISE_NOMENCLATURE = new Permission("CAN_EDIT_FRANCHISE_NOMENCLATURE");
        public static readonly Permission CAN_EDIT_KITCHEN_SETTINGS = new Permission("CAN_EDIT_KITCHEN_SETTINGS");
        public static readonly Permission CAN_EDIT_NOMENCLATURE = new Permission("CAN_EDIT_NOMENCLATURE");
        public static readonly Permission CAN_EDIT_PERMISSIONS = new Permission("CAN_EDIT_PERMISSIONS");
        public static readonly Permission CAN_EDIT_SCHEDULED_INCOMINGS = new Permission("CAN_EDIT_SCHEDULED_INCOMINGS");
        public static readonly Permission CAN_EDIT_SCHEDULED_PAYMENTS = new Permission("CAN_EDIT_SCHEDULED_PAYMENTS");
        public static readonly Permission CAN_EDIT_SCHEDULED_PAYMENTS_REQUEST = new Permission("CAN_EDIT_SCHEDULED_PAYMENTS_REQUEST");
        public static readonly Permission CAN_EDIT_SCHEME = new Permission("CAN_EDIT_SCHEME");
        public static readonly Permission CAN_EDIT_STATUS_BUDGET = new Permission("CAN_EDIT_STATUS_BUDGET");
        public static readonly Permission CAN_EXPORT_BANK_TRANSACTIONS = new Permission("CAN_EXPORT_BANK_TRANSACTIONS");
        public static readonly Permission CAN_IMPORT_BANK_TRANSACTIONS = new Permission("CAN_IMPORT_BANK_TRANSACTIONS");
        public static readonly Permission CAN_IMPORT_MENU = new Permission("CAN_IMPORT_MENU");
        public static readonly Permission CAN_IMPORT_SALES = new Permission("CAN_IMPORT_SALES");
        public static readonly Permission CAN_LAUNCH_BRARATRO_DJ = new Permission("CAN_LAUNCH_BRARATRO_DJ");
        public static readonly Permission CAN_LAUNCH_FRONT_OFFICE = new Permission("CAN_LAUNCH_FRONT_OFFICE");
        public static readonly Permission CAN_MANUAL_EDIT_FUEL_ACCEPTANCE = new Permission("CAN_MANUAL_EDIT_FUEL_ACCEPTANCE");
        public static readonly Permission CAN_PAY_TO_EMPLOYEES = new Permission("CAN_PAY_TO_EMPLOYEES");
        public static readonly Permission CAN_PROCESS_MANUAL_PETROL_OPERATIONS = new Permission("CAN_PROCESS_MANUAL_PETROL_OPERATIONS");
        public static readonly Permission CAN_READ_EMPLOYEES_PAYMENT = new Permission("CAN_READ_EMPLOYEES_PAYMENT");
        public static readonly Permission CAN_READ_MENU_ORDERS = new Permission("CAN_READ_MENU_ORDERS");
        public static readonly Permission CAN_SEND_EXTERNAL_ORDERS = new Permission("CAN_SEND_EXTERNAL_ORDERS");
        public static readonly Permission CAN_TRANSACT_INVOICE_WITH_DEVIATED_PRICE = new Permission("CAN_TRANSACT_INVOICE_WITH_DEVIATED_PRICE");
        public static readonly Permission CAN_USE_DISCOUNT_SYSTEM = new Permission("CAN_USE_DISCOUNT_SYSTEM");
        public static readonly Permission CAN_VIEW_ALLTYPES_IN_DOCUMENT = new Permission("CAN_VIEW_ALLTYPES_IN_DOCUMENT");
        public static readonly Permission CAN_VIEW_ATTENDANCE_TYPES = new Permission("CAN_VIEW_ATTENDANCE_TYPES");
        public static readonly Permission CAN_VIEW_BALANCE_SHEET_REPORT = new Permission("CAN_VIEW_BALANCE_SHEET_REPORT");
        public static readonly Permission CAN_VIEW_BONUS_TYPES = new Permission("CAN_VIEW_BONUS_TYPES");
        public static readonly Permission CAN_VIEW_BUDGET = new Permission("CAN_VIEW_BUDGET");
        public static readonly Permission CAN_VIEW_CASH_BOOK = new Permission("CAN_VIEW_CASH_BOOK");
        public static readonly Permission CAN_VIEW_CASH_FLOW_REPORT = new Permission("CAN_VIEW_CASH_FLOW_REPORT");
        public static readonly Permission CAN_VIEW_CHART_OF_ACCOUNTS = new Permission("CAN_VIEW_CHART_OF_ACCOUNTS");
        public static readonly Permission CAN_VIEW_CLOSE_PERIOD_SETTINGS = new Permission("CAN_VIEW_CLOSE_PERIOD_SETTINGS");
        public static readonly Permission CAN_VIEW_DELETIONS_REASONS = new Permission("CAN_VIEW_DELETIONS_REASONS");
        public static readonly Permission CAN_VIEW_EMPLOYEES = new Permission("CAN_VIEW_EMPLOYEES");
        public static readonly Permission CAN_VIEW_EMPLOYEES_JOURNAL = new Permission("CAN_VIEW_EMPLOYEES_JOURNAL");
        public static readonly Permission CAN_VIEW_EMPLOYEES_PAYROLL = new Permission("CAN_VIEW_EMPLOYEES_PAYROLL");
        public static readonly Permission CAN_VIEW_FUEL_ACCEPTANCE = new Permission("CAN_VIEW_FUEL_ACCEPTANCE");
        public static readonly Permission CAN_VIEW_FUEL_GAGING = new Permission("CAN_VIEW_FUEL_GAGING");
        public static readonly Permission CAN_VIEW_INDEPENDENT_PRICE_LIST = new Permission("CAN_VIEW_INDEPENDENT_PRICE_LIST");
        public static readonly Permission CAN_VIEW_INVENTORY = new Permission("CAN_VIEW_INVENTORY");
        public static readonly Permission CAN_VIEW_KITCHEN_DISPLAY = new Permission("CAN_VIEW_KITCHEN_DISPLAY");
        public static readonly Permission CAN_VIEW_LIVE_VIDEO = new Permission("CAN_VIEW_LIVE_VIDEO");
        public static readonly Permission CAN_VIEW_NOMENCLATURE = new Permission("CAN_VIEW_NOMENCLATURE");
        public static readonly Permission CAN_VIEW_OLAP_TRANSACTIONS_REPORT = new Permission("CAN_VIEW_OLAP_TRANSACTIONS_REPORT");
        public static readonly Permission CAN_VIEW_PANDL_REPORT = new Permission("CAN_VIEW_PANDL_REPORT");
        public static readonly Permission CAN_VIEW_PENALTIE_TYPES = new Permission("CAN_VIEW_PENALTIE_TYPES");
        public static readonly Permission CAN_VIEW_PERMISSIONS = new Permission("CAN_VIEW_PERMISSIONS");
        public static readonly Permission CAN_VIEW_PURCHASES_REPORTS = new Permission("CAN_VIEW_PURCHASES_REPORTS");
        public static readonly Permission CAN_VIEW_QUICK_MENU = new Permission("CAN_VIEW_QUICK_MENU");
        public static readonly Permission CAN_VIEW_ROLES = new Permission("CAN_VIEW_ROLES");
        public static readonly Permission CAN_VIEW_SCHEDULED_INCOMINGS = new Permission("CAN_VIEW_SCHEDULED_INCOMINGS");
        public static readonly Permission CAN_VIEW_SCHEDULED_PAYMENTS = new Permission("CAN_VIEW_SCHEDULED_PAYMENTS");
        public static readonly Permission CAN_VIEW_SCHEDULED_PAYMENTS_CHART = new Permission("CAN_VIEW_SCHEDULED_PAYMENTS_CHART");
        public static readonly Permission CAN_VIEW_SCHEDULED_PAYMENTS_REQUEST = new Permission("CAN_VIEW_SCHEDULED_PAYMENTS_REQUEST");
        public static readonly Permission CAN_VIEW_SERVICES = new Permission("CAN_VIEW_SERVICES");
        public static readonly Permission CAN_VIEW_SESSION_TYPES = new Permission("CAN_VIEW_SESSION_TYPES");
        public static readonly Permission CAN_VIEW_STORE_REST = new Permission("CAN_VIEW_STORE_REST");
        public static readonly Permission CAN_VIEW_TRANSACTIONS_JOURNAL = new Permission("CAN_VIEW_TRANSACTIONS_JOURNAL");
        public static readonly Permission CAN_VIEW_USER_REPORTS = new Permission("CAN_VIEW_USER_REPORTS");
        public static readonly Permission CAN_WORK_WITH_SERVICE_FEE = new Permission("CAN_WORK_WITH_SERVICE_FEE");
        public static readonly Permission DB_ADMINISTRATOR = new Permission("DB_ADMINISTRATOR");
        public static readonly Permission DELIVERY_EDIT_STREET = new Permission("DELIVERY_EDIT_STREET");

        private readonly string code;

        private Permission(string code)
        {
            this.code = code;
        }

        /// <summary>Every permission, in the order of the static fields.</summary>
        public static Permission[] VALUES
        {
            get
            {
                return typeof(Permission).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
                    .Where(f => f.FieldType == typeof(Permission)).Select(f => (Permission)f.GetValue(null)).ToArray();
            }
        }

        /// <summary>
        /// Gives the user whose permissions IsAllowedForCurrentUser checks; the session sets it after
        /// login. Unset, or giving null, nothing is allowed.
        /// </summary>
        public static Func<User> CurrentUser { get; set; }

        public string Code
        {
            get { return code; }
        }

        public string LocalName
        {
            get { return code; }
        }

        public bool IsAllowedForCurrentUser
        {
            get
            {
                var user = CurrentUser != null ? CurrentUser() : null;
                return user != null && user.HasPermission(this);
            }
        }

        public IEnumerable<Permission> AsSequence()
        {
            return new[] { this };
        }

        public override string ToString()
        {
            return code;
        }
    }
}
