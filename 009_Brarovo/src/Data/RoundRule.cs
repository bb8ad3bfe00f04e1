using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("RoundRule")]
    public class RoundRule
    {
        private RoundMode roundMode;

        private decimal precision;

        public RoundRule()
        {
        }

        public RoundRule(RoundMode roundMode, decimal precision)
        {
            this.roundMode = roundMode;
            this.precision = precision;
        }

        public decimal Precision
        {
            get { return precision; }
            set { precision = value; }
        }

        public RoundMode RoundMode
        {
            get { return roundMode; }
            set { roundMode = value; }
        }
    }
}
