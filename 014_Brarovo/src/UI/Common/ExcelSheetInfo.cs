using System.Collections;
using System.Collections.Generic;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Класс, содержащий информацию об одном из excel отчетов
    /// </summary>
    public class ExcelSheetInfo
    {
        /// <summary>
        /// Таблица с данными
        /// </summary>
        public IList Data
        {
            get; private set;
        }

        /// <summary>
        /// Название закладки экселевского отчета
        /// </summary>
        public string Caption
        {
            get;
            private set;
        }

        /// <summary>
        /// Описание закладок слева от строки и столбцов таблицы
        /// </summary>
        public IList<string> CaptionDetails
        {
            get;
            private set;
        }

        /// <summary>
        /// Конструктор со ячейками описаний
        /// </summary>
        /// <param name="data">Данные о таблице</param>
        /// <param name="caption">Описание таблицы</param>
        /// <param name="captionDetails">Описание слева от строки и столбцов таблицы</param>
        public ExcelSheetInfo(IList data, string caption, IList<string> captionDetails)
            : this(data, caption)
        {
            // Stays null when the two-argument constructor is used, so readers have to allow for a
            // null CaptionDetails.
            CaptionDetails = captionDetails;
        }

        /// <summary>
        /// Конструктор без ячеек описаний
        /// </summary>
        /// <param name="data">Данные о таблице</param>
        /// <param name="caption">Описание таблицы</param>
        public ExcelSheetInfo(IList data, string caption)
        {
            // Stored as given, without null checks. The list is the caller's instance, not a copy,
            // so later changes to it show here.
            Data = data;
            Caption = caption;
        }
    }
}
