using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisMarkBox")]
    public class EgaisMarkBox
    {
        private List<object> marks;

        private string boxNumber;

        public EgaisMarkBox()
        {
        }

        public EgaisMarkBox(object arg0)
        {
        }

        public string BoxNumber
        {
            get { return boxNumber; }
            set { boxNumber = value; }
        }

        public List<object> Marks
        {
            get { return marks; }
            set { marks = value; }
        }
    }
}
