/*
 * A completion data model that offers three fixed counteragent types in one Name column, showing
 * each entry as its ToString text.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Модель данных для dropdown = completion.
    /// Реализует выбор типа контрагента
    /// </summary>
    public sealed class CounteragentTypeCompletionModel : SimpleCompletionDataModel
    {
        public CounteragentTypeCompletionModel()
            : base(GetDataList())
        {
            stringHandler = o => GetCounteragentTypeName(o, u => u != null ? u.ToString() : string.Empty);

            columns.Add(new CompletionColumn("Name", "Name", o => GetCounteragentTypeName(o, u => u.ToString())));
        }

        /// <summary>
        /// Field initializers run before the base constructor call, so this list already exists
        /// when the constructor body adds the Name column.
        /// </summary>
        private readonly List<CompletionColumn> columns = new List<CompletionColumn>();

        /// <summary>
        /// Список отоброжаемых колонок
        /// </summary>
        public override List<CompletionColumn> Columns
        {
            get { return columns; }
        }

        private static string GetCounteragentTypeName(object o, Func<CounteragentType, string> func)
        {
            // The is test fails for null and for any other type, so both give an empty string and
            // func only ever receives a CounteragentType.
            if (!(o is CounteragentType))
            {
                return string.Empty;
            }
            var typeWarehouse = (CounteragentType)o;
            return func(typeWarehouse);
        }

        /// <summary>
        /// Заполняет список типов контрагентов
        /// </summary>
        /// <returns>
        /// Типы контрагентов
        /// </returns>
        private static List<CounteragentType> GetDataList()
        {
            // A fresh list is built on every call, so each model gets its own list in the order
            // supplier, employee, client.
            var typeAccessList = new List<CounteragentType>
                {
                    CounteragentType.SUPPLIER,
                    CounteragentType.EMPLOYEE,
                    CounteragentType.CLIENT
                };
            return typeAccessList;
        }
    }
}
