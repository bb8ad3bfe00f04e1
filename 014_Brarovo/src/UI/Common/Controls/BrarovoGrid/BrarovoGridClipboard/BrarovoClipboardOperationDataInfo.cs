using System.Collections.Generic;

namespace Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard
{
    /// <summary>
    /// Given to a handler after an operation: the data source indexes of the rows it copied,
    /// cut or pasted.
    /// </summary>
    public class BrarovoClipboardOperationDataInfo
    {
        public BrarovoClipboardOperationDataInfo(BrarovoClipboardOperationType operationType, List<int> dataIndexes)
        {
            OperationType = operationType;
            DataIndexes = dataIndexes;
        }

        public BrarovoClipboardOperationType OperationType { get; private set; }

        public List<int> DataIndexes { get; private set; }
    }
}
