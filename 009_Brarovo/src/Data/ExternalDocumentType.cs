using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalDocumentType")]
    public class ExternalDocumentType
    {
        private string __Value;

        private Guid id;

        public static readonly ExternalDocumentType CASH_FLOW = new ExternalDocumentType("CASH_FLOW");
        public static readonly ExternalDocumentType DISASSEMBLE_DOCUMENT = new ExternalDocumentType("DISASSEMBLE_DOCUMENT");
        public static readonly ExternalDocumentType EMPLOYEE_TIME_ACCOUNTING = new ExternalDocumentType("EMPLOYEE_TIME_ACCOUNTING");
        public static readonly ExternalDocumentType EMPLOYEE_TIME_ACCOUNTING_WITH_DAYS_NIGHTS_AND_OTHER_GROUPING = new ExternalDocumentType("EMPLOYEE_TIME_ACCOUNTING_WITH_DAYS_NIGHTS_AND_OTHER_GROUPING");
        public static readonly ExternalDocumentType INCOMING_INVENTORY = new ExternalDocumentType("INCOMING_INVENTORY");
        public static readonly ExternalDocumentType INCOMING_INVOICE = new ExternalDocumentType("INCOMING_INVOICE");
        public static readonly ExternalDocumentType INCOMING_RETURNED_INVOICE = new ExternalDocumentType("INCOMING_RETURNED_INVOICE");
        public static readonly ExternalDocumentType INCOMING_SERVICE = new ExternalDocumentType("INCOMING_SERVICE");
        public static readonly ExternalDocumentType INTERNAL_TRANSFER = new ExternalDocumentType("INTERNAL_TRANSFER");
        public static readonly ExternalDocumentType OUTGOING_INVOICE = new ExternalDocumentType("OUTGOING_INVOICE");
        public static readonly ExternalDocumentType OUTGOING_SERVICE = new ExternalDocumentType("OUTGOING_SERVICE");
        public static readonly ExternalDocumentType PRODUCTION_DOCUMENT = new ExternalDocumentType("PRODUCTION_DOCUMENT");
        public static readonly ExternalDocumentType PROFIT_TAKING_DOCUMENT = new ExternalDocumentType("PROFIT_TAKING_DOCUMENT");
        public static readonly ExternalDocumentType RETURNED_INVOICE = new ExternalDocumentType("RETURNED_INVOICE");
        public static readonly ExternalDocumentType SALES_DOCUMENT = new ExternalDocumentType("SALES_DOCUMENT");
        public static readonly ExternalDocumentType SESSION_ORDERS = new ExternalDocumentType("SESSION_ORDERS");
        public static readonly ExternalDocumentType TRANSFORMATION_DOCUMENT = new ExternalDocumentType("TRANSFORMATION_DOCUMENT");
        public static readonly ExternalDocumentType WRITEOFF_DOCUMENT = new ExternalDocumentType("WRITEOFF_DOCUMENT");

        /// <summary>Every document type, in the order declared.</summary>
        public static readonly ExternalDocumentType[] VALUES = { CASH_FLOW, DISASSEMBLE_DOCUMENT, EMPLOYEE_TIME_ACCOUNTING, EMPLOYEE_TIME_ACCOUNTING_WITH_DAYS_NIGHTS_AND_OTHER_GROUPING, INCOMING_INVENTORY, INCOMING_INVOICE, INCOMING_RETURNED_INVOICE, INCOMING_SERVICE, INTERNAL_TRANSFER, OUTGOING_INVOICE, OUTGOING_SERVICE, PRODUCTION_DOCUMENT, PROFIT_TAKING_DOCUMENT, RETURNED_INVOICE, SALES_DOCUMENT, SESSION_ORDERS, TRANSFORMATION_DOCUMENT, WRITEOFF_DOCUMENT };

        private readonly string name;

        private ExternalDocumentType(string name)
        {
            this.name = name;
            __Value = name;
        }

        public override string ToString()
        {
            return name;
        }

        /// <summary>The instance with the given name; an unknown name throws ArgumentException.</summary>
        public static ExternalDocumentType Parse(string name)
        {
            var field = typeof(ExternalDocumentType).GetField(name ?? "", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            if (field == null || field.FieldType != typeof(ExternalDocumentType))
            {
                throw new ArgumentException("Unknown ExternalDocumentType: " + name);
            }
            return (ExternalDocumentType)field.GetValue(null);
        }


        /// <summary>The name shown to the user; the type's own name, as no localized texts are kept.</summary>
        public string GetLocalName()
        {
            return name;
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public string _Value
        {
            get { return __Value; }
            set { __Value = value; }
        }
    }
}
