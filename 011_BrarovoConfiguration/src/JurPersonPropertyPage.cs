/*
 * Edits a legal-person entity through a property page: a checklist of conceptions and two
 * cash-account pickers for bank statements. UpdateUiByModel fills these controls from the entity
 * while their change handlers are detached. The handlers then write each user edit back to the
 * entity and set Model.IsChanged. A conception change is also copied onto every department in the
 * corporation list whose legal person has the same Id.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common;
using DevExpress.XtraEditors.Controls;
using Brarovo.Common.Extensions;
using Brarovo.UI.Common.Controls.Completion;


namespace Brarovo.Configuration
{
    partial class JurPersonPropertyPage : DocumentNumerationPropertyPage
    {
        public JurPersonPropertyPage()
        {
            InitializeComponent();

            // In the designer, setup stops after InitializeComponent, so no data model is created
            // there.
            if (VsHelper.IsDesigntime)
                return;

            checkedListBoxControlConception.Items.Clear();

            var dataModel = BrarovoCompletionModels.INSTANCE.CreateCustomTransactionAccount();
            // The soft filter offers only cash accounts that are editable in the cash book. The
            // same model instance then serves both pickers.
            dataModel.AddSoftFilter(string.Empty, account => account.Type == AccountType.CASH && account.IsEditableCashBook);
            dataModel.InitCustomString(Resources.ByDefault);
            completionAccountIn.Properties.DataModel = dataModel;
            completionAccountOut.Properties.DataModel = dataModel;
        }

        private JurPerson JurPerson
        {
            get { return (JurPerson)Model.Entity; }
        }

        protected override void UpdateUiByModel()
        {
            base.UpdateUiByModel();
            checkedListBoxControlConception.Items.Clear();

            // Handlers are detached so that loading values does not write back to the entity or
            // set IsChanged. The finally block reattaches them even if loading throws.
            checkedListBoxControlConception.ItemCheck -= checkedListBoxControlConception_ItemCheck;
            completionAccountIn.EditValueChanged -= completionAccountIn_EditValueChanged;
            completionAccountOut.EditValueChanged -= completionAccountOut_EditValueChanged;

            try
            {
                foreach (var conception in EntityManager.INSTANCE.GetAllNotDeleted<Conception>().OrderByNameLocalNoConceptionAware())
                {
                    // An item starts checked when the entity already holds that conception.
                    checkedListBoxControlConception.Items.Add(conception, JurPerson.Conceptions.Contains(conception));
                }

                completionAccountIn.EditValue = JurPerson.BankStatementAccountIn;
                completionAccountOut.EditValue = JurPerson.BankStatementAccountOut;
            }
            finally
            {
                checkedListBoxControlConception.ItemCheck += checkedListBoxControlConception_ItemCheck;
                completionAccountIn.EditValueChanged += completionAccountIn_EditValueChanged;
                completionAccountOut.EditValueChanged += completionAccountOut_EditValueChanged;
            }
        }

        protected override PropertyPageRows CreateRows()
        {
            return new JurPersonPropertyPageRows(() => Model, propertyGrid);
        }

        private void checkedListBoxControlConception_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            var conception = checkedListBoxControlConception.Items[e.Index].Value as Conception;
            if (conception != null)
            {
                // Any state other than Checked, including Indeterminate, removes the conception.
                if (e.State == CheckState.Checked)
                {
                    JurPerson.Conceptions.Add(conception);
                }
                else
                {
                    JurPerson.Conceptions.Remove(conception);
                }

                CorporationControl_ConceptionChanged();
            }
        }

        /// <summary>
        /// Departments whose legal person differs are skipped. Model.IsChanged is set even when no
        /// department matched.
        /// </summary>
        private void CorporationControl_ConceptionChanged()
        {
            foreach (var item in Model.CorporationObjects.Items
                .Where(rec => rec.Entity is DepartmentEntity))
            {
                var department = (DepartmentEntity)item.Entity;
                if (department.GetJurPerson().Id == JurPerson.Id)
                {
                    department.Conceptions.Set<Conception, Conception>(JurPerson.Conceptions);

                    item.IsChanged = true;
                }
            }

            Model.IsChanged = true;
        }

        private void completionAccountIn_EditValueChanged(object sender, EventArgs e)
        {
            // A value that is not an Account, or an empty value, stores null.
            var account = completionAccountIn.EditValue as Account;
            JurPerson.BankStatementAccountIn = account;
            Model.IsChanged = true;
        }

        private void completionAccountOut_EditValueChanged(object sender, EventArgs e)
        {
            var account = completionAccountOut.EditValue as Account;
            JurPerson.BankStatementAccountOut = account;
            Model.IsChanged = true;
        }
    }
}
