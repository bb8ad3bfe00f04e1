using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The font and back colours of deliveries in one status.
    /// </summary>
    [DataClass("DeliveryAppearanceSetting")]
    public class DeliveryAppearanceSetting
    {
        private RGBColor fontColorStatus;

        private RGBColor backColorStatus;

        public RGBColor FontColorStatus
        {
            get { return fontColorStatus; }
            set { fontColorStatus = value; }
        }

        public RGBColor BackColorStatus
        {
            get { return backColorStatus; }
            set { backColorStatus = value; }
        }
    }
}
