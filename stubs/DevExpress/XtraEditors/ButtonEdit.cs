// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class ButtonEdit : DevExpress.XtraEditors.TextEdit
    {
        public event DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonClick;

        /// <summary>Presses an editor button as the user would: raises ButtonPressed, clicks the button (OnClickButton) and raises ButtonClick here and on the properties.</summary>
        public void PerformClick(DevExpress.XtraEditors.Controls.EditorButton button)
        {
            var e = new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(this, e);
            OnClickButton(new global::DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs(button, null, null));
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonPressed(this, e);
        }
        /// <summary>A button of the editor is clicked; editors that act on their buttons override it.</summary>
        protected virtual void OnClickButton(global::DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs e) { }
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
        public event System.EventHandler Modified;
        public event System.EventHandler PropertiesChanged;
        public event DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonPressed;
    }
}
