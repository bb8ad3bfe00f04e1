/*
 * Property page for a manufacture department. It marks the model changed whenever the
 * accounting-properties control reports a change, and on each UI update it enables that control
 * and reloads it from the Manufacture entity.
 */
namespace Brarovo.Configuration
{
    internal partial class ManufacturePropertyPage : DepartmentEntityPropertyPage
    {
        public ManufacturePropertyPage()
        {
            InitializeComponent();
        }

        protected override void DoInitialize()
        {
            base.DoInitialize();

            accountingPropertiesControl.Changed += (s, e) => Model.IsChanged = true;
        }

        protected override void UpdateUiByModel()
        {
            base.UpdateUiByModel();
            accountingPropertiesControl.Enabled = true;

            accountingPropertiesControl.Refresh((Data.Manufacture)Model.Entity);
        }
    }
}
