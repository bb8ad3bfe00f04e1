using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;

using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Представляет собой диалоговое окно выбора подразделения для быстрого копирования данных меню в двух вариантах:
    ///  - копировать данные из подразделения;
    ///  - копировать данные в подразделение.
    /// </summary>
    internal partial class CopyBetweenDepartmensForm : XtraForm
    {
        #region Fields

        /// <summary>
        /// Выбранная операция копирования данных в меню.
        /// </summary>
        private readonly FastMenuCopyOperation operation;

        #endregion

        /// <summary>
        /// Конструктор диалогового окна копирования данных.
        /// </summary>
        public CopyBetweenDepartmensForm(FastMenuCopyOperation operation, CorporationControlRecord selectedCorporationObject) {
            // InitializeComponent sets checkbox mode, so CopyFrom must switch it off here before
            // SetupCorporationTreeControl loads the tree.
            InitializeComponent();
            this.operation = operation;

            if (operation == FastMenuCopyOperation.CopyFrom) {
                Text = Properties.Resources.CopyBetweenDepartmentsFormAlternativeText;
                labelCurrentAction.Text = Properties.Resources.CopyBetweenDepartmentsFormAlternativeLabelText;
                fastMenuCorporationTree.IsCheckBoxMode = false;
            }

            // Setup runs after the mode is fixed, since graying and the selection images both
            // depend on the operation.
            SetupCorporationTreeControl(selectedCorporationObject);
        }

        #region Properties

        /// <summary>
        /// Выбранные пользователем объекты корпорации для копирования быстрого меню. 
        /// Данное поле используется только в случае, когда выбрана операция копирования данных в подразделение.
        /// </summary>
        public IEnumerable<CorporationControlRecord> CheckedRecords { 
            get {
                // CopyFrom leaves the tree in radio mode, and CheckedItems throws there, so only
                // CopyTo may read it; otherwise the result is null.
                return operation == FastMenuCopyOperation.CopyTo ? 
                    fastMenuCorporationTree.CheckedItems : null;
            }
        }

        /// <summary>
        /// Выбранный пользователем объект корпорации, из которого скопируются данные в быстрое меню текущего подразделения. 
        /// Данное поле используется только в случае, когда выбрана операция копирования данных из подразделения.
        /// </summary>
        public CorporationControlRecord CheckedRecord { 
            get {
                // CheckedRecord throws in checkbox mode, so it is read only for CopyFrom; CopyTo
                // gets null.
                return operation == FastMenuCopyOperation.CopyFrom ? 
                    fastMenuCorporationTree.CheckedRecord : null;
            }
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Настраивает контрол иерархии объектов корпорации на требуемые настройки.
        /// </summary>
        /// <param name="selectedCorporationObject">
        /// Объект корпорации, отвечающий текущему выбранному узлу на вкладке быстрого меню.
        /// </param>
        private void SetupCorporationTreeControl(CorporationControlRecord selectedCorporationObject) {
            // Only CopyTo grays the current object; CopyFrom instead grays entries without quick
            // labels.
            fastMenuCorporationTree.GrayCurrentCorporationObject = operation == FastMenuCopyOperation.CopyTo;
            fastMenuCorporationTree.AvailableTypes = new List<Type> {typeof(DepartmentEntity), typeof(RestaurantSection)};
            // The current object can never be picked, so copying onto itself is blocked in both
            // modes.
            fastMenuCorporationTree.UnselectableCorporationObject = selectedCorporationObject;
            // This handler is attached after the control's own MouseDown handler from Setup, so by
            // the time it runs the selection is already updated.
            fastMenuCorporationTree.TreeList.MouseDown += TreeList_MouseDown;
            // LoadData must come last, because visibility and graying read AvailableTypes and
            // UnselectableCorporationObject.
            fastMenuCorporationTree.LoadData();
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Обработчик события <see cref="fastMenuCorporationTree"/>.
        /// </summary>
        private void TreeList_MouseDown(object sender, MouseEventArgs e) {
            // Copy stays enabled only when something is chosen: any checked item in CopyTo, a
            // selected record in CopyFrom.
            buttonCopy.Enabled = fastMenuCorporationTree.IsCheckBoxMode ?
                fastMenuCorporationTree.CheckedItems.Any() :
                fastMenuCorporationTree.CheckedRecord != null;
        }

        #endregion
    }
}
