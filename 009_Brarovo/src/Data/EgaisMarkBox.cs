using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisMarkBox")]
    public class EgaisMarkBox
    {
        private List<EgaisMark> marks = new List<EgaisMark>();

        private string boxNumber;

        public EgaisMarkBox()
        {
        }

        public EgaisMarkBox(string boxNumber)
        {
            this.boxNumber = boxNumber;
        }

        public string BoxNumber
        {
            get { return boxNumber; }
            set { boxNumber = value; }
        }

        public List<EgaisMark> Marks
        {
            get { return marks; }
            set { marks = value; }
        }
    }
}
