using Brarovo.Framework.Common;

namespace Brarovo.UI.BankStatements
{
    /// <summary>
    /// Вспомогательный класс ошибок формата.
    /// </summary>
    internal class LoadBankStatementFileFormatException : BrarovoException
    {
        /// <summary>
        /// Without a message the exception text is empty and only Line identifies the error.
        /// </summary>
        public LoadBankStatementFileFormatException(int line)
            : this(string.Empty, line) { }

        public LoadBankStatementFileFormatException(string message, int line)
            : base(message)
        {
            Line = line;
        }

        public LoadBankStatementFileFormatException(string message, int line, string tag)
            : this(message, line)
        {
            Tag = tag;
        }

        /// <summary>
        /// Each longer constructor chains to the shorter one, so Line is always set and Tag and
        /// Value only when given.
        /// </summary>
        public LoadBankStatementFileFormatException(string message, int line, string tag, string value)
            : this(message, line, tag)
        {
            Value = value;
        }

        /// <summary>
        /// Строка в файле, в которой находится ошибка.
        /// </summary>
        public int Line { get; }

        /// <summary>
        /// Тег, в котором ошибка.
        /// </summary>
        public string Tag { get; }

        /// <summary>
        /// Значение тэга, в котором ошибка.
        /// </summary>
        public string Value { get; }
    }
}
