/*
 * Shows product sale prices over a chosen period, broken down by a date detail level and
 * optionally by one department. Refresh asks the products service for prices, flattens the
 * date-keyed answer into rows held in one shared list, and binds that list to the grid. Print
 * builds a report from the same list. Rows for products not included in the menu are drawn with a
 * struck-out name and no price.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Reports;
using Brarovo.UI.PrintTemplates.Reports.SalePriceChange;
using DateDetalization = Brarovo.Data.DateDetalization;

namespace Brarovo.UI {
	/// <summary>
	/// Контрол, позволяет отображать отчет по изменению цен продуктов
	/// </summary>
	public partial class SalePriceReportControl : XtraUserControl
	{
		/// <summary>
		/// The same instance is bound to the grid and read by Print; a refresh clears and refills
		/// it in place, so Print shows whatever the last successful refresh loaded.
		/// </summary>
		private readonly List<SalePriceReportRecord> dataSource = new List<SalePriceReportRecord>();
		/// <summary>
		/// Cached struck-out copy of the cell font, owned by this control and disposed together
		/// with it.
		/// </summary>
		private System.Drawing.Font strikeoutFont;

		/// <summary>
		/// Создает объект класса SalePriceReportControl
		/// </summary>
		public SalePriceReportControl()
		{
			InitializeComponent();
			//it is need for date detalization filter
			comboBoxDateDetalization.Properties.Items.AddRange(DateDetalization.AllExceptTotal());
			// Must follow the AddRange above; the first entry becomes the default detail level
			// sent to the service.
			comboBoxDateDetalization.SelectedIndex = 0;
			//restaurant section need for department comboBox
			dropDownDepartment.AvailableTypes = new List<Type> { typeof(DepartmentEntity) };
			dropDownDepartment.MultiCheck = false;
			// Lists entries with no department, and departments whose hierarchy holds at least one
			// store.
			dropDownDepartment.RecordFilter = record => record.Department == null || ((DepartmentEntity) record.Department).GetDepartmentStoresByHierarchy().Any();
			periodControl.DateFrom = DateTime.Now.AddMonths(-1);
			periodControl.DateTo = DateTime.Now;
			// Under RMS the department chooser is hidden, yet the refresh call still passes its
			// first checked entity.
			if (VisualConfiguration.INSTANCE.IsRMS) {
				labelDepartment.Visible = false;
				dropDownDepartment.Visible = false;
			}
			gvMain.CustomDrawCell += gvMain_CustomDrawCell;
			Disposed += (s, args) => strikeoutFont?.Dispose();
		}

		void gvMain_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
			// Rows included in the menu keep their normal look; only the other rows are restyled
			// below.
			var row = (SalePriceReportRecord)gvMain.GetRow(e.RowHandle);
			if (row is null || row.IsIncludedInMenu) {
				return;
			}

			if (Equals(e.Column, gridColumnProduct)) {
				var baseFont = e.Appearance.Font;
				// Rebuilt only when the cell font's name, size or unit changes, e.g. going from
				// 8.25 to 10 pt disposes the old font and makes a new one; otherwise every draw
				// reuses it.
				if (strikeoutFont == null || strikeoutFont.Name != baseFont.Name || strikeoutFont.Size != baseFont.Size || strikeoutFont.Unit != baseFont.Unit) {
					strikeoutFont?.Dispose();
					strikeoutFont = new System.Drawing.Font(baseFont, System.Drawing.FontStyle.Strikeout);
				}
				e.Appearance.Font = strikeoutFont;
			} else if (Equals(e.Column, gridColumnSalePrice)) {
				// Hides the price only on screen; the value stays in the record and appears in the
				// print.
				e.DisplayText = string.Empty;
			}
		}

		private void buttonRefresh_Click(object sender, EventArgs e)
		{
			var call = new AsyncCallHelper<Dictionary<DateTime, HashSet<PriceListItem>>>();
			//send request 
			IServiceMethodCall<Dictionary<DateTime, HashSet<PriceListItem>>> serviceCall = ServiceClientFactory.ProductsService.GetSalePricesByPeriod(periodControl.DateFrom, periodControl.DateTo,(DateDetalization)comboBoxDateDetalization.SelectedItem,dropDownDepartment.FirstCheckedDepartmentEntity);
			// On a failed call the list and the grid keep their previous data.
			if (call.Call(serviceCall))//answer from server is good
			{
				dataSource.Clear();
				// Produces one row per price per date, so two dates with 3 and 1 prices give 4
				// rows; the grid then sorts them by Date.
				foreach (DateTime date in call.Value.Keys) {
					foreach (PriceListItem item in call.Value[date]) {
						dataSource.Add(new SalePriceReportRecord(date, item.Product, item.Price.GetValueOrFakeDefault(), item.Included));
					}
				}

				// The bound list raises no change events, so the grid must be told to reload.
				brarovoGrid.DataSource = dataSource;
				brarovoGrid.RefreshDataSource();
			}
		}

		private void buttonPrint_Click(object sender, EventArgs e)
		{
			var selectedRestaurantSection = dropDownDepartment.FirstCheckedDepartmentEntity;
			var restaurantSectionName = selectedRestaurantSection?.NameLocal ?? string.Empty;
			// The header takes the period currently set in the controls, even if it was changed
			// after the last refresh.
			var containerProps = new SalePriceChangeTemplateProperties(
				periodControl.DateFrom, periodControl.DateTo,
				restaurantSectionName, CompanySetup.INSTANCE.CompanyName);
			var list = new List<SalePriceChangeTemplateItem>();
			foreach (SalePriceReportRecord item in dataSource) {
				list.Add(new SalePriceChangeTemplateItem(item.Date, item.ProductName, item.SalePrice, item.IsIncludedInMenu));
			}
			var container = new SalePriceChangeTemplateContainer(containerProps, list);
			PrintTemplateProvider.Instance.ShowReport(container, false);
		}
	}

    /// <summary>
    /// Запись об изменении цены на приготавливаемые продукты
    /// </summary>
    public class SalePriceReportRecord
    {
       /// <summary>
       /// May be null, in which case ProductName yields an empty string.
       /// </summary>
       private Product product;

        /// <summary>
        /// Конструктор класса SalePriceReportRecord
        /// </summary>

        public SalePriceReportRecord(DateTime date, Product product, decimal salePrice, bool isIncludedInMenu) {
            Date = date;
            this.product = product;
            SalePrice = salePrice;
	        IsIncludedInMenu = isIncludedInMenu;
        }

        /// <summary>
        /// цена продукции
        /// </summary>
        public decimal SalePrice { get; set; }

        /// <summary>
        /// начало действия цены
        /// </summary> 
        public DateTime Date { get; set; }

	    /// <summary>
	    /// Drives the custom drawing: false strikes out the name and blanks the price.
	    /// </summary>
	    public bool IsIncludedInMenu { get; set; }

	    /// <summary>
        /// Название продукта
        /// </summary>
        public string ProductName {
            get {
               return product != null ? product.NameLocal : "";
            }
        }
    }
}
