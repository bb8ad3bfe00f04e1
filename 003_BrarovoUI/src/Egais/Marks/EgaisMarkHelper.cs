/*
 * Works on the EGAIS marks attached to invoice records. Duplicate detection compares each record's
 * marks with every other record's marks and reports the conflicting record number and the 1-based
 * mark positions, which DuplicateMarksGridToolTip turns into text. Confirmed marks are the scanned
 * marks, grouped by box, minus the not-confirmed list. InvoiceDiffersFromMarkConfirm compares them
 * line by line with a mark-confirm document. ConfirmIncomingInvoiceMarks rewrites each line's
 * not-confirmed marks and actual amount from the current confirm document. Both methods pair
 * invoice lines with confirm lines by Num.
 */
using Brarovo.Common.Egais;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using JetBrains.Annotations;
using Brarovo.Framework.Data;
// using Brarovo.UI.Common.Windows; -- names no namespace of the client, and nothing of it is used

namespace Brarovo.UI.Egais.Marks
{
    public static class EgaisMarkHelper
    {
        public const int MaximumLengthForDb = 255;

        /// <summary>
        /// Returns true as soon as any other record shares at least one mark with item. Records are
        /// told apart by reference, records with a null mark list are skipped, and overlap is found
        /// by Intersect using EgaisMark equality.
        /// </summary>
        public static bool IsMarkSelectedInAnotherRecord(
            [NotNull] [ItemNotNull] IEnumerable<IEgaisRecordWithMarks> allRecords,
            [NotNull] IEgaisRecordWithMarks item)
        {
            if (item == null)
                throw new ArgumentNullException();

            // An item with no mark list can't conflict with any other record.
            if (item.Marks == null)
                return false;

            var allRecordsButCurrent = allRecords.Where(rec => rec != item && rec.Marks != null);

            return allRecordsButCurrent.Any(record => record.Marks.Intersect(item.Marks).Any());
        }

        public static bool IsMarkSelectedInAnotherRecord(
            [NotNull] [ItemNotNull] IEnumerable<IEgaisRecordWithMarks> allRecords,
            [NotNull] IEgaisRecordWithMarks item,
            [NotNull] out int recordNum,
            [NotNull] [ItemNotNull] out IList<int> markNums)
        {
            if (item == null)
                throw new ArgumentNullException();

            // Both out values are set before any return, so on false recordNum is 0 and markNums
            // is empty.
            markNums = new List<int>();
            recordNum = 0;

            if (item.Marks == null)
                return false;

            var allRecordsButCurrent = allRecords.Where(rec => rec != item && rec.Marks != null);

            // Stops at the first conflicting record in allRecords order, so later conflicts are
            // not reported.
            foreach (var record in allRecordsButCurrent)
            {
                var intersectedMarks = record.Marks.Intersect(item.Marks).ToList();
                if (intersectedMarks.Any())
                {
                    recordNum = record.Num;
                    // Positions are counted in item.Marks, not in the other record: item [A, B, C]
                    // against a record holding [C, A] gives positions 1 and 3.
                    markNums.Set(GetDuplicateMarksNumbers(item.Marks, intersectedMarks));
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the 1-based positions in baseMarks of marks that also appear in otherMarks, by
        /// EgaisMark equality. A mark repeated in baseMarks is reported at each position: base [X,
        /// Y, X] with other [X] yields 1 and 3.
        /// </summary>
        public static IEnumerable<int> GetDuplicateMarksNumbers(
            [NotNull] [ItemNotNull] IList<EgaisMark> baseMarks,
            [NotNull] [ItemNotNull] IList<EgaisMark> otherMarks)
        {
            var markNums = new List<int>();

            for (var i = 0; i < baseMarks.Count; i++)
            {
                if (otherMarks.Contains(baseMarks[i]))
                    markNums.Add(i + 1);
            }

            return markNums;
        }

        [NotNull]
        public static string DuplicateMarksGridToolTip(
            int recNum,
            [NotNull] [ItemNotNull] ICollection<int> markNums)
        {
            string toolTip;

            // A single position uses the single-mark text and any other count uses the
            // multiple-mark text. Both get the position or positions first and the record number
            // second, so position [2] in record 7 passes 2 and 7.
            if (markNums.Count == 1)
            {
                toolTip = string.Format(
                    Resources.EgaisSingleMarkAlreadySelectedInAnotherRecordToolTip,
                    markNums.First(),
                    recNum);
            }
            else
            {
                // Numbers are formatted with the invariant culture, so the list reads the same
                // under any UI culture.
                var marksString =
                    markNums.Select(num => num.ToString(System.Globalization.CultureInfo.InvariantCulture))
                        .JoinWithComma();
                toolTip = string.Format(
                    Resources.EgaisMultipleMarksAlreadySelectedInAnotherRecordToolTip,
                    marksString,
                    recNum);
            }

            return toolTip;
        }

        /// <summary>
        ///     Метод вычисляет и возвращает только код марок, которые подтвержены по факту.
        /// </summary>
        /// <param name="allMarks">Все отсканированные марки.</param>
        /// <param name="marksNotConfirmed">Только неподтвержденные марки.</param>
        /// <returns>Код марок, которые подтвержены по факту.</returns>
        [CanBeNull]
        [ItemNotNull]
        public static List<EgaisMarkBox> GetConfiremedMarkBoxes(
            [CanBeNull] [ItemNotNull] List<EgaisMarkBox> allMarks,
            [CanBeNull] [ItemNotNull] List<EgaisMark> marksNotConfirmed)
        {
            // Null or empty input yields null rather than an empty list, and GetConfiremedMarks
            // passes that on to its callers. Non-empty input whose marks are all unconfirmed
            // yields an empty list.
            if (allMarks == null || allMarks.IsEmpty())
                return null;

            var boxList = new List<EgaisMarkBox>();

            foreach (var markBox in allMarks)
            {
                // Each box is rebuilt with cloned marks, so the result shares no mark instances
                // with allMarks. A null marksNotConfirmed keeps every mark, and boxes left with no
                // marks are dropped.
                var currentBox = new EgaisMarkBox(markBox.BoxNumber) { Marks = new List<EgaisMark>() };

                foreach (var mark in markBox.Marks)
                {
                    if (marksNotConfirmed == null || !marksNotConfirmed.Contains(mark))
                        currentBox.Marks.Add(mark.Clone());
                }

                if (currentBox.Marks.Any())
                    boxList.Add(currentBox);
            }

            return boxList;
        }

        /// <summary>
        ///     Метод вычисляет и возвращает только код марок, которые подтвержены по факту.
        /// </summary>
        /// <param name="allMarks">Все отсканированные марки.</param>
        /// <param name="marksNotConfirmed">Только неподтвержденные марки.</param>
        /// <returns>Код марок, которые подтвержены по факту.</returns>
        [CanBeNull]
        [ItemNotNull]
        public static List<EgaisMark> GetConfiremedMarks(
            [CanBeNull] [ItemNotNull] List<EgaisMarkBox> allMarks,
            [CanBeNull] [ItemNotNull] List<EgaisMark> marksNotConfirmed)
        {
            var marksBoxList = GetConfiremedMarkBoxes(allMarks, marksNotConfirmed);
            if (marksBoxList == null)
                return null;

            var confiremedMarks = marksBoxList.SelectMany(box => box.Marks).ToList();
            return confiremedMarks;
        }

        /// <summary>
        ///     Метод проверяет Накладную по Алкоголю и Документ-подтвержение и возвращает true,
        ///     если они не одинаковы, и false — если одинаковы.
        /// </summary>
        /// <param name="invoice">Накладная по Алкоголю.</param>
        /// <param name="markConfirm">Документ-подтвержение.</param>
        /// <returns>
        ///     true — если они не одинаковы,
        ///     false — если одинаковы.
        /// </returns>
        public static bool InvoiceDiffersFromMarkConfirm(
            [NotNull] EgaisIncomingInvoice invoice,
            [NotNull] EgaisMarkConfirm markConfirm)
        {
            // Comparing against a confirmation that belongs to another invoice throws, instead of
            // giving a "differs" result.
            if (invoice.Id != markConfirm.EgaisInvoiceId)
            {
                throw new BrarovoException(
                    $"Comparing of Invoice and unrelated Mark Confirm Document is prohibited." +
                    $"Invoice id: {invoice.Id}. Mark Confirm document is for invoice with id: {markConfirm.EgaisInvoiceId}");
            }

            var markConfirmItems = markConfirm.Items.Cast<EgaisMarkConfirmItem>().ToArray();

            // Each invoice line needs exactly one confirm item with the same Num, or Single
            // throws. Confirm items whose Num matches no invoice line are never examined.
            foreach (var invoiceItem in invoice.Items.Cast<EgaisAbstractInvoiceItem>())
            {
                var correspondingConfirmItem =
                    markConfirmItems.Single(confirmItem => confirmItem.Num == invoiceItem.Num);

                // A missing confirmed amount counts as its default value, so an invoice line with
                // actual amount 0 matches a confirm item that has no amount.
                if (invoiceItem.ActualAmount != correspondingConfirmItem.ActualAmount.GetValueOrDefault())
                {
                    return true;
                }

                var confiremedMarks = GetConfiremedMarks(invoiceItem.MarksByBox, invoiceItem.MarksNotConfirmed);

                // When the invoice line has no confirmed marks, it still matches only if the
                // confirm item lists no marks either.
                if (confiremedMarks == null || confiremedMarks.IsEmpty())
                {
                    if (correspondingConfirmItem.Marks.IsEmpty())
                        continue;
                    return true;
                }

                // A line passes only when every confirmed mark matches a confirmation mark and every
                // confirmation mark matches a confirmed mark, case-insensitively.
                if (
                    !confiremedMarks.All(
                        im =>
                            correspondingConfirmItem.Marks.Any(
                                ci => string.Equals(im.Mark, ci.Mark, StringComparison.CurrentCultureIgnoreCase)))
                    || !correspondingConfirmItem.Marks.All(
                        ci =>
                            confiremedMarks.Any(
                                im => string.Equals(im.Mark, ci.Mark, StringComparison.CurrentCultureIgnoreCase))))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        ///     Метод формирует неподтвержденные марки и фактическое количество накладной
        ///     по актуальному документу-подтверждению
        /// </summary>
        /// <param name="invoice">Накладная по Алкоголю, для которой необходимо подтвердить марки.</param>
        /// <returns>
        ///     true — если метод не вызвал ошибок.
        ///     false — если метод вызвал ошибку.
        /// </returns>
        public static bool ConfirmIncomingInvoiceMarks(
            [NotNull] EgaisIncomingInvoice invoice)
        {
            // A non-editable invoice is left untouched, and false is returned without any message.
            if (!invoice.IsEditable)
                return false;

            // If no current confirm document exists, the user sees an error on the main form and
            // no invoice line is changed.
            var actualMarkConfirm = EgaisDocumentHelper.GetActualMarkConfirmByInvoiceId(invoice.Id);

            if (actualMarkConfirm == null)
            {
                GuiUtil.ShowErrorMessage(
                    MainFormInstance.MainForm,
                    Resources.EgaisMarkConfirmDocumentNotFoundErrorMessage);
                return false;
            }

            var markConfirmItems = actualMarkConfirm.Items.Cast<EgaisMarkConfirmItem>().ToArray();

            // Lazy sequence of every mark across all confirm lines, not only the line with the
            // same Num. It is re-enumerated for each mark tested below.
            var marksToConfirm = markConfirmItems.SelectMany(item => item.Marks);

            foreach (var item in invoice.Items.Cast<EgaisAbstractInvoiceItem>())
            {
                // The list is reset before GetConfiremedMarks runs, so that call treats every
                // scanned mark as confirmed and returns clones of all of them. The previous
                // not-confirmed list is discarded.
                item.MarksNotConfirmed = new List<EgaisMark>();

                var confiremedMarks = GetConfiremedMarks(item.MarksByBox, item.MarksNotConfirmed);

                if (confiremedMarks != null)
                    item.MarksNotConfirmed.AddRange(confiremedMarks);

                // Keeps only the scanned marks absent from the confirmation, ignoring case:
                // scanned [A, B, C] with confirmed [a, C] leaves [B].
                item.MarksNotConfirmed.RemoveAll(
                    mark => marksToConfirm.Any(record => string.Equals(record.Mark, mark.Mark, StringComparison.CurrentCultureIgnoreCase)));

                // The line's actual amount is replaced by the amount of the confirm item with the
                // same Num, and a missing amount becomes the default. A missing or repeated Num
                // throws, and lines already rewritten stay changed.
                item.ActualAmount = markConfirmItems.Single(record => record.Num == item.Num).ActualAmount.GetValueOrDefault();
            }

            return true;
        }

        /// <summary>
        /// Метод проверяет, содержит ли документ markToSearch
        /// </summary>
        /// <param name="document">Документ, для проверки которого идет поиск</param>
        /// <param name="markToSearch">Марка, которую мы ищем</param>
        /// <returns>
        /// true - если марка найдена
        /// false - если марка не найдена
        /// </returns>
        public static bool IsDocumentContainsMark(
            [NotNull] EgaisAbstractDocument document,
            [NotNull] string markToSearch)
        {
            // Only items carrying marks are searched, and items with a null mark list are skipped.
            // The comparison ignores case under the invariant culture, unlike the current-culture
            // comparisons above.
            var records = document.Items.OfType<IEgaisRecordWithMarks>();
            return records.Where(item => item.Marks != null)
                .Any(item => item.Marks
                    .Any(mark => string.Equals(mark.Mark, markToSearch, StringComparison.InvariantCultureIgnoreCase)));
        }

        [NotNull]
        public static string JoinMarksWithComma([NotNull] this IEgaisRecordWithMarks record)
        {
            // Joins the mark strings in list order; record.Marks must not be null.
            return record.Marks.Select(m => m.Mark).JoinWithComma();
        }

        public static bool IsKnownFormat([CanBeNull] string markText)
        {
            // Null, empty or whitespace text counts as known. Otherwise only three shapes pass: 68
            // characters with 'N' at index 2, 69 characters starting with "10N", or exactly 150
            // characters. Because && binds tighter than ||, each length test pairs only with its
            // own character check.
            return markText.IsNullOrWhiteSpace()
                || markText.Length == 68 && markText[2] == 'N'
                || markText.Length == 69 && markText.StartsWith("10N")
                || markText.Length == 150;
        }
    }
}
