using System;

namespace Brarovo.UI.DocumentManager
{
    /// <summary>
    /// Reads the document date from the editor; a confirmation holds for the date confirmed and is
    /// lost as soon as the date changes.
    /// </summary>
    public class ConfirmableDocumentDateContainer : IConfirmableDocumentDateContainer
    {
        private readonly Func<DateTime> getDocumentDate;
        private DateTime? confirmedDate;

        public ConfirmableDocumentDateContainer(Func<DateTime> getDocumentDate)
        {
            this.getDocumentDate = getDocumentDate;
        }

        public DateTime DocumentDate => getDocumentDate();

        public bool IsDocumentDateConfirmed => confirmedDate.HasValue && confirmedDate.Value == DocumentDate;

        public void ConfirmDate()
        {
            confirmedDate = DocumentDate;
        }

        public void DiscardDate()
        {
            confirmedDate = null;
        }
    }
}
