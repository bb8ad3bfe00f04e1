using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using log4net;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Properties;

namespace Brarovo.UI.BankStatements
{
    /// <summary>
    /// Reads a client-bank exchange file into rows for LoadBankStatementsForm. The constructor checks
    /// the header and picks the encoding; GetPaymentDocuments reads the documents. With
    /// useDirectionDate the direction and date of a payment come from ДатаСписано= (outgoing) or
    /// ДатаПоступило= (incoming); otherwise from Дата= and the known taxpayer ids.
    /// </summary>
    internal class BankStatementsLoader
    {
        private const string PayerNameTagRegEx = @"^(Плательщик\d*=)";
        private const string RecipientNameTagRegEx = @"^(Получатель\d*=)";

        private static readonly ILog Log = LogManager.GetLogger(typeof(BankStatementsLoader));

        private readonly string filePath;
        private readonly bool useDirectionDate;
        private readonly Encoding fileEncoding;

        public BankStatementsLoader(string path, bool useDirectionDate)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new BrarovoException(Resources.BulkLoadNoFilesSelected);
            }
            if (!File.Exists(path))
            {
                throw new BrarovoException(Resources.CommonFileNotFoundErrorMessage);
            }
            using (var streamReader = new StreamReader(path))
            {
                if (streamReader.ReadLine() != BankStatementsConstants.ValidHeaderTag)
                {
                    throw new LoadBankStatementFileFormatException(Properties.Resources.BankStatementHeaderException, 1);
                }
                var version = GetPropertyValueFromLine(streamReader.ReadLine());
                if (!CheckVersion(version))
                {
                    Log.InfoFormat("Expected version: {0}.{1}; Current version: {2}; Line: {3}",
                        BankStatementsConstants.ProtocolMajorVersion, BankStatementsConstants.ProtocolMinorVersion, version, 2);
                }
                var encodingString = GetPropertyValueFromLine(streamReader.ReadLine());
                if (string.Equals(encodingString, "Windows", StringComparison.InvariantCultureIgnoreCase))
                {
                    fileEncoding = Encoding.GetEncoding(BankStatementsConstants.WindowsEncoding);
                }
                else if (string.Equals(encodingString, "DOS", StringComparison.InvariantCultureIgnoreCase))
                {
                    fileEncoding = Encoding.GetEncoding(BankStatementsConstants.DosEncoding);
                }
                else
                {
                    throw new LoadBankStatementFileFormatException(Properties.Resources.BankStatementEncodingException, 3,
                        BankStatementsConstants.EncodingTag, encodingString);
                }
            }
            filePath = path;
            this.useDirectionDate = useDirectionDate;
        }

        /// <summary>
        /// Reads the whole file at once, so a format error is thrown before any row is returned.
        /// </summary>
        public IEnumerable<LoadBankStatementRecord> GetPaymentDocuments()
        {
            var records = new List<LoadBankStatementRecord>();
            var docStarted = false;
            string paymentNumber = null, payerName = null, payerTin = null, payerArc = null;
            string recipientName = null, recipientTin = null, recipientArc = null, paymentComment = null;
            DateTime paymentDate = DateTime.MinValue;
            DateTime? outgoingDate = null, incomingDate = null;
            decimal paymentSum = 0m;

            var lines = File.ReadAllLines(filePath, fileEncoding);
            for (int i = 0; i < lines.Length; i++)
            {
                var line = lines[i];
                var lineNumber = i + 1;
                if (line.StartsWith(BankStatementsConstants.BeginDocumentTag))
                {
                    if (docStarted)
                    {
                        throw new LoadBankStatementFileFormatException(Properties.Resources.BankStatementBeginSectionException, lineNumber);
                    }
                    docStarted = true;
                    paymentNumber = payerName = payerTin = payerArc = string.Empty;
                    recipientName = recipientTin = recipientArc = paymentComment = string.Empty;
                    paymentDate = DateTime.MinValue;
                    outgoingDate = incomingDate = null;
                    paymentSum = 0m;
                }
                else if (line.Equals(BankStatementsConstants.EndDocumentTag, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (!docStarted)
                    {
                        throw new LoadBankStatementFileFormatException(Properties.Resources.BankStatementEndSectionException, lineNumber);
                    }
                    docStarted = false;
                    if (!useDirectionDate)
                    {
#pragma warning disable 618
                        records.Add(new LoadBankStatementRecord(paymentNumber, paymentDate, payerName, payerTin, payerArc,
                            recipientName, recipientTin, recipientArc, paymentSum, paymentComment));
#pragma warning restore 618
                        continue;
                    }
                    var direction = outgoingDate.HasValue
                        ? BankStatementRecordPaymentDirections.Outgoing
                        : incomingDate.HasValue
                            ? BankStatementRecordPaymentDirections.Incoming
                            : BankStatementRecordPaymentDirections.Undefined;
                    records.Add(new LoadBankStatementRecord(paymentNumber, outgoingDate ?? incomingDate ?? paymentDate, direction,
                        payerName, payerTin, payerArc, recipientName, recipientTin, recipientArc, paymentSum, paymentComment));
                }
                else if (docStarted)
                {
                    var value = GetPropertyValueFromLine(line);
                    if (line.StartsWith(BankStatementsConstants.OrderNumberTag))
                    {
                        paymentNumber = value;
                    }
                    else if (line.StartsWith(BankStatementsConstants.OrderDateTag))
                    {
                        paymentDate = ParseDate(value, lineNumber, BankStatementsConstants.OrderDateTag);
                    }
                    else if (line.StartsWith(BankStatementsConstants.OutgoingDateTag))
                    {
                        if (!string.IsNullOrWhiteSpace(value))
                            outgoingDate = ParseDate(value, lineNumber, BankStatementsConstants.OutgoingDateTag);
                    }
                    else if (line.StartsWith(BankStatementsConstants.IncomingDateTag))
                    {
                        if (!string.IsNullOrWhiteSpace(value))
                            incomingDate = ParseDate(value, lineNumber, BankStatementsConstants.IncomingDateTag);
                    }
                    else if (string.IsNullOrWhiteSpace(payerName) && Regex.IsMatch(line, PayerNameTagRegEx))
                    {
                        payerName = value;
                    }
                    else if (line.StartsWith(BankStatementsConstants.PayerTinTag))
                    {
                        payerTin = value;
                    }
                    else if (line.StartsWith(BankStatementsConstants.PayerArcTag))
                    {
                        payerArc = value;
                    }
                    else if (string.IsNullOrWhiteSpace(recipientName) && Regex.IsMatch(line, RecipientNameTagRegEx))
                    {
                        recipientName = value;
                    }
                    else if (line.StartsWith(BankStatementsConstants.RecipientTinTag))
                    {
                        recipientTin = value;
                    }
                    else if (line.StartsWith(BankStatementsConstants.RecipientArcTag))
                    {
                        recipientArc = value;
                    }
                    else if (line.StartsWith(BankStatementsConstants.PaymentSumTag))
                    {
                        if (string.IsNullOrEmpty(value))
                        {
                            throw new LoadBankStatementFileFormatException(Properties.Resources.BankStatementNullSumException,
                                lineNumber, BankStatementsConstants.PaymentSumTag);
                        }
                        if (!decimal.TryParse(value, NumberStyles.AllowDecimalPoint, BankStatementsConstants.NumberFormatInfo, out paymentSum))
                        {
                            throw new LoadBankStatementFileFormatException(Properties.Resources.BankStatementSumException,
                                lineNumber, BankStatementsConstants.PaymentSumTag, value);
                        }
                    }
                    else if (line.StartsWith(BankStatementsConstants.PurposeOfPaymentTag))
                    {
                        paymentComment = value;
                    }
                }
            }
            return records;
        }

        private static DateTime ParseDate(string value, int lineNumber, string tag)
        {
            DateTime date;
            if (!DateTime.TryParseExact(value, BankStatementsConstants.DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                throw new LoadBankStatementFileFormatException(Properties.Resources.BankStatementDateException, lineNumber, tag, value);
            }
            return date;
        }

        /// <summary>
        /// Everything after the first '='; null for an empty line or one without '='.
        /// </summary>
        private static string GetPropertyValueFromLine(string line)
        {
            if (string.IsNullOrEmpty(line))
            {
                return null;
            }
            var index = line.IndexOf('=');
            return index != -1 ? line.Substring(index + 1) : null;
        }

        private static bool CheckVersion(string version)
        {
            var versions = (version ?? string.Empty).Split('.');
            int major, minor;
            return versions.Length > 1 && int.TryParse(versions[0], out major) && int.TryParse(versions[1], out minor)
                   && major == BankStatementsConstants.ProtocolMajorVersion && minor == BankStatementsConstants.ProtocolMinorVersion;
        }
    }
}
