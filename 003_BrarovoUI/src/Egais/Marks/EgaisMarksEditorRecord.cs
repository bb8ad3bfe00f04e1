/*
 * One EGAIS mark as an editor row. It holds the mark text with its number, box, confirmation and
 * scan count. It checks the mark for invalid symbols, a trimmed length over 255 and an
 * unrecognized trimmed format. It exposes the trimmed mark as a one-item mark list.
 */
using Brarovo.Data;
using Brarovo.UI.Egais.Marks;
using System.Collections.Generic;

namespace Brarovo.UI.EGAIS.Marks
{
    public class EgaisMarksEditorRecord : IEgaisRecordWithMarks
    {
        private string mark;

        public EgaisMarksEditorRecord()
        {
        }

        public EgaisMarksEditorRecord(EgaisMark egaisMark)
        {
            Mark = egaisMark.Mark;
        }

        public int Num { get; set; }
        public string Box { get; set; }
        /// <summary>
        /// Every assignment, including the one in the EgaisMark constructor, resets TimesScanned to
        /// zero, so set Mark before counting scans.
        /// </summary>
        public string Mark
        {
            get { return mark; } set
            {
                mark = value;
                TimesScanned = 0;
            }
        }

        public bool Confirmed { get; set; }
        public int TimesScanned { get; set; }

        public bool HasInvalidSymbols
        {
            get { return Mark != null && !EgaisMark.validSymbolsRegex.IsMatch(Mark); }
        }

        public bool IsMarkTooLong
        {
            get { return Mark != null && Mark.Trim().Length > 255; }
        }

        public bool IsMarkOfUnknownFormat
        {
            get { return Mark != null && !EgaisMarkHelper.IsKnownFormat(Mark.Trim()); }
        }

        /// <summary>
        /// A new list is built on each read. A blank mark gives a list holding a single null, so
        /// MarkCount is still 1.
        /// </summary>
        public List<EgaisMark> Marks
        {
            get { return new List<EgaisMark> { ConvertToEgaisMark() }; }
        }

        public int MarkCount
        {
            get { return Marks.Count; }
        }

        public EgaisMark ConvertToEgaisMark()
        {
            return !string.IsNullOrWhiteSpace(Mark) ? new EgaisMark(Mark.Trim()) : null;
        }
    }
}
