using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalCookingPlaceType")]
    public class ExternalCookingPlaceType
    {
        private int id;

        private string name;

        public ExternalCookingPlaceType()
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
    }
}
