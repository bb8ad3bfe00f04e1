using System.Drawing;
using DevExpress.XtraEditors;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// The strip above a document editor that shows by its colour whether the document is new,
    /// being edited, processed or not.
    /// </summary>
    public class DocumentStatusPanel : XtraUserControl
    {
        public enum DocumentStatus
        {
            New,
            Edit,
            NotWorking,
            NotProcessed,
            Processed
        }

        private DocumentStatus docStatus;

        public DocumentStatus DocStatus
        {
            get { return docStatus; }
            set
            {
                docStatus = value;
                BackColor = value == DocumentStatus.Processed ? Color.PaleGreen
                    : value == DocumentStatus.NotProcessed ? Color.LightSalmon
                    : SystemColors.Control;
            }
        }
    }
}
