using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A button position of the quick menu: day of the week (null when the menu does not depend
    /// on it), page, column and row. Two positions with the same values are the same position.
    /// </summary>
    [DataClass("LabelPosition")]
    public class LabelPosition
    {
        private int y;

        private int x;

        private int page;

        private int? day;

        public LabelPosition()
        {
        }

        public LabelPosition(int? day, int page, int x, int y)
        {
            this.day = day;
            this.page = page;
            this.x = x;
            this.y = y;
        }

        public int? Day
        {
            get { return day; }
            set { day = value; }
        }

        public int Page
        {
            get { return page; }
            set { page = value; }
        }

        public int X
        {
            get { return x; }
            set { x = value; }
        }

        public int Y
        {
            get { return y; }
            set { y = value; }
        }

        public override bool Equals(object obj)
        {
            var other = obj as LabelPosition;
            return other != null && other.day == day && other.page == page && other.x == x && other.y == y;
        }

        public override int GetHashCode()
        {
            return ((day ?? -1) * 397 ^ page * 31 ^ x * 17) ^ y;
        }
    }
}
