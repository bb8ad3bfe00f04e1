using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("RoundRule")]
    public class RoundRule
    {
        private RoundMode roundMode;

        private object precision;

        public RoundRule()
        {
        }

        public RoundRule(RoundMode roundMode, object precision)
        {
            this.roundMode = roundMode;
            this.precision = precision;
        }

        public object Precision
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
