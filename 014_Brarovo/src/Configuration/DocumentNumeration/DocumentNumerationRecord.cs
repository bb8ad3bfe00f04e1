/*
 * Wraps one document numbering setting as a bindable, validating grid row. It tracks two kinds of
 * change: IsChanged stays set once any setter runs and decides what the repository saves, while
 * ChangedInCurrentSession is cleared by InitNewSession and marks edits made on the open screen.
 * Template is editable only when the unit that InitNewSession was given owns the record. Convert
 * builds an unchanged record from a stored setting, and SourceEnity keeps the link so saving can
 * update that same object.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors.DXErrorProvider;

using Brarovo.Data;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.Configuration.DocumentNumeration
{
    public class DocumentNumerationRecord : IDXDataErrorInfo, INotifyPropertyChanged
    {

        /// <summary>
        /// Each record created this way gets a fresh Guid, which the repository uses to tell
        /// records apart.
        /// </summary>
        internal DocumentNumerationRecord()
        {
            id = Guid.NewGuid();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private Guid id;
        private DocumentNumberingSettings sourceEnity;
        private CorporatedEntity corporatedEntity;
        /// <summary>
        /// Defaults for a new record: the template is a single digit placeholder and the counter
        /// starts at 1.
        /// </summary>
        private string template = "#";
        private DocumentType documentType;
        private bool isDeleted;
        private int currentIncrementValue = 1;
        private bool isChanged;
        private CorporatedEntity editedCorporatedEntity;

        /// <summary>
        /// Fields are set directly, bypassing the setters, so a converted record starts with both
        /// change flags false and raises no PropertyChanged.
        /// </summary>
        public static DocumentNumerationRecord Convert(DocumentNumberingSettings documentNumberingSettings)
        {
            if (documentNumberingSettings == null)
                throw new ArgumentNullException("documentNumberingSettings");
            
            return new DocumentNumerationRecord
                {
                    id = documentNumberingSettings.Id,
                    corporatedEntity = documentNumberingSettings.CorporatedEntity,
                    documentType = documentNumberingSettings.DocumentType,
                    template = documentNumberingSettings.Template,
                    isDeleted = documentNumberingSettings.Deleted,
                    sourceEnity = documentNumberingSettings,
                    isChanged = false,
                    ChangedInCurrentSession = false
                };
        }

        /// <summary>
        /// Serializer.ShallowCopy copies onto a fresh record whose constructor has already assigned
        /// a new Guid.
        /// </summary>
        public DocumentNumerationRecord Clone()
        {
            var copy = new DocumentNumerationRecord();
            Serializer.ShallowCopy(this, copy);
            return copy;
        }

        /// <summary>
        /// The given Id is written after the copy, so it always wins over whatever ShallowCopy
        /// left.
        /// </summary>
        public DocumentNumerationRecord Clone(Guid id)
        {
            var record = Clone();
            record.id = id;
            return record;
        }

        /// <summary>
        /// Also clears ChangedInCurrentSession, so anything set before this call is not treated as
        /// a user edit on the screen.
        /// </summary>
        public void InitNewSession(CorporatedEntity editedCorporatedEntity)
        {
            this.editedCorporatedEntity = editedCorporatedEntity;
            ChangedInCurrentSession = false;
        }

        public Guid Id {get {
            return id;
        }}

        public CorporatedEntity CorporatedEntity
        {
            get { return corporatedEntity; }
            set
            {
                corporatedEntity = value;
                Changed("CorporatedEntity");
            }
        }

        public String Template
        {
            get { return template; }
            set
            {
                // The assignment is ignored silently, with no change flags and no event, when no
                // session is open or the record belongs to another unit. This keeps inherited
                // templates read-only.
                if (editedCorporatedEntity == null || !editedCorporatedEntity.Equals(corporatedEntity))
                {
                    return;
                }
                template = value;
                Changed("Template");
            }
        }
        
        public DocumentType DocumentType
        {
            get { return documentType; }
            set
            {
                documentType = value;
                Changed("DocumentType");
            }
        }

        public bool IsDeleted
        {
            get { return isDeleted; }
            set
            {
                isDeleted = value;
                Changed("IsDeleted");
            }
        }

        public int CurrentIncrementValue
        {
            get { return currentIncrementValue; }
            set
            {
                currentIncrementValue = value;
                Changed("CurrentIncrementValue");
            }
        }

        public bool IsChanged
        {
            get { return isChanged; }
        }

        /// <summary>
        /// Plain auto-property: Changed sets it and InitNewSession clears it, and it raises no
        /// PropertyChanged of its own.
        /// </summary>
        public bool ChangedInCurrentSession { get; set; }

        public DocumentNumberingSettings SourceEnity
        {
            get { return sourceEnity; }
        }

        /// <summary>
        /// No record-level error is reported here; all checks run per property in GetPropertyError.
        /// </summary>
        public void GetError(ErrorInfo info)
        {
        }

        /// <summary>
        /// Only DocumentType, Template and CurrentIncrementValue are checked. For any other name,
        /// or a valid value, info is left untouched, so a caller sharing one ErrorInfo keeps
        /// ErrorType None.
        /// </summary>
        public void GetPropertyError(string propertyName, ErrorInfo info)
        {
            switch (propertyName)
            {
                case "DocumentType":
                    if (DocumentType == null)
                    {
                        info.ErrorText = Resources.DocumentNumerationRecordDocumentTypeIsNullErrorMessage;
                        info.ErrorType = ErrorType.Critical;
                    }
                    break;
                case "Template":
                    if (string.IsNullOrEmpty(Template))
                    {
                        info.ErrorText = Resources.DocumentNumerationRecordEmptyTemplateErrorMessage;
                        info.ErrorType = ErrorType.Critical;
                    }
                    else if (DocumentType == DocumentType.VAT_INVOICE)
                    {
                        if(Template.Contains("#"))
                        {
                            info.ErrorText = Resources.DocumentNumerationVatInvoiceRecordWrongTemplateErrorMessage;
                            info.ErrorType = ErrorType.Critical;
                        }
                    }
                    else if (!(Regex.IsMatch(Template, @"[^\#]*#+[^\#]*") &&
                            !Template.Contains(DocumentNumberTemplateElement.CASH_NUMBER.Symbol) &&
                            !Template.Contains(DocumentNumberTemplateElement.ORDER_NUMBER.Symbol) &&
                            !Template.Contains(DocumentNumberTemplateElement.SESSION_NUMBER.Symbol) &&
                            !Template.Contains(DocumentNumberTemplateElement.INVOICE_NUMBER.Symbol)))
                    {
                        info.ErrorText = Resources.DocumentNumerationRecordWrongTemplateErrorMessage;
                        info.ErrorType = ErrorType.Critical;
                    }
                    break;
                case "CurrentIncrementValue":
                    if (CurrentIncrementValue < 0)
                    {
                        info.ErrorText = Resources.DocumentNumerationRecordCurrentValueErrorMessage;
                        info.ErrorType = ErrorType.Critical;
                    }
                    break;
            }
        }

        /// <summary>
        /// Every setter that gets past its own checks comes here, so any assignment, even one with
        /// an unchanged value, sets both flags.
        /// </summary>
        private void Changed(String propertyName)
        {
            isChanged = true;
            ChangedInCurrentSession = true;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
