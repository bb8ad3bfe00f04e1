// Stand-in for RazorEngine (not served by NuGet): one template expression, a chain of members,
// calls and indexers on Model, on a type of the configured namespaces, or on a literal.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace RazorEngine.Templating
{
    internal class RazorExpressionException : Exception
    {
        public RazorExpressionException(string message) : base(message)
        {
        }
    }

    internal abstract class RazorExpression
    {
        public Type StaticType { get; protected set; } = typeof(object);

        public abstract object Evaluate(object model);

        public static RazorExpression Parse(string code, Type modelType, ICollection<string> namespaces)
        {
            var parser = new Parser(code, modelType, namespaces);
            var expression = parser.ParseChain();
            parser.ExpectEnd();
            return expression;
        }

        private class Parser
        {
            private readonly List<string> tokens = new List<string>();
            private readonly Type modelType;
            private readonly ICollection<string> namespaces;
            private int next;

            public Parser(string code, Type modelType, ICollection<string> namespaces)
            {
                this.modelType = modelType;
                this.namespaces = namespaces;
                var i = 0;
                while (i < code.Length)
                {
                    var c = code[i];
                    if (char.IsWhiteSpace(c))
                    {
                        i++;
                    }
                    else if (char.IsLetter(c) || c == '_')
                    {
                        var start = i;
                        while (i < code.Length && (char.IsLetterOrDigit(code[i]) || code[i] == '_')) i++;
                        tokens.Add(code.Substring(start, i - start));
                    }
                    else if (char.IsDigit(c) || (c == '-' && i + 1 < code.Length && char.IsDigit(code[i + 1])))
                    {
                        var start = i++;
                        while (i < code.Length && (char.IsDigit(code[i]) || code[i] == '.' || code[i] == 'm' || code[i] == 'M')) i++;
                        tokens.Add(code.Substring(start, i - start));
                    }
                    else if (c == '"')
                    {
                        var text = new StringBuilder("\"");
                        for (i++; i < code.Length && code[i] != '"'; i++)
                        {
                            if (code[i] == '\\' && i + 1 < code.Length)
                            {
                                i++;
                                text.Append(code[i] == 'n' ? '\n' : code[i] == 't' ? '\t' : code[i]);
                            }
                            else
                            {
                                text.Append(code[i]);
                            }
                        }
                        if (i >= code.Length) throw new RazorExpressionException("Newline in constant");
                        i++;
                        tokens.Add(text.ToString());
                    }
                    else if (".()[],".IndexOf(c) >= 0)
                    {
                        tokens.Add(c.ToString());
                        i++;
                    }
                    else
                    {
                        throw new RazorExpressionException("Unexpected character '" + c + "': this engine runs member and call expressions only");
                    }
                }
            }

            public void ExpectEnd()
            {
                if (next < tokens.Count) throw new RazorExpressionException("Unexpected '" + tokens[next] + "'");
            }

            public RazorExpression ParseChain()
            {
                var expression = ParsePrimary();
                while (next < tokens.Count)
                {
                    if (Accept("."))
                    {
                        var name = TakeName();
                        if (Accept("("))
                        {
                            expression = new CallExpression(expression, name, ParseArguments(")"));
                        }
                        else
                        {
                            expression = new MemberExpression(expression, name);
                        }
                    }
                    else if (Accept("["))
                    {
                        expression = new IndexExpression(expression, ParseArguments("]"));
                    }
                    else
                    {
                        break;
                    }
                }
                return expression;
            }

            private RazorExpression ParsePrimary()
            {
                if (Accept("("))
                {
                    var inner = ParseChain();
                    Expect(")");
                    return inner;
                }

                var token = Take();
                if (token.StartsWith("\"", StringComparison.Ordinal)) return new LiteralExpression(token.Substring(1));
                if (char.IsDigit(token[0]) || token[0] == '-') return new LiteralExpression(ParseNumber(token));
                if (token == "true" || token == "false") return new LiteralExpression(token == "true");
                if (token == "null") return new LiteralExpression(null);
                if (token == "Model") return new ModelExpression(modelType);

                var type = AppDomain.CurrentDomain.GetAssemblies()
                    .SelectMany(SafeTypes)
                    .FirstOrDefault(candidate => candidate.Name == token && namespaces.Contains(candidate.Namespace ?? string.Empty));
                if (type == null)
                {
                    throw new RazorExpressionException("The name '" + token + "' does not exist in the current context");
                }
                return new TypeExpression(type);
            }

            private List<RazorExpression> ParseArguments(string close)
            {
                var arguments = new List<RazorExpression>();
                if (Accept(close)) return arguments;
                do
                {
                    arguments.Add(ParseChain());
                }
                while (Accept(","));
                Expect(close);
                return arguments;
            }

            private static object ParseNumber(string token)
            {
                if (token.EndsWith("m", StringComparison.OrdinalIgnoreCase))
                    return decimal.Parse(token.Substring(0, token.Length - 1), CultureInfo.InvariantCulture);
                if (token.Contains("."))
                    return double.Parse(token, CultureInfo.InvariantCulture);
                return int.Parse(token, CultureInfo.InvariantCulture);
            }

            private static IEnumerable<Type> SafeTypes(Assembly assembly)
            {
                try
                {
                    return assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    return e.Types.Where(type => type != null);
                }
            }

            private bool Accept(string token)
            {
                if (next < tokens.Count && tokens[next] == token)
                {
                    next++;
                    return true;
                }
                return false;
            }

            private void Expect(string token)
            {
                if (!Accept(token)) throw new RazorExpressionException("'" + token + "' expected");
            }

            private string Take()
            {
                if (next >= tokens.Count) throw new RazorExpressionException("Expression expected");
                return tokens[next++];
            }

            private string TakeName()
            {
                var name = Take();
                if (!(char.IsLetter(name[0]) || name[0] == '_')) throw new RazorExpressionException("Identifier expected");
                return name;
            }
        }

        private class ModelExpression : RazorExpression
        {
            public ModelExpression(Type modelType)
            {
                StaticType = modelType ?? typeof(object);
            }

            public override object Evaluate(object model)
            {
                return model;
            }
        }

        private class LiteralExpression : RazorExpression
        {
            private readonly object value;

            public LiteralExpression(object value)
            {
                this.value = value;
                StaticType = value?.GetType() ?? typeof(object);
            }

            public override object Evaluate(object model)
            {
                return value;
            }
        }

        private class TypeExpression : RazorExpression
        {
            public TypeExpression(Type type)
            {
                StaticType = type;
            }

            public override object Evaluate(object model)
            {
                return null;
            }
        }

        private class MemberExpression : RazorExpression
        {
            private readonly RazorExpression target;
            private readonly string name;
            private readonly bool isStatic;

            public MemberExpression(RazorExpression target, string name)
            {
                this.target = target;
                this.name = name;
                isStatic = target is TypeExpression;
                var member = Find(target.StaticType);
                if (member == null && target.StaticType != typeof(object))
                {
                    throw new RazorExpressionException("'" + target.StaticType.Name + "' does not contain a definition for '" + name + "'");
                }
                StaticType = (member as PropertyInfo)?.PropertyType ?? (member as FieldInfo)?.FieldType ?? typeof(object);
            }

            public override object Evaluate(object model)
            {
                var instance = isStatic ? null : target.Evaluate(model);
                if (!isStatic && instance == null)
                {
                    throw new NullReferenceException("'" + name + "' read on a null value");
                }

                var member = Find(isStatic ? target.StaticType : instance.GetType());
                if (member == null)
                {
                    throw new MissingMemberException(target.StaticType.Name, name);
                }
                return member is PropertyInfo property ? property.GetValue(instance, null) : ((FieldInfo)member).GetValue(instance);
            }

            private MemberInfo Find(Type type)
            {
                var flags = BindingFlags.Public | (isStatic ? BindingFlags.Static : BindingFlags.Instance) | BindingFlags.FlattenHierarchy;
                return (MemberInfo)type.GetProperties(flags).FirstOrDefault(property => property.Name == name && property.GetIndexParameters().Length == 0)
                       ?? type.GetField(name, flags);
            }
        }

        private class CallExpression : RazorExpression
        {
            private readonly RazorExpression target;
            private readonly string name;
            private readonly List<RazorExpression> arguments;
            private readonly bool isStatic;

            public CallExpression(RazorExpression target, string name, List<RazorExpression> arguments)
            {
                this.target = target;
                this.name = name;
                this.arguments = arguments;
                isStatic = target is TypeExpression;
                var method = Find(target.StaticType);
                if (method == null && target.StaticType != typeof(object))
                {
                    throw new RazorExpressionException("'" + target.StaticType.Name + "' does not contain a method '" + name + "' taking " + arguments.Count + " arguments");
                }
                StaticType = method?.ReturnType ?? typeof(object);
            }

            public override object Evaluate(object model)
            {
                var instance = isStatic ? null : target.Evaluate(model);
                if (!isStatic && instance == null)
                {
                    throw new NullReferenceException("'" + name + "' called on a null value");
                }

                var method = Find(isStatic ? target.StaticType : instance.GetType())
                             ?? throw new MissingMethodException(target.StaticType.Name, name);
                var parameters = method.GetParameters();
                var values = arguments.Select((argument, i) => Coerce(argument.Evaluate(model), parameters[i].ParameterType)).ToArray();
                try
                {
                    return method.Invoke(instance, values);
                }
                catch (TargetInvocationException e)
                {
                    throw e.InnerException ?? e;
                }
            }

            private MethodInfo Find(Type type)
            {
                var flags = BindingFlags.Public | (isStatic ? BindingFlags.Static : BindingFlags.Instance) | BindingFlags.FlattenHierarchy;
                var candidates = type.GetMethods(flags).Where(method => method.Name == name && method.GetParameters().Length == arguments.Count).ToList();
                return candidates.FirstOrDefault(method => method.GetParameters().Select((parameter, i) =>
                           arguments[i].StaticType == typeof(object) || parameter.ParameterType.IsAssignableFrom(arguments[i].StaticType)).All(ok => ok))
                       ?? candidates.FirstOrDefault();
            }

            private static object Coerce(object value, Type type)
            {
                if (value == null || type.IsInstanceOfType(value))
                {
                    return value;
                }

                var target = Nullable.GetUnderlyingType(type) ?? type;
                return value is IConvertible ? Convert.ChangeType(value, target, CultureInfo.InvariantCulture) : value;
            }
        }

        private class IndexExpression : RazorExpression
        {
            private readonly RazorExpression target;
            private readonly List<RazorExpression> arguments;

            public IndexExpression(RazorExpression target, List<RazorExpression> arguments)
            {
                this.target = target;
                this.arguments = arguments;
                StaticType = target.StaticType.IsArray
                    ? target.StaticType.GetElementType()
                    : target.StaticType.GetProperties().FirstOrDefault(property => property.GetIndexParameters().Length == arguments.Count)?.PropertyType ?? typeof(object);
            }

            public override object Evaluate(object model)
            {
                var instance = target.Evaluate(model) ?? throw new NullReferenceException("Indexer read on a null value");
                var keys = arguments.Select(argument => argument.Evaluate(model)).ToArray();
                if (instance is Array array)
                {
                    return array.GetValue(keys.Select(key => Convert.ToInt32(key, CultureInfo.InvariantCulture)).ToArray());
                }

                var indexer = instance.GetType().GetProperties().FirstOrDefault(property => property.GetIndexParameters().Length == keys.Length);
                if (indexer == null)
                {
                    if (instance is IList list) return list[Convert.ToInt32(keys[0], CultureInfo.InvariantCulture)];
                    throw new MissingMemberException(instance.GetType().Name, "Item");
                }
                var parameters = indexer.GetIndexParameters();
                return indexer.GetValue(instance, keys.Select((key, i) => Convert.ChangeType(key, parameters[i].ParameterType, CultureInfo.InvariantCulture)).ToArray());
            }
        }
    }
}
