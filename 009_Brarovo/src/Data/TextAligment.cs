namespace Brarovo.Data
{
    /// <summary>
    /// Horizontal alignment of a report column or band header.
    /// </summary>
    public enum TextAligment
    {
        LEFT,
        CENTER,
        RIGHT
    }
}
