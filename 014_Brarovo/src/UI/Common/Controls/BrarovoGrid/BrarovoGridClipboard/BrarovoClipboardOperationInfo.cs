namespace Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard
{
    /// <summary>
    /// Given to a handler before an operation, or before a single record is pasted or cut; the
    /// handler may cancel it.
    /// </summary>
    public class BrarovoClipboardOperationInfo
    {
        public BrarovoClipboardOperationInfo(BrarovoClipboardOperationType operationType, object item)
        {
            OperationType = operationType;
            Item = item;
        }

        public BrarovoClipboardOperationType OperationType { get; private set; }

        /// <summary>
        /// The record about to be pasted or cut; null for the operation as a whole.
        /// </summary>
        public object Item { get; private set; }

        public bool Cancel { get; set; }
    }
}
