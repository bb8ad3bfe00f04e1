using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CsvDataTerminalItem")]
    public class CsvDataTerminalItem
    {
        private List<string> itemAsDocumentList = new List<string>();

        private string currentAmount;

        public CsvDataTerminalItem()
        {
        }

        /// <summary>A line the terminal gave for a product the document does not know: its fields in document order.</summary>
        public CsvDataTerminalItem(IEnumerable<string> barcodes, string container, string num, string name, string measureUnit, string planAmount, string price)
        {
            itemAsDocumentList.Add(string.Join(",", barcodes ?? new string[0]));
            itemAsDocumentList.AddRange(new[] { num, name, container, measureUnit, planAmount, price });
        }

        public string CurrentAmount
        {
            get { return currentAmount; }
            set { currentAmount = value; }
        }

        /// <summary>The line's non-empty fields, the counted amount last.</summary>
        public IEnumerable<string> ItemAsDocumentList
        {
            get
            {
                var fields = new List<string>(itemAsDocumentList);
                fields.Add(currentAmount);
                return fields.FindAll(f => !string.IsNullOrEmpty(f));
            }
        }
    }
}
