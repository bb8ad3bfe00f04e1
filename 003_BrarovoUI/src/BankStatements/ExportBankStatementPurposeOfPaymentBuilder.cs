/*
 * Builds the text lines of a payment purpose for bank statement export from document numbers,
 * comments, sums and VAT breakdowns. Every format string and on/off switch is read from
 * BankStatementConfig.Instance. The collection overload merges several documents into a documents
 * line, an optional joined comments line, a VAT line totalled per rate, and then a sum line. The
 * single-document overload orders them documents, sum, VAT, and then inserts the comment second,
 * shortened to fit PurposeMaxLength. Both overloads print amounts through FormatPurposeDecimal
 * with two decimals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Brarovo.Framework.Common;
using System.Data;

namespace Brarovo.UI.BankStatements
{
	public class ExportBankStatementPurposeOfPaymentBuilder
	{
		#region Create Purpose Lines

		public static IList<string> BuildPurposeOfPaymentLines(ICollection<Pair<string, DateTime?>> documentNumbers, ICollection<string> comments, IEnumerable<decimal> sums, ICollection<IDictionary<decimal, decimal>> sumByVatPercents)
		{
			var lines = new List<string>();

			// Blank numbers are dropped. A date is added only when PurposeAddDocumentDate is on
			// and that document has one.
			var docNumbers = documentNumbers
				.Where(number => !number.First.IsNullOrWhiteSpace())
				.Select(number => {
					if (BankStatementConfig.Instance.PurposeAddDocumentDate && number.Second.HasValue)
						return String.Format(BankStatementConfig.Instance.ExportPurposeOfPaymentDocumentNumberDateFormat, number.First, number.Second.Value.ToShortDateString());
					return String.Format(BankStatementConfig.Instance.ExprotPurposeOfPaymentDocumentNumberFormat, number.First);
				})
				.ToArray();
			// With no usable numbers the line is just the configured prefix. Trim removes the
			// stray spaces in either case.
			var documentsLine = (docNumbers.Any() ? BankStatementConfig.Instance.ExportPurposeOfPaymentDocumentsLineStart + " " + docNumbers.JoinWithComma() :
				BankStatementConfig.Instance.ExportPurposeOfPaymentDocumentsLineStart);
			lines.Add(documentsLine.Trim());

			// Null or whitespace comments are skipped and newlines become spaces. The rest are
			// joined with '; ' plus a final ';', so 'a' and 'b' give 'a; b;'.
			if (comments != null)
				if (comments.Any(comment => !comment.IsNullOrWhiteSpace()))
					lines.Add(comments.Where(comment => !comment.IsNullOrWhiteSpace()).Select(comment => comment.Replace('\n', ' ')).Join("; ") + ";");

			if (BankStatementConfig.Instance.PurposeGenerateVatLine)
			{
				// The no-VAT text is used when there are no dictionaries or when every one is
				// empty.
				if (sumByVatPercents == null || sumByVatPercents.IsEmpty() || sumByVatPercents.All(dict => dict.IsEmpty()))
					lines.Add(BankStatementConfig.Instance.ExportNoVatText);
				else
				{
					// Amounts for the same rate are added across documents, so {20:100} and
					// {20:50, 10:30} become {20:150, 10:30}.
					var sumByVatPercent = new Dictionary<decimal, decimal>();
					foreach (var sumByNdsPercentDictonnaries in sumByVatPercents)
					{
						foreach (var entry in sumByNdsPercentDictonnaries)
						{
							decimal nds = entry.Key;
							decimal sum = entry.Value;

							if (sumByVatPercent.ContainsKey(nds))
								sumByVatPercent[nds] += sum;
							else
								sumByVatPercent[nds] = sum;
						}
					}

					lines.Add(BuildVatString(sumByVatPercent));
				}
			}

			if (BankStatementConfig.Instance.PurposeGenerateSumLine)
			{
				// sums is enumerated without a null check. An empty sequence gives a zero amount.
				var purposeSum = FormatPurposeDecimal(sums.Sum());
				lines.Add(String.Format(BankStatementConfig.Instance.ExportSumFormat, purposeSum));
			}

			return lines;
		}

		public static IList<string> BuildPurposeOfPaymentLines(string documentNumber, DateTime? documentDate, string comment, decimal sum, IDictionary<decimal, decimal> sumByNdsPercent)
		{
			var lines = new List<string>();

			var purposeSum = FormatPurposeDecimal(sum);

			// Unlike the collection overload, this line is not trimmed.
			var sb = new StringBuilder(BankStatementConfig.Instance.ExportPurposeOfPaymentDocumentsLineStart);
			if (!documentNumber.IsNullOrWhiteSpace())
			{
				sb.Append(" ");
				if (BankStatementConfig.Instance.PurposeAddDocumentDate && documentDate.HasValue)
					sb.Append(String.Format(BankStatementConfig.Instance.ExportPurposeOfPaymentDocumentNumberDateFormat, documentNumber, documentDate.Value.ToShortDateString()));
				else
					sb.Append(String.Format(BankStatementConfig.Instance.ExprotPurposeOfPaymentDocumentNumberFormat, documentNumber));
			}

			lines.Add(sb.ToString());

			if (BankStatementConfig.Instance.PurposeGenerateSumLine)
				lines.Add(String.Format(BankStatementConfig.Instance.ExportSumFormat, purposeSum));

			if (BankStatementConfig.Instance.PurposeGenerateVatLine)
			{
				if (sumByNdsPercent == null || sumByNdsPercent.IsEmpty())
					lines.Add(BankStatementConfig.Instance.ExportNoVatText);
				else
					lines.Add(BuildVatString(sumByNdsPercent));
			}

			if (!comment.IsNullOrWhiteSpace())
			{
				var cleanedComment = comment.Replace('\n', ' ');
				// The budget is PurposeMaxLength minus the other lines joined by single spaces,
				// minus one for the comment's own separator. For example, 210 - 60 - 1 leaves 149
				// characters.
				var maxLength = BankStatementConfig.Instance.PurposeMaxLength - lines.Join(" ").Length - 1;

				// Index 1 puts the comment right after the documents line, ahead of the sum and
				// VAT lines.
				lines.Insert(1, cleanedComment.TrimWithEllipsis(maxLength));
			}

			return lines;
		}

		private static string BuildVatString(IDictionary<decimal, decimal> sumByVatPercent)
		{
			var resultLine = BankStatementConfig.Instance.ExportVatLineStart + " ";

			// Rates are listed highest first. ExportVatFormat gets the rate as {0} and the
			// formatted amount as {1}.
			var vatsInfo = sumByVatPercent
				.OrderByDescending(entry => entry.Key)
				.Select(entry => string.Format(BankStatementConfig.Instance.ExportVatFormat, entry.Key, FormatPurposeDecimal(entry.Value)));

			return resultLine + vatsInfo.JoinWithComma();
		}

		private static string FormatPurposeDecimal(decimal value)
		{
			// 'f2' rounds to exactly two decimals, and the separator comes from the shared number
			// format.
			return value.ToString("f2", BankStatementsConstants.PurposeOfPaymentNumberFormat);
		}
		#endregion
	}
}
