using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.DropDownMemo;
using Brarovo.UI.DocumentManager.Properties;
using DevExpress.XtraEditors;

namespace Brarovo.UI.DocumentManager
{
    /// <summary>
    /// Base of the document editors (write-offs, transfers, production, invoices, services): holds
    /// the opened document and its open mode, shows it (<see cref="SetData"/>) and saves it through
    /// the server (<see cref="Save"/>). The subclasses fill the document from their controls and
    /// create the document of their type.
    /// </summary>
    public class BaseDocumentEditor : XtraUserControl, ICheckForClose
    {
        private AbstractDocument openedDocument;
        private bool isChanged;

        protected BaseDocumentEditor()
        {
        }

        protected BaseDocumentEditor(DocumentType documentType)
        {
            EditorDocumentType = documentType;
        }

        #region Document

        /// <summary>The type of the documents this editor edits.</summary>
        public DocumentType EditorDocumentType { get; protected set; }

        /// <summary>The document shown, as last read from or saved to the server; null for a new one.</summary>
        public AbstractDocument OpenedDocument
        {
            get { return openedDocument; }
            set { openedDocument = value; }
        }

        /// <summary>True while the document shown is not on the server yet.</summary>
        public bool IsNewDocument
        {
            get { return openedDocument == null; }
        }

        /// <summary>True when the document shown is the one stored on the server (saved, no edits since).</summary>
        public bool IsSavedDocument
        {
            get { return openedDocument != null && !isChanged; }
        }

        public bool IsProcessedDocument
        {
            get { return openedDocument != null && Equals(openedDocument.Status, DocumentStatus.PROCESSED); }
        }

        /// <summary>Processed and not a copy that is still to be saved.</summary>
        public bool IsProcessedDocumentWithoutDuplicate
        {
            get { return IsProcessedDocument && !openedDocument.IsDuplicate; }
        }

        /// <summary>Set by every edit; cleared when the document is shown or saved.</summary>
        public virtual bool IsChanged
        {
            get { return isChanged; }
            set { isChanged = value; }
        }

        /// <summary>The date a new document gets: now.</summary>
        protected virtual DateTime DefaultDateIncoming
        {
            get { return DateTime.Now; }
        }

        #endregion

        #region Open mode

        /// <summary>What the user may do with the document shown (set by <see cref="SetData"/>).</summary>
        public DocumentOpenMode OpenMode { get; private set; }

        public bool CanView
        {
            get { return (OpenMode & DocumentOpenMode.View) != 0; }
        }

        public bool CanEdit
        {
            get { return (OpenMode & DocumentOpenMode.Edit) != 0; }
        }

        public bool CanProcess
        {
            get { return (OpenMode & DocumentOpenMode.Process) != 0; }
        }

        /// <summary>
        /// The open mode from the current user's rights on the editor's document type.
        /// </summary>
        protected virtual DocumentOpenMode GetOpenModeFromDocumentData()
        {
            if (EditorDocumentType == null)
            {
                return DocumentOpenMode.FullControl;
            }

            var mode = DocumentOpenMode.None;
            if (EditorDocumentType.HasViewPermission())
            {
                mode |= DocumentOpenMode.View;
            }
            if (EditorDocumentType.HasEditPermission())
            {
                mode |= DocumentOpenMode.Edit | DocumentOpenMode.View;
            }
            if (EditorDocumentType.HasProcessPermission())
            {
                mode |= DocumentOpenMode.Process | DocumentOpenMode.View;
            }
            return mode;
        }

        /// <summary>Enables the controls as the open mode allows.</summary>
        protected virtual void ApplyOpenMode()
        {
        }

        #endregion

        #region Header fields

        protected virtual BaseEdit DocumentNumberEdit
        {
            get { return null; }
        }

        protected virtual DropDownMemo DocumentCommentMemo
        {
            get { return null; }
        }

        protected virtual BrarovoCompletion DocumentConceptionCompetition
        {
            get { return null; }
        }

        /// <summary>The number in the editor's number field.</summary>
        public virtual string DocumentNumber
        {
            get { return DocumentNumberEdit == null || DocumentNumberEdit.EditValue == null ? string.Empty : DocumentNumberEdit.EditValue.ToString(); }
            set
            {
                if (DocumentNumberEdit != null)
                {
                    DocumentNumberEdit.EditValue = value;
                }
            }
        }

        public string DocumentComment
        {
            get { return DocumentCommentMemo == null ? string.Empty : DocumentCommentMemo.Text; }
            set
            {
                if (DocumentCommentMemo != null)
                {
                    DocumentCommentMemo.Text = value;
                }
            }
        }

        public Conception DocumentConception
        {
            get { return DocumentConceptionCompetition == null ? null : DocumentConceptionCompetition.EditValue as Conception; }
            set
            {
                if (DocumentConceptionCompetition != null)
                {
                    DocumentConceptionCompetition.EditValue = value;
                }
            }
        }

        /// <summary>The document manager tab to go back to after the editor closes.</summary>
        protected virtual string DocumentManagerTabId
        {
            get { return null; }
        }

        /// <summary>The departments the document belongs to.</summary>
        protected virtual List<DepartmentEntity> GetDepartments()
        {
            return new List<DepartmentEntity>();
        }

        #endregion

        #region Showing

        /// <summary>
        /// Shows the document (null: a new one): takes the open mode, lets the editor fill its
        /// controls, applies the open mode; the editor is unchanged afterwards.
        /// </summary>
        public void SetData(AbstractDocument document)
        {
            openedDocument = document;
            OpenMode = GetOpenModeFromDocumentData();
            OnSetData();
            ApplyOpenMode();
            OnDocumentSetup();
            isChanged = false;
        }

        /// <summary>Fills the controls from <see cref="OpenedDocument"/> (a new document when null).</summary>
        protected virtual void OnSetData()
        {
        }

        /// <summary>Runs after the document is shown.</summary>
        protected virtual void OnDocumentSetup()
        {
        }

        /// <summary>Runs once, when the editor is first shown.</summary>
        protected virtual void OnFirstLoad()
        {
        }

        private bool loaded;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!loaded)
            {
                loaded = true;
                OnFirstLoad();
            }
        }

        #endregion

        #region Saving

        /// <summary>
        /// Saves the document: checks the controls, builds the document (the opened one's id, or a
        /// new id), fills it, sends it to the server and reports the result to
        /// <see cref="OnAfterSave"/>; with closeAfter the editor's tab closes after a save.
        /// </summary>
        public bool Save(bool closeAfter)
        {
            if (!ValidateControlData())
            {
                return false;
            }

            var documentId = openedDocument != null && !openedDocument.IsDuplicate ? openedDocument.Id : GuidGenerator.Next();
            var document = CreateDocumentBeforeSave(documentId);
            if (document == null)
            {
                return false;
            }

            // A document is saved as one of its editor's type (the lists find it by that type).
            document.DocumentType = document.DocumentType ?? EditorDocumentType;
            FillDocument(document);
            if (!OnBeforeSave(document))
            {
                return false;
            }

            var saved = SaveDocument(document);
            if (saved)
            {
                isChanged = false;
                lastSavedDocument = document;
            }

            OnAfterSave(saved, closeAfter, document);
            if (saved && closeAfter)
            {
                CloseEditor();
            }
            return saved;
        }

        /// <summary>
        /// Sends the document to the server. A number the server does not accept is replaced by
        /// the one it suggests (when the field is empty) or reported; a failed call is shown.
        /// </summary>
        protected virtual bool SaveDocument(AbstractDocument document)
        {
            DocumentValidationResult result;
            try
            {
                result = ServiceClientFactory.DocumentService.SaveOrUpdateDocument(document, null).CallSync();
            }
            catch (Exception e)
            {
                MessageBox.Show(this, e.Message, Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (result == null || result.Valid)
            {
                return true;
            }

            if (!string.IsNullOrEmpty(result.ErrorMessage) || !string.IsNullOrEmpty(result.OtherSuggestedNumber))
            {
                if (string.IsNullOrEmpty(DocumentNumber) && !string.IsNullOrEmpty(result.OtherSuggestedNumber))
                {
                    DocumentNumber = result.OtherSuggestedNumber;
                    document.DocumentNumber = result.OtherSuggestedNumber;
                    return SaveDocument(document);
                }

                MessageBox.Show(this, result.ErrorMessage ?? result.StatusText, Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>Checks the controls before a save; false stops it.</summary>
        protected virtual bool ValidateControlData()
        {
            return true;
        }

        /// <summary>The document object to save: by default a new one of the editor's type.</summary>
        protected virtual AbstractDocument CreateDocumentBeforeSave(Guid documentId)
        {
            return CreateNewDocument(documentId);
        }

        /// <summary>A new, empty document of the editor's type with the given id.</summary>
        protected virtual AbstractDocument CreateNewDocument(Guid documentId)
        {
            return null;
        }

        /// <summary>Copies the controls' values into the document to save.</summary>
        protected virtual void FillDocument(AbstractDocument document)
        {
            document.DocumentNumber = DocumentNumber;
            document.Comment = DocumentComment;
            document.Conception = DocumentConception;
        }

        /// <summary>Last check of the filled document; false stops the save.</summary>
        protected virtual bool OnBeforeSave(AbstractDocument newDocument)
        {
            return true;
        }

        /// <summary>Runs after a save attempt; a saved document becomes the opened one.</summary>
        protected virtual void OnAfterSave(bool saved, bool closeAfter, AbstractDocument document)
        {
            if (saved)
            {
                openedDocument = document;
            }
        }

        /// <summary>Closes the editor's tab and goes back to its document manager tab.</summary>
        protected virtual void CloseEditor()
        {
            try
            {
                TabManager.INSTANCE.DeleteTab(this);
                if (!string.IsNullOrEmpty(DocumentManagerTabId))
                {
                    TabManager.INSTANCE.SelectTabById(DocumentManagerTabId);
                }
            }
            catch (BrarovoException)
            {
                // no tab control (the editor is not in a tab)
            }
        }

        #endregion

        /// <summary>
        /// True when the editor may close: unchanged, or the user chose to save (and it was saved)
        /// or to drop the changes.
        /// </summary>
        public virtual bool CheckForClose()
        {
            if (!IsChanged)
            {
                return true;
            }

            switch (MessageBox.Show(this, Resources.BaseDocumentEditorSaveOnClosing, string.Empty, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    return Save(false);
                case DialogResult.No:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>Prints the document's main form.</summary>
        public virtual void OnPrintForm()
        {
        }

        /// <summary>The back office of one restaurant (set when the editor is created).</summary>
        protected readonly bool isRms = VisualConfiguration.INSTANCE.IsRMS;

        /// <summary>The chain's head office.</summary>
        protected readonly bool isChain = VisualConfiguration.INSTANCE.IsChain;

        /// <summary>The head office working with exactly one department.</summary>
        protected readonly bool isSingleDepartmentChain = MultiDepartments.Instance.IsChainSingleDepartmentMode;

        private AbstractDocument lastSavedDocument;

        /// <summary>Saves as <see cref="Save(bool)"/> does and gives the document sent to the server (null when nothing was saved).</summary>
        public bool Save(out AbstractDocument savedDocument, bool closeAfter)
        {
            lastSavedDocument = null;
            var saved = Save(closeAfter);
            savedDocument = saved ? lastSavedDocument : null;
            return saved;
        }

        /// <summary>The status of the opened document; NEW while none is opened.</summary>
        protected DocumentStatus DocumentStatus
        {
            get { return openedDocument != null && openedDocument.Status != null ? openedDocument.Status : DocumentStatus.NEW; }
        }

        /// <summary>True once the editor has been shown for the first time.</summary>
        protected bool IsLoaded
        {
            get { return loaded; }
        }

        /// <summary>Reads the opened document again from the server and shows it; nothing happens for a new document or when the call fails.</summary>
        protected void ReloadFromServer()
        {
            if (openedDocument == null)
                return;
            var call = new AsyncCallHelper<AbstractDocument>(this);
            if (call.Call(ServiceClientFactory.DocumentService.GetDocument(openedDocument.DocumentType, openedDocument.Id)) && call.Value != null)
                SetData(call.Value);
        }
    }
}
