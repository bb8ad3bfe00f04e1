// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class TextEdit : DevExpress.XtraEditors.BaseEdit
    {
        public event DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler ParseEditValue;
        /// <summary>Closes the editor's popup; a plain text editor has none.</summary>
        public virtual void ClosePopup() { }
        public bool IsEditorActive { get; set; }
        /// <summary>Validates the editor; the stand-in accepts every value.</summary>
        public virtual bool DoValidate() { return true; }
        public int SelectionStart
        {
            get => Inner is System.Windows.Forms.TextBox box ? box.SelectionStart : 0;
            set { if (Inner is System.Windows.Forms.TextBox box) box.SelectionStart = value; }
        }
        public int SelectionLength
        {
            get => Inner is System.Windows.Forms.TextBox box ? box.SelectionLength : 0;
            set { if (Inner is System.Windows.Forms.TextBox box) box.SelectionLength = value; }
        }
        /// <summary>Shows the editor's value again.</summary>
        protected void UpdateDisplayText() { base.OnPropertiesChanged(); }
        public bool ShowToolTips { get; set; }
        public new void SelectAll() { base.SelectAll(); }
        /// <summary>Clears the selection, leaving the caret where the selection started.</summary>
        public void DeselectAll() { SelectionLength = 0; }
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        public virtual string EditorTypeName { get; set; }

        public bool ReadOnly { get => Properties.ReadOnly; set => Properties.ReadOnly = value; }

        /// <summary>Narrower than 3 pixels, Mono's text box loops scrolling to the caret: an editor laid out narrower lets its text box stand out.</summary>
        internal static readonly System.Drawing.Size MinimumTextSize = new System.Drawing.Size(3, 0);

        protected override System.Windows.Forms.Control CreateInner()
        {
            var box = new System.Windows.Forms.TextBox { BorderStyle = System.Windows.Forms.BorderStyle.None, MinimumSize = MinimumTextSize };
            box.TextChanged += (s, e) => TakeValue(box.Text);
            return box;
        }

        /// <summary>The text box shows the password character, the read-only state and the length limit of the Properties.</summary>
        protected internal override void OnPropertiesChanged()
        {
            if (Inner is System.Windows.Forms.TextBox box)
            {
                box.PasswordChar = Properties.PasswordChar;
                box.ReadOnly = Properties.ReadOnly;
                box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            }
            else if (Inner != null) Inner.Enabled = !Properties.ReadOnly;
            base.OnPropertiesChanged();
        }

        /// <summary>A typed character the numeric mask does not allow is refused.</summary>
        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || Properties.Mask.MaskType != global::DevExpress.XtraEditors.Mask.MaskType.Numeric) return;
            var separator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '-' || separator.IndexOf(e.KeyChar) >= 0 && MaskAllowsDecimals(Properties.Mask.EditMask));
        }

        /// <summary>Whether a numeric mask ("n2", "f", "#,##0.00") takes decimals; "n0", "d" and integer patterns take none.</summary>
        private static bool MaskAllowsDecimals(string mask)
        {
            if (string.IsNullOrEmpty(mask)) return true;
            if (char.IsLetter(mask[0]) && mask.Length <= 3)
                return char.ToLowerInvariant(mask[0]) != 'd' && (mask.Length == 1 || int.TryParse(mask.Substring(1), out var digits) && digits > 0);
            return mask.Contains(".");
        }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            base.OnValidating(e);
            Properties.RaiseValidating(this, e);
        }
    }
}
