using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("MapProvider")]
    public enum MapProvider
    {
        GoogleMaps,
        YandexMaps
    }
}
