namespace Brarovo.UI.Common.Popup
{
    /// <summary>
    /// The commands a <see cref="CommandPopupMenu"/> offers for the selected rows.
    /// </summary>
    public interface ICommandManager
    {
        bool IsEnabled(string commandKey);

        /// <summary>
        /// The command's caption for the selection; null keeps the menu's own caption.
        /// </summary>
        string GetCommandCaption(string commandKey);

        void Execute(string commandKey);
    }
}
