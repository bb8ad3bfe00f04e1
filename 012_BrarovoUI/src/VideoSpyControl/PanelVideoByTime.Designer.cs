using System.Drawing;
using System.Windows.Forms;
namespace Brarovo.UI.VideoSpyControl
{
    partial class PanelVideoByTime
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelVideoByTime));
            dateStartCustom = new DevExpress.XtraEditors.DateEdit();
            buttonNearEvents = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)dateStartCustom.Properties.VistaTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateStartCustom.Properties).BeginInit();
            SuspendLayout();
            // 
            // dateStartCustom
            // 
            resources.ApplyResources(dateStartCustom, "dateStartCustom");
            dateStartCustom.EditValue = null;
            dateStartCustom.Name = "dateStartCustom";
            dateStartCustom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateStartCustom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("dateStartCustom.Properties.Buttons"))) });
            dateStartCustom.Properties.DisplayFormat.FormatString = "g";
            dateStartCustom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateStartCustom.Properties.EditFormat.FormatString = "g";
            dateStartCustom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateStartCustom.Properties.Mask.EditMask = resources.GetString("dateStartCustom.Properties.Mask.EditMask");
            // 
            // dateStartCustom.Properties.VistaTimeProperties
            // 
            dateStartCustom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            // 
            // buttonNearEvents
            // 
            resources.ApplyResources(buttonNearEvents, "buttonNearEvents");
            buttonNearEvents.Image = global::Brarovo.UI.Properties.Resources.Right;
            buttonNearEvents.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            buttonNearEvents.Name = "buttonNearEvents";
            // 
            // PanelVideoByTime
            // 
            Appearance.BackColor = Color.Transparent;
            Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(dateStartCustom);
            Controls.Add(buttonNearEvents);
            Name = "PanelVideoByTime";
            ((System.ComponentModel.ISupportInitialize)dateStartCustom.Properties.VistaTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateStartCustom.Properties).EndInit();
            ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.DateEdit dateStartCustom;
        private DevExpress.XtraEditors.SimpleButton buttonNearEvents;
    }
}
