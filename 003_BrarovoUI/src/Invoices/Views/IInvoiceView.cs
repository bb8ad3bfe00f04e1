using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.Common.Controls.HookUps.HookProductContainers;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using BrarovoGridClipboard = Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;

namespace Brarovo.UI.Invoices.Views
{
    /// <summary>
    /// Представление накладной в таблице.
    /// Обеспечивает интерфейс для отображения накладных и взаимодействия с ними, как с записями.
    /// 
    /// Для создания и использования, воспользуйтес фабрикой накладных <see cref="InvoicesFactory"/>
    /// </summary>
    public interface IInvoiceView
    {
        /// <summary>
        /// Внутреннее окно контрола.
        /// </summary>
        IWin32Window Window { get; }

        /// <summary>
        /// Сфокусированная запись в таблице.
        /// </summary>
        AbstractInvoiceRecord FocusedRecord { get; }

        #region Обновление накладной

        /// <summary>
        /// Обновить отображаемые записи накладной берея изменения накладной.
        /// </summary>
        void UpdateGrid();

        /// <summary>
        /// Обновить футер с итоговыми данными в соответствии с текущими записями таблицы.
        /// </summary>
        void UpdateFooter();

        #endregion

        #region Работа с упаковками

        /// <summary>
        /// Устанавливает возможные упаковки для продукта
        /// </summary>
        /// <param name="containers">Список упаковок для записей. Придерживайтесь соглашений из <see cref="HookProductContainersOptions"/></param>
        void SetProductContainers(IEnumerable<Container> containers);

        #endregion

        #region Методы обработки событий

        /// <summary>
        /// Обработать смену накладной.
        /// </summary>
        void ViewChanged();

        #endregion

        #region События

        /// <summary>
        /// Событие изменения накладной.
        /// </summary>
        event Action InvoiceViewChanged;

        /// <summary>
        /// После копирования записей в буфер обмена.
        /// </summary>
        event BrarovoGridClipboard.BrarovoClipboardDataOperationDelegate AfterCopyToClipboard;

        /// <summary>
        /// После вставки записей из буфера обмена.
        /// </summary>
        event BrarovoGridClipboard.BrarovoClipboardDataOperationDelegate AfterPasteFromClipBoard;

        /// <summary>
        /// После вставки записи из буфера обмена.
        /// </summary>
        event Action<object> AfterPasteRecordFromClipboard;

        /// <summary>
        /// Перед вставкой записи из буфера обмена.
        /// </summary>
        event Action<BrarovoGridClipboard.BrarovoClipboardOperationInfo> BeforePasteRecordFromClipboard;

        /// <summary>
        /// Событие изменения фокуса в таблице.
        /// </summary>
        event Action<int> FocusedRowChanged;

        #endregion
    }
}
