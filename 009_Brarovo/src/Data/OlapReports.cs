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

        public static readonly OlapReports DELIVERIES = new OlapReports("DELIVERIES");
        public static readonly OlapReports SALES = new OlapReports("SALES");
        public static readonly OlapReports STOCK = new OlapReports("STOCK");
        public static readonly OlapReports TRANSACTIONS = new OlapReports("TRANSACTIONS");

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
