// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.XtraRichEdit.API.Native
{
    /// <summary>
    /// A plain text document: the text is kept as one string; tables, paragraphs, images and
    /// hyperlinks are places in it (a cell ends with a tab, a row with a line break); positions
    /// handed out move along when text is inserted or deleted before them.
    /// </summary>
    public class Document
    {
        private readonly StringBuilder text = new StringBuilder();
        private readonly List<WeakReference<DocumentPosition>> positions = new List<WeakReference<DocumentPosition>>();

        public Document()
        {
            Tables = new DocumentTables(this);
            Paragraphs = new DocumentParagraphs(this);
            Hyperlinks = new DocumentHyperlinks(this);
            Images = new DocumentImages(this);
            CharacterStyles = new DocumentCharacterStyles();
            DefaultCharacterProperties = new DocumentDefaultCharacterProperties();
        }

        /// <summary>Raised after text was inserted or deleted.</summary>
        public event EventHandler ContentChanged;

        public string Text => text.ToString();
        public DocumentTables Tables { get; }
        public DocumentParagraphs Paragraphs { get; }
        public DocumentHyperlinks Hyperlinks { get; }
        public DocumentImages Images { get; }
        public DocumentCharacterStyles CharacterStyles { get; }
        public DocumentDefaultCharacterProperties DefaultCharacterProperties { get; }
        public DocumentRange Selection { get; set; }
        public DocumentPosition CaretPosition { get; set; }

        /// <summary>The whole document; its end is where appended text goes.</summary>
        public DocumentRange Range => new DocumentRange(CreatePosition(0), CreatePosition(text.Length, true));

        public void BeginUpdate() { }
        public void EndUpdate() { }

        public DocumentPosition CreatePosition(int offset) => CreatePosition(offset, false);

        internal DocumentPosition CreatePosition(int offset, bool movesWithInsertAt)
        {
            var position = new DocumentPosition(this, Math.Max(0, Math.Min(offset, text.Length)), movesWithInsertAt);
            positions.Add(new WeakReference<DocumentPosition>(position));
            return position;
        }

        public DocumentRange CreateRange(int start, int length) => new DocumentRange(CreatePosition(start), CreatePosition(start + length));

        public DocumentRange InsertText(DocumentPosition position, string value)
        {
            var at = position.ToInt();
            value = value ?? string.Empty;
            text.Insert(at, value);
            foreach (var p in LivePositions())
                if (p.Offset > at || (p.Offset == at && p.MovesWithInsertAt))
                    p.Offset += value.Length;
            ContentChanged?.Invoke(this, EventArgs.Empty);
            return new DocumentRange(CreatePosition(at), CreatePosition(at + value.Length));
        }

        public DocumentRange AppendText(string value) => InsertText(Range.End, value);

        /// <summary>HTML is kept as its text: tags dropped, entities read, breaks kept.</summary>
        public DocumentRange InsertHtmlText(DocumentPosition position, string html)
        {
            var plain = Regex.Replace(html ?? string.Empty, @"<\s*(br|/p|/div)\s*/?>", "\n", RegexOptions.IgnoreCase);
            plain = WebUtility.HtmlDecode(Regex.Replace(plain, "<[^>]*>", string.Empty));
            return InsertText(position, plain);
        }

        /// <summary>RTF is kept as its text: groups and control words dropped, \par a line break.</summary>
        public DocumentRange InsertRtfText(DocumentPosition position, string rtf)
        {
            var plain = rtf ?? string.Empty;
            if (plain.TrimStart().StartsWith(@"{\rtf", StringComparison.Ordinal))
            {
                plain = Regex.Replace(plain, @"\{\\\*[^{}]*\}|\{\\(fonttbl|colortbl|stylesheet)[^{}]*(\{[^{}]*\}[^{}]*)*\}", string.Empty);
                plain = Regex.Replace(plain, @"\\pard?\b ?", m => m.Value.StartsWith(@"\pard") ? string.Empty : "\n");
                plain = Regex.Replace(plain, @"\\'([0-9a-fA-F]{2})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
                plain = Regex.Replace(plain, @"\\[a-zA-Z]+-?\d* ?|[{}\r\n]", string.Empty).Trim();
            }
            return InsertText(position, plain);
        }

        public void Delete(DocumentRange range)
        {
            var start = range.Start.ToInt();
            var end = Math.Max(start, range.End.ToInt());
            text.Remove(start, end - start);
            foreach (var p in LivePositions())
                if (p.Offset > end)
                    p.Offset -= end - start;
                else if (p.Offset > start)
                    p.Offset = start;
            Tables.Forget(start, end);
            Hyperlinks.Forget(start, end);
            ContentChanged?.Invoke(this, EventArgs.Empty);
        }

        public void UpdateCharacters(DocumentRange range, Action<CharacterProperties> update) => update(new CharacterProperties());
        public void UpdateParagraphs(DocumentRange range, Action<ParagraphProperties> update) => update(new ParagraphProperties());

        /// <summary>Images whose place lies in the range.</summary>
        public IEnumerable<DocumentImage> GetImages(DocumentRange range)
        {
            if (range == null)
                return Enumerable.Empty<DocumentImage>();
            return Images.Where(i => i.Range.Start.ToInt() >= range.Start.ToInt() && i.Range.Start.ToInt() < range.End.ToInt());
        }

        public DocumentImage InsertImage(DocumentPosition position, System.Drawing.Image image) => Images.Insert(position, image);

        public Hyperlink CreateHyperlink(DocumentRange range) => Hyperlinks.Create(range);

        private IEnumerable<DocumentPosition> LivePositions()
        {
            positions.RemoveAll(w => !w.TryGetTarget(out _));
            foreach (var w in positions.ToList())
                if (w.TryGetTarget(out var p))
                    yield return p;
        }
    }
}
