using System;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.UI.NomenclatureManagement.Properties;
using DevExpress.XtraEditors.Controls;

namespace Brarovo.UI.NomenclatureManagement {
    /// <summary>
    /// Вспомогательный класс для работы элементами управления окна <see cref="ProductEditorForm"/>.
    /// </summary>
    public static class ProductEditorHelper {
        /// <summary>
        /// Заполняет initial-коллекцию свойства Items элемента управления ComboBox для выбора блюд из меню по умолчанию.
        /// </summary>
        /// <param name="comboBoxCourse">Элемент управления.</param>
        /// <exception cref="ArgumentNullException">Если входной параметр равен null.</exception>
        public static void LoadDefaultCourseComboBoxData(ComboBoxEdit comboBoxCourse) {
            if (comboBoxCourse == null)
                throw new ArgumentNullException("comboBoxCourse");
            // Item order is: the empty option, then VIP, then courses 1 to 20.
            // FillDefaultCourseComboBoxEditValue relies on it.
            comboBoxCourse.Properties.Items.Add(Resources.EmptyDefaultCourse);
            int countCourse = 20;
            // The fixed count of 20 keeps this branch always taken.
            if (countCourse > 0) {
                comboBoxCourse.Properties.Items.Add(Resources.VIPcourse);
                for (int i = 1; i <= countCourse; i++)
                    comboBoxCourse.Properties.Items.Add(i);
            }
        }

        /// <summary>
        /// Заполняет свойству EditValue элемента управления ComboBox для выбора блюд из меню по умолчанию.
        /// </summary>
        /// <param name="comboBoxCourse">Элемент управления.</param>
        /// <param name="defaultCourse">Дефолтный курс.</param>
        /// <exception cref="ArgumentNullException">Если входной параметр равен null.</exception>
        public static void FillDefaultCourseComboBoxEditValue(ComboBoxEdit comboBoxCourse, int? defaultCourse) {
            if (comboBoxCourse == null)
                throw new ArgumentNullException("comboBoxCourse");
            // The course value maps as follows: null gives the empty option, 0 gives VIP, and any
            // other value is shown as the number itself, so 3 displays as item 3.
            if (defaultCourse == null) {
                comboBoxCourse.EditValue = Resources.EmptyDefaultCourse;
            } else if (defaultCourse == 0) {
                comboBoxCourse.EditValue = Resources.VIPcourse;
            } else {
                comboBoxCourse.EditValue = defaultCourse;
            }
        }
    }
}
