namespace Brarovo.Configuration
{
    partial class OPOSPrinterSheet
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
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OPOSPrinterSheet));
            this.spinBigFontCount = new DevExpress.XtraEditors.SpinEdit();
            this.buttonRefreshPrinters = new DevExpress.XtraEditors.SimpleButton();
            this.labelPrinterName = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxNames = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelBigFont = new DevExpress.XtraEditors.LabelControl();
            this.labelMidFont = new DevExpress.XtraEditors.LabelControl();
            this.labelSmallFont = new DevExpress.XtraEditors.LabelControl();
            this.labelCharCount = new DevExpress.XtraEditors.LabelControl();
            this.spinMidFontCount = new DevExpress.XtraEditors.SpinEdit();
            this.spinSmallFontCount = new DevExpress.XtraEditors.SpinEdit();
            tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinBigFontCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxNames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMidFontCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSmallFontCount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
            tableLayoutPanel.Controls.Add(this.spinBigFontCount, 1, 4);
            tableLayoutPanel.Controls.Add(this.buttonRefreshPrinters, 1, 1);
            tableLayoutPanel.Controls.Add(this.labelPrinterName, 0, 0);
            tableLayoutPanel.Controls.Add(this.comboBoxNames, 1, 0);
            tableLayoutPanel.Controls.Add(this.labelBigFont, 0, 4);
            tableLayoutPanel.Controls.Add(this.labelMidFont, 0, 5);
            tableLayoutPanel.Controls.Add(this.labelSmallFont, 0, 6);
            tableLayoutPanel.Controls.Add(this.labelCharCount, 0, 3);
            tableLayoutPanel.Controls.Add(this.spinMidFontCount, 1, 5);
            tableLayoutPanel.Controls.Add(this.spinSmallFontCount, 1, 6);
            tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // spinBigFontCount
            // 
            resources.ApplyResources(this.spinBigFontCount, "spinBigFontCount");
            this.spinBigFontCount.Name = "spinBigFontCount";
            this.spinBigFontCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinBigFontCount.Properties.IsFloatValue = false;
            this.spinBigFontCount.Properties.Mask.EditMask = resources.GetString("spinBigFontCount.Properties.Mask.EditMask");
            this.spinBigFontCount.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinBigFontCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinBigFontCount.EditValueChanged += new System.EventHandler(this.spinBigFontCount_EditValueChanged);
            // 
            // buttonRefreshPrinters
            // 
            resources.ApplyResources(this.buttonRefreshPrinters, "buttonRefreshPrinters");
            this.buttonRefreshPrinters.Name = "buttonRefreshPrinters";
            this.buttonRefreshPrinters.Click += new System.EventHandler(this.buttonRefreshPrinters_Click);
            // 
            // labelPrinterName
            // 
            resources.ApplyResources(this.labelPrinterName, "labelPrinterName");
            this.labelPrinterName.Name = "labelPrinterName";
            // 
            // comboBoxNames
            // 
            resources.ApplyResources(this.comboBoxNames, "comboBoxNames");
            this.comboBoxNames.Name = "comboBoxNames";
            this.comboBoxNames.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxNames.Properties.Buttons"))))});
            this.comboBoxNames.Properties.Sorted = true;
            this.comboBoxNames.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxNames.EditValueChanged += new System.EventHandler(this.comboBoxNames_EditValueChanged);
            // 
            // labelBigFont
            // 
            resources.ApplyResources(this.labelBigFont, "labelBigFont");
            this.labelBigFont.Name = "labelBigFont";
            // 
            // labelMidFont
            // 
            resources.ApplyResources(this.labelMidFont, "labelMidFont");
            this.labelMidFont.Name = "labelMidFont";
            // 
            // labelSmallFont
            // 
            resources.ApplyResources(this.labelSmallFont, "labelSmallFont");
            this.labelSmallFont.Name = "labelSmallFont";
            // 
            // labelCharCount
            // 
            resources.ApplyResources(this.labelCharCount, "labelCharCount");
            tableLayoutPanel.SetColumnSpan(this.labelCharCount, 2);
            this.labelCharCount.Name = "labelCharCount";
            // 
            // spinMidFontCount
            // 
            resources.ApplyResources(this.spinMidFontCount, "spinMidFontCount");
            this.spinMidFontCount.Name = "spinMidFontCount";
            this.spinMidFontCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinMidFontCount.Properties.IsFloatValue = false;
            this.spinMidFontCount.Properties.Mask.EditMask = resources.GetString("spinMidFontCount.Properties.Mask.EditMask");
            this.spinMidFontCount.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinMidFontCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinMidFontCount.EditValueChanged += new System.EventHandler(this.spinMidFontCount_EditValueChanged);
            // 
            // spinSmallFontCount
            // 
            resources.ApplyResources(this.spinSmallFontCount, "spinSmallFontCount");
            this.spinSmallFontCount.Name = "spinSmallFontCount";
            this.spinSmallFontCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinSmallFontCount.Properties.IsFloatValue = false;
            this.spinSmallFontCount.Properties.Mask.EditMask = resources.GetString("spinSmallFontCount.Properties.Mask.EditMask");
            this.spinSmallFontCount.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinSmallFontCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinSmallFontCount.EditValueChanged += new System.EventHandler(this.spinSmallFontCount_EditValueChanged);
            // 
            // OPOSPrinterSheet
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("OPOSPrinterSheet.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            this.Controls.Add(tableLayoutPanel);
            this.Name = "OPOSPrinterSheet";
            resources.ApplyResources(this, "$this");
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinBigFontCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxNames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMidFontCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSmallFontCount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelPrinterName;
        private DevExpress.XtraEditors.SimpleButton buttonRefreshPrinters;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxNames;
        private DevExpress.XtraEditors.LabelControl labelBigFont;
        private DevExpress.XtraEditors.LabelControl labelMidFont;
        private DevExpress.XtraEditors.LabelControl labelSmallFont;
        private DevExpress.XtraEditors.LabelControl labelCharCount;
        private DevExpress.XtraEditors.SpinEdit spinBigFontCount;
        private DevExpress.XtraEditors.SpinEdit spinMidFontCount;
        private DevExpress.XtraEditors.SpinEdit spinSmallFontCount;
    }
}
