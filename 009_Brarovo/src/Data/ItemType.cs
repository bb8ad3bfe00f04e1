namespace Brarovo.Data
{
    /// <summary>Shape of a coloured item (wall, bar, column) on a hall plan.</summary>
    public enum ItemType
    {
        ITEM_TYPE_RECTANGLE,
        ITEM_TYPE_ELLIPSE
    }
}
