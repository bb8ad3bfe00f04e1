using Brarovo.Framework.Common.PrintTemplates;

namespace Brarovo.UI.PrintTemplates.Reports.FinForm
{
    /// <summary>
    /// Row type of the report, one per register. It is bound by type to bindingSourceItems in the
    /// designer, so its public property names are the columns the layout sees.
    /// </summary>
    public class FinFormTemplateItem
    {
        /// <summary>
        /// Наименование кассы
        /// </summary>
        public string CashDesckNumber { get; set; }

        /// <summary>
        /// Сумма наличные
        /// </summary>
        public decimal CashAmount { get; set; }

        /// <summary>
        /// Количество чеков наличными
        /// </summary>
        public decimal CashChequeCount { get; set; }

        /// <summary>
        /// Сумма кредитная карта
        /// </summary>
        public decimal CreditCardAmount { get; set; }

        /// <summary>
        /// Количество чеков кредитной картой
        /// </summary>
        public decimal CreditCardChequeCount { get; set; }

        /// <summary>
        /// Сумма безналичными
        /// </summary>
        public decimal CashlessAmount { get; set; }

        /// <summary>
        /// Количество чеков безналичными
        /// </summary>
        public decimal CashlessChequeCount { get; set; }

        /// <summary>
        /// Сумма - погашение сертификатов
        /// </summary>
        public decimal ActivationAmount { get; set; }

        /// <summary>
        /// Количество чеков - погашение сертификатов
        /// </summary>
        public decimal ActivationChequeCount { get; set; }

        /// <summary>
        /// Сумма - оплата т/с
        /// </summary>
        public decimal PayAmount { get; set; }

        /// <summary>
        /// Количество чеков - оплата т/с
        /// </summary>
        public decimal PayChequeCount { get; set; }

        /// <summary>
        /// Parameter order differs from property order, and every parameter but the last is
        /// decimal, so swapped arguments still compile. The register name comes last.
        /// </summary>
        public FinFormTemplateItem(decimal activationAmount,decimal activationChequeCount, decimal cashlessAmount, decimal cashlessChequeCount, decimal cashAmount, decimal cashChequeCount, decimal creditCardAmount, decimal creditCardChequeCount, decimal payAmount, decimal payChequeCount, string cashDesckNumber)
        {
            // Cheque counts are decimal too and are copied without rounding or checks.
            ActivationAmount = activationAmount;
            ActivationChequeCount = activationChequeCount;
            CashlessAmount = cashlessAmount;
            CashAmount = cashAmount;
            CashChequeCount = cashChequeCount;
            CashDesckNumber = cashDesckNumber;
            CashlessChequeCount = cashlessChequeCount;
            CreditCardAmount = creditCardAmount;
            CreditCardChequeCount = creditCardChequeCount;
            PayAmount = payAmount;
            PayChequeCount = payChequeCount;
        }
    }
}
