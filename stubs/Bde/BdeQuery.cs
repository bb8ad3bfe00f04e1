// Stand-in for the Borland Database Engine: the SQL the engine answers, a single-table SELECT:
//   SELECT * | column, ..., SUM(column), ... FROM table | "table"
//   [WHERE column op literal [AND|OR ...], with NOT and parentheses] [GROUP BY column, ...]
// where op is =, <>, !=, <, <=, >, >=; literals are numbers or quoted text (dates as text).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Bde.Engine
{
    internal class BdeQuery
    {
        private static readonly Regex TokenPattern = new Regex(
            @"\s*(?:(?<str>'(?:[^']|'')*')|(?<qid>""[^""]*"")|(?<num>-?\d+(?:\.\d+)?)|(?<op><>|!=|>=|<=|[=<>(),*])|(?<id>[A-Za-z_][A-Za-z0-9_.]*))",
            RegexOptions.Compiled);

        private readonly List<string> tokens = new List<string>();
        private readonly List<bool> quoted = new List<bool>();
        private readonly List<bool> text = new List<bool>();
        private int next;
        private BdeTable source;

        private BdeQuery(string sql)
        {
            var at = 0;
            while (at < sql.Length)
            {
                if (string.IsNullOrWhiteSpace(sql.Substring(at)))
                {
                    break;
                }

                var match = TokenPattern.Match(sql, at);
                if (!match.Success || match.Index != at)
                {
                    throw Error("cannot read the SQL at: " + sql.Substring(at));
                }

                tokens.Add(match.Groups["qid"].Success ? match.Value.Trim().Trim('"') : match.Value.Trim());
                quoted.Add(match.Groups["qid"].Success || match.Groups["str"].Success);
                text.Add(match.Groups["str"].Success);
                at += match.Length;
            }
        }

        public static BdeTable Run(string directory, string sql)
        {
            return new BdeQuery(sql).Execute(directory);
        }

        private BdeTable Execute(string directory)
        {
            Expect("SELECT");
            var items = new List<Tuple<string, bool>>(); // column, is SUM
            var all = Accept("*");
            while (!all)
            {
                if (Accept("SUM"))
                {
                    Expect("(");
                    items.Add(Tuple.Create(Take(), true));
                    Expect(")");
                }
                else
                {
                    items.Add(Tuple.Create(Take(), false));
                }

                if (!Accept(","))
                {
                    break;
                }
            }

            Expect("FROM");
            source = BdeTable.Open(directory, Take());
            Func<object[], bool> filter = row => true;
            if (Accept("WHERE"))
            {
                filter = ParseOr();
            }

            var groupBy = new List<int>();
            if (Accept("GROUP"))
            {
                Expect("BY");
                do
                {
                    groupBy.Add(ColumnIndex(Take()));
                }
                while (Accept(","));
            }

            if (next < tokens.Count)
            {
                throw Error("unexpected " + tokens[next]);
            }

            var rows = source.Records.Where(filter).ToList();
            if (all)
            {
                var copy = BdeTable.CreateInMemory(source.Name, source.Fields);
                copy.Records.AddRange(rows.Select(row => (object[])row.Clone()));
                return copy;
            }

            var columns = items.Select(item => ColumnIndex(item.Item1)).ToList();
            var fields = items.Select((item, i) => item.Item2
                ? new BdeField("SUM OF " + source.Fields[columns[i]].Name, BdeFieldType.Number)
                : source.Fields[columns[i]]).ToList();
            var result = BdeTable.CreateInMemory(source.Name, fields);
            if (!items.Any(item => item.Item2))
            {
                result.Records.AddRange(rows.Select(row => columns.Select(column => row[column]).ToArray()));
                return result;
            }

            var groups = groupBy.Count == 0
                ? new List<List<object[]>> { rows }
                : rows.GroupBy(row => string.Join("\u0001", groupBy.Select(column => Key(row[column]))))
                    .Select(group => group.ToList()).ToList();
            foreach (var group in groups)
            {
                result.Records.Add(items.Select((item, i) => item.Item2
                    ? (object)group.Where(row => row[columns[i]] != null).Sum(row => Convert.ToDouble(row[columns[i]], CultureInfo.InvariantCulture))
                    : group.Select(row => row[columns[i]]).FirstOrDefault()).ToArray());
            }
            return result;
        }

        private Func<object[], bool> ParseOr()
        {
            var left = ParseAnd();
            while (Accept("OR"))
            {
                var first = left;
                var second = ParseAnd();
                left = row => first(row) || second(row);
            }
            return left;
        }

        private Func<object[], bool> ParseAnd()
        {
            var left = ParseNot();
            while (Accept("AND"))
            {
                var first = left;
                var second = ParseNot();
                left = row => first(row) && second(row);
            }
            return left;
        }

        private Func<object[], bool> ParseNot()
        {
            if (Accept("NOT"))
            {
                var inner = ParseNot();
                return row => !inner(row);
            }

            if (Accept("("))
            {
                var inner = ParseOr();
                Expect(")");
                return inner;
            }

            var column = ColumnIndex(Take());
            var op = Take();
            var isText = next < text.Count && text[next];
            var literal = Take();
            if (isText)
            {
                literal = literal.Substring(1, literal.Length - 2).Replace("''", "'");
            }

            var field = source.Fields[column];
            return row => row[column] != null && Test(op, Compare(field, row[column], literal));
        }

        private static int Compare(BdeField field, object value, string literal)
        {
            switch (value)
            {
                case byte[] bytes:
                    return string.Compare(Encoding.Default.GetString(bytes).TrimEnd('\0'), literal, StringComparison.Ordinal);
                case DateTime date:
                    return date.CompareTo(ParseDate(literal));
                case bool flag:
                    return flag.CompareTo(bool.Parse(literal));
                default:
                    return Convert.ToDouble(value, CultureInfo.InvariantCulture)
                        .CompareTo(double.Parse(literal, CultureInfo.InvariantCulture));
            }
        }

        private static DateTime ParseDate(string text)
        {
            DateTime date;
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)
                ? date
                : DateTime.Parse(text, CultureInfo.InvariantCulture);
        }

        private bool Test(string op, int comparison)
        {
            switch (op)
            {
                case "=":
                    return comparison == 0;
                case "<>":
                case "!=":
                    return comparison != 0;
                case "<":
                    return comparison < 0;
                case "<=":
                    return comparison <= 0;
                case ">":
                    return comparison > 0;
                case ">=":
                    return comparison >= 0;
                default:
                    throw Error("unknown operator " + op);
            }
        }

        private static string Key(object value)
        {
            return value is byte[] bytes ? Convert.ToBase64String(bytes) : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private int ColumnIndex(string name)
        {
            for (var i = 0; i < source.Fields.Count; i++)
            {
                if (string.Equals(source.Fields[i].Name, name, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            throw Error("no field " + name + " in " + source.Name);
        }

        private bool Accept(string word)
        {
            if (next < tokens.Count && !quoted[next] && string.Equals(tokens[next], word, StringComparison.OrdinalIgnoreCase))
            {
                next++;
                return true;
            }
            return false;
        }

        private void Expect(string word)
        {
            if (!Accept(word))
            {
                throw Error(word + " expected");
            }
        }

        private string Take()
        {
            if (next >= tokens.Count)
            {
                throw Error("unexpected end");
            }
            return tokens[next++];
        }

        private static BdeException Error(string message)
        {
            return new BdeException(BdeException.InvalidQuery, "SQL: " + message);
        }
    }
}
