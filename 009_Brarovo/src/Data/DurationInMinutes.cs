using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A report value that is a duration counted in whole minutes; shown as hours:minutes.</summary>
    [DataClass("DurationInMinutes")]
    public class DurationInMinutes
    {
        public DurationInMinutes()
        {
        }

        public DurationInMinutes(long minutes)
        {
            Minutes = minutes;
        }

        public long Minutes { get; set; }

        public static DurationInMinutes operator +(DurationInMinutes left, DurationInMinutes right)
        {
            return new DurationInMinutes((left == null ? 0 : left.Minutes) + (right == null ? 0 : right.Minutes));
        }

        public override string ToString()
        {
            return string.Format("{0}:{1:00}", Minutes / 60, Math.Abs(Minutes % 60));
        }
    }
}
