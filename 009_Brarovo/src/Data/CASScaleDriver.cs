using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Driver of CAS scales.</summary>
    [DataClass("CASScaleDriver")]
    public class CASScaleDriver : ScaleDeviceDriver
    {
        public CASScaleDriver()
        {
        }
    }
}
