using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("LabelPosition")]
    public class LabelPosition
    {
        private int y;

        private object x;

        private object page;

        private int? day;

        public LabelPosition()
        {
        }

        public LabelPosition(object arg0, object arg1, object arg2, object arg3)
        {
        }

        public int? Day
        {
            get { return day; }
            set { day = value; }
        }

        public object Page
        {
            get { return page; }
            set { page = value; }
        }

        public object X
        {
            get { return x; }
            set { x = value; }
        }

        public int Y
        {
            get { return y; }
            set { y = value; }
        }
    }
}
