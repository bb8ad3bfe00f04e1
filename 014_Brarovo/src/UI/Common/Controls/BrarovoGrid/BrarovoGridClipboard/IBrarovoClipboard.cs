namespace Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard
{
    /// <summary>
    /// Where a grid's copied rows are kept and read back from.
    /// </summary>
    public interface IBrarovoClipboard
    {
        void CopyToClipboard(BrarovoClipboardData data);

        /// <summary>
        /// The rows to paste, or null when there is nothing that fits.
        /// </summary>
        BrarovoClipboardData LoadFromClipboard();
    }
}
