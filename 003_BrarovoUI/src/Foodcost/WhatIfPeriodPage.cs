/*
 * Final page of the food-cost wizard, where the user picks the what-if analysis period. UiToModel
 * copies the period control's interval and both dates into the shared wizard model under three
 * keys. ModelToUi reads the same keys back, so a page that is left and revisited shows the earlier
 * choice.
 */
using System;
using System.Windows.Forms;
using Brarovo.UI.Common;
using Brarovo.UI.WorkingTime;

namespace Brarovo.UI.Foodcost
{
	internal partial class WhatIfPeriodPage : FoodcostWizardPage
	{
	    /// <summary> Ключ свойства модели интервала </summary>
	    public const string IntervalProperty = "WhatIfPeriodIntervalProperty";
	    
        /// <summary> Ключ свойства модели выбранной даты начала </summary>
        public const string DateFromProperty = "WhatIfPeriodDateFromProperty";

        /// <summary> Ключ свойства модели выбранной даты конца </summary>
        public const string DateToProperty = "WhatIfPeriodDateToProperty";

        protected WhatIfPeriodPage()
            : base()
        {
            InitializeComponent();
        }

        public WhatIfPeriodPage(FoodcostWizardModel wizardModel, FoodcostWizardPage prevPage) 
            : base(wizardModel, prevPage)
        {
            InitializeComponent();
            // SetHeader receives labelHeader, so it must run after InitializeComponent has created
            // that label.
            SetHeader(labelHeader);
        }

        public override void UiToModel()
        {
            wizardModel.Set(IntervalProperty, periodControl.Interval);
            wizardModel.Set(DateFromProperty, periodControl.DateFrom);
            wizardModel.Set(DateToProperty, periodControl.DateTo);
        }

        public override void ModelToUi()
        {
            // When the model has no stored value, the defaults are the current-month interval, a
            // start one month before today and an end of yesterday.
            periodControl.SetDate(wizardModel.Get(IntervalProperty, DateTimeInterval.CurrentMonth),
                wizardModel.Get(DateFromProperty, DateTime.Today.AddMonths(-1)),
                wizardModel.Get(DateToProperty, DateTime.Today.AddDays(-1)));
        }

        /// <summary>
        /// Returning true marks this page as the wizard's end.
        /// </summary>
        public override bool IsLastPage
        {
            get { return true; }
        }

		#region Windows Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
