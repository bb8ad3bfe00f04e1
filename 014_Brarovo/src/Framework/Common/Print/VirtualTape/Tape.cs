using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Brarovo.Framework.Common.Print.VirtualTape.Fonts;

namespace Brarovo.Framework.Common.Print.VirtualTape
{
    /// <summary>
    /// A virtual receipt tape: print markup is laid out into lines of the font's width (words wrapped,
    /// aligned as the markup says); Format gives the printed lines as a "doc" of "line" elements.
    /// </summary>
    public class Tape
    {
        private readonly FontPack fontPack;
        private readonly Func<char, int> charWidth;
        private readonly bool wrapWords;
        private readonly List<string> lines = new List<string>();
        private readonly StringBuilder current = new StringBuilder();
        private string font;
        private string align = "left";

        public Tape(FontPack fontPack, Func<char, int> charWidth, bool wrapWords)
        {
            this.fontPack = fontPack ?? throw new ArgumentNullException("fontPack");
            this.charWidth = charWidth ?? throw new ArgumentNullException("charWidth");
            this.wrapWords = wrapWords;
            font = fontPack.DefaultFont;
        }

        private int Width
        {
            get { return fontPack.GetLineWidth(font); }
        }

        public void Print(XElement markup, ISet<string> tags)
        {
            if (markup == null)
                throw new ArgumentNullException("markup");
            if (tags == null)
                throw new ArgumentNullException("tags");

            PrintElement(markup, tags);
            EndLine(false);
        }

        private void PrintElement(XElement element, ISet<string> tags)
        {
            var name = element.Name.LocalName;
            if (!tags.Contains(name))
                throw new InvalidOperationException("Unknown tag: " + name);

            var oldFont = font;
            var oldAlign = align;
            if (fontPack.Contains(name))
            {
                EndLine(false);
                font = name;
            }
            else if (name == "left" || name == "center" || name == "right" || name == "justify")
            {
                EndLine(false);
                align = name;
            }
            else if (name == "br" || name == "np")
            {
                EndLine(true);
                return;
            }
            else if (name == "line")
            {
                EndLine(false);
                lines.Add(new string('-', Width));
                return;
            }

            foreach (var node in element.Nodes())
            {
                if (node is XText text)
                    PrintText(text.Value);
                else if (node is XElement child)
                    PrintElement(child, tags);
            }

            if (font != oldFont || align != oldAlign)
            {
                EndLine(false);
                font = oldFont;
                align = oldAlign;
            }
        }

        private void PrintText(string text)
        {
            foreach (var c in text.Replace("\r", string.Empty))
            {
                if (c == '\n')
                {
                    EndLine(true);
                    continue;
                }
                if (CurrentWidth() + charWidth(c) > Width)
                    Wrap();
                current.Append(c);
            }
        }

        private int CurrentWidth()
        {
            return current.ToString().Sum(charWidth);
        }

        private void Wrap()
        {
            var text = current.ToString();
            var space = wrapWords ? text.LastIndexOf(' ') : -1;
            if (space > 0)
            {
                current.Clear();
                AddLine(text.Substring(0, space));
                current.Append(text.Substring(space + 1));
            }
            else
            {
                EndLine(true);
            }
        }

        private void EndLine(bool evenIfEmpty)
        {
            if (current.Length == 0 && !evenIfEmpty)
                return;
            AddLine(current.ToString());
            current.Clear();
        }

        private void AddLine(string text)
        {
            var free = Math.Max(0, Width - text.Sum(charWidth));
            if (align == "right")
                text = new string(' ', free) + text;
            else if (align == "center")
                text = new string(' ', free / 2) + text;
            lines.Add(text);
        }

        /// <summary>The printed lines so far.</summary>
        public XElement Format()
        {
            EndLine(false);
            return new XElement("doc", lines.Select(line => new XElement("line", line)));
        }
    }
}
