// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class RadioGroup : DevExpress.XtraEditors.BaseEdit
    {
        public event global::System.EventHandler SelectedIndexChanged;
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
        private int selectedIndex;
        /// <summary>The chosen item; choosing another one takes its value as the edit value and raises SelectedIndexChanged.</summary>
        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (selectedIndex == value) return;
                selectedIndex = value;
                if (value >= 0 && value < Properties.Items.Count) EditValue = Properties.Items[value].Value;
                SelectedIndexChanged?.Invoke(this, global::System.EventArgs.Empty);
            }
        }
    }
}
