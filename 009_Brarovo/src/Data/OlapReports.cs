using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OlapReports")]
    public class OlapReports
    {
        private decimal __Value;

        private Permission permission;

        private string orderDeletedOlapField;

        private string deletedWithWriteoffOlapField;

        private string dateOlapField;

        /// <summary>The date fields: the sales' operational day (the cash balance report filters the sales by it), the transactions' day (the reserves' report groups by it).</summary>
        private const string OperDayField = "SessionID.OperDay";
        private const string TransactionDayField = "DateTime.Typed";

        public static readonly OlapReports DELIVERIES = new OlapReports("DELIVERIES") { DateOlapField = OperDayField };
        public static readonly OlapReports SALES = new OlapReports("SALES") { DateOlapField = OperDayField, DeletedWithWriteoffOlapField = "DeletedWithWriteoff", Permission = Permission.CAN_ACCESS_SALES_REPORTS };
        public static readonly OlapReports STOCK = new OlapReports("STOCK") { DateOlapField = TransactionDayField };
        public static readonly OlapReports TRANSACTIONS = new OlapReports("TRANSACTIONS") { DateOlapField = TransactionDayField, Permission = Permission.CAN_VIEW_OLAP_TRANSACTIONS_REPORT };

        private readonly string name;

        private OlapReports(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public string DateOlapField
        {
            get { return dateOlapField; }
            set { dateOlapField = value; }
        }

        public string DeletedWithWriteoffOlapField
        {
            get { return deletedWithWriteoffOlapField; }
            set { deletedWithWriteoffOlapField = value; }
        }

        public string OrderDeletedOlapField
        {
            get { return orderDeletedOlapField; }
            set { orderDeletedOlapField = value; }
        }

        public Permission Permission
        {
            get { return permission; }
            set { permission = value; }
        }

        public decimal _Value
        {
            get { return __Value; }
            set { __Value = value; }
        }
    }
}
