// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    /// <summary>An editor's buttons: a change is shown in the editor.</summary>
    public class EditorButtonCollection : System.Collections.Generic.List<DevExpress.XtraEditors.Controls.EditorButton>
    {
        /// <summary>Raised when a button is added, removed or changed.</summary>
        internal event System.EventHandler Changed;
        public new void Add(DevExpress.XtraEditors.Controls.EditorButton button) { base.Add(button); Attach(button); OnChanged(); }
        public new void AddRange(System.Collections.Generic.IEnumerable<DevExpress.XtraEditors.Controls.EditorButton> buttons) { foreach (var button in buttons) { base.Add(button); Attach(button); } OnChanged(); }
        public new void Insert(int index, DevExpress.XtraEditors.Controls.EditorButton button) { base.Insert(index, button); Attach(button); OnChanged(); }
        public new void RemoveAt(int index) { this[index].Changed -= ButtonChanged; base.RemoveAt(index); OnChanged(); }
        public new bool Remove(DevExpress.XtraEditors.Controls.EditorButton button) { var index = IndexOf(button); if (index >= 0) RemoveAt(index); return index >= 0; }
        public new void Clear() { ForEach(button => button.Changed -= ButtonChanged); base.Clear(); OnChanged(); }
        private void Attach(DevExpress.XtraEditors.Controls.EditorButton button) { button.Changed -= ButtonChanged; button.Changed += ButtonChanged; }
        private void ButtonChanged(object sender, System.EventArgs e) => Changed?.Invoke(this, e);
        private void OnChanged() { Changed?.Invoke(this, System.EventArgs.Empty); }
    }
}
