using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>An order paid by card.</summary>
    [DataClass("CardOrderTransaction")]
    public class CardOrderTransaction : OrderPaymentTransaction
    {
        private string cardNumber;

        public CardOrderTransaction()
        {
        }

        public string CardNumber
        {
            get { return cardNumber; }
            set { cardNumber = value; }
        }

        /// <summary>The kind of card as the terminal named it.</summary>
        public string CardTypeName { get; set; }
    }
}
