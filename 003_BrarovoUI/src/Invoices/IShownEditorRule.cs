using System.Collections.Generic;
using System.ComponentModel;
using Brarovo.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.Invoices
{
    /// <summary>
    /// Описывает правила для обработки события ShownEditor (см. GridView (DevExpress))
    /// </summary>
    public interface IShownEditorRule
	{
        /// <summary>
        /// Правило для обработки записи и колонки.
        /// </summary>
        /// <param name="record">Обрабатываемая запись</param>
        /// <param name="e">Аргументы события</param>
        void ProcessShownEditor(object record, CancelEventArgs e);

        /// <summary>
        /// Обрабатываемые колонки. <see cref="IShownEditorRule{T}.ProcessShownEditor(T, CancelEventArgs)"/>
        /// </summary>
        List<GridColumn> ProcessedColumns { get; }
    }

    /// <summary>
    /// Описывает правила для обработки события ShownEditor (см. GridView (DevExpress))
    /// </summary>
    /// <typeparam name="T">Тип записи обрабамываемой накладной</typeparam>
    public interface IShownEditorRule<T> : IShownEditorRule
    {
        /// <summary>
        /// Правило для обработки записи и колонки.
        /// </summary>
        /// <param name="record">Обрабатываемая запись</param>
        /// <param name="e">Аргументы события</param>
        void ProcessShownEditor(T record, CancelEventArgs e);
    }
}
