/*
 * Edits one removal type in a dialog. SetData loads either an existing RemovalType or a new blank
 * one into the controls. buttonSave_Click validates the input, copies it back onto that same
 * object and sends an add or update call to the accounting service. SetData has to run before
 * saving, because it sets removalType and isNew and fills the list of taken local ids that both
 * validation and the local id highlight read. The checkbox handlers keep the write-off targets,
 * the front comment option and the save button consistent with each other.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using Brarovo.Framework.Common;

namespace Brarovo.UI
{
    public partial class RemovalTypeForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The object being edited. SetData creates it when null is passed, and buttonSave_Click
        /// changes it in place before sending it to the service.
        /// </summary>
        private RemovalType removalType;

        private bool isNew;
        /// <summary>
        /// Local ids of every other removal type, stored as strings so they compare directly with
        /// teLocalId.Text. The list is rebuilt on each SetData call.
        /// </summary>
        private readonly List<String> currentLocalIdList = new List<String>();

        public RemovalTypeForm()
        {
            InitializeComponent();
            AcceptButton = buttonSave;
            CancelButton = buttonCancel;

            // The caption resources are format strings, and the placeholder in both captions is
            // filled with the same literal.
            checkShowInFront.Text = string.Format(checkShowInFront.Text, "braratroFront");
            checkNeedFrontComments.Text = string.Format(checkNeedFrontComments.Text, "braratroFront");

            PaymentRemovalTypeDepartmentHelper.InitDepartmentControl(checkedCorporationObjectControl);

            // The department panel is shown only in a chain configuration; otherwise only the edit
            // panel is visible.
            splitContainerControl1.PanelVisibility = VisualConfiguration.INSTANCE.IsChain
                ? DevExpress.XtraEditors.SplitPanelVisibility.Both
                : DevExpress.XtraEditors.SplitPanelVisibility.Panel1;

            var accountModel = BrarovoCompletionModels.INSTANCE.CreateAnyAccount();
            // Narrows the account picker to accounts whose type is cost of goods sold.
            accountModel.AddSoftFilter(string.Empty, a => a.Type == AccountType.COST_OF_GOODS_SOLD);
            rcAccount.Properties.DataModel = accountModel;

            // Applies the empty-name highlight right away, before any TextChanged event has fired.
            SetNameColor();
        }


        public void SetData(RemovalType type)
        {
            removalType = type;
            isNew = false;

            ICollection<DepartmentEntity> itemsToCheck;
            // A null argument means a new type is being created, with a fresh id and an empty
            // name, and teLocalId is left blank.
            if (type == null)
            {
                isNew = true;
                removalType = new RemovalType(GuidGenerator.Next(), new LocalizableValue(string.Empty), null, false);
            }
            else
            {
                teLocalId.Text = "" + type.LocalId;
            }

            itemsToCheck = PaymentRemovalTypeDepartmentHelper.GetDepartmentsToCheck(type != null
                ? type.Departments
                : null);

            // The edited type is excluded by reference, so for a new type every existing id
            // counts. For example, existing ids 1, 2 and 3 give "1", "2", "3", and typing 2 is
            // then flagged.
            currentLocalIdList.Clear();
            foreach (var result in EntityManager.INSTANCE.GetAll<RemovalType>())
            {
                if (type == null || !ReferenceEquals(type, result))
                {
                    currentLocalIdList.Add(string.Empty + result.LocalId);
                }
            }

            textEditName.Text = removalType.NameLocal;
            checkNeedFrontComments.Checked = removalType.ReasonRequired;
            memoComment.Text = removalType.Comment;
            checkDelete.Checked = removalType.Deleted;
            // With no account set, the picker still shows the default cost of goods sold account.
            // chWriteOff stays unchecked, so nothing is saved unless the user ticks it.
            rcAccount.EditValue = removalType.Account ?? CafeSetup.INSTANCE.ChartOfAccounts.CostOfGoodsSold;
            chWriteOff.Checked = removalType.Account != null;
            checkCanWriteoffToCafe.Checked = removalType.CanWriteoffToCafe;
            checkCanWriteoffToWaiter.Checked = removalType.CanWriteoffToWaiter;
            checkCanWriteoffToUser.Checked = removalType.CanWriteoffToUser;
            // Chained assignment: checkShowInFront takes Manual, and the front comment option is
            // enabled only when Manual is true.
            checkNeedFrontComments.Enabled = checkShowInFront.Checked = removalType.Manual;
            rcAccount.Enabled = chWriteOff.Checked;
            // A type that writes off but is not shown in front has all its write-off controls
            // locked when it is used in a flyer discount. In every other case the target
            // checkboxes just follow chWriteOff.
            if (!checkShowInFront.Checked && chWriteOff.Checked)
            {
                checkShowInFront.Enabled = chWriteOff.Enabled = checkCanWriteoffToCafe.Enabled =
                    checkCanWriteoffToWaiter.Enabled = checkCanWriteoffToUser.Enabled = !removalType.IsUsedInFlyerDiscount;
            }
            else
            {
                checkCanWriteoffToCafe.Enabled = checkCanWriteoffToWaiter.Enabled = checkCanWriteoffToUser.Enabled = chWriteOff.Checked;
            }
            if (itemsToCheck != null)
            {
                checkedCorporationObjectControl.CheckItems(itemsToCheck);
            }
            SetNameColor();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name is rejected before any other check.
            if (textEditName.Text.Trim().Length == 0)
            {
                GuiUtil.ShowErrorMessage(this, Resources.RemovalTypeFormIndicateReasonsForDelete,
                    Resources.ErrorMessageCaption);
                textEditName.Focus();
                return;
            }

            foreach (var result in EntityManager.INSTANCE.GetAll<RemovalType>())
            {
                if (!ReferenceEquals(removalType, result))
                {
                    // Uniqueness is an exact, case-sensitive match of the trimmed text against
                    // each other type's NameLocal.
                    if (textEditName.Text.Trim() == result.NameLocal)
                    {
                        GuiUtil.ShowErrorMessage(this, Resources.RemovalTypeFormIndicateUniqueTitleOfReason,
                            Resources.ErrorMessageCaption);
                        textEditName.Focus();
                        return;
                    }
                }
            }
            // The duplicate check applies only while the local id field is enabled.
            if (currentLocalIdList.Contains(teLocalId.Text) && teLocalId.Enabled)
            {
                GuiUtil.ShowErrorMessage(this, Resources.RemovalTypeFormFailedToCreateDeletionType,
                    Resources.ErrorMessageCaption);
                teLocalId.Focus();
                return;
            }

            if (chWriteOff.Checked && rcAccount.EditValue == null)
            {
                GuiUtil.ShowErrorMessage(this, Resources.RemovalTypeFormIndicateAccountToBeDebited,
                    Resources.ErrorMessageCaption);
                chWriteOff.Focus();
                return;
            }

            removalType.Name = new LocalizableValue(textEditName.Text.Trim());
            removalType.Comment = memoComment.Text.Trim();
            removalType.ReasonRequired = checkNeedFrontComments.Checked;
            removalType.Manual = checkShowInFront.Checked;
            removalType.Account = chWriteOff.Checked && rcAccount.EditValue != null
                ? rcAccount.EditValue as Account
                : null;
            removalType.CanWriteoffToCafe = checkCanWriteoffToCafe.Checked;
            removalType.CanWriteoffToWaiter = checkCanWriteoffToWaiter.Checked;
            removalType.CanWriteoffToUser = checkCanWriteoffToUser.Checked;

            int? newLocalid = null;
            int currentLocalId;
            // newLocalid stays null unless the field is enabled, parses as a number, and the type
            // is new or the value changed. For example, an existing LocalId of 5 with text "5"
            // sends null, while text "7" sends 7.
            if (teLocalId.Enabled && int.TryParse(teLocalId.Text, out currentLocalId))
            {
                if (isNew || currentLocalId != removalType.LocalId)
                {
                    newLocalid = currentLocalId;
                }
            }

            HashSet<DepartmentEntity> newDepartments;
            // Departments are replaced only when the helper reports a result.
            if (PaymentRemovalTypeDepartmentHelper.SaveDepartments(isNew, checkedCorporationObjectControl,
                removalType.Departments, out newDepartments))
            {
                removalType.Departments = newDepartments;
            }

            IServiceMethodCall<object> saveCall = isNew
                ? (IServiceMethodCall<object>)ServiceClientFactory.AccountingService.AddRemovalType(new ByValue<RemovalType>(removalType), newLocalid)
                : (IServiceMethodCall<object>)ServiceClientFactory.AccountingService.UpdateRemovalType(new ByValue<RemovalType>(removalType), newLocalid);

            // Everything after this depends on the save succeeding; on failure the dialog stays
            // open so the user can retry.
            var savingServiceCall = new AsyncCallHelper(this).Call(saveCall);
            if (savingServiceCall)
            {
                // The deleted flag is sent as a separate call after the save, using the entity
                // looked up by id. The dialog closes whatever that call returns.
                if (checkDelete.Checked != removalType.Deleted)
                {
                    var deleteCall = ServiceClientFactory.AccountingService.DeleteRemovalType(
                        EntityManager.INSTANCE.Get<RemovalType>(removalType.Id), checkDelete.Checked);

                    new AsyncCallHelper(this).Call(deleteCall);
                }

                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void teLocalId_EditValueChanged(object sender, EventArgs e)
        {
            // Colors the field red while its text matches another type's local id, and white
            // otherwise.
            teLocalId.BackColor = currentLocalIdList.Contains(teLocalId.Text) ? ColorHelper.ErrorBackColor : System.Drawing.Color.White;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void chWriteOff_CheckedChanged(object sender, EventArgs e)
        {
            // Turning write-off on ticks the cafe target by default. Turning it off clears every
            // target, hides the error and re-enables save, because no target is then required.
            checkCanWriteoffToCafe.Checked = chWriteOff.Checked;

            if (!chWriteOff.Checked)
            {
                checkCanWriteoffToWaiter.Checked = checkCanWriteoffToUser.Checked = lbError.Visible = false;
                buttonSave.Enabled = true;
            }

            checkCanWriteoffToCafe.Enabled = checkCanWriteoffToWaiter.Enabled = checkCanWriteoffToUser.Enabled = rcAccount.Enabled = chWriteOff.Checked;
        }
        private void checkWriteoffType_CheckedChanged(object sender, EventArgs e)
        {
            // At least one write-off target must be ticked; with none, the error label shows and
            // save is disabled.
            lbError.Visible = !checkCanWriteoffToCafe.Checked && !checkCanWriteoffToWaiter.Checked && !checkCanWriteoffToUser.Checked;
            buttonSave.Enabled = !lbError.Visible;
        }

        private void checkShowInFront_CheckedChanged(object sender, EventArgs e)
        {
            checkNeedFrontComments.Enabled = checkShowInFront.Checked;
        }

        private void textEditName_TextChanged(object sender, EventArgs e)
        {
            SetNameColor();
        }

        private void SetNameColor()
        {
            // Passes true, the highlight flag, when the trimmed name is empty.
            this.textEditName.SetTextBackColor(this.textEditName.Text.Trim().Length == 0);
        }
    }
}
