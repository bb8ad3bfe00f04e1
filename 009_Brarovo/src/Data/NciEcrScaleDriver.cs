using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Driver of scales on the NCI ECR protocol.</summary>
    [DataClass("NciEcrScaleDriver")]
    public class NciEcrScaleDriver : ScaleDeviceDriver
    {
        public NciEcrScaleDriver()
        {
        }
    }
}
