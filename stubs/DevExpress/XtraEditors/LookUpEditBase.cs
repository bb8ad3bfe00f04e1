// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class LookUpEditBase : DevExpress.XtraEditors.PopupBaseEdit
    {
        /// <summary>An empty text in a look-up editor selects nothing: its value is empty (null).</summary>
        public override string Text { get => base.Text; set => base.Text = string.IsNullOrEmpty(value) ? null : value; }

        protected override void ShowValue(object value)
        {
            if (Inner != null && Properties is DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase lookUp) Inner.Text = lookUp.GetDisplayText(value);
            else base.ShowValue(value);
        }

        protected override System.Windows.Forms.Control CreateInner() => new System.Windows.Forms.TextBox { ReadOnly = true, BorderStyle = System.Windows.Forms.BorderStyle.None };
    }
}
