/*
 * Hosts the foodcost wizard. One page at a time fills panelPage, and the Home, Prev and Next
 * buttons move between pages that all share one FoodcostWizardModel. Setting CurrentPage saves the
 * old page to the model and unhooks its Changed event, then shows the new page, loads it from the
 * model and refreshes the buttons. When Next is pressed on the last page, the wizard returns to
 * the start page and opens a new tab for the chosen analysis type.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Properties;

namespace Brarovo.UI.Foodcost
{
	public class FoodcostWizardControl : XtraUserControl
	{
		readonly FoodcostWizardModel model = new FoodcostWizardModel();
		readonly FoodcostWizardPage startPage;

		IContainer components;
		TableLayoutPanel tableLayoutButtons;
		SimpleButton buttonHome;
		SimpleButton buttonPrev;
		SimpleButton buttonNext;
		PanelControl panelPage;

		public FoodcostWizardControl()
		{
			InitializeComponent();

			// At design time no pages are built, so startPage stays null and the panel stays
			// empty.
			if (VsHelper.IsDesigntime)
				return;

			startPage = new FirstWizardPage(model, null);
			CurrentPage = startPage;
		}

		FoodcostWizardPage CurrentPage
		{
			// The setter clears the panel before adding a page, so the panel holds at most one
			// page and SingleOrDefault never finds two.
			get { return panelPage.Controls.OfType<FoodcostWizardPage>().SingleOrDefault(); }
			set
			{
				var current = CurrentPage;
				if (current != null)
				{
					current.Changed -= currentPage_Changed;
					// The page is saved before the panel is cleared, so its input reaches the
					// model whether the user moves forward, back or home.
					current.UiToModel();
				}

				panelPage.Controls.Clear();
				// A null value, such as the base NextPage result, leaves the panel empty and the
				// buttons unchanged.
				if (value == null)
					return;

				panelPage.Controls.Add(value);
				value.Dock = DockStyle.Fill;
				value.ModelToUi();
				UpdateNavigationButtons();
				value.Changed += currentPage_Changed;
			}
		}

		void UpdateNavigationButtons()
		{
			var currentPage = CurrentPage;

			// Home and Prev are disabled on any page without a previous page, which includes the
			// start page.
			buttonHome.Enabled = currentPage.PrevPage != null;
			buttonPrev.Enabled = currentPage.PrevPage != null;
			buttonNext.Enabled = currentPage.NextButtonEnabled();
			buttonNext.Text = currentPage.IsLastPage ? Resources.FoodcostWizardButtonFinish : Resources.FoodcostWizardButtonNext;
		}

		void currentPage_Changed(object sender, EventArgs e)
		{
			UpdateNavigationButtons();
		}

		void buttonNext_Click(object sender, EventArgs e)
		{
			if (CurrentPage.IsLastPage)
			{
				// Switching to the start page first runs UiToModel on the last page. This fills
				// the model before the analysis type is read and the model is handed to the new
				// tab.
				CurrentPage = startPage;

				var analysisType = model.Get<FoodcostAnalysisType>(FirstWizardPage.AnalysisTypeProperty);
				switch (analysisType)
				{
					case FoodcostAnalysisType.PriceDynamics:
						var priceDynamicsControl = new FoodcostPriceDynamicsControl { Model = new FoodcostPriceDynamicsModel(this, model) };
						TabManager.INSTANCE.AddOrSelectPage(priceDynamicsControl, Resources.FoodcostTitlePriceDynamics, Guid.NewGuid().ToString(), ControlExtensions.CheckForClose, 623);
						return;
					case FoodcostAnalysisType.WhatIfSupplier:
					case FoodcostAnalysisType.WhatIfPrices:
						var control = new FoodcostWhatIfControl { Model = new FoodcostWhatIfModel(this, model) };
						var page = new FoodcostWhatIfAnalysisManager(control);

						TabManager.INSTANCE.AddOrSelectPage(page, Resources.FoodcostTitleWhatIf, Guid.NewGuid().ToString(), ControlExtensions.CheckForClose, 624);
						return;
					default:
						throw new UnsupportedEnumValueException<FoodcostAnalysisType>(analysisType);
				}
			}

			CurrentPage = CurrentPage.NextPage();
		}

		void buttonPrev_Click(object sender, EventArgs e)
		{
			CurrentPage = CurrentPage.PrevPage;
		}

		void buttonHome_Click(object sender, EventArgs e)
		{
			CurrentPage = startPage;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			var resources = new ComponentResourceManager(typeof(FoodcostWizardControl));
			tableLayoutButtons = new TableLayoutPanel();
			buttonHome = new SimpleButton();
			buttonPrev = new SimpleButton();
			buttonNext = new SimpleButton();
			panelPage = new PanelControl();
			tableLayoutButtons.SuspendLayout();
			((ISupportInitialize)panelPage).BeginInit();
			SuspendLayout();

			resources.ApplyResources(tableLayoutButtons, "tableLayoutButtons");
			tableLayoutButtons.Controls.Add(panelPage, 1, 1);
			tableLayoutButtons.Controls.Add(buttonHome, 1, 2);
			tableLayoutButtons.Controls.Add(buttonPrev, 3, 2);
			tableLayoutButtons.Controls.Add(buttonNext, 4, 2);
			tableLayoutButtons.Name = "tableLayoutButtons";

			resources.ApplyResources(buttonHome, "buttonHome");
			buttonHome.Name = "buttonHome";
			buttonHome.Click += buttonHome_Click;

			resources.ApplyResources(buttonPrev, "buttonPrev");
			buttonPrev.Name = "buttonPrev";
			buttonPrev.Click += buttonPrev_Click;

			resources.ApplyResources(buttonNext, "buttonNext");
			buttonNext.Name = "buttonNext";
			buttonNext.Click += buttonNext_Click;

			tableLayoutButtons.SetColumnSpan(panelPage, 4);
			resources.ApplyResources(panelPage, "panelPage");
			panelPage.Name = "panelPage";

			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(tableLayoutButtons);
			Name = "FoodcostWizardControl";
			tableLayoutButtons.ResumeLayout(false);
			((ISupportInitialize)panelPage).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
