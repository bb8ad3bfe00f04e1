using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A card as the card reader gives it: its slip (track) text.
    /// </summary>
    [DataClass("Card")]
    public class Card
    {
        private string slip;

        // Защищенный конструктор только для ORM.
        protected Card()
        {
        }

        public Card(string slip)
        {
            this.slip = slip;
        }

        public string Slip
        {
            get { return slip; }
            set { slip = value; }
        }

        public override string ToString()
        {
            return slip;
        }
    }
}
