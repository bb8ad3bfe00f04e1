using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Brarovo.UI.Common.Controls.BrarovoGrid;
namespace Brarovo.UI.Common {
	partial class CorporationObjectsControl {
		protected IContainer components;
		private BrarovoGridView gridViewMain;
		protected GridColumn gridColumnName;
		protected GridColumn gridColumnType;
		protected GridColumn gridColumnDescription;
		protected GridColumn gridColumnCode;
		protected GridColumn gridColumnAddress;
		private GridColumn gridColumnJurPerson;
		protected GridColumn gridColumnStores;
		private ImageCollection imageListCorporationObjects;

		protected override void Dispose(bool disposing) {
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new Container();
			var resources = new ComponentResourceManager(typeof(CorporationObjectsControl));
			this.gridViewMain = new BrarovoGridView();
			this.gridColumnName = new GridColumn();
			this.gridColumnType = new GridColumn();
			this.gridColumnDescription = new GridColumn();
			this.gridColumnCode = new GridColumn();
			this.gridColumnAddress = new GridColumn();
			this.gridColumnJurPerson = new GridColumn();
			this.gridColumnStores = new GridColumn();
			this.imageListCorporationObjects = new ImageCollection(this.components);
			((ISupportInitialize)this.gridViewMain).BeginInit();
			((ISupportInitialize)this.imageListCorporationObjects).BeginInit();
			((ISupportInitialize)this).BeginInit();
			this.SuspendLayout();
			//
			// gridViewMain
			//
			this.gridViewMain.AllowCopy = false;
			this.gridViewMain.AllowCut = false;
			this.gridViewMain.AllowPaste = false;
			this.gridViewMain.Appearance.FixedLine.BackColor = Color.FromArgb(224, 224, 224);
			this.gridViewMain.Appearance.FixedLine.ForeColor = Color.FromArgb(224, 224, 224);
			this.gridViewMain.Appearance.FixedLine.Options.UseBackColor = true;
			this.gridViewMain.Appearance.FixedLine.Options.UseForeColor = true;
			this.gridViewMain.Appearance.FocusedCell.BackColor = Color.LightSteelBlue;
			this.gridViewMain.Appearance.FocusedCell.ForeColor = Color.Black;
			this.gridViewMain.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridViewMain.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridViewMain.Appearance.FocusedRow.BackColor = Color.LightSteelBlue;
			this.gridViewMain.Appearance.FocusedRow.ForeColor = Color.Black;
			this.gridViewMain.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridViewMain.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridViewMain.Appearance.HideSelectionRow.BackColor = Color.LightSteelBlue;
			this.gridViewMain.Appearance.HideSelectionRow.ForeColor = Color.Black;
			this.gridViewMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridViewMain.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridViewMain.Appearance.HorzLine.BackColor = Color.FromArgb(245, 245, 245);
			this.gridViewMain.Appearance.HorzLine.ForeColor = Color.FromArgb(245, 245, 245);
			this.gridViewMain.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridViewMain.Appearance.HorzLine.Options.UseForeColor = true;
			this.gridViewMain.Appearance.OddRow.BackColor = Color.FromArgb(245, 245, 245);
			this.gridViewMain.Appearance.OddRow.Options.UseBackColor = true;
			this.gridViewMain.Appearance.SelectedRow.BackColor = Color.LightSteelBlue;
			this.gridViewMain.Appearance.SelectedRow.ForeColor = Color.Black;
			this.gridViewMain.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridViewMain.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridViewMain.Appearance.VertLine.BackColor = Color.FromArgb(224, 224, 224);
			this.gridViewMain.Appearance.VertLine.ForeColor = Color.FromArgb(224, 224, 224);
			this.gridViewMain.Appearance.VertLine.Options.UseBackColor = true;
			this.gridViewMain.Appearance.VertLine.Options.UseForeColor = true;
			this.gridViewMain.BorderStyle = BorderStyles.Simple;
			this.gridViewMain.Columns.AddRange(new GridColumn[] {
				this.gridColumnName,
				this.gridColumnType,
				this.gridColumnDescription,
				this.gridColumnCode,
				this.gridColumnAddress,
				this.gridColumnJurPerson,
				this.gridColumnStores});
			this.gridViewMain.GridControl = this;
			this.gridViewMain.Name = "gridViewMain";
			this.gridViewMain.OptionsMenu.EnableColumnMenu = false;
			this.gridViewMain.OptionsMenu.EnableFooterMenu = false;
			this.gridViewMain.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewMain.OptionsView.EnableAppearanceOddRow = true;
			this.gridViewMain.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
			//
			// gridColumnName
			//
			resources.ApplyResources(this.gridColumnName, "gridColumnName");
			this.gridColumnName.FieldName = "Name";
			this.gridColumnName.MinWidth = 60;
			this.gridColumnName.Name = "gridColumnName";
			this.gridColumnName.OptionsColumn.AllowMove = false;
			//
			// gridColumnType
			//
			resources.ApplyResources(this.gridColumnType, "gridColumnType");
			this.gridColumnType.FieldName = "CorporatedTypeStr";
			this.gridColumnType.MinWidth = 70;
			this.gridColumnType.Name = "gridColumnType";
			this.gridColumnType.OptionsColumn.AllowEdit = false;
			this.gridColumnType.OptionsColumn.AllowMove = false;
			this.gridColumnType.OptionsColumn.ReadOnly = true;
			//
			// gridColumnDescription
			//
			resources.ApplyResources(this.gridColumnDescription, "gridColumnDescription");
			this.gridColumnDescription.FieldName = "Description";
			this.gridColumnDescription.MinWidth = 100;
			this.gridColumnDescription.Name = "gridColumnDescription";
			this.gridColumnDescription.OptionsColumn.AllowMove = false;
			//
			// gridColumnCode
			//
			resources.ApplyResources(this.gridColumnCode, "gridColumnCode");
			this.gridColumnCode.FieldName = "DepartmentId";
			this.gridColumnCode.MinWidth = 50;
			this.gridColumnCode.Name = "gridColumnCode";
			this.gridColumnCode.OptionsColumn.AllowMove = false;
			//
			// gridColumnAddress
			//
			resources.ApplyResources(this.gridColumnAddress, "gridColumnAddress");
			this.gridColumnAddress.FieldName = "Address";
			this.gridColumnAddress.MinWidth = 50;
			this.gridColumnAddress.Name = "gridColumnAddress";
			this.gridColumnAddress.OptionsColumn.AllowMove = false;
			//
			// gridColumnJurPerson
			//
			resources.ApplyResources(this.gridColumnJurPerson, "gridColumnJurPerson");
			this.gridColumnJurPerson.FieldName = "JurPerson";
			this.gridColumnJurPerson.MinWidth = 100;
			this.gridColumnJurPerson.Name = "gridColumnJurPerson";
			this.gridColumnJurPerson.OptionsColumn.AllowEdit = false;
			this.gridColumnJurPerson.OptionsColumn.AllowMove = false;
			this.gridColumnJurPerson.OptionsColumn.ReadOnly = true;
			//
			// gridColumnStores
			//
			resources.ApplyResources(this.gridColumnStores, "gridColumnStores");
			this.gridColumnStores.FieldName = "Stores";
			this.gridColumnStores.MinWidth = 150;
			this.gridColumnStores.Name = "gridColumnStores";
			this.gridColumnStores.OptionsColumn.AllowEdit = false;
			this.gridColumnStores.OptionsColumn.AllowMove = false;
			this.gridColumnStores.OptionsColumn.ReadOnly = true;
			//
			// imageListCorporationObjects
			//
			this.imageListCorporationObjects.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageListCorporationObjects.ImageStream");
			//
			// CorporationObjectsControl
			//
			this.DataViewState = BrarovoDataViewState.TreeList;
			this.EmbeddedNavigator.Name = "";
			resources.ApplyResources(this, "$this");
			this.MainView = this.gridViewMain;
			this.Name = "brarovoDataView";
			this.ViewCollection.AddRange(new BaseView[] {
				this.gridViewMain});
			((ISupportInitialize)this.gridViewMain).EndInit();
			((ISupportInitialize)this.imageListCorporationObjects).EndInit();
			((ISupportInitialize)this).EndInit();
			this.ResumeLayout(false);
		}
	}
}
