/*
 * Holds the literal keys and formats of the line-based bank exchange file. Most Tag constants end
 * in '=' so the exporter can append a value directly, while the header, version and end markers
 * are written as they stand. Dates use dd.MM.yyyy, times use HH:mm:ss, and sums use a number
 * format whose decimal separator is a period. The two encodings are given by their registered
 * code-page names.
 */
using System.Globalization;

namespace Brarovo.UI.BankStatements
{
    internal class BankStatementsConstants
    {
        /// <summary>
        /// Only the decimal separator is set, so the other properties keep NumberFormatInfo
        /// defaults; with "f2", 1234.5 becomes "1234.50".
        /// </summary>
        public static readonly NumberFormatInfo NumberFormatInfo = new NumberFormatInfo { NumberDecimalSeparator = "." };

        /// <summary>
        /// Read from the configuration singleton once, during static initialization. A later change
        /// to ExportPurposeOfPaymentDecimalSeparator is not picked up by this field while the
        /// process runs.
        /// </summary>
        public static readonly NumberFormatInfo PurposeOfPaymentNumberFormat = new NumberFormatInfo { NumberDecimalSeparator = BankStatementConfig.Instance.ExportPurposeOfPaymentDecimalSeparator };

        /// <summary>
        /// The exporter writes this as the first line of every file.
        /// </summary>
        public const string ValidHeaderTag = "1CClientBankExchange";

        /// <summary>
        /// The version value is built into the constant itself, so it is written without anything
        /// appended.
        /// </summary>
        public const string FormatVersionTag = "ВерсияФормата=1.02";

        public const string EncodingTag = "Кодировка=";

        public const string SenderTag = "Отправитель=";

        public const string CreationDateTag = "ДатаСоздания=";

        public const string CreationTimeTag = "ВремяСоздания=";

        public const string BeginDateTag = "ДатаНачала=";

        public const string EndDateTag = "ДатаКонца=";

        public const string AccountTag = "РасчСчет=";

        public const string DocTypeTag = "Документ=";

        /// <summary>
        /// Opens one payment document section. Its appended value is the document type, and
        /// EndDocumentTag closes the section.
        /// </summary>
        public const string BeginDocumentTag = "СекцияДокумент=";

        public const string OrderNumberTag = "Номер=";

        public const string OrderDateTag = "Дата=";

        public const string OutgoingDateTag = "ДатаСписано=";

        public const string IncomingDateTag = "ДатаПоступило=";

        public const string PaymentSumTag = "Сумма=";

        public const string PayerAccountTag = "ПлательщикСчет=";

        public const string PayerTag = "Плательщик=";

        public const string Payer1Tag = "Плательщик1=";

        public const string PayerTinTag = "ПлательщикИНН=";

        public const string PayerArcTag = "ПлательщикКПП=";

        public const string PayerSettlementAccountTag = "ПлательщикРасчСчет=";

        public const string PayerBank1Tag = "ПлательщикБанк1=";

        public const string PayerBank2Tag = "ПлательщикБанк2=";

        public const string PayerBikTag = "ПлательщикБИК=";

        public const string PayerCorrAccountTag = "ПлательщикКорсчет=";

        public const string RecipientAccountTag = "ПолучательСчет=";

        public const string RecipientTag = "Получатель=";

        public const string Recipient1Tag = "Получатель1=";

        public const string RecipientTinTag = "ПолучательИНН=";

        public const string RecipientArcTag = "ПолучательКПП=";

        public const string RecipientSettlementAccountTag = "ПолучательРасчСчет=";

        public const string RecipientBank1Tag = "ПолучательБанк1=";

        public const string RecipientBank2Tag = "ПолучательБанк2=";

        public const string RecipientBikTag = "ПолучательБИК=";

        public const string RecipientCorrAccountTag = "ПолучательКорсчет=";

        public const string PaymentTypeTag = "ВидОплаты=";

        public const string PurposeOfPaymentTag = "НазначениеПлатежа=";

        public const string OriginatorStatusTag = "СтатусСоставителя=";

        public const string IndicatorBCCTag = "ПоказательКБК=";

        public const string OKATOTag = "ОКАТО=";

        public const string IndicatorBaseTag = "ПоказательОснования=";

        public const string IndicatorPeriodTag = "ПоказательПериода=";

        public const string IndicatorNumberTag = "ПоказательНомера=";

        public const string IndicatorDateTag = "ПоказательДаты=";

        public const string IndicatorTypeTag = "ПоказательТипа=";

        public const string OrderOfPaymentTag = "Очередность=";

        /// <summary>
        /// The end markers have no '=' because they are written on their own line with no value.
        /// </summary>
        public const string EndDocumentTag = "КонецДокумента";

        public const string EndFileTag = "КонецФайла";

        public const int ProtocolMajorVersion = 1;

        public const int ProtocolMinorVersion = 1;

        public const string DateFormat = "dd.MM.yyyy";

        public const string TimeFormat = "HH:mm:ss";

        /// <summary>
        /// These are names accepted by Encoding.GetEncoding, and the exporter writes its files in
        /// windows-1251.
        /// </summary>
        public const string WindowsEncoding = "windows-1251";

        public const string DosEncoding = "cp866";

        public const string PaymentSumSeparator = ".";

        /// <summary>
        /// Written as the recipient's reason code when the recipient's own code is null or
        /// whitespace.
        /// </summary>
        public const string DefaultReasonCodeValue = "0";

        /// <summary>
        /// Builds the key for one numbered purpose line by inserting the number before the '='. The
        /// exporter numbers these lines from 1, so 2 gives the second line's key.
        /// </summary>
        public static string GetNumberedPurposeOfPaymentTag(int number)
        {
            return string.Format("НазначениеПлатежа{0}=", number);
        }
    }
}
