/*
 * Writes bank-statement records to text files in the exchange format, one file per payer. Export
 * groups the records with GroupByPayer, picks a file name that does not yet exist with
 * GetFilePath, then writes a header, one document section per record and an end marker. Document
 * numbers continue from LastBankStatementNumber in BankStatementConfig and are saved back after
 * each completed file. A failure on one file is logged and recorded, the remaining payers are
 * still exported, and the caller gets one error text listing the failed files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using log4net;
using Brarovo.Data;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.UI.BankStatements.ExportBankStatement;
using Brarovo.UI.Properties;

namespace Brarovo.UI.BankStatements
{
	internal static class BankStatementsExporter
	{
		/// <summary>
		/// {0} is the timestamp to the second, {1} the payer INN, {2} a copy suffix such as " (2)",
		/// and {3} the prefix passed by GetFilePath. The leading backslash joins the name to
		/// folderPath by plain concatenation.
		/// </summary>
		private const string FileNameTemplate = "\\{3}_to_kl_{0:yyyyMMddHHmmss}_{1}{2}.txt";
		private const string ExportDocType = "Платежное поручение";
		private const string ExportFileEncoding = "Windows";
		private const string PaymentType = "01";

		/// <summary>
		/// Returns true with a null error when every payer file is written, otherwise false with a
		/// message. Records without a payer are dropped, so an empty list or one with only such
		/// records returns true and writes nothing.
		/// </summary>
		public static bool Export(string folderPath, IList<ExportBankStatementsRecord> gridRecords, out string error)
		{
			var logger = LogManager.GetLogger(typeof(BankStatementsExporter));
			var windows1251 = Encoding.GetEncoding(BankStatementsConstants.WindowsEncoding);
			try
			{
				// Creates any missing parent folders and does nothing if the folder already
				// exists. A failure here stops the export before any file is written.
				Directory.CreateDirectory(folderPath);
			}
			catch (Exception ex)
			{
				logger.Error(ex.Message);
				error = Resources.ExportBankStatementsCreateFolderError;
				return false;
			}

			var badFiles = new List<string>();
			// One running number is shared by every file in this export. If the saved value is 41,
			// the first document gets 42.
			var num1 = BankStatementConfig.Instance.LastBankStatementNumber;
			var groupedEntries = GroupByPayer(gridRecords);
			foreach (var entry in groupedEntries)
			{
				var filePath = GetFilePath(folderPath, entry.Payer.Inn);
				try
				{
					// Passing false overwrites the file, but GetFilePath has already chosen a name
					// that did not exist.
					using (var streamWriter = new StreamWriter(filePath, false, windows1251))
					{
						streamWriter.WriteLine(BankStatementsConstants.ValidHeaderTag);
						streamWriter.WriteLine(BankStatementsConstants.FormatVersionTag);
						streamWriter.WriteLine(BankStatementsConstants.EncodingTag + ExportFileEncoding);
						streamWriter.WriteLine(BankStatementsConstants.SenderTag + GetBraratroEdition());
						// This reads the clock separately from the DateTime.Now inside
						// GetFilePath, so the header time and the file-name timestamp can differ
						// slightly.
						var now = DateTime.Now;
						streamWriter.WriteLine(BankStatementsConstants.CreationDateTag + now.ToString("dd.MM.yyyy"));
						streamWriter.WriteLine(BankStatementsConstants.CreationTimeTag + now.ToString("HH:mm:ss"));
						// The statement period is the earliest and latest payment date found by
						// GroupByPayer.
						streamWriter.WriteLine(BankStatementsConstants.BeginDateTag +
						                       entry.BeginDate.ToString("dd.MM.yyyy"));
						streamWriter.WriteLine(BankStatementsConstants.EndDateTag + entry.EndDate.ToString("dd.MM.yyyy"));
						streamWriter.WriteLine(BankStatementsConstants.AccountTag + entry.Payer.SettlementAccount);
						streamWriter.WriteLine(BankStatementsConstants.DocTypeTag + ExportDocType);
						foreach (var exportBankStatementsRecord1 in entry.Entries)
						{
							streamWriter.WriteLine(BankStatementsConstants.BeginDocumentTag + ExportDocType);
							StreamWriter streamWriter1 = streamWriter;
							string str2 = BankStatementsConstants.OrderNumberTag;
							// Pre-increment, so the new value is both written and kept in num1 for
							// the next document.
							var str3 = (num1 = num1 + 1).ToString();
							streamWriter1.WriteLine(str2 + str3);
							// A record with no payment date is dated today.
							var str4 =
								exportBankStatementsRecord1.PaymentDate.GetValueOrDefault(DateTime.Today)
									.ToString("dd.MM.yyyy");
							streamWriter.WriteLine(BankStatementsConstants.OrderDateTag + str4);
							// Written with two decimals and a period, so 1500 becomes 1500.00.
							var str5 = exportBankStatementsRecord1.Sum.ToString("f2",
								BankStatementsConstants.NumberFormatInfo);
							streamWriter.WriteLine(BankStatementsConstants.PaymentSumTag + str5);
							streamWriter.WriteLine(BankStatementsConstants.PayerAccountTag +
							                       entry.Payer.SettlementAccount);
							// This line uses the configured organization format with INN and name,
							// while the Payer1 line below holds the plain local name.
							streamWriter.WriteLine(BankStatementsConstants.PayerTag +
							                       GetOrganizationName(entry.Payer.Inn,
								                       entry.Payer.NameLocal));
							streamWriter.WriteLine(BankStatementsConstants.PayerTinTag + entry.Payer.Inn);
							streamWriter.WriteLine(BankStatementsConstants.Payer1Tag + entry.Payer.NameLocal);
							streamWriter.WriteLine(BankStatementsConstants.PayerArcTag +
							                       exportBankStatementsRecord1.PayerAccountingReasonCode);
							streamWriter.WriteLine(BankStatementsConstants.PayerSettlementAccountTag +
							                       entry.Payer.SettlementAccount);
							streamWriter.WriteLine(BankStatementsConstants.PayerBank1Tag + entry.Payer.Bank);
							streamWriter.WriteLine(BankStatementsConstants.PayerBank2Tag + entry.Payer.BankCity);
							streamWriter.WriteLine(BankStatementsConstants.PayerBikTag + entry.Payer.Bik);
							streamWriter.WriteLine(BankStatementsConstants.PayerCorrAccountTag +
							                       entry.Payer.CorrespondentAccount);
							var recipient = exportBankStatementsRecord1.Recipient;
							streamWriter.WriteLine(BankStatementsConstants.RecipientAccountTag +
							                       recipient.SettlementAccount);
							var companyOrName = recipient.CompanyOrName;
							streamWriter.WriteLine(BankStatementsConstants.RecipientTag +
							                       GetOrganizationName(recipient.TaxpayerIdNumber, companyOrName));
							streamWriter.WriteLine(BankStatementsConstants.RecipientTinTag +
							                       recipient.TaxpayerIdNumber);
							streamWriter.WriteLine(BankStatementsConstants.Recipient1Tag + companyOrName);
							// A blank recipient reason code is replaced with the default value.
							var str6 = recipient.AccountingReasonCode.IsNullOrWhiteSpace()
								? BankStatementsConstants.DefaultReasonCodeValue
								: recipient.AccountingReasonCode;
							streamWriter.WriteLine(BankStatementsConstants.RecipientArcTag + str6);
							streamWriter.WriteLine(BankStatementsConstants.RecipientSettlementAccountTag +
							                       recipient.SettlementAccount);
							streamWriter.WriteLine(BankStatementsConstants.RecipientBank1Tag + recipient.Bank);
							streamWriter.WriteLine(BankStatementsConstants.RecipientBank2Tag + recipient.BankCity);
							streamWriter.WriteLine(BankStatementsConstants.RecipientBikTag + recipient.Bik);
							streamWriter.WriteLine(BankStatementsConstants.RecipientCorrAccountTag +
							                       recipient.CorrespondentAccount);
							streamWriter.WriteLine(BankStatementsConstants.PaymentTypeTag + PaymentType);
							// The unnumbered key gets all purpose lines joined by spaces. The
							// numbered keys repeat the lines one by one, capped at
							// PurposeMaxLinesCount, so lines past the cap appear only in the
							// joined value.
							streamWriter.WriteLine(BankStatementsConstants.PurposeOfPaymentTag +
							                       exportBankStatementsRecord1.PurposeOfPayment.Join(" "));
							var array = exportBankStatementsRecord1.PurposeOfPayment.ToArray();
							for (var index = 0; index < Math.Min(array.Length, BankStatementConfig.Instance.PurposeMaxLinesCount); ++index)
								streamWriter.WriteLine(BankStatementsConstants.GetNumberedPurposeOfPaymentTag(index + 1) + array[index]);
							// These indicator keys are always written with empty values.
							streamWriter.WriteLine(BankStatementsConstants.OriginatorStatusTag);
							streamWriter.WriteLine(BankStatementsConstants.IndicatorBCCTag);
							streamWriter.WriteLine(BankStatementsConstants.OKATOTag);
							streamWriter.WriteLine(BankStatementsConstants.IndicatorBaseTag);
							streamWriter.WriteLine(BankStatementsConstants.IndicatorPeriodTag);
							streamWriter.WriteLine(BankStatementsConstants.IndicatorNumberTag);
							streamWriter.WriteLine(BankStatementsConstants.IndicatorDateTag);
							streamWriter.WriteLine(BankStatementsConstants.IndicatorTypeTag);
							streamWriter.WriteLine(BankStatementsConstants.OrderOfPaymentTag +
							                       exportBankStatementsRecord1.OrderOfPayment.ToString());
							streamWriter.WriteLine(BankStatementsConstants.EndDocumentTag);
						}

						streamWriter.WriteLine(BankStatementsConstants.EndFileTag);
						// Saved after each completed file. If a file fails, num1 still keeps the
						// numbers that file used, so later files skip them; if no later file
						// succeeds, those numbers are not saved.
						BankStatementConfig.Instance.LastBankStatementNumber = num1;
						BankStatementConfig.Instance.Save();
					}
				}
				catch (Exception ex)
				{
					// Only the message is logged. The file name is kept for the error text, and
					// the loop goes on to the next payer.
					logger.Error(ex.Message);
					badFiles.Add(Path.GetFileName(filePath));
				}
			}

			if (badFiles.IsEmpty())
			{
				error = null;
				return true;
			}

			error = GetFilesExportError(badFiles);
			return false;
		}

		/// <summary>
		/// Drops records with no payer, groups the rest by Payer equality and orders each group by
		/// Recipient with its default comparer. Max and Min over nullable dates skip nulls, and if
		/// every date in a group is null, both bounds become today.
		/// </summary>
		private static ICollection<ExportBankStatementModel> GroupByPayer(IEnumerable<ExportBankStatementsRecord> records)
		{
			var bankStatementModelList = new List<ExportBankStatementModel>();
			var source = records.Where(record => record.Payer != null).GroupBy(record => record.Payer);
			foreach (var payer in source)
			{
				var array = payer.OrderBy(entr => entr.Recipient).ToArray();
				var max = array.Max(rec => rec.PaymentDate).GetValueOrDefault(DateTime.Today);
				var min = array.Min(rec => rec.PaymentDate).GetValueOrDefault(DateTime.Today);
				bankStatementModelList.Add(new ExportBankStatementModel(array, payer.Key, min, max));
			}
			return bankStatementModelList;
		}

		/// <summary>
		/// IsRMS is checked before IsChain, and the result is empty when neither is set.
		/// </summary>
		private static string GetBraratroEdition()
		{
			if (CompanySetup.IsRMS)
				return "braratroOffice";
			return CompanySetup.IsChain ? "braratroChain" : string.Empty;
		}

		/// <summary>
		/// ExportOrganizationFormat receives the INN as {0} and the name as {1}; with "{0} {1}",
		/// the INN comes first.
		/// </summary>
		private static string GetOrganizationName(string inn, string fullName)
		{
			return string.Format(BankStatementConfig.Instance.ExportOrganizationFormat, inn, fullName);
		}

		/// <summary>
		/// Starts with no suffix and, while the name exists, recurses with the next copy index, so
		/// index 2 adds " (2)". Each attempt reads the clock again, so a later candidate can also
		/// carry a newer timestamp.
		/// </summary>
		private static string GetFilePath(string folderPath, string inn, int copyIndex = 1)
		{
			var now = DateTime.Now;
			var str = copyIndex > 1 ? string.Format(" ({0})", copyIndex) : string.Empty;
			var path = folderPath + string.Format(FileNameTemplate, now, inn, str, "braratro");
			while (File.Exists(path))
				path = GetFilePath(folderPath, inn, ++copyIndex);
			return path;
		}

		private static string GetFilesExportError(ICollection<string> files)
		{
			// Returns an empty string for null or empty input.
			if (files == null || files.IsEmpty())
				return string.Empty;
			// Builds the resource text, a line break, and then one "- name" line per failed file.
			var stringBuilder = new StringBuilder(Resources.ExportBankStatementsWriteFileError);
			stringBuilder.AppendLine();
			foreach (var file in files)
				stringBuilder.AppendFormatLine("- {0}", file);
			return stringBuilder.ToString();
		}
	}
}
