/*
 * Header data for the disassemble report. Most values are read through the sender's header
 * settings each time a property is accessed. The receiver contributes only its Development value,
 * which is copied once in the constructor.
 */
using System;

namespace Brarovo.UI.PrintTemplates.Documents.DisassembleDocument
{
    public class DisassembleTemplateProperties : PrintTemplateCurrencySettings
    {
        private readonly PrintTemplateHeaderSettings sender;
        private readonly string documentNumber;
        private readonly DateTime documentDate;
        private readonly string orgDevelopmentTo;
        private readonly string operationType;

        /// <summary>
        /// receiver must be non-null here, because its Development is read immediately. sender is
        /// only stored here and is dereferenced later, on each property read.
        /// </summary>
        public DisassembleTemplateProperties(PrintTemplateHeaderSettings sender, PrintTemplateHeaderSettings receiver, string documentNumber, DateTime documentDate, string operationType)
        {
            this.sender = sender;
            this.documentNumber = documentNumber;
            this.documentDate = documentDate;
            orgDevelopmentTo = receiver.Development;
            this.operationType = operationType;
        }

        public string CompanyName => sender.CompanyName;

        public string OrgDevelopmentFrom => sender.Development;

        public string OrgDevelopmentTo => orgDevelopmentTo;

        /// <summary>
        /// This property and the ones that follow read sender.JurPersonSettings, which must be
        /// non-null by the time the report reads them.
        /// </summary>
        public string OkpoCode => sender.JurPersonSettings.BusinessClassificationCode;

        public string OkdpCode => sender.JurPersonSettings.EconomicActivityClassificationCode;

        public string OperationType => operationType;

        public string DocumentNumber => documentNumber;

        public DateTime DocumentDate => documentDate;

        public string LeaderName => sender.JurPersonSettings.Leader;

        public string Accountant => sender.JurPersonSettings.Accountant;

        public string WorksManager => sender.JurPersonSettings.WorksManager;
    }
}
