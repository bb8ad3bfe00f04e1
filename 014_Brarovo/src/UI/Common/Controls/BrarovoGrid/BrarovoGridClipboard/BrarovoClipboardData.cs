using System.Collections.Generic;

namespace Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard
{
    /// <summary>
    /// Rows on the clipboard: for each row, the values keyed by the columns' BoundedDataId.
    /// </summary>
    public class BrarovoClipboardData
    {
        public BrarovoClipboardData()
        {
            DataSource = new List<Dictionary<string, object>>();
        }

        public List<Dictionary<string, object>> DataSource { get; private set; }
    }
}
