/*
 * Edits one ChequeTemplateRecord through bindingSourceChequeTemplate, so typing in the bound
 * editors writes straight into that record. The cheque type list is filtered by the record's Razor
 * flag. Picking a type reloads the preview data names, loads the type's default template for new
 * templates, and re-renders the preview. Each preview result turns the OK button on or off. OK
 * closes the form only after the controller's validation reports no critical error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common.Extensions;
using Brarovo.UI.Common.Helpers;
using Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels;
using System.Xml.Linq;

namespace Brarovo.Configuration.ChequeTemplates
{
    internal partial class ChequeTemplateForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared with the binding source and exposed through Record, so the caller reads the
        /// edited values from this same instance after the dialog closes.
        /// </summary>
        private readonly ChequeTemplateRecord record;
        private readonly ChequeTemplatesController controller;

        public ChequeTemplateRecord Record
        {
            get { return record; }
        }

        /// <summary>
        /// Used for a new template; it passes on a freshly constructed record.
        /// </summary>
        public ChequeTemplateForm(ChequeTemplatesController controller)
            : this(controller, new ChequeTemplateRecord())
        {
        }

        /// <summary>
        /// InitializeComponent must run first, because it creates the combo boxes and binding
        /// source used below. The binding source is designed against the record type and only gets
        /// this instance here.
        /// </summary>
        public ChequeTemplateForm(ChequeTemplatesController controller, ChequeTemplateRecord record)
        {
            if (controller == null) throw new ArgumentNullException("controller");
            if (record == null) throw new ArgumentNullException("record");

            InitializeComponent();
            this.controller = controller;
            this.record = record;

            // When IsRazorTemplate is true, only types whose IsRazorChequeType() returns true are
            // offered, and the reverse when it is false.
            var chequeTypes = ChequeType.VALUES.Where(chequeType => record.IsRazorTemplate == chequeType.IsRazorChequeType()).ToList();
            comboBoxChequeType.Properties.Items.AddRange(chequeTypes);
            bindingSourceChequeTemplate.DataSource = record;
            checkEditIsMain.Enabled = controller.CanChangeIsMain(record);
        }

        /// <summary>
        /// Only ErrorType.Critical blocks closing; results with any other error type still close
        /// the form with OK.
        /// </summary>
        private void ButtonOk_Click(object sender, EventArgs e)
        {
            var result = controller.ValidateData(record);
            if (result.ErrorType == ErrorType.Critical)
            {
                GuiUtil.ShowErrorMessage(this, result.ErrorText);
            }
            else
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The old preview data name is cleared first, so a name belonging to the previous cheque
        /// type is never kept.
        /// </summary>
        private void ComboBoxChequeType_SelectedValueChanged(object sender, EventArgs e)
        {
            comboBoxPreviewDataName.SelectedItem = null;
            comboBoxPreviewDataName.Properties.Items.Clear();

            if (comboBoxChequeType.SelectedIndex >= 0)
            {
                var previewDataNames = ChequeTemplatesPreviewData.GetPreviewDataNames((ChequeType)comboBoxChequeType.SelectedItem);
                comboBoxPreviewDataName.Properties.Items.AddRange(previewDataNames);
                // FirstOrDefault gives null for an empty list, and UpdatePreview then just clears
                // the preview.
                comboBoxPreviewDataName.SelectedItem = previewDataNames.FirstOrDefault();

                SetPreviewEnabling(previewDataNames.Count > 0);
                // Only new templates get the default text, so switching type on an existing
                // template keeps its edited text.
                if (controller.IsNewChequeTemplate)
                {
                    SetAndDisplayDefaultTemplate((ChequeType)comboBoxChequeType.SelectedItem);
                }
            }
            else
            {
                SetPreviewEnabling(false);
            }

            UpdatePreview();
        }

        /// <summary>
        /// Clears the preview text whether enabling or disabling.
        /// </summary>
        private void SetPreviewEnabling(bool isEnabled)
        {
            comboBoxPreviewDataName.Enabled = isEnabled;
            simpleButtonUpdate.Enabled = isEnabled;
            richTextBoxPreview.Enabled = isEnabled;
            richTextBoxPreview.Clear();
        }

        private void ButtonUpdatePreview_Click(object sender, EventArgs e)
        {
            var result = controller.ValidateData(record);
            if (result.ErrorType == ErrorType.Critical)
            {
                richTextBoxPreview.Text = String.Empty;
                GuiUtil.ShowErrorMessage(this, result.ErrorText);
            }
            else
            {
                UpdatePreview();
            }
        }

        private void ComboBoxPreviewDataName_SelectedValueChanged(object sender, EventArgs e)
        {
            UpdatePreview();
        }

        /// <summary>
        /// Needs a cheque type, non-empty editor text and a chosen data name; if any is missing the
        /// preview is cleared and OK keeps its current state.
        /// </summary>
        private void UpdatePreview()
        {
            if (record.ChequeType == null
                || memoEditTemplate.Text.IsNullOrEmpty()
                || comboBoxPreviewDataName.SelectedItem == null)
            {
                richTextBoxPreview.Clear();
                return;
            }

            // First is the success flag; Second is RTF that is shown whether or not the render
            // succeeded.
            Pair<bool, string> templatePreview;
            if (record.IsRazorTemplate)
            {
                // The selected name's display text is the lookup key for the sample data.
                ITemplateRootModel razorPreviewData = ChequeTemplatesPreviewData.GetRazorPreviewData(comboBoxPreviewDataName.Text);
                templatePreview = ChequeTemplatesPreview.GetRazorTemplatePreview(record.Template, razorPreviewData, record.ChequeType.GetRazorModelType());
            }
            else
            {
                XDocument previewRawData = ChequeTemplatesPreviewData.GetXsltPreviewData(comboBoxPreviewDataName.Text);
                templatePreview = ChequeTemplatesPreview.GetXsltTemplatePreview(record.Template, previewRawData);
            }
           
            // OK tracks the latest render, so after a failed preview it stays disabled until a
            // later preview succeeds.
            if (templatePreview.First)
            {
                PreviewSuccess();
            }
            else
            {
                PreviewFailed();
            }

            richTextBoxPreview.Rtf = templatePreview.Second;
        }

        private void PreviewFailed()
        {
            buttonOk.Enabled = false;
        }

        private void PreviewSuccess()
        {
            buttonOk.Enabled = true;
            dxErrorProvider.ClearErrors();
        }

        private void SetAndDisplayDefaultTemplate(ChequeType chequeType)
        {
            // With a null type, record.Template is left as it is, but the editor is still
            // refreshed from it.
            if (chequeType != null)
            {
                record.Template =
                    chequeType.GetDefaultTemplate()
                    .NormalizeNewLines();
            }

            memoEditTemplate.Text = record.Template;
        }

        /// <summary>
        /// Rebuilds the type list for the record's current Razor flag and drops the old selection,
        /// because a type of the other kind is no longer valid. New templates also lose their
        /// editor text.
        /// </summary>
        private void checkEditIsRazor_CheckedChanged(object sender, EventArgs e)
        {
            var chequeTypes = ChequeType.VALUES.Where(chequeType => record.IsRazorTemplate == chequeType.IsRazorChequeType()).ToList();
            comboBoxChequeType.SelectedItem = null;
            comboBoxChequeType.Properties.Items.Clear();
            comboBoxChequeType.Properties.Items.AddRange(chequeTypes);

            if (controller.IsNewChequeTemplate)
                memoEditTemplate.Text = String.Empty;
        }
    }
}
