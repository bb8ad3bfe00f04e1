using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>One row of a vessel calibration table: the level, the volume at that level and the slope.</summary>
    [DataClass("VesselCalibrationItem")]
    public class VesselCalibrationItem
    {
        public VesselCalibrationItem()
        {
        }

        public VesselCalibrationItem(decimal level, decimal volume, decimal slope)
        {
            Level = level;
            Volume = volume;
            Slope = slope;
        }

        public decimal Level { get; set; }

        public decimal Volume { get; set; }

        public decimal Slope { get; set; }
    }
}
