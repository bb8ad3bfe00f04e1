using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DocumentNumberTemplateElement")]
    public class DocumentNumberTemplateElement
    {
        private string symbol;

        public static readonly DocumentNumberTemplateElement CASH_NUMBER = new DocumentNumberTemplateElement("CASH_NUMBER");
        public static readonly DocumentNumberTemplateElement INVOICE_NUMBER = new DocumentNumberTemplateElement("INVOICE_NUMBER");
        public static readonly DocumentNumberTemplateElement ORDER_NUMBER = new DocumentNumberTemplateElement("ORDER_NUMBER");
        public static readonly DocumentNumberTemplateElement SESSION_NUMBER = new DocumentNumberTemplateElement("SESSION_NUMBER");

        private readonly string name;

        private DocumentNumberTemplateElement(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public static string GetToolTip(object arg0)
        {
            return default(string);
        }


        public string Symbol
        {
            get { return symbol; }
            set { symbol = value; }
        }
    }
}
