/*
 * Dialog for editing several selected documents at once through a pluggable parameters container.
 * The constructor places the container's control above the Save and Close buttons and sizes the
 * form to fit it. SetData must then be called: it loads the selected records, titles the form with
 * their numbers, and fetches the full documents from the document service for the container. Save
 * sends the container's edited documents to GroupEditorDocumentProcessor and closes with OK, or
 * with Cancel when nothing was edited.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Misc;

namespace Brarovo.UI
{
    /// <summary>
    /// Форма редактора группы документов.
    /// </summary>
    public partial class GroupDocumentsEditorForm : XtraForm
    {
        /// <summary>
        /// Supplies the editing control and the edited documents. Its change event is subscribed in
        /// the constructor.
        /// </summary>
        private readonly IDocumentsParamsContainer paramsContainer;
        private readonly List<AbstractDocumentListRecord> documentRecords = new List<AbstractDocumentListRecord>();

        /// <summary>
        /// Builds only the designer controls; the public constructor chains here so the table
        /// layout exists before the control is added.
        /// </summary>
        private GroupDocumentsEditorForm()
        {
            InitializeComponent();
        }

        public GroupDocumentsEditorForm(IDocumentsParamsContainer container) : this()
        {
            paramsContainer = container;
            var control = paramsContainer.GetControl();
            control.Dock = DockStyle.Fill;
            // Row 0 spans both columns above the buttons in row 1.
            tableLayoutMain.Controls.Add(control, 0, 0);
            tableLayoutMain.SetColumnSpan(control, 2);

            // A 300×120 form with a 400×250 control gets a minimum size of 400×370.
            MinimumSize = new Size(Math.Max(Width, control.Width), Height + control.Height);

            paramsContainer.EditedValuesChanged += ParamsContainerEditedValuesChanged;
        }

        /// <summary>
        /// Sealed, so the assignment in the constructor cannot run an override from a derived form.
        /// </summary>
        public sealed override Size MinimumSize
        {
            get { return base.MinimumSize; }
            set { base.MinimumSize = value; }
        }

        /// <summary>
        /// Установить данные.
        /// </summary>
        /// <param name="selectedDocumentRecords">Список записей документов.</param>
        public void SetData(List<AbstractDocumentListRecord> selectedDocumentRecords)
        {
            // Clearing first makes a repeated call replace the earlier selection rather than
            // append to it.
            documentRecords.Clear();
            documentRecords.AddRange(selectedDocumentRecords);

            Text = DocumentManager.Properties.Resources.GroupDocumentsEditorFormExistingDocumentsFormTitle + " " +
                documentRecords.Select(record => record.Number).Join(", ");

            // The container receives null when the selection is empty or the service call fails.
            paramsContainer.SetData(GetDocuments());
        }

        /// <summary>
        /// Возвращает список документов.
        /// </summary>
        /// <returns>Список документов.</returns>
        private List<AbstractDocument> GetDocuments()
        {
            var documentTypes = documentRecords.Select(record => record.Type).Distinct().ToList();
            var documentIds = documentRecords.Select(record => record.DocumentID.GetValueOrFakeDefault()).ToList();
            // An empty selection returns null without calling the service.
            if (!documentTypes.Any())
            {
                return null;
            }

            var call = ServiceClientFactory.DocumentService.GetDocumentsByTypeList(documentTypes, documentIds);
            var helper = new AsyncCallHelper<List<AbstractDocument>>(this);
            // A false result from the helper means the call did not succeed.
            if (!helper.Call(call))
            {
                return null;
            }

            return helper.Value;
        }

        /// <summary>
        /// Обработка изменения параметров.
        /// </summary>
        /// <param name="sender">Контейнер параметров.</param>
        /// <param name="e">Аргументы.</param>
        private void ParamsContainerEditedValuesChanged(object sender, EventArgs e)
        {
            buttonSave.Enabled = true;
        }

        /// <summary>
        /// Сохранение.
        /// </summary>
        /// <param name="sender">Кнопка сохранения.</param>
        /// <param name="e">Аргумены.</param>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            var documents = paramsContainer.GetEditedDocuments();
            // The Save button's designer DialogResult is OK, so it is overwritten with Cancel when
            // there is nothing to save.
            if ((documents == null) || (!documents.Any()))
            {
                DialogResult = DialogResult.Cancel;
                return;
            }

            var documentProcessor = new GroupEditorDocumentProcessor();
            // OK is set only after PerformOperation returns.
            documentProcessor.PerformOperation(documents);

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Закрытие окна.
        /// </summary>
        /// <param name="sender">Кнопка закрытия.</param>
        /// <param name="e">Аргументы.</param>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
