/*
 * Base class for the wizard pages. It holds the shared model and the previous page, and gives
 * defaults that the host uses for navigation: not the last page, no next page, and Next enabled.
 * Subclasses call RaiseChanged when their input changes, so the host reads NextButtonEnabled
 * again.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;

namespace Brarovo.UI.Foodcost
{
	class FoodcostWizardPage : XtraUserControl
	{
		protected readonly FoodcostWizardModel wizardModel;

		/// <summary>
		/// Sets neither the model nor the previous page.
		/// </summary>
		protected FoodcostWizardPage()
		{
		}

		public FoodcostWizardPage(FoodcostWizardModel wizardModel, FoodcostWizardPage prevPage)
		{
			this.wizardModel = wizardModel;
			PrevPage = prevPage;
		}

		public FoodcostWizardPage PrevPage { get; private set; }

		public virtual bool IsLastPage
		{
			get { return false; }
		}

		public event EventHandler Changed;

		public virtual void UiToModel()
		{
		}

		public virtual void ModelToUi()
		{
		}

		public virtual FoodcostWizardPage NextPage()
		{
			return null;
		}

		public virtual bool NextButtonEnabled()
		{
			return true;
		}

		#region Methods

		protected void RaiseChanged()
		{
			// When no handler is attached, nothing is raised.
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}
		#endregion

		/// <summary>
		/// The three font helpers keep the control's font family and change only the size, to 18,
		/// 14 and 10 points.
		/// </summary>
		protected static void SetHeader(Control label)
		{
			label.Font = new Font(label.Font.FontFamily, 18);
		}

		protected static void SetSubHeader1(Control label)
		{
			label.Font = new Font(label.Font.FontFamily, 14);
		}

		public static void SetSubHeader2(params Control[] controls)
		{
			foreach (var control in controls)
				control.Font = new Font(control.Font.FontFamily, 10);
		}
	}
}
