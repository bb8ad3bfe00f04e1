/*
 * Holds the read-only values printed on a cash payment order. Company, leader, accountant and
 * classification code come from PrintTemplateHeaderSettings; the recipient, passport data, amounts
 * and accounts come from the constructor. The date is kept as a nullable DateTime and exposed only
 * as formatted strings. Instances are ordered by recipient, then by document number, then by sum.
 */
using System;
using System.Linq;



namespace Brarovo.UI.PrintTemplates.Documents.KO2
{
    public class KO2TemplateProperties : PrintTemplateCurrencySettings, IComparable<KO2TemplateProperties>
    {
        /// <summary>
        /// Название предприятия
        /// </summary>
        public string CompanyName { get; private set; }

        /// <summary>
        /// Название организации
        /// </summary>
        public string OrgDevelopment { get; private set; }

        /// <summary>
        /// Номер документа
        /// </summary>
        public string DocumentNumber { get; private set; }

        /// <summary>
        /// Kept raw so that the short and the long string forms below come from one value; a null
        /// date prints as an empty string in both.
        /// </summary>
        private readonly DateTime? documentDate;

        /// <summary>
        /// Дата документа
        /// </summary>
        public string DocumentDate
        {
            get { return documentDate == null ? string.Empty : documentDate.Value.ToShortDateString(); }
        }

        /// <summary>
        /// Same as DocumentDate, but with the long date pattern of the current culture.
        /// </summary>
        public string DocumentDateLong
        {
            get { return documentDate == null ? string.Empty : documentDate.Value.ToLongDateString(); }
        }

        /// <summary>
        /// Кому выдано
        /// </summary>
        public string GiveTo { get; private set; }

        /// <summary>
        /// Сумма
        /// </summary>
        public decimal Sum { get; private set; }

        /// <summary>
        /// Сумма прописью
        /// </summary>
        public string TextSum { get; private set; }

        /// <summary>
        /// Руководитель
        /// </summary>
        public string Leader { get; private set; }

        /// <summary>
        /// Бухгалетер
        /// </summary>
        public string Accountant { get; private set; }

        /// <summary>
        /// Кассир
        /// </summary>
        public string Casher{ get; private set; }

        /// <summary>
        /// Stored as one string straight from the constructor argument; nothing here parses or
        /// formats it.
        /// </summary>
        public string PassportData { get; private set; }

        public string OrganisationBusinessClassificationCode { get; private set; }
        public string ChiefAccount { get; private set; }
        public string CorrAccount { get; private set; }
        public string Comment { get; private set; }

        /// <summary>
        /// settings and its JurPersonSettings must not be null, because four values are read
        /// through them; the other arguments are stored as given.
        /// </summary>
        public KO2TemplateProperties(
               PrintTemplateHeaderSettings settings, string documentNumber, DateTime? documentDate, decimal sum, string textSum,
               string casher,
               string giveTo, string passportData,
               string chiefAccount, string corrAccount, string comment)
        {
            CompanyName = settings.CompanyName;
            OrgDevelopment = settings.OrgDevelopment;
            Leader = settings.JurPersonSettings.Leader;
            Accountant = settings.JurPersonSettings.Accountant;

            DocumentNumber = documentNumber;
            this.documentDate = documentDate;
            Sum = sum;
            TextSum = textSum;
            GiveTo = giveTo;
            Casher = casher;
            PassportData = passportData;

            OrganisationBusinessClassificationCode = settings.JurPersonSettings.BusinessClassificationCode;
            ChiefAccount = chiefAccount;
            CorrAccount = corrAccount;
            Comment = comment;
        }

        public int CompareTo(KO2TemplateProperties other)
        {
            if (other == null)
                return 1;

            // GiveTo of this instance must not be null, since CompareTo is called on it directly;
            // strings compare in the culture-sensitive order.
            int result = GiveTo.CompareTo(other.GiveTo);
            // The number breaks a recipient tie only when both sides have one. If either is null
            // or empty, the sum decides: equal recipients with numbers "" and "3" and sums 50 and
            // 40 give 1.
            if (result == 0 && !string.IsNullOrEmpty(DocumentNumber) && !string.IsNullOrEmpty(other.DocumentNumber))
                result = DocumentNumber.CompareTo(other.DocumentNumber);

            if (result == 0)
                result = Sum.CompareTo(other.Sum);

            // A full tie gives -1 rather than 0, so the method never reports two instances as
            // equal.
            if (result == 0)
                return -1;

            return result;
        }
    }
}
