// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    /// <summary>An editor whose drop-down shows its Properties.PopupControl; on closing, QueryResultValue gives the value the editor takes.</summary>
    public class PopupContainerEdit : DevExpress.XtraEditors.PopupBaseEdit
    {
        public event global::DevExpress.XtraEditors.Controls.QueryResultValueEventHandler QueryResultValue;
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();

        /// <summary>The drop-down opens while the editor is read-only unless AllowDropDownWhenReadOnly is False: what it shows keeps its own read-only state.</summary>
        protected override bool CanShowPopup => !Properties.ReadOnly || Properties.AllowDropDownWhenReadOnly != global::DevExpress.Utils.DefaultBoolean.False;

        protected override System.Windows.Forms.Control GetPopupContent()
        {
            var control = Properties.PopupControl;
            control?.EnterPopup();
            return control;
        }

        protected override System.Drawing.Size GetPopupSize(System.Windows.Forms.Control content)
        {
            var size = Properties.PopupFormSize.IsEmpty ? content.Size : Properties.PopupFormSize;
            return new System.Drawing.Size(System.Math.Max(size.Width, System.Math.Max(Width, Properties.PopupFormMinSize.Width)), System.Math.Max(size.Height, Properties.PopupFormMinSize.Height));
        }

        protected override void ReleasePopupContent(System.Windows.Forms.Control content) { (content as global::DevExpress.XtraEditors.PopupContainerControl)?.LeavePopup(); }

        /// <summary>The value the drop-down leaves, as QueryResultValue gives it.</summary>
        protected override object GetPopupValue(object value)
        {
            var e = new global::DevExpress.XtraEditors.Controls.QueryResultValueEventArgs { Value = value };
            QueryResultValue?.Invoke(this, e);
            return e.Value;
        }

        /// <summary>The text shown for the value, as CustomDisplayText gives it.</summary>
        protected override void ShowValue(object value) { base.ShowValue(GetDisplayText(value, value == null ? string.Empty : System.Convert.ToString(value))); }

        protected override void OnPopupClosed(global::DevExpress.XtraEditors.PopupCloseMode closeMode)
        {
            base.OnPopupClosed(closeMode);
            UpdateDisplayText();
        }
    }
}
