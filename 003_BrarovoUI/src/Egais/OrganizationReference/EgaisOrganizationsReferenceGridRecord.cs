using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using Brarovo.Common.Egais;
using Brarovo.Data;
// using Brarovo.UI.Common.Windows; -- names no namespace of the client, and nothing of it is used
using Brarovo.UI.Properties;
using System;
using System.Linq;

namespace Brarovo.UI.Egais.OrganizationReference
{
    /// <summary>
    /// One grid row wraps either a registry organization or an organization lookup request; exactly
    /// one of Organization and Document is set, and every column switches on
    /// IsEgaisOrganizationEntity.
    /// </summary>
    internal class EgaisOrganizationsReferenceGridRecord : EgaisBaseGridRecord
    {
        /// <summary>
        /// Конструктор для Запись из ЕГАИС.Организации
        /// </summary>
        /// <param name="organization">Организация ЕГАИС с информацией</param>
        public EgaisOrganizationsReferenceGridRecord(EgaisOrganizationEntity organization) { Organization = organization; }

        /// <summary>
        /// Конструктор для Запись из ЕГАИС.Запросы
        /// </summary>
        /// <param name="document">Документ ЕГАИС (запрос по организациям)</param>
        public EgaisOrganizationsReferenceGridRecord(EgaisAbstractDocument document) { Document = document; }

        /// <summary>
        /// Признак того, чтос записи ЕГАИС.Организации (true) или из ЕГИАС.Запросы (false)
        /// </summary>
        public override bool IsEgaisOrganizationEntity => Organization != null;

        /// <summary>
        /// Регистрационный номер Организации
        /// </summary>
        public string RarId
        {
            get
            {
                if (IsEgaisOrganizationEntity)
                    return Organization.ClientRegId;

                // A request row shows a registration id only when the document is an
                // EgaisQueryOrganization; other request documents get an empty string.
                if (QueryOrganization != null)
                    return QueryOrganization.GetFsRarId();

                return string.Empty;
            }
        }

        /// <summary>
        /// Краткое наименование Организации
        /// </summary>
        public string ShortName
        {
            get
            {
                if (IsEgaisOrganizationEntity)
                    return OrganizationInfo.ShortName;

                // Request rows of the lookup kind show a fixed caption instead of a name, since
                // the request itself has no organization name.
                if (!IsEgaisQueryOrganization)
                    return string.Empty;

                return Resources.EgaisOrganizationsReferenceGridImageComboBoxItemQueryOrganizationShortName;
            }
        }

        /// <summary>
        /// ИНН Организации
        /// </summary>
        public string TaxpayerIdNumber
        {
            get
            {
                if (IsEgaisOrganizationEntity)
                    return OrganizationInfo.Inn;

                if (QueryOrganization != null)
                    return QueryOrganization.GetInn();

                return string.Empty;
            }
        }

        /// <summary>
        /// КПП Организации
        /// </summary>
        public string AccountingReasonCode => IsEgaisOrganizationEntity
            ? OrganizationInfo.Kpp
            : string.Empty;

        /// <summary>
        /// Адрес организации
        /// </summary>
        public EgaisAddress Address => IsEgaisOrganizationEntity
            ? OrganizationInfo.Address
            : null;

        /// <summary>
        /// Полное наименование Организации
        /// </summary>
        public string FullName
        {
            get
            {
                if (IsEgaisOrganizationEntity)
                    return OrganizationInfo.FullName;

                if (QueryOrganization != null)
                    return GetQueryOrganizationFullName();

                return string.Empty;
            }
        }

        /// <summary>
        /// Номер документа
        /// </summary>
        public string Number => IsEgaisOrganizationEntity
            ? string.Empty
            : Document.DocumentNumber;

        /// <summary>
        /// Дата документа
        /// </summary>
        public DateTime? Date => IsEgaisOrganizationEntity
            ? default(DateTime?)
            : Document.DateIncoming;

        /// <summary>
        /// Статус документа
        /// </summary>
        public string Status => IsEgaisOrganizationEntity
            ? string.Empty
            : Document.DocumentStatusStr;

        /// <summary>
        /// Организация ЕГАИС
        /// </summary>
        public EgaisOrganizationEntity Organization { get; set; }

        /// <summary>
        /// Информация об организации (Версия 1 или Версия 2)
        /// </summary>
        private EgaisOrganizationInfo OrganizationInfo => Organization.OrgInfoV2 ?? Organization.OrgInfoV1;

        /// <summary>
        /// Созданная организация ЕГАИС по запросу
        /// </summary>
        public EgaisQueryOrganization QueryOrganization => Document as EgaisQueryOrganization;

        /// <summary>
        /// Удалена ли организация
        /// </summary>
        public override bool Deleted
        {
            // Organization rows keep the deleted flag on the entity so it is saved with it;
            // request rows fall back to the base record's flag.
            get => IsEgaisOrganizationEntity
                ? Organization.Deleted
                : base.Deleted;

            set
            {
                if (IsEgaisOrganizationEntity)
                    Organization.Deleted = value;
                else
                    base.Deleted = value;
            }
        }

        /// <summary>
        /// Номер лицензии
        /// </summary>
        public string LicenseNumber => IsEgaisOrganizationEntity
            ? Organization.LicenseNumberPrintText
            : string.Empty;

        /// <summary>
        /// Полное наименвоание организации по запросу ЕГАИС
        /// </summary>
        /// <returns>Полное наименование Организации</returns>
        private string GetQueryOrganizationFullName()
        {
            if (QueryOrganization == null)
                return string.Empty;

            // The name is shown only after the registry has processed the request; before that the
            // result items are not meaningful.
            if (!Equals(QueryOrganization.Status, EgaisInternalDocumentStatus.PROCESSED_BY_EGAIS))
                return string.Empty;

            if (Document.Items.IsEmpty())
                return Resources.EgaisOrganizationReferenceGridRecordEmptyResult;

            // Several matches cannot be shown in one cell, so the caption gets the match count
            // appended, e.g. the result caption followed by "3".
            if (Document.Items.Count > 1)
                return Resources.EgaisOrganizationReferenceGridResultCount + Document.Items.Count.ToString();

            // Any item that is not an EgaisQueryOrganizationItem yields an empty name rather than
            // an exception.
            if (!(Document.Items.Single() is EgaisQueryOrganizationItem egaisQueryOrganizationItem))
                return string.Empty;

            return egaisQueryOrganizationItem.OrgInfo.FullName;
        }
    }
}
