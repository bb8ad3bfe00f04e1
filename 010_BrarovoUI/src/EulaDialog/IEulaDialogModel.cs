namespace Brarovo.UI.EulaDialog
{
    /// <summary>
    /// Интерфейс модели окна ЕУЛА
    /// </summary>
    public interface IEulaDialogModel
    {
        /// <summary>
        /// Agreement content as RTF, handed to the view unchanged.
        /// </summary>
        string AgreementText { get; }
    }
}
