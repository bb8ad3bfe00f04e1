using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisDocumentTypes")]
    public class EgaisDocumentTypes
    {
        private string description;

        public static readonly EgaisDocumentTypes EGAIS_BALANCE = new EgaisDocumentTypes("EGAIS_BALANCE");
        public static readonly EgaisDocumentTypes EGAIS_INCOMING_INVOICE = new EgaisDocumentTypes("EGAIS_INCOMING_INVOICE");
        public static readonly EgaisDocumentTypes EGAIS_MARK_BALANCE_QUERY = new EgaisDocumentTypes("EGAIS_MARK_BALANCE_QUERY");
        public static readonly EgaisDocumentTypes EGAIS_MARK_CONFIRM = new EgaisDocumentTypes("EGAIS_MARK_CONFIRM");
        public static readonly EgaisDocumentTypes EGAIS_MARK_FIX = new EgaisDocumentTypes("EGAIS_MARK_FIX");
        public static readonly EgaisDocumentTypes EGAIS_MARK_UNFIX = new EgaisDocumentTypes("EGAIS_MARK_UNFIX");
        public static readonly EgaisDocumentTypes EGAIS_OUTGOING_INVOICE = new EgaisDocumentTypes("EGAIS_OUTGOING_INVOICE");
        public static readonly EgaisDocumentTypes EGAIS_QUERY_FORM_A = new EgaisDocumentTypes("EGAIS_QUERY_FORM_A");
        public static readonly EgaisDocumentTypes EGAIS_QUERY_NOT_ANSWERED_INVOICES = new EgaisDocumentTypes("EGAIS_QUERY_NOT_ANSWERED_INVOICES");
        public static readonly EgaisDocumentTypes EGAIS_QUERY_ORGANIZATION = new EgaisDocumentTypes("EGAIS_QUERY_ORGANIZATION");
        public static readonly EgaisDocumentTypes EGAIS_QUERY_PRODUCT = new EgaisDocumentTypes("EGAIS_QUERY_PRODUCT");
        public static readonly EgaisDocumentTypes EGAIS_QUERY_RESEND_INVOICE = new EgaisDocumentTypes("EGAIS_QUERY_RESEND_INVOICE");
        public static readonly EgaisDocumentTypes EGAIS_REQUEST_REPEAL = new EgaisDocumentTypes("EGAIS_REQUEST_REPEAL");
        public static readonly EgaisDocumentTypes EGAIS_SALES_DOCUMENT = new EgaisDocumentTypes("EGAIS_SALES_DOCUMENT");
        public static readonly EgaisDocumentTypes EGAIS_SHOP_INCOMING = new EgaisDocumentTypes("EGAIS_SHOP_INCOMING");
        public static readonly EgaisDocumentTypes EGAIS_SHOP_TRANSFER = new EgaisDocumentTypes("EGAIS_SHOP_TRANSFER");
        public static readonly EgaisDocumentTypes EGAIS_SHOP_WRITEOFF = new EgaisDocumentTypes("EGAIS_SHOP_WRITEOFF");

        private readonly string name;

        private EgaisDocumentTypes(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }
    }
}
