using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CsvDataTerminalItem")]
    public class CsvDataTerminalItem
    {
        private object itemAsDocumentList;

        private decimal currentAmount;

        public CsvDataTerminalItem()
        {
        }

        public CsvDataTerminalItem(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6)
        {
        }

        public decimal CurrentAmount
        {
            get { return currentAmount; }
            set { currentAmount = value; }
        }

        public object ItemAsDocumentList
        {
            get { return itemAsDocumentList; }
            set { itemAsDocumentList = value; }
        }
    }
}
