namespace Brarovo.Configuration.Restaurant.StoreAccountingSettings
{
    partial class StoreAccountingSettingsControl
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( StoreAccountingSettingsControl ) );
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.brarovoCompletionDefaultTaxCategory = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelDefaultTaxCategory = new DevExpress.XtraEditors.LabelControl();
            ( (System.ComponentModel.ISupportInitialize)( this.groupControl ) ).BeginInit();
            this.groupControl.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.brarovoCompletionDefaultTaxCategory.Properties ) ).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl
            // 
            resources.ApplyResources( this.groupControl, "groupControl" );
            this.groupControl.Controls.Add( this.brarovoCompletionDefaultTaxCategory );
            this.groupControl.Controls.Add( this.labelDefaultTaxCategory );
            this.groupControl.Name = "groupControl";
            // 
            // brarovoCompletionDefaultTaxCategory
            // 
            this.brarovoCompletionDefaultTaxCategory.EnterMoveNextControl = true;
            resources.ApplyResources( this.brarovoCompletionDefaultTaxCategory, "brarovoCompletionDefaultTaxCategory" );
            this.brarovoCompletionDefaultTaxCategory.Name = "brarovoCompletionDefaultTaxCategory";
            this.brarovoCompletionDefaultTaxCategory.Properties.AddIfNotExists = false;
            this.brarovoCompletionDefaultTaxCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.brarovoCompletionDefaultTaxCategory.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons1"))), resources.GetString("brarovoCompletionDefaultTaxCategory.Properties.Buttons2"), ((int)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons3"))), ((bool)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons4"))), ((bool)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons5"))), ((bool)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("brarovoCompletionDefaultTaxCategory.Properties.Buttons9"), resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons11"))), ((bool)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons12"))))} );
            this.brarovoCompletionDefaultTaxCategory.Properties.CurrentObject = null;
            this.brarovoCompletionDefaultTaxCategory.Properties.DataModel = null;
            this.brarovoCompletionDefaultTaxCategory.Properties.DropDownRows = 13;
            this.brarovoCompletionDefaultTaxCategory.Properties.ExactNameDeletedITemsShow = true;
            this.brarovoCompletionDefaultTaxCategory.Properties.FirstColumnWidth = 20;
            this.brarovoCompletionDefaultTaxCategory.Properties.HotTrackItems = false;
            this.brarovoCompletionDefaultTaxCategory.Properties.ImmediatePopup = true;
            this.brarovoCompletionDefaultTaxCategory.Properties.NullText = resources.GetString( "brarovoCompletionDefaultTaxCategory.Properties.NullText" );
            this.brarovoCompletionDefaultTaxCategory.Properties.ShowAddButton = true;
            this.brarovoCompletionDefaultTaxCategory.Properties.ShowEditButton = true;
            this.brarovoCompletionDefaultTaxCategory.Properties.ShowFooter = false;
            this.brarovoCompletionDefaultTaxCategory.Properties.ShowHeader = false;
            this.brarovoCompletionDefaultTaxCategory.Properties.ShowPopupShadow = false;
            this.brarovoCompletionDefaultTaxCategory.Properties.SortData = true;
            this.brarovoCompletionDefaultTaxCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.brarovoCompletionDefaultTaxCategory.Properties.ValidateOnEnterKey = true;
            this.brarovoCompletionDefaultTaxCategory.EditValueChanged += this.ControlValueChanged;
            // 
            // labelDefaultTaxCategory
            // 
            resources.ApplyResources( this.labelDefaultTaxCategory, "labelDefaultTaxCategory" );
            this.labelDefaultTaxCategory.Name = "labelDefaultTaxCategory";
            // 
            // StoreAccountingSettingsControl
            // 
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.groupControl );
            this.Name = "StoreAccountingSettingsControl";
            ( (System.ComponentModel.ISupportInitialize)( this.groupControl ) ).EndInit();
            this.groupControl.ResumeLayout( false );
            this.groupControl.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.brarovoCompletionDefaultTaxCategory.Properties ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.LabelControl labelDefaultTaxCategory;
        private Brarovo.UI.Common.BrarovoCompletion brarovoCompletionDefaultTaxCategory;
    }
}
