using System;

namespace Brarovo.UI.PrintTemplates.Reports.PreparedRegister
{
    /// <summary>
    /// Параметры печати, для отбивки отпущенных блюд, от поваров
    /// </summary>
    public class PreparedRegisterTemplateProperties
    {
        private readonly DateTime? date;
        private readonly string department;
        private readonly string documentNumber;

        /// <summary>
        /// Any argument may be null; a null date later prints as an empty string, otherwise a
        /// current-culture short date, and both strings are returned as given.
        /// </summary>
        public PreparedRegisterTemplateProperties(DateTime? date, string department, string documentNumber)
		{
            this.date = date;
            this.department = department;
            this.documentNumber = documentNumber;
		}

        /// <summary>
        /// Дата документа
        /// </summary>
        public string Date => date != null ? ((DateTime)date).ToShortDateString() : string.Empty;

        /// <summary>
        /// Название отдела документа
        /// </summary>
        public string Department => department;

        /// <summary>
        /// Номер документа
        /// </summary>
        public string DocumentNumber => documentNumber;

    }
}
