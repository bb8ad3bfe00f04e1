namespace Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard
{
    /// <summary>
    /// What a clipboard operation did with the grid's rows.
    /// </summary>
    public enum BrarovoClipboardOperationType
    {
        Copy,
        Cut,
        Paste
    }
}
