using System;

namespace Brarovo.Data
{
    /// <summary>
    /// An entry of a time table: something that holds for a period (price lists, valid from a
    /// date to a date).
    /// </summary>
    public abstract class AbstractKeyedTimeTableItem
    {
    }
}
