using DevExpress.XtraWaitForm;

namespace Brarovo.UI.Common.Controls.Forms
{
    /// <summary>
    /// Форма ожидания с индикатором.
    /// </summary>
    public partial class ProgressWaitForm : WaitForm
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        public ProgressWaitForm()
        {
            // Layout, fonts and colours come from the form's resource file.
            InitializeComponent();
        }
    }
}
