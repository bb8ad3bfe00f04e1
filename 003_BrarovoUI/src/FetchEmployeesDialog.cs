using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;

namespace Brarovo.UI
{
    /// <summary>
    /// Offers a list of employees to check; OK gives the checked ones, in the list's order.
    /// </summary>
    public class FetchEmployeesDialog : XtraForm
    {
        private readonly CheckedListBoxControl listEmployees = new CheckedListBoxControl();
        private readonly SimpleButton buttonOk = new SimpleButton();
        private readonly SimpleButton buttonCancel = new SimpleButton();

        public FetchEmployeesDialog()
        {
            Text = "FetchEmployeesDialog";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(300, 320);
            listEmployees.SetBounds(10, 10, 280, 265);
            buttonOk.Text = "OK";
            buttonOk.DialogResult = DialogResult.OK;
            buttonOk.SetBounds(130, 285, 75, 23);
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.SetBounds(215, 285, 75, 23);
            Controls.AddRange(new Control[] { listEmployees, buttonOk, buttonCancel });
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }

        public void SetEmployeesList(IEnumerable<User> employees)
        {
            listEmployees.Items.Clear();
            foreach (var employee in employees)
                listEmployees.Items.Add(employee);
        }

        public IList<User> SelectedEmployees
        {
            get { return listEmployees.CheckedItems.Cast<object>().OfType<User>().ToList(); }
        }
    }
}
