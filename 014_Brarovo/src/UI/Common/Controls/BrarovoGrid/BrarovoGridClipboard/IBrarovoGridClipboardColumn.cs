using DevExpress.XtraGrid.Columns;

namespace Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard
{
    /// <summary>
    /// A grid column that takes part in copy and paste under the key BoundedDataId.
    /// </summary>
    public interface IBrarovoGridClipboardColumn
    {
        string BoundedDataId { get; }

        bool AllowCopy { get; }

        bool AllowPaste { get; }

        GridColumn Column { get; }
    }
}
