// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class LookUpEdit : DevExpress.XtraEditors.LookUpEditBase
    {
        /// <summary>Index of the first data source row from <paramref name="startIndex"/> whose display text equals the text (or starts with it, for a partial search), ignoring case; -1 if none.</summary>
        protected virtual int FindItem(string text, bool partialSearch, int startIndex)
        {
            if (text == null) return -1;
            var rows = Properties.GetRows();
            for (var index = System.Math.Max(startIndex, 0); index < rows.Count; index++)
            {
                var display = Properties.GetRowText(index, rows[index]);
                if (partialSearch ? display.StartsWith(text, System.StringComparison.CurrentCultureIgnoreCase) : string.Equals(display, text, System.StringComparison.CurrentCultureIgnoreCase)) return index;
            }
            return -1;
        }
        /// <summary>Typing picks the first row whose text starts with what is typed.</summary>
        protected override int FindTypedRow(string text) => FindItem(text, true, 0);
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        /// <summary>Moves the value so many rows on.</summary>
        protected virtual void ScrollEditValue(int delta) { base.StepValue(delta); }
        protected override void StepValue(int delta) { ScrollEditValue(delta); }
        /// <summary>Position of the edit value among the data source rows (-1 when absent); setting it picks that row as the edit value.</summary>
        public int ItemIndex
        {
            get => Properties.IndexOfValue(EditValue);
            set
            {
                var rows = Properties.GetRows();
                EditValue = value >= 0 && value < rows.Count ? Properties.GetRowValue(value, rows[value]) : null;
            }
        }
        /// <summary>The open drop-down list; null while the popup is closed.</summary>
        protected global::DevExpress.XtraEditors.Popup.PopupLookUpEditForm PopupForm => IsPopupOpen ? List : null;
    }
}
