using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// What logistics does when a delivery exceeds the allowed delay (LogisticsSettings.ExceedingStrategy).
    /// The callers name no value of it; they only carry it from the settings to the editor and back.
    /// </summary>
    [DataClass("Strategy")]
    public enum Strategy
    {
    }
}
