using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.Configuration
{
	/// <summary>
	/// Grid of the cooking place types of a department: name, cooking times, main and additional
	/// sections, fiscal section and consignor. The group and section editors derive from it.
	/// </summary>
	public class CookingPlaceMap : XtraUserControl
	{
		protected ICookingPlaceMapModel myModel;

		protected BrarovoGrid gridMapping;
		protected BrarovoGridView gridMapView;
		protected GridColumn gridColumnPlaceName;
		protected GridColumn gridColumnCookingTime;
		protected GridColumn gridColumnCookingTimePeak;
		protected GridColumn gridColumnSection;
		protected GridColumn gridColumnFiscalSection;
		protected GridColumn gridColumnCommittent;
		protected RepositoryItemComboBox comboBoxSection;
		protected RepositoryItemComboBox comboBoxCommittent;
		protected RepositoryItemComboBox comboBoxFiscalGroup;

		public CookingPlaceMap()
		{
			comboBoxSection = new RepositoryItemComboBox();
			comboBoxCommittent = new RepositoryItemComboBox();
			comboBoxFiscalGroup = new RepositoryItemComboBox();
			gridMapping = new BrarovoGrid();
			gridMapView = new BrarovoGridView();
			gridColumnPlaceName = CreateColumn("PlaceName", "PlaceName", null);
			gridColumnCookingTime = CreateColumn("PlaceCookingTime", "PlaceCookingTime", null);
			gridColumnCookingTimePeak = CreateColumn("PlaceCookingTimePeak", "PlaceCookingTimePeak", null);
			gridColumnSection = CreateColumn("Section", "Section", comboBoxSection);
			gridColumnFiscalSection = CreateColumn("FiscalSection", "FiscalSection", null);
			gridColumnCommittent = CreateColumn("Committent", "Committent", comboBoxCommittent);
			gridColumnFiscalSection.Visible = false;
			gridColumnCommittent.Visible = false;
			gridMapView.Columns.AddRange(new[] { gridColumnPlaceName, gridColumnCookingTime, gridColumnCookingTimePeak, gridColumnSection, gridColumnFiscalSection, gridColumnCommittent });
			gridMapView.GridControl = gridMapping;
			gridMapping.MainView = gridMapView;
			gridMapping.Dock = System.Windows.Forms.DockStyle.Fill;
			gridMapView.CellValueChanged += gridMapView_CellValueChanged;
			Controls.Add(gridMapping);
		}

		private static GridColumn CreateColumn(string fieldName, string caption, RepositoryItem editor)
		{
			return new GridColumn { FieldName = fieldName, Caption = caption, Name = "gridColumn" + fieldName, ColumnEdit = editor, Visible = true };
		}

		/// <summary>
		/// Shows the model's cooking place types and follows the changes of its list.
		/// </summary>
		protected void SetModel(ICookingPlaceMapModel newModel)
		{
			if (myModel != null)
			{
				myModel.DataSourceChanged -= model_DataSourceChanged;
			}
			myModel = newModel;
			if (myModel != null)
			{
				myModel.DataSourceChanged += model_DataSourceChanged;
			}
			gridMapping.DataSource = myModel?.DataSource;
			UpdateSectionsCombo();
		}

		/// <summary>
		/// Refills the section choices from the model (departments' sections change elsewhere on the page).
		/// </summary>
		public void UpdateSectionsCombo()
		{
			comboBoxSection.Items.Clear();
			if (myModel != null)
			{
				comboBoxSection.Items.AddRange(myModel.GetSectionsComboData().ToList());
			}
		}

		private void model_DataSourceChanged(object sender, EventArgs e)
		{
			gridMapping.DataSource = myModel?.DataSource;
			gridMapping.RefreshDataSource();
		}

		private void gridMapView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			myModel?.SetChanged();
		}
	}
}
