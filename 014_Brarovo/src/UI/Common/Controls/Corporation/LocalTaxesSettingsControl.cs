using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Common.Controls.Corporation
{
    /// <summary>
    /// The corporation's five local tax slots: each picks one of the local taxes in use (or none).
    /// Init shows the corporation's settings; ApplyDataToCorporation writes the choice back.
    /// </summary>
    public class LocalTaxesSettingsControl : XtraUserControl
    {
        private const int SlotCount = 5;

        private readonly List<ComboBoxEdit> slots = new List<ComboBoxEdit>();
        private bool loading;

        public event EventHandler Changed;

        public LocalTaxesSettingsControl()
        {
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = SlotCount };
            for (var i = 0; i < SlotCount; i++)
            {
                var combo = new ComboBoxEdit { Name = "comboLocalTax" + (i + 1), Dock = DockStyle.Fill };
                combo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                combo.SelectedIndexChanged += (sender, args) =>
                {
                    if (!loading && Changed != null)
                        Changed(this, EventArgs.Empty);
                };
                slots.Add(combo);
                layout.Controls.Add(new LabelControl { Text = (i + 1).ToString() }, 0, i);
                layout.Controls.Add(combo, 1, i);
            }
            Controls.Add(layout);
        }

        /// <summary>The taxes chosen in the slots, in slot order (null for an empty slot).</summary>
        public IList<LocalTax> SelectedTaxes
        {
            get { return slots.Select(slot => slot.SelectedItem as LocalTax).ToList(); }
        }

        /// <summary>Selects a tax in a slot (0 to 4); null empties it.</summary>
        public void SelectTax(int slot, LocalTax tax)
        {
            slots[slot].SelectedItem = tax;
        }

        public void Init(Data.Corporation corporation)
        {
            loading = true;
            try
            {
                var taxes = EntityManager.INSTANCE.GetAllNotDeleted<LocalTax>().OrderBy(tax => tax.NameLocal).ToList();
                var settings = corporation == null ? null : corporation.LocalTaxSettings;
                var current = settings == null
                    ? new LocalTax[SlotCount]
                    : new[] { settings.LocalTax1, settings.LocalTax2, settings.LocalTax3, settings.LocalTax4, settings.LocalTax5 };
                for (var i = 0; i < SlotCount; i++)
                {
                    var items = slots[i].Properties.Items;
                    items.Clear();
                    items.Add(string.Empty);
                    foreach (var tax in taxes)
                        items.Add(tax);
                    // A tax kept in the settings but no longer in use stays choosable in its slot.
                    if (current[i] != null && !taxes.Contains(current[i]))
                        items.Add(current[i]);
                    slots[i].SelectedItem = current[i] ?? (object)string.Empty;
                }
            }
            finally
            {
                loading = false;
            }
        }

        public void ApplyDataToCorporation(Data.Corporation corporation)
        {
            if (corporation == null) throw new ArgumentNullException(nameof(corporation));
            var taxes = SelectedTaxes;
            corporation.LocalTaxSettings = new LocalTaxSettings
            {
                LocalTax1 = taxes[0],
                LocalTax2 = taxes[1],
                LocalTax3 = taxes[2],
                LocalTax4 = taxes[3],
                LocalTax5 = taxes[4]
            };
        }
    }
}
