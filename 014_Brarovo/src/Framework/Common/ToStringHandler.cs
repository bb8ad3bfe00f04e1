namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Turns a value (a row of a look-up list, a column's value) into the text shown for it.
    /// </summary>
    public delegate string ToStringHandler(object data);
}
