using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ScaleNullDriver")]
    public class ScaleNullDriver : ScaleDeviceDriver
    {
        public ScaleNullDriver()
        {
        }
    }
}
