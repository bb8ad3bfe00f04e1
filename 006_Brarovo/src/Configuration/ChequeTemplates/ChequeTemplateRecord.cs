/*
 * Holds one cheque template as an editable, observable record for a DevExpress editor, either new
 * (fresh Guid, no source) or copied from an existing ChequeTemplate. Most setters skip equal
 * values, then raise PropertyChanged and set the isChanged flag; AssignProperties and the
 * EngineVersion and IsChanged setters write fields without doing so. UpdateOrCreateChequeTemplate
 * turns the edits back into a ChequeTemplate, either by writing onto the source or by building a
 * new one with the same id. Equality and hashing rest on the id alone, and GetPropertyError
 * reports empty required fields to the editor.
 */
namespace Brarovo.Configuration.ChequeTemplates
{
    using System;
    using System.ComponentModel;

    using DevExpress.XtraEditors.DXErrorProvider;

    using Brarovo.Data;
    using Brarovo.Framework.Data;

    using System.Runtime.CompilerServices;

    /// <summary>
    /// Запись о чековом шаблоне
    /// </summary>
    internal class ChequeTemplateRecord : INotifyPropertyChanged, IDXDataErrorInfo
    {
        /// <summary>
        /// Создает новый пустой объект
        /// </summary>
        public ChequeTemplateRecord()
        {
            // With no source template, UpdateOrCreateChequeTemplate will build a new
            // ChequeTemplate carrying this id; a new record starts as a Razor template.
            id = Guid.NewGuid();
            this.isRazorTemplate = true;
        }
        /// <summary>
        /// Создает новый объект на основе существующего шаблона
        /// </summary>
        /// <param name="chequeTemplate">Шаблон</param>
        /// <param name="isMainTemplate">Является ли шаблон основным.</param>
        /// <exception cref="ArgumentNullException">Если chequeTemplate == null.</exception>
        public ChequeTemplateRecord(ChequeTemplate chequeTemplate, bool isMainTemplate)
        {
            if (chequeTemplate == null)
                throw new ArgumentNullException("chequeTemplate");
            // The source is kept so that saving writes onto this same object instead of creating
            // another one, and its Id is reused so equality matches the stored template.
            this.sourceTemplate = chequeTemplate;
            this.id = chequeTemplate.Id;
            this.chequeType = chequeTemplate.Type;
            // The Razor flag is derived from the type only here; a later ChequeType change does
            // not recompute it.
            this.isRazorTemplate = chequeTemplate.Type.IsRazorChequeType();
            this.createdDate = chequeTemplate.Created;
            this.modifedDate = chequeTemplate.Modified;
            this.isMain = isMainTemplate;
            this.templateName = chequeTemplate.NameLocal;
            this.template = chequeTemplate.Template;
            this.isDeleted = chequeTemplate.Deleted;
            this.engineVersion = chequeTemplate.EngineVersion;
        }

        /// <summary>
        /// Создает или возвращяет шаблон
        /// </summary>
        public ChequeTemplate UpdateOrCreateChequeTemplate()
        {
            // Only deletion, name, template text, type and engine version are written back;
            // IsMain, IsRazorTemplate and both dates stay on the record. The returned object is
            // the same source instance on every call.
            if (sourceTemplate != null)
            {
                sourceTemplate.Deleted = isDeleted;
                sourceTemplate.Name = new LocalizableValue(templateName);
                sourceTemplate.Template = template;
                sourceTemplate.Type = chequeType;
                sourceTemplate.EngineVersion = engineVersion;
                return sourceTemplate;
            }
            // Without a source, each call builds a new instance, and all of them carry the same
            // id.
            return new ChequeTemplate(id, new LocalizableValue(templateName), chequeType, template)
            {
                Deleted = isDeleted,
                EngineVersion = engineVersion,
            };
        }

        /// <summary>
        /// Hash and equality use only the readonly id, so the hash never changes while the record
        /// sits in a hash set, and two records for one template are equal whatever their edits.
        /// </summary>
        public override int GetHashCode()
        {
            return this.id.GetHashCode();
        }

        public override bool Equals(Object obj)
        {
            if (ReferenceEquals(this, obj))
                return true;
            // A null or non-record argument gives null here and so returns false.
            ChequeTemplateRecord record = obj as ChequeTemplateRecord;
            if (record == null)
                return false;
            return this.id.Equals(record.id);
        }

        #region Properties

        public Guid Id { get { return id; } }

        /// <summary>
        /// Unlike the other editable properties, this setter raises no notification and does not
        /// set isChanged.
        /// </summary>
        public int EngineVersion
        {
            get { return engineVersion; }
            set { engineVersion = value; }
        }

        public bool IsMain
        {
            get { return this.isMain; }
            set
            {
                // Each notifying setter returns early on an equal value, so assigning the same
                // value neither fires PropertyChanged nor marks the record changed.
                if (isMain == value)
                    return;
                isMain = value;
                RaisePropertyChanged("IsMain");
            }
        }

        public string TemplateName
        {
            get { return templateName; }
            set
            {
                // String equality compares contents, so setting an identical name held in a
                // different string object is also ignored.
                if (templateName == value)
                    return;
                templateName = value;
                RaisePropertyChanged("TemplateName");
            }
        }

        public ChequeType ChequeType
        {
            get { return chequeType; }
            set
            {
                if (chequeType == value)
                    return;
                chequeType = value;
                RaisePropertyChanged("ChequeType");
            }
        }

        public DateTime ModifedDate
        {
            get { return modifedDate; }
            set
            {
                if (modifedDate == value)
                    return;
                modifedDate = value;
                RaisePropertyChanged("ModifedDate");
            }
        }

        public DateTime CreatedDate
        {
            get { return createdDate; }
            set
            {
                if (createdDate == value)
                    return;
                createdDate = value;
                RaisePropertyChanged("CreatedDate");
            }
        }

        public string Template
        {
            get { return template; }
            set
            {
                if (template == value)
                    return;
                template = value;
                RaisePropertyChanged("Template");
            }
        }

        public bool IsDeleted
        {
            get { return isDeleted; }
            set
            {
                if (this.isDeleted == value)
                    return;
                this.isDeleted = value;
                RaisePropertyChanged("IsDeleted");
            }
        }

        /// <summary>
        /// Written directly with no notification, so the flag can be cleared without firing
        /// PropertyChanged; only RaisePropertyChanged sets it back to true.
        /// </summary>
        public bool IsChanged
        {
            get { return this.isChanged; }
            set
            {
                this.isChanged = value;
            }
        }

        public bool IsRazorTemplate
        {
            get { return isRazorTemplate; }
            set
            {
                if (isRazorTemplate == value)
                    return;
                isRazorTemplate = value;
                RaisePropertyChanged("IsRazorTemplate");
            }
        }

        /// <summary>
        /// Copies the fields straight, bypassing the setters, so no PropertyChanged fires and
        /// isChanged is not changed; id and sourceTemplate keep their own values. A null record
        /// throws NullReferenceException.
        /// </summary>
        public void AssignProperties(ChequeTemplateRecord record)
        {
            isDeleted = record.IsDeleted;
            isMain = record.isMain;
            template = record.Template;
            templateName = record.TemplateName;
            chequeType = record.ChequeType;
            isRazorTemplate = record.IsRazorTemplate;
            createdDate = record.CreatedDate;
            modifedDate = record.ModifedDate;
            engineVersion = record.EngineVersion;
        }

        #endregion

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;


        private void RaisePropertyChanged([CallerMemberName]string propertyName = "")
        {
            // The flag is set before the event fires, so handlers already see IsChanged as true.
            isChanged = true;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion


        #region IDXDataErrorInfo

        /// <summary>
        /// No record-level error is reported; all checks are per property.
        /// </summary>
        public void GetError(ErrorInfo info)
        {
        }

        public void GetPropertyError(string propertyName, ErrorInfo info)
        {
            // Only three property names are checked; for any other name info is left untouched.
            switch (propertyName)
            {
                case "TemplateName":
                    // Both null and empty count as missing; for example, TemplateName set to ""
                    // yields InputNotEmptyTemplateName with a Critical error type.
                    if (string.IsNullOrEmpty(this.templateName))
                    {
                        info.ErrorText = Properties.Resources.InputNotEmptyTemplateName;
                        info.ErrorType = ErrorType.Critical;
                    }
                    return;
                case "ChequeType":
                    // A record built with the parameterless constructor starts with no cheque
                    // type, so this error shows until one is chosen.
                    if (this.chequeType == null)
                    {
                        info.ErrorText = Properties.Resources.InputNotEmptyChequeType;
                        info.ErrorType = ErrorType.Critical;
                    }
                    return;
                case "Template":
                    // Empty template text is critical as well, so a new record cannot pass
                    // validation until text is entered.
                    if (string.IsNullOrEmpty(this.template))
                    {
                        info.ErrorText = Properties.Resources.InputNotEmptyTemplate;
                        info.ErrorType = ErrorType.Critical;
                    }
                    return;
            }
        }

        #endregion

        /// <summary>
        /// Fixed at construction together with sourceTemplate; every other field is editable state
        /// that UpdateOrCreateChequeTemplate partly copies out.
        /// </summary>
        private readonly Guid id;
        private readonly ChequeTemplate sourceTemplate;
        private bool isMain;
        private string templateName;
        private string template;
        private ChequeType chequeType;
        private bool isRazorTemplate;
        private DateTime modifedDate;
        private DateTime createdDate;
        private bool isDeleted;
        /// <summary>
        /// Set by RaisePropertyChanged on the first real change and exposed through IsChanged.
        /// </summary>
        private bool isChanged;
        private int engineVersion;
    }
}
