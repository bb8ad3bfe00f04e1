// Stand-in for RazorEngine (not served by NuGet): a parsed template: text parts and expressions.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RazorEngine.Templating
{
    internal class RazorTemplate
    {
        private static readonly HashSet<string> Keywords = new HashSet<string>
        {
            "if", "else", "foreach", "for", "while", "do", "switch", "using", "model", "inherits", "functions",
            "section", "helper", "try", "lock", "var"
        };

        private readonly List<object> parts = new List<object>(); // string or RazorExpression

        public static RazorTemplate Compile(string source, Type modelType, ICollection<string> namespaces)
        {
            var template = new RazorTemplate();
            var text = new StringBuilder();
            var errors = new List<RazorEngineCompilerError>();
            var i = 0;
            while (i < source.Length)
            {
                var c = source[i];
                if (c != '@' || i + 1 >= source.Length)
                {
                    text.Append(c);
                    i++;
                    continue;
                }

                var after = source[i + 1];
                if (after == '@')
                {
                    text.Append('@');
                    i += 2;
                    continue;
                }

                if (i > 0 && char.IsLetterOrDigit(source[i - 1]) && char.IsLetterOrDigit(after))
                {
                    text.Append(c); // an e-mail address, not an expression
                    i++;
                    continue;
                }

                if (after == '*')
                {
                    var end = source.IndexOf("*@", i + 2, StringComparison.Ordinal);
                    if (end < 0)
                    {
                        throw ParsingError(source, i, "The comment is not closed with \"*@\"");
                    }
                    i = end + 2;
                    continue;
                }

                int start = i + 1, next;
                string code;
                if (after == '(')
                {
                    next = SkipBalanced(source, start);
                    if (next < 0)
                    {
                        throw ParsingError(source, start, "The explicit expression is missing a \")\"");
                    }
                    code = source.Substring(start + 1, next - start - 2);
                }
                else if (char.IsLetter(after) || after == '_')
                {
                    next = ReadImplicit(source, start);
                    code = source.Substring(start, next - start);
                    var word = new string(code.TakeWhile(ch => char.IsLetterOrDigit(ch) || ch == '_').ToArray());
                    if (Keywords.Contains(word))
                    {
                        throw ParsingError(source, i, "\"@" + word + "\" code blocks are not supported by this engine");
                    }
                }
                else if (after == '{')
                {
                    throw ParsingError(source, i, "\"@{\" code blocks are not supported by this engine");
                }
                else
                {
                    text.Append(c);
                    i++;
                    continue;
                }

                if (text.Length > 0)
                {
                    template.parts.Add(text.ToString());
                    text.Clear();
                }

                var position = Position(source, start);
                try
                {
                    template.parts.Add(RazorExpression.Parse(code, modelType, namespaces));
                }
                catch (RazorExpressionException e)
                {
                    errors.Add(new RazorEngineCompilerError(e.Message, position.Item1, position.Item2, false));
                }
                i = next;
            }

            if (errors.Count > 0)
            {
                throw new TemplateCompilationException(errors);
            }

            if (text.Length > 0)
            {
                template.parts.Add(text.ToString());
            }
            return template;
        }

        public string Run(object model)
        {
            var output = new StringBuilder();
            foreach (var part in parts)
            {
                var expression = part as RazorExpression;
                if (expression == null)
                {
                    output.Append((string)part);
                    continue;
                }

                var value = expression.Evaluate(model);
                if (value != null)
                {
                    output.Append(HtmlEncode(Convert.ToString(value)));
                }
            }
            return output.ToString();
        }

        /// <summary>Output is HTML-encoded: the markup characters become entities, other text stays.</summary>
        private static string HtmlEncode(string text)
        {
            return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&#39;");
        }

        /// <summary>The end of @a.b(c)[d].e: a dot is taken only when a name follows it.</summary>
        private static int ReadImplicit(string source, int i)
        {
            while (i < source.Length)
            {
                var c = source[i];
                if (char.IsLetterOrDigit(c) || c == '_')
                {
                    i++;
                }
                else if (c == '.' && i + 1 < source.Length && (char.IsLetter(source[i + 1]) || source[i + 1] == '_'))
                {
                    i++;
                }
                else if (c == '(' || c == '[')
                {
                    var end = SkipBalanced(source, i);
                    if (end < 0)
                    {
                        return i;
                    }
                    i = end;
                }
                else
                {
                    break;
                }
            }
            return i;
        }

        /// <summary>From an opening bracket, the index after its closing one (-1 if not closed); text literals are skipped.</summary>
        private static int SkipBalanced(string source, int i)
        {
            var depth = 0;
            for (; i < source.Length; i++)
            {
                var c = source[i];
                if (c == '"')
                {
                    i++;
                    while (i < source.Length && source[i] != '"')
                    {
                        i += source[i] == '\\' ? 2 : 1;
                    }
                }
                else if (c == '(' || c == '[')
                {
                    depth++;
                }
                else if ((c == ')' || c == ']') && --depth == 0)
                {
                    return i + 1;
                }
            }
            return -1;
        }

        private static Tuple<int, int> Position(string source, int index)
        {
            var before = source.Substring(0, index);
            var line = before.Count(c => c == '\n') + 1;
            var column = index - (before.LastIndexOf('\n') + 1) + 1;
            return Tuple.Create(line, column);
        }

        private static TemplateParsingException ParsingError(string source, int index, string message)
        {
            var position = Position(source, index);
            return new TemplateParsingException(message, position.Item1, position.Item2);
        }
    }
}
