/*
 * Property page for a department. It shows the EGAIS tab only when that regional feature is
 * allowed, and wires its child controls so their edits mark the page or corporation model as
 * changed. UpdateUiByModel pushes department data into the accounting, write-off map, sales-limit
 * and EGAIS controls. CreateRows supplies the department grid rows.
 */
#region

using System;
using Brarovo.UI.Common;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab.ViewInfo;
using Brarovo.Common;
using Brarovo.Common.Licensing;
// using Brarovo.Configuration.Accounting; -- names no namespace of the client
// using Brarovo.Configuration.Common; -- names no namespace of the client
using Brarovo.Configuration.Properties;
using Brarovo.Configuration.Restaurant.CountrySettings;
// using Brarovo.Configuration.SalesDataExport; -- names no namespace of the client
using Brarovo.Data;
// using Brarovo.Data.Entities; -- names no namespace of the client
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Validation;

#endregion

namespace Brarovo.Configuration
{
	internal partial class DepartmentPropertyPage : DepartmentEntityPropertyPage
	{
		public DepartmentPropertyPage()
		{
			InitializeComponent();
			// In the designer no model or licensing data exists, so construction stops before the
			// feature check.
			if(VsHelper.IsDesigntime)
			{
				return;
			}

            xtraTabPageEgaisSettings.PageVisible = RegionalFeatureIdExtensions.IsFeatureAllowed(RegionalFeatureId.EGAIS);
        }

        private Department Department
        {
            get { return DepartmentModel.Department; }
        }

        private DepartmentPropertyPageModel DepartmentModel
	    {
	        get { return (DepartmentPropertyPageModel)Model; }
	    }

	    protected override void DoInitialize()
		{
			base.DoInitialize();
			// Accounting edits mark the page model as changed, while write-off map edits mark the
			// corporation model.
			accountingPropertiesControl.Changed += (s, e) => Model.IsChanged = true;
			writeOffPlaceMap.Changed += (s, e) => CorporationControlModel.IsChanged = true;
			egaisConnectionSettingsPage.Changed += UpdateEgaisConnectionSettings;
			daysWithoutSalesLimitCtrl.EditValueChanged += UpdateDaysWithoutSalesLimitSettings;
		}

		protected override void UpdateUiByModel()
		{
			base.UpdateUiByModel();
			accountingPropertiesControl.Enabled = true;
			accountingPropertiesControl.Refresh(Department);
            
			groupControlCookingMap.Enabled = true;
			writeOffPlaceMap.Model = DepartmentModel.WriteOffPlaceMapModel;
            
            daysWithoutSalesLimitCtrl.Enabled = true;
            daysWithoutSalesLimitCtrl.DaysWithoutSalesLimit = DepartmentModel.DaysWithoutSalesLimit;

            egaisConnectionSettingsPage.SetDepartment(Department);
            // EGAIS settings are checked against all chain or RMS departments, not only this one.
            egaisConnectionSettingsPage.Validate(MultiDepartments.Instance.ChainOrRmsDepartmentsAll.ToList());
        }

		protected override PropertyPageRows CreateRows()
		{
            // The lambda lets the rows read whichever Model is current, not the one present at
            // creation.
            return new DepartmentPropertyPageRows(() => Model, propertyGrid);
		}

		private void UpdateDaysWithoutSalesLimitSettings(object sender, EventArgs e)
		{
			CorporationControlModel.IsChanged = true;
            // The property is flagged by name before its new value is copied from the control.
            DepartmentModel.SetChanged(nameof(DepartmentModel.DaysWithoutSalesLimit));
            DepartmentModel.DaysWithoutSalesLimit = daysWithoutSalesLimitCtrl.DaysWithoutSalesLimit;
		}

        private void UpdateEgaisConnectionSettings(object sender, EventArgs e)
        {
            Model.IsChanged = true;
            // Only changes raised by the EGAIS page itself trigger revalidation and copying its
            // settings back onto the department.
            if (Equals(sender, egaisConnectionSettingsPage))
            {
                egaisConnectionSettingsPage.Validate(MultiDepartments.Instance.ChainOrRmsDepartmentsAll.ToList());
                Department.EgaisConnectionsSettings = egaisConnectionSettingsPage.GetConnectionsSettings();
            }
        }
    }
}
