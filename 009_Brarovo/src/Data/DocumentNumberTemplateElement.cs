using System;
using System.Collections.Generic;
using System.Linq;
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

        // A template names an element by its name in braces.
        private DocumentNumberTemplateElement(string name)
        {
            this.name = name;
            symbol = "{" + name + "}";
        }

        public override string ToString()
        {
            return name;
        }

        /// <summary>
        /// What a template holds: a VAT invoice's the elements' symbols, another document's '#' for each digit of its number.
        /// </summary>
        public static string GetToolTip(object vatInvoice)
        {
            return Equals(vatInvoice, true)
                ? string.Join(Environment.NewLine, new[] { CASH_NUMBER, INVOICE_NUMBER, ORDER_NUMBER, SESSION_NUMBER }.Select(element => element.Symbol + " " + element))
                : "#";
        }


        public string Symbol
        {
            get { return symbol; }
            set { symbol = value; }
        }
    }
}
