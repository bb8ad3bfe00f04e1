/*
 * Shows a grid of minimum prices under a header label, both filled from a FoodcostMinPricesModel.
 * Setting Model moves the Changed subscription from the old model to the new one and repaints at
 * once. Each later Changed event repaints again through ApplyModel. GetGridViewForExcelExport
 * strips markup tags and single quotes from the caption and hands the result to the view as the
 * export header.
 */
using System.ComponentModel;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Foodcost.PriceManagement;
using Brarovo.UI.Properties;

namespace Brarovo.UI.Foodcost
{
	public partial class FoodcostMinPricesControl : XtraUserControl
	{
		public FoodcostMinPricesControl()
		{
			InitializeComponent();
			if( VsHelper.IsDesigntime )
				return;
			gridPriceLists.SetDefaultCurrencyCaption( columnPricePerUnit );
			gridPriceLists.SetDefaultCurrencyCaption( columnPrice );
		}

		private FoodcostMinPricesModel model;
		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		internal FoodcostMinPricesModel Model
		{
			get { return model; }
			set
			{
				// Unsubscribing first stops a replaced model from still refreshing this control
				// when it changes.
				if( model != null )
					model.Changed -= model_Changed;
				model = value;
				if( model != null )
					model.Changed += model_Changed;
				ApplyModel();
			}
		}

		private void ApplyModel()
		{
			if( Model == null )
			{
				labelHeader.Text = string.Empty;
				gridPriceLists.DataSource = null;
			}
			else
			{
				labelHeader.Text = Model.Caption;
				gridPriceLists.DataSource = Model.DataSource;
			}
			gridPriceLists.RefreshDataSource();
		}

		public GridView GetGridViewForExcelExport()
		{
			var caption = Model?.Caption ?? string.Empty;
			// The lazy pattern removes each tag on its own, so "<b>'Milk'</b>" becomes "Milk".
			var clearCaption = Regex.Replace( caption, "<.*?>|'", string.Empty );
			gridViewPriceLists.ExcelExportGridHeader = clearCaption;
			return gridViewPriceLists;
		}

		private void model_Changed( object sender, System.EventArgs e )
		{
			ApplyModel();
		}
	}
}
