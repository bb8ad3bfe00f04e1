/*
 * Header of the OP21 print form for either one document or a grouped period, and the key type of
 * OP21MultiReportFactory's SortedDictionary. Unlike the OP12 header, it keeps the
 * PrintTemplateHeaderSettings object and reads company, classification codes and signatories from
 * it on every property get. Later changes to those settings therefore show up in the printed form.
 */
using System;

namespace Brarovo.UI.PrintTemplates.Documents.OP21
{
    /// <summary>
    /// Заголовок отчета
    /// </summary>
    public class OP21TemplateProperties : PrintTemplateCurrencySettings, IComparable<OP21TemplateProperties>
    {
        private readonly PrintTemplateHeaderSettings headerSettings;
        private readonly string operationType;
        private readonly string documentNumber;
        private readonly DateTime documentDate;
        private readonly string period;
        private readonly bool isSalesDocument;
        /// <summary>
        /// isGrouped is set only by the period constructor; the single-document one leaves it false
        /// and period null.
        /// </summary>
        private readonly bool isGrouped;

        /// <summary>
        /// Конструктор отчета для печати одного документа
        /// </summary>
        /// <param name="headerSettings">настройки заголовка</param>
        /// <param name="documentNumber">номер формы</param>
        /// <param name="documentDate">дата формы</param>
        /// <param name="operationType">имя типа операции</param>
        /// <param name="isSalesDocument">является ли документом продажи</param>
        public OP21TemplateProperties(PrintTemplateHeaderSettings headerSettings, string documentNumber, DateTime documentDate,
            string operationType, bool isSalesDocument)
        {
            // headerSettings is not checked here. A null value only fails when a delegating
            // property such as CompanyName or Leader is read.
            this.headerSettings = headerSettings;
            this.documentNumber = documentNumber;
            this.documentDate = documentDate;
            this.operationType = operationType;
            this.isSalesDocument = isSalesDocument;
        }

        /// <summary>
        /// Конструктор отчета для печати сгруппированных документов
        /// </summary>
        /// <param name="headerSettings">настройки заголовка</param>
        /// <param name="period">период печати</param>
        public OP21TemplateProperties(PrintTemplateHeaderSettings headerSettings, string period)
        {
            // The grouped form leaves documentNumber and operationType null, documentDate at
            // DateTime.MinValue and isSalesDocument false, so all grouped headers share one date.
            this.headerSettings = headerSettings;
            this.period = period;
            this.isGrouped = true;
        }

        public string CompanyName
        {
            get { return headerSettings.CompanyName; }
        }

        public string Development
        {
            get { return headerSettings.Development; }
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
        }

        public DateTime DocumentDate
        {
            get { return documentDate; }
        }

        public string Period
        {
            get { return period; }
        }

        public bool IsGrouped
        {
            get { return isGrouped; }
        }

        public string Okpo
        {
            get { return headerSettings.JurPersonSettings.BusinessClassificationCode; }
        }

        public string Okpd
        {
            get { return headerSettings.JurPersonSettings.EconomicActivityClassificationCode; }
        }

        public string OperationType
        {
            get { return operationType; }
        }

        public string Leader
        {
            get { return headerSettings.JurPersonSettings.Leader; }
        }

        public string Accountant
        {
            get { return headerSettings.JurPersonSettings.Accountant; }
        }

        public string WorksManager
        {
            get { return headerSettings.JurPersonSettings.WorksManager; }
        }

        public bool IsSalesDocument
        {
            get { return isSalesDocument; }
        }

        /// <summary>
        /// Реализация сравнения, необходимого для сортировки заголовков
        /// </summary>
        public int CompareTo(OP21TemplateProperties other)
        {
            if (other == null) return 1;
            // An earlier DocumentDate sorts first. There is no tie-breaker, so equal dates, which
            // include every pair of grouped headers, give -1 and never 0; this keeps such headers
            // as separate keys.
            int result = DateTime.Compare(DocumentDate, other.DocumentDate);
            
            // На вход получаем отсортированные по возрастанию даты заголовки
            // И нам необходимо их записать в обратном порядке. Поэтому возвращаем -1 вместо 1
            if (result == 0) result = -1;
            return result;
        }
    }
}
