// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    /// <summary>A radio button per item (in Properties.Columns columns, or in as many rows as its height holds); the one chosen gives the value.</summary>
    public class RadioGroup : DevExpress.XtraEditors.BaseEdit
    {
        public event global::System.EventHandler SelectedIndexChanged;
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
        private int selectedIndex = -1;
        /// <summary>The chosen item, none (-1) at first; choosing another one takes its value as the edit value and raises SelectedIndexChanged.</summary>
        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (selectedIndex == value) return;
                selectedIndex = value;
                if (value >= 0 && value < Properties.Items.Count) EditValue = Properties.Items[value].Value;
                ShowValue(EditValue);
                SelectedIndexChanged?.Invoke(this, global::System.EventArgs.Empty);
            }
        }

        private readonly System.Collections.Generic.List<System.Windows.Forms.RadioButton> buttons = new System.Collections.Generic.List<System.Windows.Forms.RadioButton>();
        private bool showing;

        protected override System.Windows.Forms.Control CreateInner()
        {
            var panel = new System.Windows.Forms.Panel();
            panel.Layout += (s, e) => PlaceButtons();
            return panel;
        }

        /// <summary>A value given to the editor chooses the item that has it.</summary>
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            var index = IndexOfValue(EditValue);
            if (index >= 0) SelectedIndex = index;
        }

        /// <summary>The chosen item when it has the value, else the first that has it; -1 when none has.</summary>
        private int IndexOfValue(object value)
        {
            if (selectedIndex >= 0 && selectedIndex < Properties.Items.Count && Equals(Properties.Items[selectedIndex].Value, value)) return selectedIndex;
            for (var i = 0; i < Properties.Items.Count; i++)
                if (Equals(Properties.Items[i].Value, value)) return i;
            return -1;
        }

        /// <summary>A radio button for each item, with its description.</summary>
        protected internal override void OnPropertiesChanged()
        {
            var items = Properties.Items;
            while (buttons.Count < items.Count)
            {
                var button = new System.Windows.Forms.RadioButton { AutoCheck = true };
                var index = buttons.Count;
                button.CheckedChanged += (s, e) => { if (!showing && button.Checked) SelectedIndex = index; };
                buttons.Add(button);
                Inner.Controls.Add(button);
            }
            while (buttons.Count > items.Count)
            {
                var extra = buttons[buttons.Count - 1];
                buttons.Remove(extra);
                extra.Dispose();
            }
            for (var i = 0; i < items.Count; i++)
            {
                buttons[i].Text = items[i].Description;
                buttons[i].Enabled = items[i].Enabled;
                buttons[i].AutoCheck = !Properties.ReadOnly;
            }
            PlaceButtons();
            base.OnPropertiesChanged();
        }

        /// <summary>Without a set number of columns the items take as many rows as the height holds lines: a row when the group is a line high, one under the other when it holds them all.</summary>
        private void PlaceButtons()
        {
            if (buttons.Count == 0) return;
            var lines = System.Math.Max(1, System.Math.Min(buttons.Count, Inner.ClientSize.Height / (Font.Height + 6)));
            var columns = Properties.Columns > 0 ? System.Math.Min(Properties.Columns, buttons.Count) : (buttons.Count + lines - 1) / lines;
            var rows = (buttons.Count + columns - 1) / columns;
            var cell = new System.Drawing.Size(Inner.ClientSize.Width / columns, System.Math.Max(Inner.ClientSize.Height / rows, 1));
            for (var i = 0; i < buttons.Count; i++)
                buttons[i].Bounds = new System.Drawing.Rectangle(i % columns * cell.Width, i / columns * cell.Height, cell.Width, cell.Height);
        }

        protected override void ShowValue(object value)
        {
            var index = IndexOfValue(value);
            if (index < 0) index = selectedIndex;
            showing = true;
            try { for (var i = 0; i < buttons.Count; i++) buttons[i].Checked = i == index; }
            finally { showing = false; }
        }
    }
}
