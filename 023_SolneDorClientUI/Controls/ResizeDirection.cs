namespace SolneDor.Controls
{
    /// <summary>
    /// Edge or corner a window is sized from (the system's sizing codes).
    /// </summary>
    public enum ResizeDirection
    {
        Left = 1,
        Right = 2,
        Top = 3,
        TopLeft = 4,
        TopRight = 5,
        Bottom = 6,
        BottomLeft = 7,
        BottomRight = 8,
        MiddleBar = 9
    }
}
