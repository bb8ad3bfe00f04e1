/*
 * Reads a bank-statement exchange file and turns each document section in it into a
 * BankStatementOperation. The constructor checks the path, the header tag, the format version and
 * the encoding line, then stores the path and the encoding. GetPaymentDocuments depends on that
 * state and rereads the whole file with the stored encoding. Inside a section, lines are matched
 * by the key before '=', values are gathered in local variables, and the end line produces one
 * operation. Format errors are raised as BankStatementFileFormatException with a line number
 * counted from 1.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using log4net;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Properties;

namespace Brarovo.UI.LoadBankStatements
{
    class BankStatementsLoader
    {
        /// <summary>
        /// The first line must equal this text exactly. Any other first line fails the constructor,
        /// and so does an empty file.
        /// </summary>
        private const string ValidHeaderTag = "1CClientBankExchange";
        private const string BeginDocumentTag = "СекцияДокумент=";
        private const string EndDocumentTag = "КонецДокумента";
        private const string OrderNumberTag = "Номер=";
        private const string OrderDateTag = "Дата=";

        // ReSharper disable once InconsistentNaming
        private const string PayerNameTagRegEx = @"^(Плательщик\d*=)";

        // ReSharper disable once InconsistentNaming
        private const string RecipientNameTagEx = @"^(Получатель\d*=)";
        private const string PayerTinTag = "ПлательщикИНН=";
        private const string PayerArcTag = "ПлательщикКПП";
        private const string RecipientTinTag = "ПолучательИНН=";
        private const string RecipientArcTag = "ПолучательКПП=";
        private const string PaymentSumTag = "Сумма=";
        private const string PaymentSumSeparator = ".";
        private const string PaymentCommentTag = "НазначениеПлатежа=";
        private const int ProtocolMajorVersion = 1;
        private const int ProtocolMinorVersion = 1;

        // ReSharper disable once InconsistentNaming
        private const string DateFormat = "dd.MM.yyyy";

        private readonly string filePath;
        private Encoding fileEncoding;
        /// <summary>
        /// Only a decimal point is allowed: no sign, no thousands separator and no surrounding
        /// spaces. So "1500.50" parses, while "1 500.50" and "-10" fail.
        /// </summary>
        private readonly NumberStyles numberStyle = NumberStyles.AllowDecimalPoint;

        private readonly NumberFormatInfo numberFormatInfo = new NumberFormatInfo
        {
            NumberDecimalSeparator = PaymentSumSeparator
        };

        private static readonly ILog Log = LogManager.GetLogger(typeof(BankStatementsLoader));

        public BankStatementsLoader(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new BrarovoException(Resources.BulkLoadNoFilesSelected);
            }
            if (!File.Exists(path))
            {
                throw new BrarovoException(Resources.CommonFileNotFoundErrorMessage);
            }
            // The header lines are read with the reader's default encoding, before the file's
            // encoding is known. Only the text after '=' is used, and the accepted values here are
            // plain Latin letters and digits.
            using (var streamReader = new StreamReader(path))
            {
                var currentLineNumber = 1;
                string headerFile = streamReader.ReadLine();
                if (headerFile != ValidHeaderTag)
                {
                    throw new BankStatementFileFormatException(Properties.Resources.BankStatementHeaderException,
                        currentLineNumber);
                }
                currentLineNumber++;
                var version = GetPropertyValueFromLine(streamReader.ReadLine());
                // A version mismatch is only logged at info level, and loading goes on.
                if (!CheckVersion(version))
                {
                    Log.InfoFormat("Expected version: {0}.{1}; Current version: {2}; Line: {3}", ProtocolMajorVersion, ProtocolMinorVersion, version, (currentLineNumber));
                }
                currentLineNumber++;
                // A missing third line or one without '=' gives null here, which matches neither
                // encoding below and so leads to the format exception.
                var encodingString = GetPropertyValueFromLine(streamReader.ReadLine());
                // The comparison ignores case, so "windows" and "dos" select their code pages too.
                // Any other value fails, and the error is reported for the third line.
                if ("Windows".Equals(encodingString, StringComparison.InvariantCultureIgnoreCase))
                {
                    fileEncoding = Encoding.GetEncoding("windows-1251");
                }
                else if ("DOS".Equals(encodingString, StringComparison.InvariantCultureIgnoreCase))
                {
                    fileEncoding = Encoding.GetEncoding("cp866");
                }
                else
                {
                    throw new BankStatementFileFormatException(Properties.Resources.BankStatementEncodingException,
                        currentLineNumber);
                }
            }
            // filePath is assigned only after every check has passed.
            filePath = path;
        }

        /// <summary>
        /// This is an iterator: the file is read and parsed only when enumeration starts. Format
        /// exceptions therefore surface during enumeration rather than at this call, and each
        /// enumeration reads the file again. Operations yielded before an error stay with the
        /// caller.
        /// </summary>
        public IEnumerable<BankStatementOperation> GetPaymentDocuments()
        {
            var docStarted = false;
            var paymentNumber = string.Empty;
            var paymentDate = DateTime.MinValue;
            var payerName = string.Empty;
            var payerTin = string.Empty;
            var payerArc = string.Empty;
            var recipientName = string.Empty;
            var recipientTin = string.Empty;
            var recipientArc = string.Empty;
            decimal paymentSum = 0.0m;
            var paymentComment = string.Empty;
            // Counts from 1 over the whole file, header lines included, so the numbers in
            // exceptions match the file's lines.
            var lineCount = 0;

            var lines = File.ReadAllLines(filePath, fileEncoding);
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i];
                lineCount++;
                // Lines outside a section, such as the header, are skipped. A second begin line
                // before the end line is an error.
                if (line.StartsWith(BeginDocumentTag))
                {
                    if (docStarted)
                    {
                        throw new BankStatementFileFormatException(
                            Properties.Resources.BankStatementBeginSectionException, lineCount);
                    }
                    docStarted = true;
                    paymentNumber = string.Empty;
                    paymentDate = DateTime.MinValue;
                    paymentSum = 0.0m;
                    // Resetting every field keeps values from the previous section out of this
                    // one. A key missing from the section keeps its empty default, and a missing
                    // date leaves DateTime.MinValue.
                    payerName = payerTin = payerArc = recipientName = recipientTin = recipientArc = paymentComment = string.Empty;

                }
                else if (docStarted)
                {
                    // Computed for every line in the section. It is null for a line without '='
                    // and empty for a line that ends in '='.
                    var propertyValueFromLine = GetPropertyValueFromLine(line);
                    // The '=' in each tag stops a longer key that begins with the same word from
                    // matching this branch.
                    if (line.StartsWith(OrderNumberTag))
                    {
                        paymentNumber = propertyValueFromLine;
                    }
                    else if (line.StartsWith(OrderDateTag))
                    {
                        // Needs a two-digit day and month and a four-digit year, separated by
                        // dots. A missing leading zero fails.
                        if (!DateTime.TryParseExact(propertyValueFromLine, DateFormat, CultureInfo.InvariantCulture,
                            System.Globalization.DateTimeStyles.None, out paymentDate))
                        {
                            throw new BankStatementFileFormatException(Properties.Resources.BankStatementDateException,
                                lineCount);
                        }
                    }
                    else if (payerName.IsNullOrWhiteSpace() && Regex.IsMatch(line, PayerNameTagRegEx))
                    {
                        payerName = propertyValueFromLine;
                    }
                    else if (line.StartsWith(PayerTinTag))
                    {
                        payerTin = propertyValueFromLine;
                    }
                    else if (line.StartsWith(PayerArcTag))
                    {
                        payerArc = propertyValueFromLine;
                    }
                    else if (recipientName.IsNullOrWhiteSpace() && Regex.IsMatch(line, RecipientNameTagEx))
                    {
                        recipientName = propertyValueFromLine;
                    }
                    else if (line.StartsWith(RecipientTinTag))
                    {
                        recipientTin = propertyValueFromLine;
                    }
                    else if (line.StartsWith(RecipientArcTag))
                    {
                        recipientArc = propertyValueFromLine;
                    }
                    else if (line.StartsWith(PaymentSumTag))
                    {
                        // An empty value, such as a bare "Сумма=", gets its own error, separate
                        // from a value that does not parse.
                        if (string.IsNullOrEmpty(propertyValueFromLine))
                        {
                            throw new BankStatementFileFormatException(Properties.Resources.BankStatementNullSumException, lineCount);
                        }
                        if (!decimal.TryParse(propertyValueFromLine, numberStyle, numberFormatInfo, out paymentSum))
                        {
                            throw new BankStatementFileFormatException(Properties.Resources.BankStatementSumException, lineCount);
                        }
                    }
                    else if (line.StartsWith(PaymentCommentTag))
                    {
                        paymentComment = propertyValueFromLine;
                    }
                    else if (line.Equals(EndDocumentTag, StringComparison.InvariantCultureIgnoreCase))
                    {
                        if (docStarted)
                        {
                            yield return
                                new BankStatementOperation(paymentNumber, paymentDate, payerName,
                                    payerTin, payerArc, recipientName, recipientTin, recipientArc, paymentSum,
                                    paymentComment);
                            docStarted = false;
                        }
                        else
                        {
                            throw new BankStatementFileFormatException(
                                Properties.Resources.BankStatementEndSectionException, lineCount);
                        }
                    }
                }
            }
        }

        private string GetPropertyValueFromLine(string line)
        {
            if (string.IsNullOrEmpty(line))
            {
                return null;
            }
            // Splits at the first '=' only, so "key=a=b" returns "a=b".
            var index = line.IndexOf('=');
            if(index != -1)
                return line.Substring(index + 1);

            return null;
        }

        private bool CheckVersion(string version)
        {
            // Non-numeric parts such as "1.x" fail the check. Any parts after the first
            // two are ignored, so "1.1.5" passes the check.
            if (version == null)
            {
                return false;
            }
            // For "1.01" the parts are "1" and "01", which parse to 1 and 1 and pass. "1.02" gives
            // a minor version of 2 and fails.
            var versions = version.Split('.');
            if (versions.Length > 1)
            {
                int majorVersionInFile;
                int minorVersionInFile;
                return int.TryParse(versions[0], out majorVersionInFile)
                    && int.TryParse(versions[1], out minorVersionInFile)
                    && majorVersionInFile == ProtocolMajorVersion && minorVersionInFile == ProtocolMinorVersion;
            }
            return false;
        }
    }
}
