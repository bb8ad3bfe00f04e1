/*
 * A modal dialog for editing a text mark's string, font and color. The caller sets MarkText, Font
 * and Color before showing the form, then reads them back after it returns DialogResult.OK. The
 * font is held by the FontDialog itself, and the button editor shows it as text made by ToXmlFont.
 * Cancel, Escape or closing the window leaves the result as something other than OK.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Brarovo.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.XmlModel;

namespace Brarovo.UI
{
    /// <summary>
    /// Форма для редактирования свойств текста
    /// </summary>
    public class TextProperties : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private BrarovoTextEdit textEditText;
        private DevExpress.XtraEditors.ButtonEdit buttonEditFont;
        private DevExpress.XtraEditors.ColorEdit colorEditColor;
        private FontDialog fontDialog;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;

        /// <summary>
        /// Конструктор для диалогового окна инициализирует все свойства
        /// </summary>
        public TextProperties()
        {
            InitializeComponent();
        }

        private void buttonEditFont_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Showing the dialog with this as owner makes it modal to the form; only OK changes
            // anything, and the chosen font stays inside fontDialog, which is what the Font getter
            // returns.
            if (fontDialog.ShowDialog(this) == DialogResult.OK)
            {
                buttonEditFont.EditValue = fontDialog.Font.ToXmlFont();
            }
        }

        /// <summary>
        /// Enter also lands here because the form's AcceptButton is buttonSave, so both paths go
        /// through the same text check.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Trimming makes whitespace-only text count as empty, e.g. "   " has length 0, so the
            // form stays open silently and no result is set.
            if (textEditText.Text.Trim().Length > 0)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region ChangeIndexProperties
        /// <summary>
        /// Свойство для доступа к цвету
        /// </summary>
        public Color Color
        {
            get { return colorEditColor.Color; }
            set { colorEditColor.Color = value; }
        }

        /// <summary>
        /// Свойство для доступа к шрифту
        /// </summary>
        public Font Font
        {
            get { return fontDialog.Font; }
            // Both the dialog and the shown caption are updated so the editor text matches the
            // font the getter will return.
            set { fontDialog.Font = value; buttonEditFont.EditValue = value.ToXmlFont(); }
        }

        /// <summary>
        /// Свойство для доступа к тексту
        /// </summary>
        public string MarkText
        {
            get { return textEditText.Text; }
            set { textEditText.Text = value; }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(TextProperties));
            buttonSave = new DevExpress.XtraEditors.SimpleButton();
            buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            textEditText = new BrarovoTextEdit();
            buttonEditFont = new DevExpress.XtraEditors.ButtonEdit();
            colorEditColor = new DevExpress.XtraEditors.ColorEdit();
            fontDialog = new FontDialog();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)textEditText.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)buttonEditFont.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)colorEditColor.Properties).BeginInit();
            SuspendLayout();
            // buttonSave
            resources.ApplyResources(buttonSave, "buttonSave");
            buttonSave.Name = "buttonSave";
            buttonSave.Click += new EventHandler(buttonSave_Click);
            // buttonCancel
            buttonCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(buttonCancel, "buttonCancel");
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Click += new EventHandler(buttonCancel_Click);
            // textEditText
            textEditText.AllowNegativNumber = true;
            textEditText.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            textEditText.DataType = DataType.Text;
            resources.ApplyResources(textEditText, "textEditText");
            textEditText.MaxDecimalValue = 100000000m;
            textEditText.MinDecimalValue = -100000000m;
            textEditText.Name = "textEditText";
            textEditText.Properties.AllowNegativNumber = true;
            textEditText.Properties.Appearance.BackColor = SystemColors.Window;
            textEditText.Properties.Appearance.Options.UseBackColor = true;
            textEditText.Properties.ClearValueOnProprtiesChange = false;
            textEditText.Properties.DataType = DataType.Text;
            textEditText.Properties.ErrorCaption = resources.GetString("textEditText.Properties.ErrorCaption");
            textEditText.Properties.ErrorMessage = resources.GetString("textEditText.Properties.ErrorMessage");
            textEditText.Properties.MaxDecimalValue = 100000000m;
            textEditText.Properties.MaxLength = 100;
            textEditText.Properties.MinDecimalValue = -100000000m;
            textEditText.Properties.SelectAllOnEnter = true;
            textEditText.SelectAllOnEnter = true;
            // buttonEditFont
            resources.ApplyResources(buttonEditFont, "buttonEditFont");
            buttonEditFont.Name = "buttonEditFont";
            buttonEditFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            buttonEditFont.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(buttonEditFont_ButtonClick);
            // colorEditColor
            resources.ApplyResources(colorEditColor, "colorEditColor");
            colorEditColor.Name = "colorEditColor";
            colorEditColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("colorEditColor.Properties.Buttons"))
            });
            // labelControl1
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // labelControl2
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // labelControl3
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.Name = "labelControl3";
            // TextProperties
            AcceptButton = buttonSave;
            CancelButton = buttonCancel;
            resources.ApplyResources(this, "$this");
            Controls.Add(labelControl3);
            Controls.Add(labelControl2);
            Controls.Add(labelControl1);
            Controls.Add(colorEditColor);
            Controls.Add(buttonEditFont);
            Controls.Add(textEditText);
            Controls.Add(buttonCancel);
            Controls.Add(buttonSave);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TextProperties";
            ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)textEditText.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)buttonEditFont.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)colorEditColor.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
