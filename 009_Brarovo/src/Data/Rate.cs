using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// One service rate of a rate schedule: the rate product and the week intervals it applies in.
    /// </summary>
    [DataClass("Rate")]
    public class Rate
    {
        private Product serviceRate;
        private List<RateInterval> intervals = new List<RateInterval>();

        public Rate()
        {
        }

        public Rate(Product serviceRate)
        {
            this.serviceRate = serviceRate;
        }

        public Product ServiceRate
        {
            get { return serviceRate; }
            set { serviceRate = value; }
        }

        public List<RateInterval> Intervals
        {
            get { return intervals; }
            set { intervals = value; }
        }
    }
}
