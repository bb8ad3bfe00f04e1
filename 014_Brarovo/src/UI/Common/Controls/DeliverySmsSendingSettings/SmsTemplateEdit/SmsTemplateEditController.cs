/*
 * Drives the template edit dialog. The sample delivery for the record's event type is built once
 * in the constructor. Each preview request renders the current template against that sample and
 * stores the result in the model's PreviewData. ValidateViewModel first checks the model's own
 * errors, then requires a successful render, so OK succeeds only for a template that compiles.
 */
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Validation;

using System;
using Brarovo.UI.Common.Controls.DeliverySmsSendingSettings.SmsTemplateEdit.TemplateModel;

namespace Brarovo.UI.Common.Controls.DeliverySmsSendingSettings.SmsTemplateEdit
{
    using Delivery = TemplateModel.Delivery;
    internal sealed class SmsTemplateEditController
    {
        private readonly SmsEditTemplateModel viewModel;
        private readonly Delivery previewModel;

        public SmsTemplateEditController(SmsEditTemplateModel viewModel)
        {
            // CreateTestModel throws KeyNotFoundException for an event type it has no sample file
            // for. The sample is loaded from resources once and reused for every preview.
            previewModel = SmsTemplatePreviewData.CreateTestModel(viewModel.EventType);
            this.viewModel = viewModel;
        }

        public bool UpdatePreview()
        {
            // A blank template skips compilation entirely: the preview is cleared and the call
            // counts as success.
            if (viewModel.Template.IsNullOrWhiteSpace())
            {
                viewModel.PreviewData = String.Empty;
                return true;
            }

            var message = SmsTemplatePreviewData.GetPreviewMessageSafe(previewModel, viewModel.Template);

            // null means rendering failed; the error has already been shown to the user, and
            // PreviewData keeps its previous text.
            if (message == null)
            {
                return false;
            }

            viewModel.PreviewData = message;

            return true;
        }

        public bool ValidateViewModel()
        {
            var errorInfo = viewModel.ValidateData();
            if (errorInfo.HasError())
            {
                // Shows the model's error text and stops before any preview render is attempted.
                GuiUtil.ShowErrorMessage((System.Windows.Forms.IWin32Window)MainFormInstance.MainForm, errorInfo.ErrorText);
                return false;
            }

            // Passing validation still fails if the template does not compile or run.
            return UpdatePreview();
        }
    }
}
