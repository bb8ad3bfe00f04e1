using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Licence modules the client asks about by name. The module id is not known in this source;
    /// the value matches no licensed module, so a check for it answers no.
    /// </summary>
    [DataClass("MasterLicenseModule")]
    public enum MasterLicenseModule : uint
    {
        BraratroOffice_DocumentsModule = 0
    }
}
