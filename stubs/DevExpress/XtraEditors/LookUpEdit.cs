// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class LookUpEdit : DevExpress.XtraEditors.LookUpEditBase
    {
        /// <summary>Index of the first data source row from <paramref name="startIndex"/> whose display text equals the text (or starts with it, for a partial search), ignoring case; -1 if none.</summary>
        protected virtual int FindItem(string text, bool partialSearch, int startIndex)
        {
            var item = Properties;
            var rows = item.DataSource is System.ComponentModel.IListSource source ? source.GetList() : item.DataSource as System.Collections.IEnumerable;
            if (rows == null || text == null) return -1;
            var index = 0;
            foreach (var row in rows)
            {
                if (index >= System.Math.Max(startIndex, 0))
                {
                    var value = string.IsNullOrEmpty(item.DisplayMember) ? row : System.ComponentModel.TypeDescriptor.GetProperties(row).Find(item.DisplayMember, false)?.GetValue(row);
                    var display = System.Convert.ToString(value) ?? string.Empty;
                    if (partialSearch ? display.StartsWith(text, System.StringComparison.CurrentCultureIgnoreCase) : string.Equals(display, text, System.StringComparison.CurrentCultureIgnoreCase)) return index;
                }
                index++;
            }
            return -1;
        }
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        protected virtual void ScrollEditValue(int delta) { }
        /// <summary>Position of the edit value among the data source rows (-1 when absent); setting it picks that row as the edit value.</summary>
        public int ItemIndex
        {
            get
            {
                var rows = Properties.DataSource is System.ComponentModel.IListSource source ? source.GetList() : Properties.DataSource as System.Collections.IList;
                return rows == null ? -1 : rows.IndexOf(EditValue);
            }
            set
            {
                var rows = Properties.DataSource is System.ComponentModel.IListSource source ? source.GetList() : Properties.DataSource as System.Collections.IList;
                EditValue = rows != null && value >= 0 && value < rows.Count ? rows[value] : null;
            }
        }
        protected virtual void OnPopupShown() { }
        private global::DevExpress.XtraEditors.Popup.PopupLookUpEditForm popupForm;
        /// <summary>The open drop-down list; null while the popup is closed.</summary>
        protected global::DevExpress.XtraEditors.Popup.PopupLookUpEditForm PopupForm => IsPopupOpen ? (popupForm ?? (popupForm = new global::DevExpress.XtraEditors.Popup.PopupLookUpEditForm(this))) : null;
        /// <summary>Opens the drop-down list unless a QueryPopUp handler cancels it.</summary>
        public virtual void ShowPopup()
        {
            if (IsPopupOpen || !RaiseQueryPopUp()) return;
            IsPopupOpen = true;
            OnPopupShown();
        }
        /// <summary>Closes the drop-down list.</summary>
        public new virtual void ClosePopup()
        {
            ClosePopup(global::DevExpress.XtraEditors.PopupCloseMode.Normal);
        }
        /// <summary>Closes the drop-down list without accepting its value.</summary>
        public void CancelPopup()
        {
            ClosePopup(global::DevExpress.XtraEditors.PopupCloseMode.Cancel);
        }
        private void ClosePopup(global::DevExpress.XtraEditors.PopupCloseMode closeMode)
        {
            if (!IsPopupOpen) return;
            IsPopupOpen = false;
            popupForm = null;
            OnPopupClosed(closeMode);
            var e = new global::DevExpress.XtraEditors.Controls.ClosedEventArgs { CloseMode = closeMode };
            Closed?.Invoke(this, e);
            Properties.RaiseClosed(this, e);
        }
        /// <summary>Raised after the drop-down list closes, with how it closed.</summary>
        public event global::DevExpress.XtraEditors.Controls.ClosedEventHandler Closed;
        /// <summary>The editor or a part of it has the focus.</summary>
        public bool EditorContainsFocus => ContainsFocus;
        protected virtual void OnPopupClosed(global::DevExpress.XtraEditors.PopupCloseMode closeMode) { }
        protected virtual bool NeedUpdateDisplayText(global::DevExpress.XtraEditors.PopupCloseMode closeMode) { return default; }
    }
}
