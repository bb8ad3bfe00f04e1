using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;

namespace Brarovo.Configuration
{
    /// <summary>
    /// The accounting properties of a department or manufacture shown on its property page: the
    /// stock valuation method. Refresh shows the entity's value; a change is written into the
    /// entity at once and reported by Changed.
    /// </summary>
    public class AccountingPropertiesControl : XtraUserControl
    {
        private readonly ComboBoxEdit comboBoxAccountingMethod = new ComboBoxEdit { Name = "comboBoxAccountingMethod", Dock = DockStyle.Top };
        private DepartmentEntity entity;
        private bool loading;

        public event EventHandler Changed;

        public AccountingPropertiesControl()
        {
            comboBoxAccountingMethod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxAccountingMethod.Properties.Items.AddRange(AccountingMethod.VALUES);
            comboBoxAccountingMethod.EditValueChanged += (sender, args) =>
            {
                if (loading || entity == null)
                    return;
                entity.AccountingMethod = comboBoxAccountingMethod.EditValue as AccountingMethod;
                Changed?.Invoke(this, EventArgs.Empty);
            };
            Controls.Add(comboBoxAccountingMethod);
        }

        public AccountingMethod AccountingMethod
        {
            get { return comboBoxAccountingMethod.EditValue as AccountingMethod; }
            set { comboBoxAccountingMethod.EditValue = value; }
        }

        public void Refresh(DepartmentEntity departmentEntity)
        {
            loading = true;
            try
            {
                entity = departmentEntity;
                comboBoxAccountingMethod.EditValue = departmentEntity == null ? null : departmentEntity.AccountingMethod;
            }
            finally
            {
                loading = false;
            }
        }
    }
}
