using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DateInterval")]
    public class DateInterval
    {
        private DateTime? to;

        private DateTime? from;

        public DateInterval()
        {
        }

        public DateInterval(DateTime? from, DateTime? to)
        {
            this.from = from;
            this.to = to;
        }

        public DateTime DateFrom
        {
            get { return from ?? DateTime.MinValue; }
            set { from = value; }
        }

        public DateTime DateTo
        {
            get { return to ?? DateTime.MaxValue; }
            set { to = value; }
        }

        public DateTime? From
        {
            get { return from; }
            set { from = value; }
        }

        /// <summary>True when the date lies within the bounds, both ends included; a missing bound is open.</summary>
        public bool InInterval(DateTime date)
        {
            return (!from.HasValue || date >= from.Value) && (!to.HasValue || date <= to.Value);
        }

        public DateTime? To
        {
            get { return to; }
            set { to = value; }
        }

        public override bool Equals(object obj)
        {
            var other = obj as DateInterval;
            return other != null && from == other.from && to == other.to;
        }

        public override int GetHashCode()
        {
            return from.GetHashCode() * 397 ^ to.GetHashCode();
        }
    }
}
