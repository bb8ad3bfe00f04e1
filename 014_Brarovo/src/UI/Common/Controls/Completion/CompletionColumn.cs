/*
 * Describes one column of a completion search list: a key name, a header caption, an optional
 * fixed width, a horizontal alignment, a searchable flag, a sort order and a value type. Cell text
 * is never stored; GetText calls the supplied handler with the row object each time. Most
 * constructors chain into a simpler one and then add their own settings on top.
 */
using System;
using DevExpress.Utils;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.Controls.Completion
{
    /// <summary>
    /// Колонка для отображения в поиске
    /// </summary>
    public class CompletionColumn
    {
        private readonly string name;
        private readonly string caption;
        private readonly ToStringHandler handler;
        /// <summary>
        /// Null means no explicit width; the sort-order constructors pass null for it.
        /// </summary>
        private readonly int? width;
        private readonly DevExpress.Utils.HorzAlignment alignment;
        private readonly bool searchable;
        /// <summary>
        /// Only sortOrder and valueType are not readonly; their properties let callers change them
        /// after construction.
        /// </summary>
        private CompletionSortOrder sortOrder;
        private CompletionValueType valueType;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="name">Имя обращения к свойству модели</param>
        /// <param name="caption">Заголовк колонка в поиске</param>
        /// <param name="handler">Обработчик для строкового представления колонки</param>
        public CompletionColumn(string name, string caption, ToStringHandler handler)
        {
            // Constructors that chain here get this check, so a null handler raises
            // NullReferenceException before any field is set.
            if (handler == null)
                throw new NullReferenceException("handler == null");
            
            this.name = name;
            this.caption = caption;
            this.handler = handler;

        }

        /// <summary>
        /// Assigns fields directly rather than chaining, so width stays null, alignment keeps its
        /// default enum value and the handler is not checked for null.
        /// </summary>
        public CompletionColumn(string name, string caption, ToStringHandler handler, bool searchable)
        {            
            this.name = name;
            this.caption = caption;
            this.handler = handler;
            this.searchable = searchable;
        }

        /// <summary>
        /// Chains to the checked constructor and then adds the width; the width, alignment and
        /// searchable overloads build on this one.
        /// </summary>
        public CompletionColumn(string name, string caption, int? width, ToStringHandler handler)
            : this(name, caption, handler)
        {
            this.width = width;
        }

        public CompletionColumn(string name, string caption, int? width, ToStringHandler handler, HorzAlignment alignment)
            : this(name, caption, width, handler)
        {
            this.alignment = alignment;
        }

        /// <summary>
        /// Argument order differs from the width overload: the handler comes before the width here.
        /// </summary>
        public CompletionColumn(string name, string caption, ToStringHandler handler, int? width, bool searchable)
            : this(name, caption, width, handler)
        {
            this.searchable = searchable;
        }

        /// <summary>
        /// Width is passed as null, so columns built with a sort order and value type have no
        /// explicit width.
        /// </summary>
        public CompletionColumn(string name, string caption, ToStringHandler handler, CompletionSortOrder sortOrder, CompletionValueType valueType)
            :this(name,caption,null,handler)
        {
            this.sortOrder = sortOrder;
            this.valueType = valueType;
        }

        /// <summary>
        /// Adds alignment on top of the sort constructor; here alignment comes before the handler
        /// in the argument list.
        /// </summary>
        public CompletionColumn(string name, string caption, HorzAlignment alignment, ToStringHandler handler, CompletionSortOrder sortOrder, CompletionValueType valueType)
            : this(name, caption, handler, sortOrder, valueType)
        {
            this.alignment = alignment;
        }

        /// <summary>
        /// The handler runs on every call, so the text follows the object's current state.
        /// </summary>
        public string GetText(object data)
        {
            return handler(data);
        }

        public string Name { get { return name; } }

        public string Caption { get { return caption; } }

        public HorzAlignment Alignment { get { return alignment; } }

        public CompletionSortOrder SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; }
        }

        public CompletionValueType ValueType
        {
            get { return valueType; }
            set { valueType = value; }
        }

        public int? Width { get { return width; } }

        public bool Searchable { get { return searchable; } }
    }
}
