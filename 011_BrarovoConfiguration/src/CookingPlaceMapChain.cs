using System.ComponentModel;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Brarovo.Data;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using DevExpress.XtraEditors;

namespace Brarovo.Configuration
{
    /// <summary> Вкладка управления типами мест приготовления при редактировании заведения </summary>
    internal partial class CookingPlaceMapChain : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary> Модель вкладки управления типами мест приготовления </summary>
        private CookingPlaceTypes model;

        public CookingPlaceMapChain()
        {
            InitializeComponent();
        }

        /// <summary> Событие изменения модели </summary>
        public event EventHandler Changed;

        /// <summary> Модель вкладки управления типами мест приготовления </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CookingPlaceTypes Model
        {
            get { return model; }
            set
            {
                model = value;
                UpdateUiByModel();
            }
        }

        /// <summary>
        /// Model must be non-null here; assigning null throws.
        /// </summary>
        private void UpdateUiByModel()
        {
            gridMapping.DataSource = model.Items;
            gridMapping.RefreshDataSource();
        }

        /// <summary> Добавление нового типа места приготовления </summary>
        private void AddNewType()
        {
            model.AddNew();
            gridMapping.RefreshDataSource();
            // Assumes AddNew appends the new item at the end of Items, so the last row is the new
            // one and its name cell opens for editing right away.
            gridMapView.FocusedRowHandle = gridMapView.GetRowHandle(model.Items.Count() - 1);
            gridMapView.FocusedColumn = gridColumnPlaceName;
            gridMapView.Focus();
            gridMapView.ShowEditor();
            RaiseChangedEvent();
        }

        /// <summary> Удаление выбранного типа места приготовления </summary>
        private void DeleteSelected()
        {
            var selectedRow = gridMapView.GetFocusedRow<CookingPlaceType>();
            // Refreshes the grid and raises Changed only when the model reports that the removal
            // happened.
            if (selectedRow != null && model.Remove(this, selectedRow))
            {
                gridMapping.RefreshDataSource();
                RaiseChangedEvent();
            }
        }

        /// <summary> Вызов события Changed.  </summary>
        private void RaiseChangedEvent()
        {
            // Changed is raised for additions, removals and cell edits so the host can mark
            // unsaved changes.
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }

        /// <summary> Активирует кнопку Save при редактировании таблицы мапинга типов мест приготовления. </summary>
        private void gridMapView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Cell edits change items inside the model without telling it, so the flag is set
            // here.
            model.IsChanged = true;
            RaiseChangedEvent();
        }

        private void gridMapView_FocusedDataRecordChanged(object sender, FocusedDataRecordChangedEventArgs e)
        {
            // Deletion is enabled only while a row is focused, for example after the last row is
            // removed.
            buttonDeleteType.Enabled = (gridMapView.FocusedRowHandle != GridControl.InvalidRowHandle);
        }
    }
}
