/*
 * Edits document numeration settings for one department, reusing the inherited numeration editor
 * as its UI. UpdateUiByModel creates and initializes two repositories and a controller over them,
 * then hands the controller to the editor. ValidateUi relies on the inherited validation, and Save
 * asks the controller to apply the edits before each repository persists its changes. Save uses
 * fields set only in UpdateUiByModel, so that method must run first.
 */
using System;
using System.Windows.Forms;

using Brarovo.Configuration.DocumentNumeration;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Configuration
{
    public class DocumentNumerationSettingsTab : DocumentNumerationConfiguration, ISettingsTab
    {
        private DocumentNumerationRepository documentNumerationRepository;
        private DocumentNumerationAutoincrementRepository autoincrementRepository;
        private DocumentNumerationController documentNumerationController;

        #region ISettingsTab Members

        public string Caption => Resources.DocumentNumerationSettingsTabCaption;

        public Control Control => this;

        /// <summary>
        /// Forwards subscriptions to the inherited Changed event, so tab listeners receive the
        /// editor's change notifications.
        /// </summary>
        event EventHandler ISettingsTab.Changed
        {
            add { base.Changed += value; }
            remove { base.Changed -= value; }
        }

        /// <summary>
        /// Each call replaces the earlier repositories and controller with fresh ones; cafeSetup is
        /// not used.
        /// </summary>
        public void UpdateUiByModel(CafeSetup cafeSetup, Department department)
        {
            documentNumerationRepository = new DocumentNumerationRepository();
            documentNumerationRepository.Initialize();

            autoincrementRepository = new DocumentNumerationAutoincrementRepository();
            autoincrementRepository.Initialize();

            documentNumerationController = new DocumentNumerationController(this, department, documentNumerationRepository,
                autoincrementRepository);
            AssignController(documentNumerationController);
        }

        /// <summary>
        /// Nothing is copied into the model here; numeration data is written only by Save.
        /// </summary>
        public void UpdateModelByUi(CafeSetup cafeSetup, CorporatedHierarchy corporatedHierarchy)
        {
        }

        public bool ValidateUi(Action activateTab)
        {
            var result = IsValid();
            if (!result)
            {
                // The tab is activated and the message shown only when error text exists; an
                // invalid result with empty text still returns false without a message.
                var validationErrorMessage = GetFirstErrorText();
                if (!string.IsNullOrEmpty(validationErrorMessage))
                {
                    activateTab();
                    GuiUtil.ShowErrorMessage(this, validationErrorMessage, GuiCommon.Properties.Resources.ErrorMessageCaption);
                }
            }
            return result;
        }

        public bool Save()
        {
            // When replication is configured, saving is skipped and reported as success.
            if (Common.CompanySetup.IsReplicationConfigured)
                return true;

            // Short-circuiting means a failed controller step saves neither repository, and a
            // failed first save skips the second; either failure shows the error and returns
            // false.
            if (documentNumerationController.PerformChanges() && documentNumerationRepository.SaveChanged() &&
                autoincrementRepository.SaveChanged())
                return true;

            GuiUtil.ShowErrorMessage(this, Resources.CannotSaveNumerationSettings, GuiCommon.Properties.Resources.SavingError);
            return false;
        }

        #endregion
    }
}
