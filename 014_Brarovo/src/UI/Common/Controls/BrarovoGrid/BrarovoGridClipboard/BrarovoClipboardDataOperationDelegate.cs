namespace Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard
{
    /// <summary>
    /// Handles the end of a clipboard operation.
    /// </summary>
    public delegate void BrarovoClipboardDataOperationDelegate(BrarovoClipboardOperationDataInfo e);
}
