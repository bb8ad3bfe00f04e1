/*
 * Wizard page, marked as the last one, where the user sets the price dynamics date ranges.
 * ModelToUi takes the model stored in the wizard under PriceDynamicsPeriodsProperty, or a fresh
 * one, and subscribes to it. UiToModel writes the model back and unsubscribes, so the two calls
 * must alternate to avoid duplicate handlers.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.Framework.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI.Foodcost
{
	internal partial class PriceDynamicsDatePeriodsPage : FoodcostWizardPage
	{
		public const string PriceDynamicsPeriodsProperty = "PriceDynamicsPeriodsMode";

		protected PriceDynamicsDatePeriodsPage()
		{
			InitializeComponent();
		}

		public PriceDynamicsDatePeriodsPage(FoodcostWizardModel wizardModel, FoodcostWizardPage prevPage) : base(wizardModel, prevPage)
		{
			InitializeComponent();
			SetupFonts();
		}

		public override void UiToModel()
		{
			wizardModel.Set(PriceDynamicsPeriodsProperty, datePeriodsControl.Model);
			datePeriodsControl.Model.Changed -= DatePeriodsChanged;
		}

		public override void ModelToUi()
		{
			datePeriodsControl.Model = wizardModel.Get<PriceDynamicsDatePeriodsModel>(PriceDynamicsPeriodsProperty) ?? new PriceDynamicsDatePeriodsModel();
			datePeriodsControl.Model.Changed += DatePeriodsChanged;
		}

		public override bool IsLastPage
		{
			get { return true; }
		}

		public override bool NextButtonEnabled()
		{
			// Finishing is allowed only in standard mode or when the custom ranges have no errors.
			return datePeriodsControl.Model.IsValid;
		}

		private void SetupFonts()
		{
			SetHeader(labelHeader);
			SetSubHeader1(labelSubHeader);

			datePeriodsControl.SetupFontsForWizard();
		}

		private void DatePeriodsChanged(object sender, EventArgs<ISet<PriceDynamicsDatePeriodsChange>> e)
		{
			// Every model change, whatever its kinds, is passed on as a page change.
			RaiseChanged();
		}
	}
}
