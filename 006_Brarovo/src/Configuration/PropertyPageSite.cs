/*
 * Shows one property page at a time inside the host control, choosing the page by the corporated
 * type of the model's entity. The department, group and restaurant-section pages are built once in
 * the constructor and reused for every model of that type. Setting CurrentModel unhooks the
 * previous model's Changed event, empties the host, binds the new model to its page and adds the
 * page's control. Model changes are passed on through CurrentPageModelChanged, and
 * SaveOrDiscardChanges asks the user to save, discard or cancel before the caller moves elsewhere.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using Brarovo.Configuration.Properties;
using Brarovo.Framework.Attributes;
using Brarovo.Common.Collections;
// using Brarovo.GuiControls.Tree; -- names no namespace of the client
using Brarovo.UI.Common.Helpers;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
// using Brarovo.GuiControls; -- names no namespace of the client

using Brarovo.Common.Extensions;
using Brarovo.GuiCommon;
using JetBrains.Annotations;
using Brarovo.GuiCommon.TreeAndList;

namespace Brarovo.Configuration {
    [Localizable]
    internal class PropertyPageSite {
        private readonly Control control;

        private IRmsPropertyPage currentPage;
        /// <summary>
        /// Holds one shared page per entity type; a model whose type has no entry gets no page.
        /// </summary>
        private readonly IDictionary<CorporatedEntityType, IRmsPropertyPage> propertyPagesByType = new Dictionary<CorporatedEntityType, IRmsPropertyPage>();

        public IPropertyPageModel CurrentModel {
            get {
                return currentPage != null ? currentPage.Model : null;
            }
            set {
                if (currentPage != null) {
                    if (currentPage.Model != null) {
                        currentPage.Model.Changed -= ModelChanged;
                    }
                    // The host is emptied before the new page is looked up, so it stays empty when
                    // the new model has no matching page.
                    control.Controls.Clear();
                }

                currentPage = GetPropPageForModel(value);
                // With no page, currentPage is null, so CurrentModel then reads back as null even
                // if a non-null model was assigned.
                if (currentPage == null) {
                    return;
                }

                currentPage.Model = value;
                if (currentPage.Model != null) {
                    currentPage.Model.Changed += ModelChanged;
                }
                
                control.Controls.Add(currentPage.Control);
            }
        }

        public PropertyPageSite(Control control) {
            this.control = control;

            var restaurantPropertyPage = new RestaurantPropertyPage();
            propertyPagesByType[CorporatedEntityType.DEPARTMENT] = restaurantPropertyPage;

            var groupPropertyPage = new GroupPropertyPage();
            propertyPagesByType[CorporatedEntityType.GROUP] = groupPropertyPage;

            var restorauntSectionPropertyPage = new RestorauntSectionPropertyPage();
            propertyPagesByType[CorporatedEntityType.RESTAURANTSECTION] = restorauntSectionPropertyPage;

            foreach (var propertyPage in propertyPagesByType.Values) {
                propertyPage.Control.Dock = DockStyle.Fill;
            }
        }

        public event PropertyPageModelChanged CurrentPageModelChanged;

        public bool HasUnsavedChanges {
            get { return CurrentModel != null && CurrentModel.IsChanged; }
        }

        public bool ValidateAndSaveCurrentPageChanges() {
            if (currentPage == null) {
                return true;
            }
            // UI values are copied into the model first so that validation and saving see the
            // user's latest edits.
            currentPage.UpdateModelByUi();
            var isValid = currentPage.ValidateDataRms();
            if (isValid) {
                // Saving runs only after validation passes; false means either validation or the
                // save failed.
                isValid = currentPage.SaveChanges();
            }

            return isValid;
        }

        public void DiscardCurrentPageChanges() {
            if (CurrentModel == null) {
                return;
            }

            var root = (IRmsConfigurationControlModel)CurrentModel.CorporationObjects;
            // Assigning through the setter detaches the stale model and binds a fresh copy
            // reloaded by Id; CorporationObjects must be an IRmsConfigurationControlModel or the
            // cast throws.
            CurrentModel = root.RefreshModelFromEntityManager(CurrentModel.Id);

            // Tells listeners the page is no longer changed, without asking for a refresh.
            ModelChanged(false, false);
        }

        public bool SaveOrDiscardChanges() {
            // True lets the caller proceed; only Cancel or a failed validation or save turns it
            // false, and with no unsaved changes no dialog appears.
            var result = true;
            if (HasUnsavedChanges) {
                var dialogResult = GuiUtil.ShowExtraConfirmationDialog(
                    control,
                    String.Format(Resources.BrarovoControlTreeSchemaBeforeFocusNodeYesNoCancel, Resources.SavePageChangesText, Environment.NewLine),
                    GuiCommon.Properties.Resources.SaveDataCaption,
                    GuiCommon.Properties.Resources.YesButtonCaption,
                    GuiCommon.Properties.Resources.NoButtonCaption
                );
                switch (dialogResult) {
                    case DialogResult.Yes:
                        result = ValidateAndSaveCurrentPageChanges();
                        break;
                    case DialogResult.No:
                        DiscardCurrentPageChanges();
                        break;
                    case DialogResult.Cancel:
                        result = false;
                        break;
                }
            }

            return result;
        }

        private void ModelChanged(bool isChanged, bool needRefresh) {
            if (CurrentPageModelChanged != null) {
                CurrentPageModelChanged(isChanged, needRefresh);
            }
        }

        [CanBeNull]
        private IRmsPropertyPage GetPropPageForModel(IPropertyPageModel model) {
            // A null model maps to no page; a non-null model must have a non-null Entity.
            return model == null ? null : propertyPagesByType.GetOrDefault(model.Entity.CorporatedType(), null);
        }
    }
}
