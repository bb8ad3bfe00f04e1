/*
 * Part of the general settings tab that covers official employees, the department id, two
 * background images and country-specific checks. A modal dialog edits the official employees of
 * the legal entity. The front background is loaded from and saved to the setup service, and the
 * department background through the image helper. Only images flagged as changed are sent, and
 * SaveImages reports false when a server call fails. Italian and French fields are checked only
 * when their regional feature is allowed, and the results are shown as critical marks on the info
 * provider.
 */
#pragma warning disable 1591

using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Brarovo.Common.Licensing;
using Brarovo.Common.Ui.Helpers;
using Brarovo.Configuration.Properties;
using Brarovo.Configuration.Restaurant.CountrySettings;
using Brarovo.Configuration.Restaurant.OfficialEmployee;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Validation;
using ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType;

namespace Brarovo.Configuration
{
    public partial class GeneralSettingsTab : XtraUserControl, ISettingsTab
    {
        void ShowOfficialEmployeesForm(OfficialEmployeeRole role)
        {
            // The using block disposes the dialog on every path, including when it is cancelled.
            using (var officialEmployeesForm = new OfficialEmployeesForm(jurPersonForOfficialEmployees, role))
            {
                // Only an OK result applies the edit. Any other result leaves the stored legal
                // entity and the page untouched.
                if (officialEmployeesForm.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
                {
                    // The stored legal entity is replaced by the dialog's copy before the names
                    // are refreshed, so the page shows what the next save will write.
                    jurPersonForOfficialEmployees = officialEmployeesForm.JurPerson;
                    SetOfficialEmployeeNamesToPage(jurPersonForOfficialEmployees);
                    RaiseChanged();
                }
            }
        }

        void SetupDepartmentIdReadOnlyState()
        {
            // Once the server is registered the department id is locked, and until then it stays
            // editable.
            teDepartmentId.Properties.ReadOnly = ServerInstance.INSTANCE.Registered;
        }

        void ShowCurrentImages(CafeSetup cafeSetup, Department department)
        {
            // A setup with no image reference clears the chooser without calling the service.
            var frontBackgroundId = cafeSetup.BrarovoImage?.ImageId;
            if (!frontBackgroundId.HasValue)
            {
                frontBackgroundChooser.Image = null;
                frontBackgroundChooser.ImageBytes = null;
            }
            else
            {
                var getServiceCallHelper = new AsyncCallHelper<string>(this);
                var serviceMethodCall = ServiceClientFactory.BrarovoSetupService.GetBrarovoImage(cafeSetup.BrarovoImage?.ImageId);
                // A failed call and an empty reply are handled alike: the chooser is cleared
                // rather than left showing an older image.
                if (getServiceCallHelper.Call(serviceMethodCall) && getServiceCallHelper.Value != string.Empty)
                {
                    var frontBackground = ImageHelper.FromBase64String(getServiceCallHelper.Value);
                    frontBackgroundChooser.Image = frontBackground.Image;
                    frontBackgroundChooser.ImageBytes = frontBackground.RawData;
                }
                else
                {
                    frontBackgroundChooser.Image = null;
                    frontBackgroundChooser.ImageBytes = null;
                }
            }
            // The department background is loaded every time, with no branch on a missing id, and
            // whatever the helper returns is put into the chooser.
            var backBackground = ImageServiceHelper.LoadImageFromServer(department.Background?.ImageId, this);
            backBackgroundChooser.Image = backBackground.Image;
            backBackgroundChooser.ImageBytes = backBackground.RawData;
        }

        void ValidateItalyProperties()
        {
            // When e-invoicing is not allowed, nothing is checked and the marks from earlier runs
            // are left as they are.
            if (!RegionalFeatureId.IT_EINVOICE.IsFeatureAllowed()) return;
            // The error types are reset first, so a field corrected since the last check loses its
            // critical mark.
            infoProvider.SetErrorType(textLegalAddress, ErrorType.None);
            infoProvider.SetErrorType(textTaxId, ErrorType.None);
            infoProvider.SetErrorType(textAccountingReasonCode, ErrorType.None);

            if (string.IsNullOrWhiteSpace(textLegalAddress.Text.Trim()))
            {
                infoProvider.SetError(textLegalAddress, Resources.LegalAddressIsEmpty);
                infoProvider.SetErrorType(textLegalAddress, ErrorType.Critical);
            }
            // The tax id check yields one result, so at most one of the two messages below is set.
            var res = ItalySettingHelper.ValidateItalianInnText(textTaxId.Text.Trim());
            if (res == CountrySettingsValidationResult.InvalidEmpty)
                {
                infoProvider.SetError(textTaxId, Resources.InnIsEmpty);
                infoProvider.SetErrorType(textTaxId, ErrorType.Critical);
                }
            if (res == CountrySettingsValidationResult.InvalidBadFormat)
            {
                infoProvider.SetError(textTaxId, Resources.InnHasErrorFormat);
                infoProvider.SetErrorType(textTaxId, ErrorType.Critical);
            }
            // Only a bad format is flagged here. A result for an empty accounting reason code gets
            // no mark.
            if (ItalySettingHelper.ValidateItalyAccountingReasonCode(textAccountingReasonCode.Text.Trim()) ==
                CountrySettingsValidationResult.InvalidBadFormat)
            {
                infoProvider.SetError(textAccountingReasonCode, Resources.FiscalCodeHasErrorFormat);
                infoProvider.SetErrorType(textAccountingReasonCode, ErrorType.Critical);
            }
        }

        void ValidateFranceProperties()
        {
            if (!RegionalFeatureId.ENFORCE_FRANCE_FISCALIZATION.IsFeatureAllowed()) return;
            // The same accounting reason text box holds the NAF/APE code when French fiscalization
            // is in force.
            infoProvider.SetErrorType(textAccountingReasonCode, ErrorType.None);
            infoProvider.SetErrorType(textRegistrationNumber, ErrorType.None);
            // The helper gets the message to show, and its result carries both a success flag and
            // the tooltip text.
            var nafApeValidationResult = FranceSettingsHelper.GetFranceNafApeCodeValidationResult(textAccountingReasonCode.Text.Trim(), Resources.NAF_APE_CodeHasErrorFormatMessage);
            if (!nafApeValidationResult.Success)
            {
                infoProvider.SetError(textAccountingReasonCode, nafApeValidationResult.ToolTipText, ErrorType.Critical);
            }

            var siretValidationResult = FranceSettingsHelper.GetFranceSiretCodeValidationResult(textRegistrationNumber.Text.Trim(), Resources.SIRET_CodeHasErrorFormatMessage);
            if (!siretValidationResult.Success)
            {
                infoProvider.SetError(textRegistrationNumber, siretValidationResult.ToolTipText, ErrorType.Critical);
            }
        }

        public bool SaveImages(CafeSetup cafeSetup, Department department)
        {
            // Images that were not changed are never sent, so an untouched tab saves with no image
            // calls.
            if (isFrontBackgroundChanged)
            {
                // The old image reference is dropped first, so BrarovoImage stays null unless the
                // server returns an id for the new image.
                cafeSetup.BrarovoImage = null;
                if (frontBackgroundChooser.Image != null)
                {
                    // The chooser's original bytes are used when present. Otherwise the displayed
                    // image is encoded again.
                    var frontBackgroundToBase64 = frontBackgroundChooser.ImageBytes != null ?
                        Convert.ToBase64String(frontBackgroundChooser.ImageBytes)
                        : frontBackgroundChooser.Image.ToBase64String();
                    // Each save sends a new Guid, together with a name that marks the image as the
                    // setup's image.
                    var savedImageRequest = new SavedImageRequest(Guid.NewGuid(), frontBackgroundToBase64, $"{nameof(CafeSetup)}.brarovoImage");
                    var serviceMethodCall = ServiceClientFactory.BrarovoSetupService.SetBrarovoImage(savedImageRequest);
                    var surveyListCallHelper = new AsyncCallHelper<Guid?>(this);
                    // If the call fails, the method returns at once, so the department background
                    // is not saved in this pass either.
                    if (surveyListCallHelper.Call(serviceMethodCall))
                    {
                        var brarovoImageId = surveyListCallHelper.Value;
                        cafeSetup.BrarovoImage = brarovoImageId.HasValue ? new SavedImageInfo(brarovoImageId.Value) : null;
                    }
                    else { return false; }
                }
                else
                {
                    // Removing the image in the chooser clears it on the server as well. A failed
                    // clear returns false.
                    var serviceMethodCall = ServiceClientFactory.BrarovoSetupService.ClearBrarovoImage();
                    var surveyListCallHelper = new AsyncCallHelper();
                    if (!surveyListCallHelper.Call(serviceMethodCall)) { return false; }
                }
            }
            if (isBackgroundChanged)
            {
                // The old background is deleted only after the new one is saved. If the save
                // returns no id, the old background is kept.
                var oldBackground = department.Background;
                Guid? imageId = null;
                if (backBackgroundChooser.Image != null)
                {
                    var backBackgroundToBase64 = backBackgroundChooser.ImageBytes != null ?
                        Convert.ToBase64String(backBackgroundChooser.ImageBytes)
                        : backBackgroundChooser.Image.ToBase64String();
                    // The name passed to the server includes the department id, so each
                    // department's background can be told apart.
                    imageId = ImageServiceHelper.SaveImageToServer(
                        backBackgroundToBase64,
                        this,
                        null,
                        $"{nameof(Department)}[{department.Id}].{nameof(Department.Background)}"
                    );
                }
                // This return comes before the delete below, so a failed upload leaves the
                // department pointing at its old image.
                if (backBackgroundChooser.Image != null && !imageId.HasValue) { return false; }
                // The old image is deleted even when the chooser was emptied, which leaves the
                // department with no background.
                if (oldBackground != null) { ImageServiceHelper.DeleteImage(this, oldBackground.ImageId); }
                department.Background = imageId.HasValue ? new SavedImageInfo(imageId.Value) : null;
                return backBackgroundChooser.Image == null || department.Background != null ? true : false;
            }
            return true;
        }

        /// <summary>
        /// The container's components are disposed only when called from Dispose, not from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
