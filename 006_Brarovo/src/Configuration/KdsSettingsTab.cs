using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Configuration
{
    /// <summary>
    /// Settings tab of the restaurant property page.
    /// </summary>
    public partial class KdsSettingsTab : XtraUserControl, ISettingsTab
    {
        private bool isUpdatingUi;

        public KdsSettingsTab()
        {
            InitializeComponent();
            // Index 0 keeps the default order (false), index 1 orders by fast code (true).
            cbKitchenModifiersOrder.Properties.Items.AddRange(new object[]
            {
                Properties.Resources.DefaultKitchenModifiersOrder,
                Properties.Resources.KitchenModifiersOrderByFastCode
            });
        }

        public event EventHandler Changed;

        public string Caption
        {
            get { return Properties.Resources.KdsSettingsTabCaption; }
        }

        public Control Control
        {
            get { return this; }
        }

        public void UpdateUiByModel(CafeSetup cafeSetup, Department department)
        {
            isUpdatingUi = true;
            checkServeDishesAsFastAsPossible.Checked = cafeSetup.ServeDishesAsFastAsPossible;
            checkAutoServeCompletedDishes.Checked = cafeSetup.AutoServeCompletedDishes;
            checkGroupKitchenProdutsByCookingPlace.Checked = cafeSetup.GroupKitchenProdutsByCookingPlace;
            checkShowFullKitchenProductComment.Checked = cafeSetup.ShowFullKitchenProductComment;
            checkNotifyWaitersOnCookingComplete.Checked = cafeSetup.NotifyWaitersOnCookingComplete;
            checkPackedStatusOnCookingEnabled.Checked = cafeSetup.PackedStatusOnCookingEnabled;
            checkAllowChangeStatusSpecificDishByClickingName.Checked = cafeSetup.AllowChangeStatusSpecificDishByClickingName;
            cbKitchenModifiersOrder.SelectedIndex = cafeSetup.OrderKitchenModifiersByFastCode ? 1 : 0;
            spinCourse2PrintToCookingDelay.Value = cafeSetup.Course2PrintToCookingDelayMinutes;
            spinCourse3PrintToCookingDelay.Value = cafeSetup.Course3PrintToCookingDelayMinutes;
            spinCourse4PrintToCookingDelay.Value = cafeSetup.Course4PrintToCookingDelayMinutes;
            spinHighCourseDelayInterval.Value = cafeSetup.HighCourseDelayIntervalMinutes;
            spinDishesOverdueInterval.Value = cafeSetup.DishesOverdueIntervalSeconds;
            isUpdatingUi = false;
        }

        public void UpdateModelByUi(CafeSetup cafeSetup, CorporatedHierarchy corporatedHierarchy)
        {
            cafeSetup.ServeDishesAsFastAsPossible = checkServeDishesAsFastAsPossible.Checked;
            cafeSetup.AutoServeCompletedDishes = checkAutoServeCompletedDishes.Checked;
            cafeSetup.GroupKitchenProdutsByCookingPlace = checkGroupKitchenProdutsByCookingPlace.Checked;
            cafeSetup.ShowFullKitchenProductComment = checkShowFullKitchenProductComment.Checked;
            cafeSetup.NotifyWaitersOnCookingComplete = checkNotifyWaitersOnCookingComplete.Checked;
            cafeSetup.PackedStatusOnCookingEnabled = checkPackedStatusOnCookingEnabled.Checked;
            cafeSetup.AllowChangeStatusSpecificDishByClickingName = checkAllowChangeStatusSpecificDishByClickingName.Checked;
            cafeSetup.OrderKitchenModifiersByFastCode = cbKitchenModifiersOrder.SelectedIndex == 1;
            cafeSetup.Course2PrintToCookingDelayMinutes = (int)spinCourse2PrintToCookingDelay.Value;
            cafeSetup.Course3PrintToCookingDelayMinutes = (int)spinCourse3PrintToCookingDelay.Value;
            cafeSetup.Course4PrintToCookingDelayMinutes = (int)spinCourse4PrintToCookingDelay.Value;
            cafeSetup.HighCourseDelayIntervalMinutes = (int)spinHighCourseDelayInterval.Value;
            cafeSetup.DishesOverdueIntervalSeconds = (int)spinDishesOverdueInterval.Value;
        }

        public bool ValidateUi(Action activateTab)
        {
            return true;
        }

        public bool Save()
        {
            return true;
        }

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        private void ControlValueChanged(object sender, EventArgs e)
        {
            OnChanged();
        }

        private void checkPackedStatusOnCookingEnabled_CheckedChanged(object sender, EventArgs e)
        {
            OnChanged();
            // Shown when the user ticks the box, not when the stored setup is put on the tab.
            if (checkPackedStatusOnCookingEnabled.Checked && !isUpdatingUi)
                GuiUtil.ShowInfoMessage(this, Properties.Resources.PackedStatusEnabledInfoMessage);
        }
    }
}
