using System.Drawing;
using System.Windows.Forms;
namespace Brarovo.UI.VideoSpyControl
{
    partial class PanelVideoByEvent
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelVideoByEvent));
            autoCameraChange = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)autoCameraChange.Properties).BeginInit();
            SuspendLayout();
            // 
            // autoCameraChange
            // 
            resources.ApplyResources(autoCameraChange, "autoCameraChange");
            autoCameraChange.Name = "autoCameraChange";
            autoCameraChange.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            autoCameraChange.Properties.Appearance.Options.UseFont = true;
            autoCameraChange.Properties.Appearance.Options.UseTextOptions = true;
            autoCameraChange.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            autoCameraChange.Properties.AutoHeight = ((bool)(resources.GetObject("autoCameraChange.Properties.AutoHeight")));
            autoCameraChange.Properties.Caption = resources.GetString("autoCameraChange.Properties.Caption");
            // 
            // PanelVideoByEvent
            // 
            Appearance.BackColor = Color.Transparent;
            Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(autoCameraChange);
            Name = "PanelVideoByEvent";
            ((System.ComponentModel.ISupportInitialize)autoCameraChange.Properties).EndInit();
            ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit autoCameraChange;
    }
}
