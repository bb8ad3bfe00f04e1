using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Chooses how the schedules of non-working time are created (none chosen: null).
    /// </summary>
    public class UnworkingSchedulesControl : XtraUserControl
    {
        private readonly ComboBoxEdit comboCreationScheduleType = new ComboBoxEdit { Name = "comboCreationScheduleType", Dock = DockStyle.Top };

        public event EventHandler EditValueChanged;

        public UnworkingSchedulesControl()
        {
            comboCreationScheduleType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboCreationScheduleType.Properties.Items.AddRange(CreationScheduleType.VALUES);
            comboCreationScheduleType.EditValueChanged += (sender, args) => EditValueChanged?.Invoke(this, EventArgs.Empty);
            Controls.Add(comboCreationScheduleType);
        }

        public CreationScheduleType CreationScheduleType
        {
            get { return comboCreationScheduleType.EditValue as CreationScheduleType; }
            set { comboCreationScheduleType.EditValue = value; }
        }
    }
}
