using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Kinds of EGAIS documents; _Value is the name kept in settings.</summary>
    [DataClass("EgaisDocumentTypes")]
    public class EgaisDocumentTypes
    {
        public static readonly EgaisDocumentTypes EGAIS_BALANCE = new EgaisDocumentTypes("EGAIS_BALANCE", "Balance request", "EGAIS_BALANCE");
        public static readonly EgaisDocumentTypes EGAIS_INCOMING_INVOICE = new EgaisDocumentTypes("EGAIS_INCOMING_INVOICE", "Incoming waybill", "EGAIS_INCOMING_INVOICE");
        public static readonly EgaisDocumentTypes EGAIS_MARK_BALANCE_QUERY = new EgaisDocumentTypes("EGAIS_MARK_BALANCE_QUERY", "Mark balance query", "EGAIS_MARK_BALANCE_QUERY");
        public static readonly EgaisDocumentTypes EGAIS_MARK_CONFIRM = new EgaisDocumentTypes("EGAIS_MARK_CONFIRM", "Mark confirmation", "EGAIS_MARK_CONFIRM");
        public static readonly EgaisDocumentTypes EGAIS_MARK_FIX = new EgaisDocumentTypes("EGAIS_MARK_FIX", "Mark fixing", "EGAIS_MARK_FIX");
        public static readonly EgaisDocumentTypes EGAIS_MARK_UNFIX = new EgaisDocumentTypes("EGAIS_MARK_UNFIX", "Mark release", "EGAIS_MARK_UNFIX");
        public static readonly EgaisDocumentTypes EGAIS_OUTGOING_INVOICE = new EgaisDocumentTypes("EGAIS_OUTGOING_INVOICE", "Outgoing waybill", "EGAIS_OUTGOING_INVOICE");
        public static readonly EgaisDocumentTypes EGAIS_QUERY_FORM_A = new EgaisDocumentTypes("EGAIS_QUERY_FORM_A", "Form A query", "EGAIS_QUERY_FORM_A");
        public static readonly EgaisDocumentTypes EGAIS_QUERY_NOT_ANSWERED_INVOICES = new EgaisDocumentTypes("EGAIS_QUERY_NOT_ANSWERED_INVOICES", "Not answered waybills query", "EGAIS_QUERY_NOT_ANSWERED_INVOICES");
        public static readonly EgaisDocumentTypes EGAIS_QUERY_ORGANIZATION = new EgaisDocumentTypes("EGAIS_QUERY_ORGANIZATION", "Organisation query", "EGAIS_QUERY_ORGANIZATION");
        public static readonly EgaisDocumentTypes EGAIS_QUERY_PRODUCT = new EgaisDocumentTypes("EGAIS_QUERY_PRODUCT", "Product query", "EGAIS_QUERY_PRODUCT");
        public static readonly EgaisDocumentTypes EGAIS_QUERY_RESEND_INVOICE = new EgaisDocumentTypes("EGAIS_QUERY_RESEND_INVOICE", "Waybill resend query", "EGAIS_QUERY_RESEND_INVOICE");
        public static readonly EgaisDocumentTypes EGAIS_REQUEST_REPEAL = new EgaisDocumentTypes("EGAIS_REQUEST_REPEAL", "Repeal request", "EGAIS_REQUEST_REPEAL");
        public static readonly EgaisDocumentTypes EGAIS_SALES_DOCUMENT = new EgaisDocumentTypes("EGAIS_SALES_DOCUMENT", "Retail sales", "EGAIS_SALES_DOCUMENT");
        public static readonly EgaisDocumentTypes EGAIS_SHOP_INCOMING = new EgaisDocumentTypes("EGAIS_SHOP_INCOMING", "Shop incoming", "EGAIS_SHOP_INCOMING");
        public static readonly EgaisDocumentTypes EGAIS_SHOP_TRANSFER = new EgaisDocumentTypes("EGAIS_SHOP_TRANSFER", "Transfer between registers", "EGAIS_SHOP_TRANSFER");
        public static readonly EgaisDocumentTypes EGAIS_SHOP_WRITEOFF = new EgaisDocumentTypes("EGAIS_SHOP_WRITEOFF", "Writeoff", "EGAIS_SHOP_WRITEOFF");

        public static readonly EgaisDocumentTypes[] VALUES = { EGAIS_BALANCE, EGAIS_INCOMING_INVOICE, EGAIS_MARK_BALANCE_QUERY, EGAIS_MARK_CONFIRM, EGAIS_MARK_FIX, EGAIS_MARK_UNFIX, EGAIS_OUTGOING_INVOICE, EGAIS_QUERY_FORM_A, EGAIS_QUERY_NOT_ANSWERED_INVOICES, EGAIS_QUERY_ORGANIZATION, EGAIS_QUERY_PRODUCT, EGAIS_QUERY_RESEND_INVOICE, EGAIS_REQUEST_REPEAL, EGAIS_SALES_DOCUMENT, EGAIS_SHOP_INCOMING, EGAIS_SHOP_TRANSFER, EGAIS_SHOP_WRITEOFF };

        private readonly string name;

        private readonly string description;

        private readonly string valueValue;

        private EgaisDocumentTypes()
        {
        }

        private EgaisDocumentTypes(string name, string description, string valueValue)
        {
            this.name = name;
            this.description = description;
            this.valueValue = valueValue;
        }

        public string Description
        {
            get { return description; }
        }

        public string _Value
        {
            get { return valueValue; }
        }

        public string Name
        {
            get { return name; }
        }

        public override string ToString()
        {
            return name;
        }

        public override bool Equals(object obj)
        {
            var other = obj as EgaisDocumentTypes;
            return other != null && other.name == name;
        }

        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }

        public static bool operator ==(EgaisDocumentTypes left, EgaisDocumentTypes right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(EgaisDocumentTypes left, EgaisDocumentTypes right)
        {
            return !(left == right);
        }
    }
}
