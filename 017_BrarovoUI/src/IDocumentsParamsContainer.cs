using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.Data;

namespace Brarovo.UI
{
    /// <summary>
    /// Интерфейс для контейнера, отвечающего за редактируемые атрибуты документов. У каждого типа документа свой контейнер.
    /// </summary>
    public interface IDocumentsParamsContainer
    {
        /// <summary>
        /// Данное собятие должно срабатывать при изменении значения любого атрибута документа или при изменении любой части целой группы атрибутов
        /// </summary>
        event EventHandler EditedValuesChanged;
        /// <summary>
        /// Takes the documents selected for group editing; each document type has its own
        /// container, so the list should hold only that type.
        /// </summary>
        void SetData(List<AbstractDocument> selectedDocuments);
        /// <summary>
        /// Returns the documents carrying the attribute values edited in this container.
        /// </summary>
        List<AbstractDocument> GetEditedDocuments();
        Control GetControl();
    }
}
