using System;
using System.Collections.Generic;

using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.Framework.UI.Common
{
    /// <summary>
    /// Элемент просмотра номенклатуры
    /// </summary>
    public class Record
    {
        /// <summary>
        /// Сохраненный объект
        /// </summary>
        private readonly object m_object;

        /// <summary>
        /// Метод для представления объекта в виде строки
        /// </summary>
        private ToStringHandler m_handler;

        /// <summary>
        /// Список колонок для подсказок 
        /// </summary>
        private static List<CompletionColumn> s_columns = new List<CompletionColumn>();
       
        /// <summary>
        /// Конструктор
        /// </summary> 
        /// <param name="o">Объект</param>
        /// <param name="handler">Преобразование в строку</param>
        public Record(object o, ToStringHandler handler)
        {
            // The handler is stored as given and is not checked; the name property calls it
            // directly.
            this.m_object = o;
            Handler = handler;
        }

        /// <summary>
        /// Представление объекта в виде строки
        /// </summary>
        public string name
        {
            get
            {
                // A null handler throws here, so every Record shown as text needs a handler.
                return Handler(m_object);
            }
        }

        /// <summary>
        /// Получение объекта
        /// </summary>
        public object Data
        {
            get
            {
                return m_object;
            }
        }

        /// <summary>
        /// Преобразование в строку
        /// </summary>
        public ToStringHandler Handler
        {
            get
            {
                return m_handler;
            }
            set
            {
                m_handler = value;
            }
        }

        /// <summary>
        /// Список колонок для подсказок 
        /// </summary>
        public static List<CompletionColumn> Columns
        {
            get
            {
                return s_columns;
            }
            set 
            {
                // The column list is static and shared by all records; replacing it affects every
                // view that reads it.
                s_columns = value;
            } 
        }

        /// <summary>
        /// Переопределенный оператор на знак равенства
        /// </summary>
        /// <param name="x">другой объект</param>
        /// <returns>true - данный объект равен заданному, false - не равен</returns>
        public override bool Equals(object x)
        {
            // Only another Record can be equal; equality then rests on the wrapped objects, not on
            // the handler.
            if (!(x is Record))
            {
                return false;
            }
            // A null wrapped object throws here, so a Record is expected to wrap a non-null
            // object.
            return m_object.Equals(((Record)x).m_object);
        }

        /// <summary>
        /// Hash-код генерируется через сохраненный объект
        /// </summary>
        /// <returns>Хеш-код</returns>
        public override int GetHashCode()
        {
            // Keeps the hash code in step with Equals, so two Records over equal objects land in
            // the same dictionary bucket.
            return m_object.GetHashCode();
        }
    }
}
