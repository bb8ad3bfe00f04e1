/*
 * Holds the agreement text, set once in the constructor and never changed.
 */
namespace Brarovo.UI.EulaDialog
{
    public class EulaDialogModel : IEulaDialogModel
    {
        public EulaDialogModel(string agreementText)
        {
            AgreementText = agreementText;
        }

        public string AgreementText { get; }
    }
}
