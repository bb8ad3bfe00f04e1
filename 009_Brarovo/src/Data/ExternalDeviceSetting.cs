using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// One named setting of an external device, shown with its label.
    /// </summary>
    [DataClass("ExternalDeviceSetting")]
    public abstract class ExternalDeviceSetting
    {
        protected ExternalDeviceSetting()
        {
        }

        protected ExternalDeviceSetting(string name, string label)
        {
            Name = name;
            Label = label;
        }

        public string Name { get; set; }

        public string Label { get; set; }
    }
}
