using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Framework.Common;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common.Controls.Forms
{
    /// <summary>
    /// Форма для отображения сообщения.
    /// </summary>
    public partial class MessageForm : XtraForm
    {
        /// <summary>
        /// Текст сообщения.
        /// </summary>
        public String MessageText
        {
            get
            {
                return labelControl.Text;
            }
            set
            {
                labelControl.Text = value;
            }
        }

        /// <summary>
        /// Подробности сообщения.
        /// </summary>
        public String MessageDesc
        {
            get
            {
                return brarovoMemoEdit.EditText;
            }
            set
            {
                brarovoMemoEdit.EditText = value;
                // Clears any selection and puts the caret at the start of the read-only details
                // text.
                brarovoMemoEdit.Select(0, 0);
            }
        }

        /// <summary>
        /// Иконка.
        /// </summary>
        public MessageBoxIcon MessageIcon
        {
            set
            {
                // Выбираем иконку.
                Icon icon = null;
                // Warning, Error and Information are aliases of Exclamation, Hand and Asterisk, so
                // they also match here. Any other value, such as Question or None, leaves the
                // picture empty.
                switch (value)
                {
                    case MessageBoxIcon.Exclamation: icon = SystemIcons.Warning; break;
                    case MessageBoxIcon.Hand: icon = SystemIcons.Error; break;
                    case MessageBoxIcon.Asterisk: icon = SystemIcons.Information; break;
                }

                // Если требуется, присваиваем иконку.
                pictureBox.Image = icon != null ? icon.ToBitmap() : null;
            }
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        public MessageForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Обработчик нажатия кнопки Закрыть.
        /// </summary>
        /// <param name="sender">Отправитель.</param>
        /// <param name="e">Аргументы события.</param>
        private void buttonsPanelControl_ClickClose( object sender, EventArgs e )
        {
            Close();
        }

        /// <summary>
        /// Обработчик события нажатия клавиш на клавиатуре.
        /// </summary>
        /// <param name="sender">Отправитель.</param>
        /// <param name="e">Аргументы события.</param>
        private void MessageForm_KeyUp( object sender, KeyEventArgs e )
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the form the same way as the Close button. KeyPreview set in the
                // designer lets the form see the key even when the details box has focus.
                buttonsPanelControl_ClickClose(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Показать форму.
        /// </summary>
        /// <param name="title">Заголовок.</param>
        /// <param name="text">Текст.</param>
        /// <param name="desc">Подробности.</param>
        /// <param name="icon">Иконка.</param>
        /// <param name="owner">Владелец.</param>
        public static void ShowDialog(String title, String text, String desc, MessageBoxIcon icon, IWin32Window owner)
        {
            // Invoke runs the dialog on the main form's UI thread, so the helpers can be called
            // from any thread. The call is synchronous and the dialog is modal, so the caller
            // blocks until the user closes it.
            MainFormInstance.MainForm.Invoke(new Action(() =>
            {
                // Создание формы
                var form = new MessageForm
                {
                    Text = title,
                    MessageText = text,
                    MessageDesc = desc,
                    MessageIcon = icon
                };
                // Показ диалога
                form.ShowDialog(owner);
            }));
        }

        /// <summary>
        /// Показать форму сообщения "Ошибка".
        /// </summary>
        /// <param name="text">Текст.</param>
        /// <param name="desc">Подробности.</param>
        /// <param name="owner">Владелец.</param>
        public static void ShowError(String text, String desc, IWin32Window owner = null)
        {
            // MessageBoxIcon.Error equals Hand, so the error icon is chosen.
            ShowDialog(Resources.ErrorMessageCaption, text, desc, MessageBoxIcon.Error, owner);
        }

        /// <summary>
        /// Показать форму сообщения "Предупреждение".
        /// </summary>
        /// <param name="text">Текст.</param>
        /// <param name="desc">Подробности.</param>
        /// <param name="owner">Владелец.</param>
        public static void ShowWarning(String text, String desc, IWin32Window owner = null)
        {
            ShowDialog(Resources.WarningMessageCaption, text, desc, MessageBoxIcon.Warning, owner);
        }

        /// <summary>
        /// Показать форму сообщения "Информация".
        /// </summary>
        /// <param name="text">Текст.</param>
        /// <param name="desc">Подробности.</param>
        /// <param name="owner">Владелец.</param>
        public static void ShowInfo(String text, String desc, IWin32Window owner = null)
        {
            ShowDialog(Resources.InformationMessageCaption, text, desc, MessageBoxIcon.Information, owner);
        }
    }
}
