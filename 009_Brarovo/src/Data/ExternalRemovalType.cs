using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalRemovalType")]
    public class ExternalRemovalType
    {
        private int id;

        private string name;

        private bool isWriteOff;

        public ExternalRemovalType()
        {
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public bool IsWriteOff
        {
            get { return isWriteOff; }
            set { isWriteOff = value; }
        }
    }
}
