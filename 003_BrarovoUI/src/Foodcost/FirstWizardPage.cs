/*
 * Lets the user pick one of three foodcost analysis types, by clicking a radio-style check edit or
 * the label under it, and uses that choice to decide the next wizard page. Each check change
 * raises Changed, so the host wizard can query NextButtonEnabled again. UiToModel writes the
 * choice to the shared wizard model under AnalysisTypeProperty, and ModelToUi reads it back when
 * the page is shown again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Brarovo.Common;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Foodcost
{
	class FirstWizardPage : FoodcostWizardPage
	{
		/// <summary>
		/// Maps each analysis type to its check edit; the AnalysisType property reads and writes
		/// the selection only through this map.
		/// </summary>
		readonly IDictionary<FoodcostAnalysisType, DevExpress.XtraEditors.CheckEdit> radioButtons;

		/// <summary>
		/// Maps each description label to its check edit, so that clicking the text selects that
		/// option.
		/// </summary>
		readonly IDictionary<DevExpress.XtraEditors.LabelControl, DevExpress.XtraEditors.CheckEdit> radioButtonLabels;

		/// <summary>
		/// The wizard control also reads the model under this key when the last page finishes, to
		/// choose which analysis tab to open.
		/// </summary>
		public const string AnalysisTypeProperty = "AnalysisType";

		/// <summary>
		/// Each next page is created on first use and then reused, so going back and forward keeps
		/// the input already entered on it.
		/// </summary>
		FoodcostWizardPage nextPagePriceDynamics;
		FoodcostWizardPage nextPageWhatIf;

		IContainer components;
		TableLayoutPanel tableLayoutMain;
		DevExpress.XtraEditors.LabelControl labelHeader;
		DevExpress.XtraEditors.LabelControl labelWhatIfSupplier;
		DevExpress.XtraEditors.LabelControl labelWhatIfPrices;
		DevExpress.XtraEditors.LabelControl labelPriceDynamics;
		DevExpress.XtraEditors.CheckEdit radioButtonPriceDynamics;
		DevExpress.XtraEditors.CheckEdit radioButtonWhatIfPrices;
		DevExpress.XtraEditors.CheckEdit radioButtonWhatIfSupplier;

		/// <summary>
		/// Builds only the controls; the model, the previous page and both lookup maps stay unset.
		/// </summary>
		protected FirstWizardPage()
		{
			InitializeComponent();
		}

		public FirstWizardPage(FoodcostWizardModel wizardModel, FoodcostWizardPage prevPage)
			: base(wizardModel, prevPage)
		{
			InitializeComponent();

			radioButtons = new Dictionary<FoodcostAnalysisType, DevExpress.XtraEditors.CheckEdit>
			{
				{ FoodcostAnalysisType.PriceDynamics, radioButtonPriceDynamics },
				{ FoodcostAnalysisType.WhatIfPrices, radioButtonWhatIfPrices },
				{ FoodcostAnalysisType.WhatIfSupplier, radioButtonWhatIfSupplier }
			};

			radioButtonLabels = new Dictionary<DevExpress.XtraEditors.LabelControl, DevExpress.XtraEditors.CheckEdit>
			{
				{ labelPriceDynamics, radioButtonPriceDynamics },
				{ labelWhatIfPrices, radioButtonWhatIfPrices },
				{ labelWhatIfSupplier, radioButtonWhatIfSupplier }
			};

			SetupFonts();
		}

		FoodcostAnalysisType AnalysisType
		{
			get
			{
				// Returns the first checked type in the map's enumeration order. The three edits
				// share RadioGroupIndex 1, so at most one of them is checked.
				foreach (var pair in radioButtons)
					if (pair.Value.Checked)
						return pair.Key;

				return FoodcostAnalysisType.None;
			}

			set
			{
				DevExpress.XtraEditors.CheckEdit radioButton;
				// A type that is not in the map, such as None, matches no edit, so every edit is
				// cleared instead.
				if (radioButtons.TryGetValue(value, out radioButton))
					radioButton.Checked = true;
				else
					radioButtons.Values.ForEach(rb => rb.Checked = false);
			}
		}

		void SetupFonts()
		{
			SetHeader(labelHeader);
			SetSubHeader2(radioButtonPriceDynamics);
			SetSubHeader2(radioButtonWhatIfPrices);
			SetSubHeader2(radioButtonWhatIfSupplier);
		}

		public override void UiToModel()
		{
			wizardModel.Set(AnalysisTypeProperty, AnalysisType);
		}

		public override void ModelToUi()
		{
			AnalysisType = wizardModel.Get<FoodcostAnalysisType>(AnalysisTypeProperty);
		}

		public override FoodcostWizardPage NextPage()
		{
			switch (AnalysisType)
			{
				// This case is not reached through the Next button, because NextButtonEnabled
				// returns false while nothing is checked.
				case FoodcostAnalysisType.None:
					throw new BrarovoException("AnalysisType must be defined");

				case FoodcostAnalysisType.PriceDynamics:
					return nextPagePriceDynamics ?? (nextPagePriceDynamics = new PriceDynamicsViewPage(wizardModel, this));

				case FoodcostAnalysisType.WhatIfPrices:
				// Both what-if types share one filters page instance, created with this page as
				// its previous page.
				case FoodcostAnalysisType.WhatIfSupplier:
					return nextPageWhatIf ?? (nextPageWhatIf = new WhatIfFiltersPage(wizardModel, this));

				default:
					throw new UnsupportedEnumValueException<FoodcostAnalysisType>(AnalysisType);
			}
		}

		public override bool NextButtonEnabled()
		{
			return AnalysisType != FoodcostAnalysisType.None;
		}

		void radioButton_CheckedChanged(object sender, EventArgs e)
		{
			RaiseChanged();
		}

		void labelAnalysisTypeClick(object sender, EventArgs e)
		{
			var label = (DevExpress.XtraEditors.LabelControl)sender;
			// Only the three description labels are wired to this handler; any other sender would
			// throw KeyNotFoundException here.
			var radioButton = radioButtonLabels[label];
			// Focus is moved before the check changes, because the check edits themselves have
			// TabStop turned off.
			radioButton.Focus();
			radioButton.Checked = true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			var resources = new ComponentResourceManager(typeof(FirstWizardPage));
			tableLayoutMain = new TableLayoutPanel();
			labelHeader = new DevExpress.XtraEditors.LabelControl();
			labelWhatIfPrices = new DevExpress.XtraEditors.LabelControl();
			labelPriceDynamics = new DevExpress.XtraEditors.LabelControl();
			radioButtonPriceDynamics = new DevExpress.XtraEditors.CheckEdit();
			radioButtonWhatIfPrices = new DevExpress.XtraEditors.CheckEdit();
			radioButtonWhatIfSupplier = new DevExpress.XtraEditors.CheckEdit();
			labelWhatIfSupplier = new DevExpress.XtraEditors.LabelControl();
			tableLayoutMain.SuspendLayout();
			((ISupportInitialize)radioButtonPriceDynamics.Properties).BeginInit();
			((ISupportInitialize)radioButtonWhatIfPrices.Properties).BeginInit();
			((ISupportInitialize)radioButtonWhatIfSupplier.Properties).BeginInit();
			SuspendLayout();

			resources.ApplyResources(tableLayoutMain, "tableLayoutMain");
			tableLayoutMain.Controls.Add(labelHeader, 1, 1);
			tableLayoutMain.Controls.Add(labelWhatIfPrices, 1, 5);
			tableLayoutMain.Controls.Add(labelPriceDynamics, 1, 3);
			tableLayoutMain.Controls.Add(radioButtonPriceDynamics, 1, 2);
			tableLayoutMain.Controls.Add(radioButtonWhatIfPrices, 1, 4);
			tableLayoutMain.Controls.Add(radioButtonWhatIfSupplier, 1, 6);
			tableLayoutMain.Controls.Add(labelWhatIfSupplier, 1, 7);
			tableLayoutMain.Name = "tableLayoutMain";

			resources.ApplyResources(labelHeader, "labelHeader");
			labelHeader.Name = "labelHeader";

			resources.ApplyResources(labelWhatIfPrices, "labelWhatIfPrices");
			labelWhatIfPrices.Name = "labelWhatIfPrices";
			labelWhatIfPrices.Click += labelAnalysisTypeClick;

			resources.ApplyResources(labelPriceDynamics, "labelPriceDynamics");
			labelPriceDynamics.Name = "labelPriceDynamics";
			labelPriceDynamics.Click += labelAnalysisTypeClick;

			resources.ApplyResources(radioButtonPriceDynamics, "radioButtonPriceDynamics");
			radioButtonPriceDynamics.Name = "radioButtonPriceDynamics";
			radioButtonPriceDynamics.Properties.AutoWidth = true;
			radioButtonPriceDynamics.Properties.Caption = resources.GetString("radioButtonPriceDynamics.Properties.Caption");
			radioButtonPriceDynamics.Properties.CheckStyle = CheckStyles.Radio;
			radioButtonPriceDynamics.Properties.RadioGroupIndex = 1;
			radioButtonPriceDynamics.TabStop = false;
			radioButtonPriceDynamics.CheckedChanged += radioButton_CheckedChanged;

			resources.ApplyResources(radioButtonWhatIfPrices, "radioButtonWhatIfPrices");
			radioButtonWhatIfPrices.Name = "radioButtonWhatIfPrices";
			radioButtonWhatIfPrices.Properties.AutoWidth = true;
			radioButtonWhatIfPrices.Properties.Caption = resources.GetString("radioButtonWhatIfPrices.Properties.Caption");
			radioButtonWhatIfPrices.Properties.CheckStyle = CheckStyles.Radio;
			radioButtonWhatIfPrices.Properties.RadioGroupIndex = 1;
			radioButtonWhatIfPrices.TabStop = false;
			radioButtonWhatIfPrices.CheckedChanged += radioButton_CheckedChanged;

			resources.ApplyResources(radioButtonWhatIfSupplier, "radioButtonWhatIfSupplier");
			radioButtonWhatIfSupplier.Name = "radioButtonWhatIfSupplier";
			radioButtonWhatIfSupplier.Properties.AutoWidth = true;
			radioButtonWhatIfSupplier.Properties.Caption = resources.GetString("radioButtonWhatIfSupplier.Properties.Caption");
			radioButtonWhatIfSupplier.Properties.CheckStyle = CheckStyles.Radio;
			radioButtonWhatIfSupplier.Properties.RadioGroupIndex = 1;
			radioButtonWhatIfSupplier.TabStop = false;
			radioButtonWhatIfSupplier.CheckedChanged += radioButton_CheckedChanged;

			resources.ApplyResources(labelWhatIfSupplier, "labelWhatIfSupplier");
			labelWhatIfSupplier.Name = "labelWhatIfSupplier";
			labelWhatIfSupplier.Click += labelAnalysisTypeClick;

			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(tableLayoutMain);
			Name = "FirstWizardPage";
			tableLayoutMain.ResumeLayout(false);
			tableLayoutMain.PerformLayout();
			((ISupportInitialize)radioButtonPriceDynamics.Properties).EndInit();
			((ISupportInitialize)radioButtonWhatIfPrices.Properties).EndInit();
			((ISupportInitialize)radioButtonWhatIfSupplier.Properties).EndInit();
			ResumeLayout(false);
		}
	}
}
