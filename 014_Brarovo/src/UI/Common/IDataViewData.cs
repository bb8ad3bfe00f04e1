using System;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Общий интерфейс записи, представляющей категории/блюда для BrarovoDataView.
    /// </summary>
    public interface IDataViewData
    {
        /// <summary>
        /// Идентификатор записи
        /// </summary>
        Guid Id { get; }
        
        /// <summary>
        /// Идентификатор родительской категории
        /// </summary>
        Guid ParentId { get; }

        /// <summary>
        /// Наименование записи
        /// </summary>
        string Name { get; set; }
        
        /// <summary>
        /// Отображение записи
        /// </summary>
        BrarovoDataViewElementVisible ElementVisible { get; }

        /// <summary>
        /// Индекс картинки для записи в <see cref="BrarovoDataView.ImageListForProduct"/>
        /// </summary>
        int ImageIndex { get; }
    }
}
