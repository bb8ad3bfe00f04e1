// Stand-in for the DevExpress WinForms library (not served by NuGet): the in-place editor of the stand-in's
// grid, tree list and vertical grid (the editor of a cell's repository item, shown over the cell).
namespace DevExpress.Utils
{
    /// <summary>
    /// Holds the one editor an owner control shows over a cell: made from the cell's repository item,
    /// it hands the owner the keys pressed in it and tells the owner when the focus leaves it.
    /// </summary>
    internal sealed class InPlaceEditor
    {
        private readonly System.Windows.Forms.Control owner;
        private global::DevExpress.XtraEditors.Repository.RepositoryItem item;
        private global::DevExpress.XtraEditors.BaseEdit itemOwner;

        public InPlaceEditor(System.Windows.Forms.Control owner) { this.owner = owner; }

        /// <summary>The editor shown, or null.</summary>
        public global::DevExpress.XtraEditors.BaseEdit Editor { get; private set; }

        /// <summary>A key pressed in the editor (Enter, Escape and Tab included); a handled key goes no further.</summary>
        public event System.Windows.Forms.KeyEventHandler KeyDown;
        public event System.Windows.Forms.KeyPressEventHandler KeyPress;
        public event System.Windows.Forms.KeyEventHandler KeyUp;
        /// <summary>The focus went from the editor to another control of the window.</summary>
        public event System.EventHandler FocusLeft;

        /// <summary>
        /// The editor of the item: the editor registered under the item's editor name, else the stand-in
        /// editor named after the item's class (RepositoryItemCheckEdit: CheckEdit, RepositoryItemComboBox:
        /// ComboBoxEdit), else a text editor; the item is the editor's properties.
        /// </summary>
        public static global::DevExpress.XtraEditors.BaseEdit Create(global::DevExpress.XtraEditors.Repository.RepositoryItem item)
        {
            var editor = (global::DevExpress.XtraEditors.BaseEdit)System.Activator.CreateInstance(EditorType(item));
            if (item != null && editor.Properties.GetType().IsInstanceOfType(item)) editor.UseProperties(item);
            return editor;
        }

        private static System.Type EditorType(global::DevExpress.XtraEditors.Repository.RepositoryItem item)
        {
            var name = (item as global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)?.EditorTypeName;
            var registered = string.IsNullOrEmpty(name) ? null : global::DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors[name];
            if (registered?.EditorType != null) return registered.EditorType;
            const string prefix = "RepositoryItem";
            for (var type = item?.GetType(); type != null; type = type.BaseType)
            {
                if (type.Assembly != typeof(InPlaceEditor).Assembly || !type.Name.StartsWith(prefix)) continue;
                foreach (var suffix in new[] { string.Empty, "Edit", "Control" })
                {
                    var editor = type.Assembly.GetType("DevExpress.XtraEditors." + type.Name.Substring(prefix.Length) + suffix);
                    if (editor != null && typeof(global::DevExpress.XtraEditors.BaseEdit).IsAssignableFrom(editor) && !editor.IsAbstract && editor.GetConstructor(System.Type.EmptyTypes) != null)
                        return editor;
                }
            }
            return typeof(global::DevExpress.XtraEditors.TextEdit);
        }

        /// <summary>Takes the editor; a shown editor stands over the bounds (owner coordinates) and gets the focus.</summary>
        public void Open(global::DevExpress.XtraEditors.BaseEdit editor, System.Drawing.Rectangle bounds, bool shown)
        {
            Editor = editor;
            item = editor.Properties;
            itemOwner = item.OwnerEdit;
            item.OwnerEdit = editor;
            if (!shown) return;
            editor.Bounds = bounds;
            owner.Controls.Add(editor);
            editor.BringToFront();
            if (!editor.SelectNextControl(null, true, true, true, false)) editor.Focus();
            editor.Leave += EditorLeft;
        }

        /// <summary>
        /// Takes the editor away; true when it had the focus (the owner then takes it back). The editor
        /// goes with the owner, as it shares the cell's repository item (and that item's data).
        /// </summary>
        public bool Close()
        {
            var editor = Editor;
            if (editor == null) return false;
            Editor = null;
            editor.Leave -= EditorLeft;
            var focused = editor.ContainsFocus;
            if (item.OwnerEdit == editor) item.OwnerEdit = itemOwner;
            owner.Controls.Remove(editor);
            owner.Disposed += (sender, e) => editor.Dispose();
            return focused;
        }

        private void EditorLeft(object sender, System.EventArgs e)
        {
            // A popup of the editor (a drop-down form) takes the focus without ending the edit.
            if (!owner.IsHandleCreated) return;
            owner.BeginInvoke((System.Action)(() =>
            {
                if (Editor == sender && !Editor.ContainsFocus && System.Windows.Forms.Form.ActiveForm == owner.FindForm())
                    FocusLeft?.Invoke(this, System.EventArgs.Empty);
            }));
        }

        /// <summary>Enter, Escape and Tab in the editor (keys a text box leaves to its window): handled here, never by the window.</summary>
        public bool DialogKey(System.Windows.Forms.Keys keyData)
        {
            if (Editor == null || !Editor.ContainsFocus) return false;
            var code = keyData & System.Windows.Forms.Keys.KeyCode;
            if (code != System.Windows.Forms.Keys.Enter && code != System.Windows.Forms.Keys.Escape && code != System.Windows.Forms.Keys.Tab) return false;
            KeyDown?.Invoke(Editor, new System.Windows.Forms.KeyEventArgs(keyData));
            return true;
        }

        /// <summary>Any other key message of the editor, before the editor gets it; true when a handler took it.</summary>
        public bool PreviewKey(ref System.Windows.Forms.Message m)
        {
            if (Editor == null || !Editor.ContainsFocus) return false;
            const int keyDown = 0x100, keyUp = 0x101, character = 0x102, sysKeyDown = 0x104, sysKeyUp = 0x105;
            var code = (System.Windows.Forms.Keys)(int)(long)m.WParam;
            switch (m.Msg)
            {
                case keyDown:
                case sysKeyDown:
                    var down = new System.Windows.Forms.KeyEventArgs(code | System.Windows.Forms.Control.ModifierKeys);
                    KeyDown?.Invoke(Editor, down);
                    return down.Handled;
                case keyUp:
                case sysKeyUp:
                    var up = new System.Windows.Forms.KeyEventArgs(code | System.Windows.Forms.Control.ModifierKeys);
                    KeyUp?.Invoke(Editor, up);
                    return up.Handled;
                case character:
                    var press = new System.Windows.Forms.KeyPressEventArgs((char)(int)(long)m.WParam);
                    KeyPress?.Invoke(Editor, press);
                    return press.Handled;
            }
            return false;
        }
    }
}
