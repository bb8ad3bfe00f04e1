using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ReportSource")]
    public class ReportSource
    {
        public static readonly ReportSource CAFE_SESSION_CLOSING_SUMMARY_REPORT = new ReportSource("CAFE_SESSION_CLOSING_SUMMARY_REPORT");
        public static readonly ReportSource CAFE_SESSION_FULL_REPORT = new ReportSource("CAFE_SESSION_FULL_REPORT");
        public static readonly ReportSource CAFE_SESSION_SALES_EXTENDED_REGISTER_REPORT = new ReportSource("CAFE_SESSION_SALES_EXTENDED_REGISTER_REPORT");
        public static readonly ReportSource CAFE_SESSION_SALES_REGISTER_REPORT = new ReportSource("CAFE_SESSION_SALES_REGISTER_REPORT");
        public static readonly ReportSource CAFE_SESSION_SUMMARY_REPORT = new ReportSource("CAFE_SESSION_SUMMARY_REPORT");
        public static readonly ReportSource CHEQUE_TAPE_REPORT = new ReportSource("CHEQUE_TAPE_REPORT");
        public static readonly ReportSource CUSTOM_TEMPLATE_REPORT = new ReportSource("CUSTOM_TEMPLATE_REPORT");
        public static readonly ReportSource DELIVERY_DISHES_REPORT = new ReportSource("DELIVERY_DISHES_REPORT");
        public static readonly ReportSource DELIVERY_REPORT = new ReportSource("DELIVERY_REPORT");
        public static readonly ReportSource DISH_EXPENSE_SERVER_REPORT = new ReportSource("DISH_EXPENSE_SERVER_REPORT");
        public static readonly ReportSource DISH_EXPENSE_SESSION_REPORT = new ReportSource("DISH_EXPENSE_SESSION_REPORT");
        public static readonly ReportSource DONATIONS_REPORT = new ReportSource("DONATIONS_REPORT");
        public static readonly ReportSource EGAIS_PRODUCT_UNSEAL_REPORT = new ReportSource("EGAIS_PRODUCT_UNSEAL_REPORT");
        public static readonly ReportSource EMPLOYEES_ATTENDANCES_REPORT = new ReportSource("EMPLOYEES_ATTENDANCES_REPORT");
        public static readonly ReportSource EMPLOYEES_NUTRITION_REPORT = new ReportSource("EMPLOYEES_NUTRITION_REPORT");
        public static readonly ReportSource EMPLOYEE_DEBTS_REPORT = new ReportSource("EMPLOYEE_DEBTS_REPORT");
        public static readonly ReportSource ORDERS_SUMMARY_REPORT = new ReportSource("ORDERS_SUMMARY_REPORT");
        public static readonly ReportSource ORDER_GAP_REPORT = new ReportSource("ORDER_GAP_REPORT");
        public static readonly ReportSource PAY_IN_OUT_REPORT = new ReportSource("PAY_IN_OUT_REPORT");
        public static readonly ReportSource PLASTEK_OPERATIONS_REPORT = new ReportSource("PLASTEK_OPERATIONS_REPORT");
        public static readonly ReportSource PLASTEK_SUMMARY_REPORT = new ReportSource("PLASTEK_SUMMARY_REPORT");
        public static readonly ReportSource PLASTEK_VERIFY_REPORT = new ReportSource("PLASTEK_VERIFY_REPORT");
        public static readonly ReportSource PROBLEM_OPERATIONS_REPORT = new ReportSource("PROBLEM_OPERATIONS_REPORT");
        public static readonly ReportSource SALES_BY_PAYMENT_TYPE_SERVER_REPORT = new ReportSource("SALES_BY_PAYMENT_TYPE_SERVER_REPORT");
        public static readonly ReportSource SALES_BY_PAYMENT_TYPE_SESSION_REPORT = new ReportSource("SALES_BY_PAYMENT_TYPE_SESSION_REPORT");
        public static readonly ReportSource SALES_BY_TYPE_WITH_TAX_SERVER_REPORT = new ReportSource("SALES_BY_TYPE_WITH_TAX_SERVER_REPORT");
        public static readonly ReportSource SALES_BY_TYPE_WITH_TAX_SESSION_REPORT = new ReportSource("SALES_BY_TYPE_WITH_TAX_SESSION_REPORT");
        public static readonly ReportSource SALES_BY_WAITER_SERVER_REPORT = new ReportSource("SALES_BY_WAITER_SERVER_REPORT");
        public static readonly ReportSource SERVER_HOURLY_REPORT = new ReportSource("SERVER_HOURLY_REPORT");
        public static readonly ReportSource SERVER_SALES_REPORT = new ReportSource("SERVER_SALES_REPORT");
        public static readonly ReportSource SERVER_WRITEOFF_REPORT = new ReportSource("SERVER_WRITEOFF_REPORT");
        public static readonly ReportSource SESSION_DISCOUNT_REPORT = new ReportSource("SESSION_DISCOUNT_REPORT");
        public static readonly ReportSource SESSION_HOURLY_REPORT = new ReportSource("SESSION_HOURLY_REPORT");
        public static readonly ReportSource SESSION_SALES_REPORT = new ReportSource("SESSION_SALES_REPORT");
        public static readonly ReportSource SESSION_WRITEOFF_REPORT = new ReportSource("SESSION_WRITEOFF_REPORT");
        public static readonly ReportSource SUMMARY_REPORT = new ReportSource("SUMMARY_REPORT");
        public static readonly ReportSource X_REPORT = new ReportSource("X_REPORT");

        public static readonly ReportSource[] VALUES = { CAFE_SESSION_CLOSING_SUMMARY_REPORT, CAFE_SESSION_FULL_REPORT, CAFE_SESSION_SALES_EXTENDED_REGISTER_REPORT, CAFE_SESSION_SALES_REGISTER_REPORT, CAFE_SESSION_SUMMARY_REPORT, CHEQUE_TAPE_REPORT, CUSTOM_TEMPLATE_REPORT, DELIVERY_DISHES_REPORT, DELIVERY_REPORT, DISH_EXPENSE_SERVER_REPORT, DISH_EXPENSE_SESSION_REPORT, DONATIONS_REPORT, EGAIS_PRODUCT_UNSEAL_REPORT, EMPLOYEES_ATTENDANCES_REPORT, EMPLOYEES_NUTRITION_REPORT, EMPLOYEE_DEBTS_REPORT, ORDERS_SUMMARY_REPORT, ORDER_GAP_REPORT, PAY_IN_OUT_REPORT, PLASTEK_OPERATIONS_REPORT, PLASTEK_SUMMARY_REPORT, PLASTEK_VERIFY_REPORT, PROBLEM_OPERATIONS_REPORT, SALES_BY_PAYMENT_TYPE_SERVER_REPORT, SALES_BY_PAYMENT_TYPE_SESSION_REPORT, SALES_BY_TYPE_WITH_TAX_SERVER_REPORT, SALES_BY_TYPE_WITH_TAX_SESSION_REPORT, SALES_BY_WAITER_SERVER_REPORT, SERVER_HOURLY_REPORT, SERVER_SALES_REPORT, SERVER_WRITEOFF_REPORT, SESSION_DISCOUNT_REPORT, SESSION_HOURLY_REPORT, SESSION_SALES_REPORT, SESSION_WRITEOFF_REPORT, SUMMARY_REPORT, X_REPORT };

        private readonly string name;

        private ReportSource(string name)
        {
            this.name = name;
        }

        public string GetLocalName()
        {
            return name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
