/*
 * Edits the default tax category of a StoreAccountingSettingsModel through one completion editor.
 * Assigning the model property stores the object and copies its tax category into the editor.
 * Reading the property writes the editor's value back into that same stored object and returns it.
 * Each editor edit is passed on as EditValueChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.UI.Common;

namespace Brarovo.Configuration.Restaurant.StoreAccountingSettings
{
    public partial class StoreAccountingSettingsControl : UserControl
    {
        public StoreAccountingSettingsControl()
        {
            InitializeComponent();
            // At design time the tax category data model is never created, so it stays null as
            // InitializeComponent left it.
            if (VsHelper.IsDesigntime)
                return;

            brarovoCompletionDefaultTaxCategory.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateTaxCategory(true);
            brarovoCompletionDefaultTaxCategory.Properties.ShowClearButton = true;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public StoreAccountingSettingsModel StoreAccountingSettingsModel
        {
            get { return UpdateSettings(); }
            set
            {
                // A null assignment is ignored, so the stored model and the editor keep their
                // previous state.
                if (value == null)
                    return;
                this.dataModel = value;
                LoadData(value);
            }
        }

        private StoreAccountingSettingsModel dataModel;

        private void RaiseEditValueChangedEvent()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ControlValueChanged(object sender, EventArgs e)
        {
            RaiseEditValueChangedEvent();
        }

        public StoreAccountingSettingsModel UpdateSettings()
        {
            // A model must be assigned first, since dataModel is used directly. When the editor
            // holds no TaxCategory, the as cast stores null.
            dataModel.DefaultTaxCategory = brarovoCompletionDefaultTaxCategory.EditValue as Data.TaxCategory;
            return dataModel;
        }

        private void LoadData(StoreAccountingSettingsModel storeAccountingSettingsModel)
        {
            brarovoCompletionDefaultTaxCategory.EditValue = storeAccountingSettingsModel.DefaultTaxCategory;
        }

        public event EventHandler EditValueChanged;
    }
}
