/*
 * Modal progress dialog for an asynchronous operation: a loading control shows text set through
 * InfoText, and pressing cancel in it closes the dialog with DialogResult.Cancel.
 */
using System.Windows.Forms;
namespace Brarovo.UI.Common
{
    /// <summary>
    /// Диалог, показываемый с информацией об асихронной операции.
    /// </summary>
    public partial class DialogInfo : DevExpress.XtraEditors.XtraForm
    {
        public DialogInfo()
        {
            InitializeComponent();

            // Copying the form's background colour makes the loading control blend into the
            // dialog.
            loadingControl.Appearance.BackColor = Appearance.BackColor;
            loadingControl.CancelLoading += loadingControl_CancelLoading;
        }

        private void loadingControl_CancelLoading()
        {
            // Setting DialogResult on a form shown modally ends ShowDialog with this result.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Устанавливает текст информации об асинхронной операции.
        /// </summary>
        public string InfoText
        {
            set { loadingControl.InfoText = value; }
        }

        public bool CancelEnabled
        {
            set { loadingControl.CancelEnabled = value; }
            get { return loadingControl.CancelEnabled; }
        }
    }
}
