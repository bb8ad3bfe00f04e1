using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI.NomenclatureManagement {

    /// <summary>
    /// Кастомизированный контрол для иерархии объектов корпорации на форме быстрого копирования меню.
    /// </summary>
    internal class FastMenuCorporationObjectControl: CorporationObjectsControl {
        #region Constants

        /// <summary>
        /// Состояние картинки в иерархии объектов корпорации, не имеющей выбора (радио-кнопка).
        /// </summary>
        private const Int32 RadioButtonUnchecked = 0;

        /// <summary>
        ///  Состояние картинки в иерархии объектов корпорации, имеющей выбор (радио-кнопка).
        /// </summary>
        private const Int32 RadioButtonChecked = 1;

        /// <summary>
        /// Состояние картинки в иерархии объектов корпорации, не имеющей выбор (чекбокс).
        /// </summary>
        private const Int32 CheckboxUnchecked = 2;

        /// <summary>
        ///  Состояние картинки в иерархии объектов корпорации, имеющей выбор (чекбокс).
        /// </summary>
        private const Int32 CheckboxChecked = 3;

        #endregion

        #region Fields

        /// <summary>
        /// Вспомогательный список, в котором хранятся ресурсы для картинок состояний радиокнопок и чекбоксов.
        /// </summary>
        private readonly ImageCollection imageCollectionButtons = new ImageCollection();

        /// <summary>
        /// Множество записей в иерархии объектов корпорации, отмеченных пользователем для операции "Копировать в".
        /// </summary>
        private readonly IList<CorporationControlRecord> checkedItems = new List<CorporationControlRecord>();

        /// <summary>
        /// Множество записей в иерархии объектов корпорации, отмеченных пользователем для операции "Копировать в",
        /// но при этом среди всех их вложенных подразделений в данном множестве будут присутствовать только подразделения, 
        /// в которых все дочерние подразделения отмечены пользователем.
        /// <see cref="CorporationControlRecord"/>
        /// </summary>
        private readonly IList<CorporationControlRecord> parentsCheckedItems = new List<CorporationControlRecord>();

        /// <summary>
        /// Объект корпорации, выбранный пользователем для операции "Копировать из".
        /// </summary>
        private CorporationControlRecord checkedRecord;

        #endregion

        /// <summary>
        /// Конструктор контрола.
        /// </summary>
        public FastMenuCorporationObjectControl() {
            // добавляется изображения состояний радио-кнопок и чекбоксов
            imageCollectionButtons.Images.Add(Properties.Resources.radiobuttonUnchecked);
            // The images are added in the order of the index constants: radio off 0, radio on 1,
            // checkbox off 2, checkbox on 3. Reordering them would break treeList_GetStateImage.
            imageCollectionButtons.Images.Add(Properties.Resources.radioButtonChecked);
            imageCollectionButtons.Images.Add(Properties.Resources.checkBoxUnchecked);
            imageCollectionButtons.Images.Add(Properties.Resources.checkBoxChecked);
            // Setup is skipped in the designer, so it never touches TreeList there.
            if (VsHelper.IsDesigntime) {
                return;
            }
            Setup();
        }

        #region Public fields

        /// <summary>
        /// Флаг, показывающий, необходимо ли делать серым объект корпорации, соответствующий текущей странице быстрого меню.
        /// </summary>
        public bool GrayCurrentCorporationObject { get; set; }

        /// <summary>
        /// Флаг, показывающий, нужно ли использовать чекбоксы или радио-кнопки для выбора в иерархии объектов корпорации.
        /// </summary>
        public bool IsCheckBoxMode { get; set; }

        /// <summary>
        /// Выбранный объект корпорации. Доступно, если поле <see cref="IsCheckBoxMode"/> равно false.
        /// </summary>
        public CorporationControlRecord CheckedRecord {
            get {
                // Each mode has one valid accessor, and the wrong one throws rather than returning
                // stale state.
                if (IsCheckBoxMode) {
                    throw new BrarovoException($"{nameof(CheckedRecord)} property can't be used when {nameof(IsCheckBoxMode)} == true.");
                }
                return checkedRecord;
            }
        }

        /// <summary>
        /// Коллекция отмеченных объектов корпорации. Доступно, если поле <see cref="IsCheckBoxMode"/> равно true.
        /// </summary>
        public IEnumerable<CorporationControlRecord> CheckedItems { 
            get {
                if (!IsCheckBoxMode) {
                    throw new BrarovoException($"{nameof(CheckedItems)} property can't be used when {nameof(IsCheckBoxMode)} == false.");
                }
                // The result is a filtered copy, so callers cannot change the internal list. Group
                // records in parentsCheckedItems are never returned.
                return checkedItems.Where(record => record != null && FilterRecord(record)).ToList();
            }
        }

        /// <summary>
        /// Объект корпорации, выделение которого не будет доступно для выбора.
        /// </summary>
        public CorporationControlRecord UnselectableCorporationObject { get; set; }

        #endregion

        #region public methods

        public new void LoadData() {
            // Nodes are hidden only after the base tree has been filled.
            base.LoadData();
            SetFastMenuCorporationObjectsVisibility(TreeList);
        }

        /// <summary>
        /// Метод, скрывающий подразделения, не имеющие секций в иерархии объектов корпорации на форме быстрого меню.
        /// </summary>
        public static void SetFastMenuCorporationObjectsVisibility(TreeList currentTreeList) {
            // The loop stops at the first node with no record, so nodes after it keep their
            // visibility.
            foreach (TreeListNode node in currentTreeList.GetNodeList()) {
                var record = currentTreeList.GetDataRecordByNode(node) as CorporationControlRecord;
                if (record == null) {
                    return;
                }

                RestaurantSection section = record.Section;
                Department department = record.Department;
                // Groups are hidden only when they have neither a section, a department nor
                // children.
                if (section == null && department == null && !node.HasChildren) {
                    node.Visible = false;
                }
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Метод первоначальной настройки грида.
        /// </summary>
        private void Setup() {
            // таблица ведет себя как в окне выбора объекта корпорации
            SetMode(BrarovoDataViewState.TreeList);

            TreeList.StateImageList = imageCollectionButtons;
            TreeList.OptionsBehavior.Editable = false;
            // The tree is expanded so that child nodes exist for the check and uncheck recursion
            // to visit.
            TreeList.ExpandAll();
            TreeList.Columns[0].SortIndex = 0;
            TreeList.Columns[0].SortOrder = SortOrder.Ascending;
            TreeList.Columns[ColumnType.FieldName].Visible = false;
            TreeList.MouseDown += TreeList_MouseDown;
            TreeList.GetNodeDisplayValue += TreeList_GetNodeDisplayValue;
        }

        /// <summary>
        /// Добавляет к названию секции пометку о наличии у неё индивидуальных меток.
        /// </summary>
        public static void CustomDisplaySection(GetNodeDisplayValueEventArgs e, TreeList treeList) {
            if (treeList == null) {
                return;
            }

            var record = treeList.GetDataRecordByNode(e.Node) as CorporationControlRecord;
            if (record == null) {
                return;
            }
            RestaurantSection section = record.Section;
            if (section == null) {
                return;
            }

            QuickLabels quickLabels = QuickLabelsCache.INSTANCE.GetAllNotDeletedQuickLabelsBySection(section);

            // A non-null quick-labels result is enough for the marker, even if its label list is
            // empty.
            e.Value = section.NameLocal + (quickLabels != null ? Properties.Resources.SectionHasIndividualLabels : string.Empty);
        }

        /// <summary>
        /// Метод, меняющий значения отметки записи в иерархии объектов корпорации.
        /// </summary>
        /// <param name="record">Объект корпорации.</param>
        /// <param name="isParent">Является ли объект корпорации подразделением, имеющим дочерние подразделения.</param>
        private void ToggleRecordCheck(CorporationControlRecord record, bool isParent = false) {
            if (record == null) {
                return;
            }
            if (IsCheckBoxMode) {
                // Parent records are tracked separately so they show as checked without being
                // returned by CheckedItems.
                IList<CorporationControlRecord> collection = isParent ? parentsCheckedItems : checkedItems;
                if (collection.Contains(record)) {
                    collection.Remove(record);
                } else {
                    collection.Add(record);
                }
            } else {
                // In radio mode the toggle only clears the selection, and the click handler sets
                // checkedRecord directly.
                checkedRecord = null;
            }

        }

        /// <summary>
        /// Метод, снимающий отметку со всех дочерних подразделений указанного подразделения.
        /// </summary>
        /// <param name="parentNode">Дочернее подразделение.</param>
        private void UncheckChildren(TreeListNode parentNode) {
            // Children are cleared depth-first before their parent. Each record is removed from
            // only one of the two lists.
            foreach (TreeListNode child in parentNode.Nodes) {
                if (child.HasChildren) {
                    UncheckChildren(child);
                }
                CorporationControlRecord record = ExtractCorporationControlRecordFrom(child);
                if (record == null) {
                    continue;
                }
                if (checkedItems.Contains(record)) {
                    checkedItems.Remove(record);
                } else if (parentsCheckedItems.Contains(record)) {
                    parentsCheckedItems.Remove(record);
                }
            }
        }

        /// <summary>
        /// При отмечании родительского подразделения происходит отмечание всех его дочерних подразделений.
        /// </summary>
        /// <param name="parentNode">Родительское подразделение.</param>
        private void CheckChildren(TreeListNode parentNode) {
            foreach (TreeListNode child in parentNode.Nodes) {
                if (child.HasChildren) {
                    CheckChildren(child);
                    // A nested parent is marked checked only if at least one of its direct
                    // children ended up checked.
                    if (child.Nodes.Any((node => checkedItems.Contains(ExtractCorporationControlRecordFrom(node)))))
                        ToggleRecordCheck(ExtractCorporationControlRecordFrom(child), true);
                }
                CorporationControlRecord record = ExtractCorporationControlRecordFrom(child);
                if (record == null) {
                    continue;
                }
                // Sections and departments are checked unless they are the unselectable current
                // object; records with neither are skipped.
                if ((record.Section != null && !IsSelectedUncheckable(record)) 
                    || (record.Department != null && !IsSelectedUncheckable(record))) {
                    ToggleRecordCheck(record);
                }
            }
        }

        /// <summary>
        /// Проверяет, было ли отмечено родительское подразделение 
        /// </summary>
        /// <param name="parentNode">Родительское подразделение.</param>
        private void FromParentSeletion(TreeListNode parentNode) {
            CorporationControlRecord record = ExtractCorporationControlRecordFrom(parentNode);
            // The root resets the whole selection. Clicking it again while it is marked clears
            // everything.
            if (parentNode.ParentNode == null) {
                checkedItems.Clear();
                if (!parentsCheckedItems.Contains(record)) {
                    parentsCheckedItems.Clear();
                    CheckChildren(parentNode);
                    parentsCheckedItems.Add(record);
                } else {
                    parentsCheckedItems.Clear();
                }
                
            } else if (parentNode.HasChildren) {
                // A non-root parent first clears its subtree, so a second click acts as a
                // toggle-off.
                UncheckChildren(parentNode);
                if (!parentsCheckedItems.Contains(record)) {
                    CheckChildren(parentNode);
                    if (parentNode.Nodes.Any(node => checkedItems.Contains(ExtractCorporationControlRecordFrom(node)))) {
                        ToggleRecordCheck(record, true);
                    } 
                } else {
                    ToggleRecordCheck(record, true);
                }
            }

            // This is a final sweep so that no path leaves the unselectable object checked.
            var itemsList = checkedItems.Union(parentsCheckedItems).ToList();
            foreach (CorporationControlRecord item in itemsList.Where(IsSelectedUncheckable)) {
                checkedItems.Remove(item);
                parentsCheckedItems.Remove(item);
            }
        }

        /// <summary>
        /// Проверяет, является ли выбранный объект корпорации недоступным для выбора в операции "Копировать быстрое меню в".
        /// </summary>
        public bool IsSelectedUncheckable(CorporationControlRecord item) {
            if (item == null || UnselectableCorporationObject == null) {
                return false;
            }
            // For a section the section is compared; for a department without a section the
            // department is compared.
            return item.Section == null ?
                item.Department != null && item.Department.Equals(UnselectableCorporationObject.Department) :
                item.Section.Equals(UnselectableCorporationObject.Section);
        }

        /// <summary>
        /// При необходимости делает узел серым.
        /// </summary>
        /// <param name="e">Данные для отрисовки ячейки узла в иерархии объектов корпорации.</param>
        /// <returns>Необходимо ли делать серым ячейку узла.</returns>
        private Boolean DrawGrayNode(CustomDrawNodeCellEventArgs e) {
            CorporationControlRecord record = ExtractCorporationControlRecordFrom(e.Node);
            if (record == null) {
                return false;
            }
            RestaurantSection section = record.Section;
            Department department = record.Department;

            // Группы не касаемся
            if (section == null && department == null) {
                return false;
            }

            // In CopyTo mode only the current object is grayed; labels do not matter there.
            if (GrayCurrentCorporationObject) {
                return IsSelectedUncheckable(record);
            }

            // Если секция, то нужно проверить у секции метки
            if (section != null) {
                QuickLabels quickLabels = QuickLabelsCache.INSTANCE.GetAllNotDeletedQuickLabelsBySection(section);
                // An entry with no quick labels is gray because the radio click ignores it in
                // CopyFrom.
                if (quickLabels == null || !quickLabels.Labels.Any() || IsSelectedUncheckable(record)) {
                    return true;
                }
            } else {
                QuickLabels quickLabels = QuickLabelsCache.INSTANCE.GetAllNotDeletedQuickLabelsByDepartment(department);
                if (quickLabels == null || !quickLabels.Labels.Any() || IsSelectedUncheckable(record)) {
                    return true;
                }
            }
            
            return false;
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// При необходимости делает узел серым.
        /// </summary>
        /// <param name="e">Данные для отрисовки ячейки узла в иерархии объектов корпорации.</param>
        protected override void TreeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e) {
            e.Appearance.ForeColor = DrawGrayNode(e) ? System.Drawing.Color.Gray : System.Drawing.Color.Black;
        }

        private void TreeList_GetNodeDisplayValue(object sender, GetNodeDisplayValueEventArgs e) {
            CustomDisplaySection(e, TreeList);
        }

        /// <summary>
        /// Обработчик события нажатия на узел в иерархии объектов корпорации.
        /// </summary>
        private void TreeList_MouseDown(object sender, MouseEventArgs e) {
            TreeListHitInfo info = TreeList.CalcHitInfo(e.Location);
            // Only a click on the state image or the row indicator changes the selection; clicks
            // on text do nothing.
            if (info.HitInfoType != HitInfoType.StateImage && info.HitInfoType != HitInfoType.RowIndicator) {
                return;
            }
            CorporationControlRecord record = ExtractCorporationControlRecordFrom(info.Node);
            if (record == null || IsSelectedUncheckable(record)) {
                return;
            }
            // A click on a section or department toggles just that node. Clicks on other types act
            // as parent-level selection in checkbox mode only.
            if (AvailableTypesFilter(record.Entity)) {
                if (IsCheckBoxMode) {
                    // Unchecking any child drops the parent's marker so the parent does not show
                    // as fully checked.
                    if (info.Node.ParentNode != null) {
                        CorporationControlRecord parentRecord = ExtractCorporationControlRecordFrom(info.Node.ParentNode);
                        if (parentsCheckedItems.Contains(parentRecord)) {
                            parentsCheckedItems.Remove(parentRecord);
                        }
                    }
                    ToggleRecordCheck(record);
                } else {
                    RestaurantSection section = record.Section;
                    Department department = record.Department;

                    QuickLabels quickLabels = section != null ? 
                        QuickLabelsCache.INSTANCE.GetAllNotDeletedQuickLabelsBySection(section) : 
                        QuickLabelsCache.INSTANCE.GetAllNotDeletedQuickLabelsByDepartment(department);

                    // выбрасывается, если присутствует секция без меток/подразделение без дефолтных меток
                    if (quickLabels != null && quickLabels.Labels.Any()) {
                        checkedRecord = record;
                    }
                }
            } else if (IsCheckBoxMode) {
                FromParentSeletion(info.Node);
            } 
            TreeList.Refresh();
        }

        /// <summary>
        /// Устанавливает необходимый индекс картинки для узла.
        /// </summary>
        protected override void treeList_GetStateImage(object sender, GetStateImageEventArgs e) {
            // The unchecked image is the default for nodes that return early.
            e.NodeImageIndex = IsCheckBoxMode ? CheckboxUnchecked : RadioButtonUnchecked;
            if (TreeList == null) {
                return;
            }
            var record = ExtractCorporationControlRecordFrom(e.Node);
            if (record == null) {
                return;
            }
            if (IsCheckBoxMode) {
                if (checkedItems.Contains(record) || parentsCheckedItems.Contains(record)) {
                    e.NodeImageIndex = CheckboxChecked;
                }
            } else if (record.Equals(checkedRecord)) {
                    e.NodeImageIndex = RadioButtonChecked;
            }
        }

        #endregion
    }
}
