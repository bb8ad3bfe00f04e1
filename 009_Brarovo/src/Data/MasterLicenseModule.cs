using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("MasterLicenseModule")]
    public class MasterLicenseModule
    {
        private object braratroOffice_DocumentsModule;

        public MasterLicenseModule()
        {
        }

        public object BraratroOffice_DocumentsModule
        {
            get { return braratroOffice_DocumentsModule; }
            set { braratroOffice_DocumentsModule = value; }
        }
    }
}
