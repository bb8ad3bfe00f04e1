/*
 * Edits accounting settings for the current cafe through an embedded settings control and a
 * refresh/OK/cancel/apply panel. Loading refreshes company data and fills the control from the
 * cafe setup, and each change event marks the view dirty. Saving validates, sends the corporate
 * hierarchy to the corporation service, then updates a copy of the cafe setup, clearing the dirty
 * flag only if that update succeeds.
 */
using System;
using System.Windows.Forms;
using log4net;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.Security;
using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon.Properties;
// using Brarovo.Store; -- names no namespace of the client
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Security;

namespace Brarovo.Configuration
{
    internal partial class AccountingSettingsView : DevExpress.XtraEditors.XtraUserControl, ICheckForClose, IBrarovoRefreshOkCancelApply
    {
        #region Поля

        /// <summary>
        /// Read by CheckForClose to decide whether to ask before closing.
        /// </summary>
        private bool isChanged = false;

        #endregion

        #region Конструкторы

        public AccountingSettingsView()
        {
            InitializeComponent();

            brarovoRefreshOkCancelApplyPanel.Invoker = this;
            brarovoRefreshOkCancelApplyPanel.ButtonRefresh.Text = Properties.Resources.AccountingSettingsViewCancelChanges;
        }

        #endregion

        #region Методы

        public bool LoadData()
        {
            CompanySetup.INSTANCE.UpdateCompanySetup();
            CafeSetup cafeSetup = CafeSetup.INSTANCE;
            // Loading stops with an exception when no cafe setup is available, before the control
            // is touched.
            if (!CafeSetup.IsCafeSetupLoaded || cafeSetup == null)
            {
                throw new BrarovoException(Properties.Resources.RestorauntPropsCafeSetsNotFound);
            }

            accountingSettings.InitSettings(cafeSetup);

            SetChanged(false);

            return true;
        }

        private void Save(bool close)
        {
            // The validation callback does nothing; a failed validation simply ends the save with
            // no further step.
            if (accountingSettings.ValidateUi(() => { }))
            {
                // The hierarchy is written first; if it fails, neither the control's own save nor
                // the cafe setup update runs.
                if (SaveCorporatedHierarchy())
                {
                    accountingSettings.Save();

                    var cafeSetup = (CafeSetup) CafeSetup.INSTANCE.CreateCopy();
                    cafeSetup = accountingSettings.GetCafeSetupSettings(cafeSetup);
                    if (EntityUpdateUtil.UpdateCafeSetup(cafeSetup))
                    {
                        SetChanged(false);
                    }

                    // The tab closes even when the cafe setup update returned false, as long as
                    // the hierarchy was saved.
                    if (close)
                    {
                        OnBrarovoCancel();
                    }
                }
            }
        }

        private bool SaveCorporatedHierarchy()
        {
            var saved = true;
            try
            {
                var department = accountingSettings.GetDepartmentSettings((DepartmentEntity) CompanySetup.INSTANCE.Department.CreateCopy());
                ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(
                    new ByValue<Corporation>(CompanySetup.Corporation),
                    new ByValue<JurPerson>(CompanySetup.INSTANCE.JurPerson),
                    new ByValue<DepartmentEntity>(department)
                ).CallSync();
                // Company data is reloaded after the synchronous call, before the period close
                // task is saved with the department that was sent.
                CompanySetup.INSTANCE.UpdateCompanySetup();
                accountingSettings.SavePeriodCloseTask(department);
            }
            catch (BrarovoServiceException rse)
            {
                // Non-warning service errors are shown, the period close date is reset in the
                // control and false is returned; warnings are rethrown to the caller.
                if (!rse.IsWarning)
                {
                    GuiUtil.ShowErrorMessage(this, rse.AdditionalMesssage, Resources.ErrorMessageCaption);
                    accountingSettings.SetOldPeriodCloseDate();
                    saved = false;
                }
                else
                {
                    throw;
                }
            }

            return saved;
        }

        private void SetChanged(bool changed)
        {
            isChanged = changed;
            brarovoRefreshOkCancelApplyPanel.Changed = changed;
            // The refresh button, relabelled as cancel-changes, is enabled only while there are
            // unsaved edits.
            brarovoRefreshOkCancelApplyPanel.ButtonRefresh.Enabled = changed;
        }

        private void accountingSettings_SettingsValueChanged(object sender, EventArgs e)
        {
            SetChanged(true);
        }

        #endregion 

        #region IBrarovoRefreshOkCancelApply implementation

        public void OnBrarovoRefresh()
        {
            LoadData();
        }

        public void OnBrarovoApply()
        {
            Save(false);
        }

        public void OnBrarovoCancel()
        {
            TabManager.INSTANCE.DeleteCurrentTabWithNoCheck();
        }

        public void OnBrarovoOk()
        {
            Save(true);
        }

        #endregion

        #region ICheckForClose implementation

        public bool CheckForClose()
        {
            // Closing goes ahead without asking when nothing changed; otherwise only a Yes answer
            // allows it.
            return !isChanged || GuiUtil.ContinueWithUnsavedData(this) == DialogResult.Yes;            
        }

        #endregion
    }
}
