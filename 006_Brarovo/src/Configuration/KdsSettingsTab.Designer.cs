namespace Brarovo.Configuration
{
    partial class KdsSettingsTab
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupKitchenSettings;
        private DevExpress.XtraEditors.CheckEdit checkServeDishesAsFastAsPossible;
        private DevExpress.XtraEditors.CheckEdit checkAutoServeCompletedDishes;
        private DevExpress.XtraEditors.CheckEdit checkGroupKitchenProdutsByCookingPlace;
        private DevExpress.XtraEditors.CheckEdit checkShowFullKitchenProductComment;
        private DevExpress.XtraEditors.CheckEdit checkNotifyWaitersOnCookingComplete;
        private DevExpress.XtraEditors.CheckEdit checkPackedStatusOnCookingEnabled;
        private DevExpress.XtraEditors.CheckEdit checkAllowChangeStatusSpecificDishByClickingName;
        private DevExpress.XtraEditors.LabelControl labelKitchenModifiersOrder;
        private DevExpress.XtraEditors.ComboBoxEdit cbKitchenModifiersOrder;
        private DevExpress.XtraEditors.GroupControl groupKitchenDelays;
        private DevExpress.XtraEditors.LabelControl labelCourse2PrintToCookingDelay;
        private DevExpress.XtraEditors.SpinEdit spinCourse2PrintToCookingDelay;
        private DevExpress.XtraEditors.LabelControl labelCourse3PrintToCookingDelay;
        private DevExpress.XtraEditors.SpinEdit spinCourse3PrintToCookingDelay;
        private DevExpress.XtraEditors.LabelControl labelCourse4PrintToCookingDelay;
        private DevExpress.XtraEditors.SpinEdit spinCourse4PrintToCookingDelay;
        private DevExpress.XtraEditors.LabelControl labelHighCourseDelayInterval;
        private DevExpress.XtraEditors.SpinEdit spinHighCourseDelayInterval;
        private DevExpress.XtraEditors.LabelControl labelDishesOverdueInterval;
        private DevExpress.XtraEditors.SpinEdit spinDishesOverdueInterval;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KdsSettingsTab));
            this.groupKitchenSettings = new DevExpress.XtraEditors.GroupControl();
            this.checkServeDishesAsFastAsPossible = new DevExpress.XtraEditors.CheckEdit();
            this.checkAutoServeCompletedDishes = new DevExpress.XtraEditors.CheckEdit();
            this.checkGroupKitchenProdutsByCookingPlace = new DevExpress.XtraEditors.CheckEdit();
            this.checkShowFullKitchenProductComment = new DevExpress.XtraEditors.CheckEdit();
            this.checkNotifyWaitersOnCookingComplete = new DevExpress.XtraEditors.CheckEdit();
            this.checkPackedStatusOnCookingEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.checkAllowChangeStatusSpecificDishByClickingName = new DevExpress.XtraEditors.CheckEdit();
            this.labelKitchenModifiersOrder = new DevExpress.XtraEditors.LabelControl();
            this.cbKitchenModifiersOrder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupKitchenDelays = new DevExpress.XtraEditors.GroupControl();
            this.labelCourse2PrintToCookingDelay = new DevExpress.XtraEditors.LabelControl();
            this.spinCourse2PrintToCookingDelay = new DevExpress.XtraEditors.SpinEdit();
            this.labelCourse3PrintToCookingDelay = new DevExpress.XtraEditors.LabelControl();
            this.spinCourse3PrintToCookingDelay = new DevExpress.XtraEditors.SpinEdit();
            this.labelCourse4PrintToCookingDelay = new DevExpress.XtraEditors.LabelControl();
            this.spinCourse4PrintToCookingDelay = new DevExpress.XtraEditors.SpinEdit();
            this.labelHighCourseDelayInterval = new DevExpress.XtraEditors.LabelControl();
            this.spinHighCourseDelayInterval = new DevExpress.XtraEditors.SpinEdit();
            this.labelDishesOverdueInterval = new DevExpress.XtraEditors.LabelControl();
            this.spinDishesOverdueInterval = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupKitchenSettings)).BeginInit();
            this.groupKitchenSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkServeDishesAsFastAsPossible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoServeCompletedDishes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupKitchenProdutsByCookingPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowFullKitchenProductComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNotifyWaitersOnCookingComplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPackedStatusOnCookingEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowChangeStatusSpecificDishByClickingName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKitchenModifiersOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupKitchenDelays)).BeginInit();
            this.groupKitchenDelays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinCourse2PrintToCookingDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCourse3PrintToCookingDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCourse4PrintToCookingDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHighCourseDelayInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDishesOverdueInterval.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupKitchenSettings
            // 
            this.groupKitchenSettings.Controls.Add(this.cbKitchenModifiersOrder);
            this.groupKitchenSettings.Controls.Add(this.labelKitchenModifiersOrder);
            this.groupKitchenSettings.Controls.Add(this.checkAllowChangeStatusSpecificDishByClickingName);
            this.groupKitchenSettings.Controls.Add(this.checkPackedStatusOnCookingEnabled);
            this.groupKitchenSettings.Controls.Add(this.checkNotifyWaitersOnCookingComplete);
            this.groupKitchenSettings.Controls.Add(this.checkShowFullKitchenProductComment);
            this.groupKitchenSettings.Controls.Add(this.checkGroupKitchenProdutsByCookingPlace);
            this.groupKitchenSettings.Controls.Add(this.checkAutoServeCompletedDishes);
            this.groupKitchenSettings.Controls.Add(this.checkServeDishesAsFastAsPossible);
            resources.ApplyResources(this.groupKitchenSettings, "groupKitchenSettings");
            this.groupKitchenSettings.Name = "groupKitchenSettings";
            // 
            // checkServeDishesAsFastAsPossible
            // 
            resources.ApplyResources(this.checkServeDishesAsFastAsPossible, "checkServeDishesAsFastAsPossible");
            this.checkServeDishesAsFastAsPossible.Name = "checkServeDishesAsFastAsPossible";
            this.checkServeDishesAsFastAsPossible.Properties.Caption = resources.GetString("checkServeDishesAsFastAsPossible.Properties.Caption");
            this.checkServeDishesAsFastAsPossible.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // checkAutoServeCompletedDishes
            // 
            resources.ApplyResources(this.checkAutoServeCompletedDishes, "checkAutoServeCompletedDishes");
            this.checkAutoServeCompletedDishes.Name = "checkAutoServeCompletedDishes";
            this.checkAutoServeCompletedDishes.Properties.Caption = resources.GetString("checkAutoServeCompletedDishes.Properties.Caption");
            this.checkAutoServeCompletedDishes.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // checkGroupKitchenProdutsByCookingPlace
            // 
            resources.ApplyResources(this.checkGroupKitchenProdutsByCookingPlace, "checkGroupKitchenProdutsByCookingPlace");
            this.checkGroupKitchenProdutsByCookingPlace.Name = "checkGroupKitchenProdutsByCookingPlace";
            this.checkGroupKitchenProdutsByCookingPlace.Properties.Caption = resources.GetString("checkGroupKitchenProdutsByCookingPlace.Properties.Caption");
            this.checkGroupKitchenProdutsByCookingPlace.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // checkShowFullKitchenProductComment
            // 
            resources.ApplyResources(this.checkShowFullKitchenProductComment, "checkShowFullKitchenProductComment");
            this.checkShowFullKitchenProductComment.Name = "checkShowFullKitchenProductComment";
            this.checkShowFullKitchenProductComment.Properties.Caption = resources.GetString("checkShowFullKitchenProductComment.Properties.Caption");
            this.checkShowFullKitchenProductComment.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // checkNotifyWaitersOnCookingComplete
            // 
            resources.ApplyResources(this.checkNotifyWaitersOnCookingComplete, "checkNotifyWaitersOnCookingComplete");
            this.checkNotifyWaitersOnCookingComplete.Name = "checkNotifyWaitersOnCookingComplete";
            this.checkNotifyWaitersOnCookingComplete.Properties.Caption = resources.GetString("checkNotifyWaitersOnCookingComplete.Properties.Caption");
            this.checkNotifyWaitersOnCookingComplete.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // checkPackedStatusOnCookingEnabled
            // 
            resources.ApplyResources(this.checkPackedStatusOnCookingEnabled, "checkPackedStatusOnCookingEnabled");
            this.checkPackedStatusOnCookingEnabled.Name = "checkPackedStatusOnCookingEnabled";
            this.checkPackedStatusOnCookingEnabled.Properties.Caption = resources.GetString("checkPackedStatusOnCookingEnabled.Properties.Caption");
            this.checkPackedStatusOnCookingEnabled.CheckedChanged += new System.EventHandler(this.checkPackedStatusOnCookingEnabled_CheckedChanged);
            // 
            // checkAllowChangeStatusSpecificDishByClickingName
            // 
            resources.ApplyResources(this.checkAllowChangeStatusSpecificDishByClickingName, "checkAllowChangeStatusSpecificDishByClickingName");
            this.checkAllowChangeStatusSpecificDishByClickingName.Name = "checkAllowChangeStatusSpecificDishByClickingName";
            this.checkAllowChangeStatusSpecificDishByClickingName.Properties.Caption = resources.GetString("checkAllowChangeStatusSpecificDishByClickingName.Properties.Caption");
            this.checkAllowChangeStatusSpecificDishByClickingName.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // labelKitchenModifiersOrder
            // 
            resources.ApplyResources(this.labelKitchenModifiersOrder, "labelKitchenModifiersOrder");
            this.labelKitchenModifiersOrder.Name = "labelKitchenModifiersOrder";
            // 
            // cbKitchenModifiersOrder
            // 
            resources.ApplyResources(this.cbKitchenModifiersOrder, "cbKitchenModifiersOrder");
            this.cbKitchenModifiersOrder.Name = "cbKitchenModifiersOrder";
            this.cbKitchenModifiersOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbKitchenModifiersOrder.Properties.Buttons"))))});
            this.cbKitchenModifiersOrder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbKitchenModifiersOrder.SelectedIndexChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // groupKitchenDelays
            // 
            this.groupKitchenDelays.Controls.Add(this.spinDishesOverdueInterval);
            this.groupKitchenDelays.Controls.Add(this.labelDishesOverdueInterval);
            this.groupKitchenDelays.Controls.Add(this.spinHighCourseDelayInterval);
            this.groupKitchenDelays.Controls.Add(this.labelHighCourseDelayInterval);
            this.groupKitchenDelays.Controls.Add(this.spinCourse4PrintToCookingDelay);
            this.groupKitchenDelays.Controls.Add(this.labelCourse4PrintToCookingDelay);
            this.groupKitchenDelays.Controls.Add(this.spinCourse3PrintToCookingDelay);
            this.groupKitchenDelays.Controls.Add(this.labelCourse3PrintToCookingDelay);
            this.groupKitchenDelays.Controls.Add(this.spinCourse2PrintToCookingDelay);
            this.groupKitchenDelays.Controls.Add(this.labelCourse2PrintToCookingDelay);
            resources.ApplyResources(this.groupKitchenDelays, "groupKitchenDelays");
            this.groupKitchenDelays.Name = "groupKitchenDelays";
            // 
            // labelCourse2PrintToCookingDelay
            // 
            resources.ApplyResources(this.labelCourse2PrintToCookingDelay, "labelCourse2PrintToCookingDelay");
            this.labelCourse2PrintToCookingDelay.Name = "labelCourse2PrintToCookingDelay";
            // 
            // spinCourse2PrintToCookingDelay
            // 
            resources.ApplyResources(this.spinCourse2PrintToCookingDelay, "spinCourse2PrintToCookingDelay");
            this.spinCourse2PrintToCookingDelay.Name = "spinCourse2PrintToCookingDelay";
            this.spinCourse2PrintToCookingDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinCourse2PrintToCookingDelay.Properties.IsFloatValue = false;
            this.spinCourse2PrintToCookingDelay.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // labelCourse3PrintToCookingDelay
            // 
            resources.ApplyResources(this.labelCourse3PrintToCookingDelay, "labelCourse3PrintToCookingDelay");
            this.labelCourse3PrintToCookingDelay.Name = "labelCourse3PrintToCookingDelay";
            // 
            // spinCourse3PrintToCookingDelay
            // 
            resources.ApplyResources(this.spinCourse3PrintToCookingDelay, "spinCourse3PrintToCookingDelay");
            this.spinCourse3PrintToCookingDelay.Name = "spinCourse3PrintToCookingDelay";
            this.spinCourse3PrintToCookingDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinCourse3PrintToCookingDelay.Properties.IsFloatValue = false;
            this.spinCourse3PrintToCookingDelay.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // labelCourse4PrintToCookingDelay
            // 
            resources.ApplyResources(this.labelCourse4PrintToCookingDelay, "labelCourse4PrintToCookingDelay");
            this.labelCourse4PrintToCookingDelay.Name = "labelCourse4PrintToCookingDelay";
            // 
            // spinCourse4PrintToCookingDelay
            // 
            resources.ApplyResources(this.spinCourse4PrintToCookingDelay, "spinCourse4PrintToCookingDelay");
            this.spinCourse4PrintToCookingDelay.Name = "spinCourse4PrintToCookingDelay";
            this.spinCourse4PrintToCookingDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinCourse4PrintToCookingDelay.Properties.IsFloatValue = false;
            this.spinCourse4PrintToCookingDelay.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // labelHighCourseDelayInterval
            // 
            resources.ApplyResources(this.labelHighCourseDelayInterval, "labelHighCourseDelayInterval");
            this.labelHighCourseDelayInterval.Name = "labelHighCourseDelayInterval";
            // 
            // spinHighCourseDelayInterval
            // 
            resources.ApplyResources(this.spinHighCourseDelayInterval, "spinHighCourseDelayInterval");
            this.spinHighCourseDelayInterval.Name = "spinHighCourseDelayInterval";
            this.spinHighCourseDelayInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinHighCourseDelayInterval.Properties.IsFloatValue = false;
            this.spinHighCourseDelayInterval.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // labelDishesOverdueInterval
            // 
            resources.ApplyResources(this.labelDishesOverdueInterval, "labelDishesOverdueInterval");
            this.labelDishesOverdueInterval.Name = "labelDishesOverdueInterval";
            // 
            // spinDishesOverdueInterval
            // 
            resources.ApplyResources(this.spinDishesOverdueInterval, "spinDishesOverdueInterval");
            this.spinDishesOverdueInterval.Name = "spinDishesOverdueInterval";
            this.spinDishesOverdueInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDishesOverdueInterval.Properties.IsFloatValue = false;
            this.spinDishesOverdueInterval.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // KdsSettingsTab
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupKitchenDelays);
            this.Controls.Add(this.groupKitchenSettings);
            this.Name = "KdsSettingsTab";
            ((System.ComponentModel.ISupportInitialize)(this.groupKitchenSettings)).EndInit();
            this.groupKitchenSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkServeDishesAsFastAsPossible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoServeCompletedDishes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupKitchenProdutsByCookingPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowFullKitchenProductComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNotifyWaitersOnCookingComplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPackedStatusOnCookingEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowChangeStatusSpecificDishByClickingName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKitchenModifiersOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupKitchenDelays)).EndInit();
            this.groupKitchenDelays.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinCourse2PrintToCookingDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCourse3PrintToCookingDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCourse4PrintToCookingDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHighCourseDelayInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDishesOverdueInterval.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
