using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EdiOrderDocument")]
    public class EdiOrderDocument
    {
        private User seller;

        private string number;

        private DateTime dateIncoming;

        public EdiOrderDocument()
        {
        }

        public DateTime DateIncoming
        {
            get { return dateIncoming; }
            set { dateIncoming = value; }
        }

        public string Number
        {
            get { return number; }
            set { number = value; }
        }

        public User Seller
        {
            get { return seller; }
            set { seller = value; }
        }

        public List<EdiOrderItem> Items { get; set; } = new List<EdiOrderItem>();

        public Guid Id { get; set; }

        /// <summary>The order's caption as tabs show it: number and date.</summary>
        public string DocumentFullCaption
        {
            get { return string.Format("{0} {1:d}", number, dateIncoming); }
        }
    }
}
