using DevExpress.XtraEditors.Repository;

namespace Brarovo.UI.Common.Controls.Completion
{
    /// <summary>
    /// The settings of the search look-up editor whose popup form lets handlers replace the
    /// display filter text before it is shown.
    /// </summary>
    public class BrarovoRepositoryItemSearchLookUpEdit : RepositoryItemSearchLookUpEdit
    {
        /// <summary>
        /// Raised before the popup form shows the display filter text.
        /// </summary>
        public event UpdateDisplayFilterHandler UpdateDisplayFilter;

        public void RaiseUpdateDisplayFilter(DisplayFilterEventArgs e)
        {
            UpdateDisplayFilter?.Invoke(this, e);
        }
    }
}
