// Stand-in for the DevExpress WinForms library (not served by NuGet): reads the criteria texts the client writes.
namespace DevExpress.Data.Filtering
{
    /// <summary>Reads criteria text: OR, AND and NOT of comparisons between fields ([Name] or Name), 'text', numbers, true, false and null, and Contains(a, b).</summary>
    internal sealed class CriteriaParser
    {
        private readonly string text;
        private int position;

        private CriteriaParser(string text) { this.text = text ?? string.Empty; }

        /// <summary>The criteria, or null when the text is empty or not one this reader knows.</summary>
        internal static CriteriaOperator TryParse(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            var parser = new CriteriaParser(text);
            try
            {
                var criteria = parser.Or();
                parser.Skip();
                return parser.position == parser.text.Length ? criteria : null;
            }
            catch (System.FormatException) { return null; }
        }

        private CriteriaOperator Or()
        {
            var operands = new System.Collections.Generic.List<CriteriaOperator> { And() };
            while (Word("OR")) operands.Add(And());
            return GroupOperator.Combine(false, operands);
        }

        private CriteriaOperator And()
        {
            var operands = new System.Collections.Generic.List<CriteriaOperator> { Not() };
            while (Word("AND")) operands.Add(Not());
            return GroupOperator.Combine(true, operands);
        }

        private CriteriaOperator Not()
        {
            if (Word("NOT")) return new BinaryOperator(Not(), "=", new OperandValue(false));
            var left = Operand();
            Skip();
            foreach (var operation in new[] { "<>", "!=", "<=", ">=", "==", "=", "<", ">" })
                if (string.CompareOrdinal(text, position, operation, 0, operation.Length) == 0)
                {
                    position += operation.Length;
                    return new BinaryOperator(left, operation == "!=" ? "<>" : operation == "==" ? "=" : operation, Operand());
                }
            return Word("LIKE") ? new BinaryOperator(left, "LIKE", Operand()) : left;
        }

        private CriteriaOperator Operand()
        {
            Skip();
            if (position >= text.Length) throw new System.FormatException();
            var c = text[position];
            if (c == '(')
            {
                position++;
                var inner = Or();
                Expect(')');
                return inner;
            }
            if (c == '[')
            {
                var end = text.IndexOf(']', position);
                if (end < 0) throw new System.FormatException();
                var name = text.Substring(position + 1, end - position - 1);
                position = end + 1;
                return new OperandProperty(name);
            }
            if (c == '\'')
            {
                var value = new System.Text.StringBuilder();
                for (position++; ; position++)
                {
                    if (position >= text.Length) throw new System.FormatException();
                    if (text[position] == '\'')
                    {
                        if (position + 1 < text.Length && text[position + 1] == '\'') { value.Append('\''); position++; continue; }
                        position++;
                        return new OperandValue(value.ToString());
                    }
                    value.Append(text[position]);
                }
            }
            var start = position;
            while (position < text.Length && (char.IsLetterOrDigit(text[position]) || text[position] == '_' || text[position] == '.' || text[position] == '-' && position == start)) position++;
            var token = text.Substring(start, position - start);
            if (token.Length == 0) throw new System.FormatException();
            if (string.Equals(token, "true", System.StringComparison.OrdinalIgnoreCase)) return new OperandValue(true);
            if (string.Equals(token, "false", System.StringComparison.OrdinalIgnoreCase)) return new OperandValue(false);
            if (string.Equals(token, "null", System.StringComparison.OrdinalIgnoreCase)) return new OperandValue(null);
            if (decimal.TryParse(token, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var number)) return new OperandValue(number);
            Skip();
            if (position >= text.Length || text[position] != '(') return new OperandProperty(token);
            if (!string.Equals(token, "Contains", System.StringComparison.OrdinalIgnoreCase)) throw new System.FormatException();
            position++;
            var whole = Or();
            Expect(',');
            var part = Or();
            Expect(')');
            return new FunctionOperator(FunctionOperatorType.Contains, whole, part);
        }

        private bool Word(string word)
        {
            Skip();
            var end = position + word.Length;
            if (end > text.Length || string.Compare(text, position, word, 0, word.Length, System.StringComparison.OrdinalIgnoreCase) != 0) return false;
            if (end < text.Length && (char.IsLetterOrDigit(text[end]) || text[end] == '_')) return false;
            position = end;
            return true;
        }

        private void Expect(char c)
        {
            Skip();
            if (position >= text.Length || text[position] != c) throw new System.FormatException();
            position++;
        }

        private void Skip()
        {
            while (position < text.Length && char.IsWhiteSpace(text[position])) position++;
        }
    }
}
