using DevExpress.XtraEditors;

namespace Brarovo.UI.VideoSpyControl
{
    partial class VideoCameraControl
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ImageListBoxControl listBoxCameras;
        private SimpleButton buttonAdvanced;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxVideoType;
        private System.Windows.Forms.Label labelPreset;
        private DevExpress.XtraEditors.PanelControl panelVideoViewSettings;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Код, автоматически созданный конструктором компонентов
        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(VideoCameraControl));
            this.listBoxCameras = new DevExpress.XtraEditors.ImageListBoxControl();
            this.buttonAdvanced = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxVideoType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelPreset = new System.Windows.Forms.Label();
            this.panelVideoViewSettings = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxCameras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxVideoType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelVideoViewSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // listBoxCameras
            // 
            resources.ApplyResources(this.listBoxCameras, "listBoxCameras");
            this.listBoxCameras.Name = "listBoxCameras";
            // 
            // buttonAdvanced
            // 
            resources.ApplyResources(this.buttonAdvanced, "buttonAdvanced");
            this.buttonAdvanced.Name = "buttonAdvanced";
            this.buttonAdvanced.Click += new System.EventHandler(this.buttonAdvanced_Click);
            // 
            // comboBoxVideoType
            // 
            resources.ApplyResources(this.comboBoxVideoType, "comboBoxVideoType");
            this.comboBoxVideoType.Name = "comboBoxVideoType";
            this.comboBoxVideoType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxVideoType.Properties.Buttons"))))});
            this.comboBoxVideoType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxVideoType.SelectedIndexChanged += new System.EventHandler(this.ComboBoxVideoTypeSelectedIndexChanged);
            // 
            // labelPreset
            // 
            resources.ApplyResources(this.labelPreset, "labelPreset");
            this.labelPreset.Name = "labelPreset";
            // 
            // panelVideoViewSettings
            // 
            resources.ApplyResources(this.panelVideoViewSettings, "panelVideoViewSettings");
            this.panelVideoViewSettings.Name = "panelVideoViewSettings";
            // 
            // VideoCameraControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.panelVideoViewSettings);
            this.Controls.Add(this.labelPreset);
            this.Controls.Add(this.comboBoxVideoType);
            this.Controls.Add(this.buttonAdvanced);
            this.Controls.Add(this.listBoxCameras);
            this.Name = "VideoCameraControl";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.listBoxCameras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxVideoType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelVideoViewSettings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
