/*
 * A DevExpress SimpleButton with a fixed 153 by 28 size and placeholder text.
 */
using DevExpress.XtraEditors;

namespace Brarovo.UI.Common.Controls.Buttons
{
    /// <summary>
    /// Стандартная кнопка BackOffice.
    /// </summary>
    public sealed partial class BackOfficeStandardButton : SimpleButton
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public BackOfficeStandardButton()
        {
            InitializeComponent();
            Width = 153;
            Height = 28;
            Text = @"Text";
            // Copying Width and Height into both limits pins the size, so layout cannot stretch or
            // shrink the button.
            MinimumSize = new System.Drawing.Size(Width, Height);
            MaximumSize = MinimumSize;
        }
    }
}
