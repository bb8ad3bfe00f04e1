using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The movements of one counteragent in a period, as the server builds them.
    /// </summary>
    [DataClass("CounteragentReport")]
    public class CounteragentReport : BrarovoReport
    {
    }
}
