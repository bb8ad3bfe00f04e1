namespace Brarovo.Framework.Common
{
    /// <summary>
    /// A tab's content that may refuse to close, for example to ask whether unsaved changes are
    /// to be saved first.
    /// </summary>
    public interface ICheckForClose
    {
        /// <summary>
        /// Returns true when the control may be closed.
        /// </summary>
        bool CheckForClose();
    }
}
