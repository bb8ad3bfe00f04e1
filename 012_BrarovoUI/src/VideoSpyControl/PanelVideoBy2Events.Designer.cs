using System.Drawing;
using System.Windows.Forms;
namespace Brarovo.UI.VideoSpyControl
{
    partial class PanelVideoBy2Events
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelVideoBy2Events));
            comboBoxEvent1 = new DevExpress.XtraEditors.ComboBoxEdit();
            comboBoxEvent2 = new DevExpress.XtraEditors.ComboBoxEdit();
            labelPreset = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)comboBoxEvent1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEvent2.Properties).BeginInit();
            SuspendLayout();
            // 
            // comboBoxEvent1
            // 
            comboBoxEvent1.AllowDrop = true;
            resources.ApplyResources(comboBoxEvent1, "comboBoxEvent1");
            comboBoxEvent1.Name = "comboBoxEvent1";
            comboBoxEvent1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            comboBoxEvent1.EditValueChanged += comboBoxEvent1_EditValueChanged;
            comboBoxEvent1.DragDrop += comboBoxEvent1_DragDrop;
            comboBoxEvent1.DragOver += comboBoxEvent1_DragOver;
            // 
            // comboBoxEvent2
            // 
            resources.ApplyResources(comboBoxEvent2, "comboBoxEvent2");
            comboBoxEvent2.Name = "comboBoxEvent2";
            comboBoxEvent2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxEvent2.Properties.Buttons"))) });
            comboBoxEvent2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            comboBoxEvent2.DragDrop += comboBoxEvent2_DragDrop;
            comboBoxEvent2.DragOver += comboBoxEvent2_DragOver;
            comboBoxEvent2.SelectedIndexChanged += comboBoxEvent2_SelectedIndexChanged;
            // 
            // labelPreset
            // 
            resources.ApplyResources(labelPreset, "labelPreset");
            labelPreset.Name = "labelPreset";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // PanelVideoBy2Events
            // 
            AllowDrop = true;
            Appearance.BackColor = Color.Transparent;
            Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(label2);
            Controls.Add(labelPreset);
            Controls.Add(comboBoxEvent2);
            Controls.Add(comboBoxEvent1);
            Name = "PanelVideoBy2Events";
            VisibleChanged += PanelVideoBy2Events_VisibleChanged;
            ((System.ComponentModel.ISupportInitialize)comboBoxEvent1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEvent2.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEvent1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEvent2;
        private Label labelPreset;
        private Label label2;

    }
}
