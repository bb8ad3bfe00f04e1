using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using JetBrains.Annotations;
using Brarovo.Framework.Common;

using Brarovo.UI.Common.Helpers;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Runs an action or waits for a task while input is blocked. A wait dialog is shown only if
    /// the work is still running after one timer interval. Each instance is used once.
    /// </summary>
    public sealed class AsyncActionExecutor : AsyncHelperBase
    {
        /// <summary>
        /// Тело операции, которая выполняется асинхронно
        /// </summary>
        readonly Action action;

        readonly Task task;

        private static readonly object showingLock = new object();

        /// <summary>
        /// Событие, которое вызывается, когда операция отменяется пользователем
        /// </summary>
        public event EventHandler OperationCancelled;

        /// <summary>
        /// Влияет на возможность отменить операцию
        /// </summary>
        public bool CancelEnabled
        {
            get
            {
                return messageBox.CancelEnabled;
            }
            set
            {
                messageBox.CancelEnabled = value;
            }
        }

        #region Сообщения для пользователя

        private string message = Resources.AsyncCallHelperMessageDefaultValue;

        private string cancelMessage = Resources.AsyncCallHelperCancelMessageDefaultValue;

        #endregion


        public AsyncActionExecutor([NotNull] Action action, Control parentControl) : base(parentControl)
        {
            if (action == null)
                throw new ArgumentNullException(nameof(action));

            this.action = action;
        }

        public AsyncActionExecutor([NotNull] Task task, Control parentControl) : base(parentControl)
        {
            if (task == null)
                throw new ArgumentNullException(nameof(task));

            this.task = task;
        }

        /// <summary>
        /// Выполняет <see cref="action">действие</see> асинхронно, отображая окно ожидания.
        /// </summary>
        public bool Execute()
        {
            // The delegate case uses BeginInvoke, which the .NET Framework supports. The task case
            // only waits for completion; a task's own fault is not copied into exception here.
            if (action != null)
                action.BeginInvoke(Callback, null);
            else
                task.ContinueWith(t => Callback(null));
            return ShowDialog();
        }

        private void Callback(IAsyncResult ar)
        {
            try
            {
                action?.EndInvoke(ar);
            }
            catch (Exception ex)
            {
                // если операция не завершится успешно, 
                // исключение нужно будет перевыбросить 
                // из метода ShowDialog
                exception = ex;
            }
            finally
            {
                // говорим панели ожидания, что нужно уже уходить    
                completed = true;
                // Runs on a worker thread, so the dialog is touched only through its own thread
                // and only once its handle exists.
                if (messageBox.IsHandleCreated)
                {
                    messageBox.InvokeAction(() =>
                    {
                        if (messageBox.Visible)
                        {
                            messageBox.DialogResult = DialogResult.OK;
                            messageBox.Hide();
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Returns true on success and false if another wait dialog still holds the lock or the
        /// user cancelled. Errors from the work are rethrown here.
        /// </summary>
        private bool ShowDialog()
        {
            // другой диалог ожидания все еще показывается - выходим
            if (!Monitor.TryEnter(showingLock, WaitForShowinglockReleasedIntervalInMs))
                return false;

            try
            {
                // если была выброшена ошибка при выполнении delegate, выбрасываем её
                if (exception != null)
                {
                    // Rethrowing with throw exception resets the stack trace of the original
                    // error.
                    throw exception;
                }

                // пытаемся заново использовать уже занятый экземпляр класса
                if (completed)
                    throw new BrarovoException(Resources.AsyncCallHelperShowDialogReuseError);

                try
                {
                    // приостанавливаем обработку событий у главного и текущего окна
                    BlockEvents();

                    // крутимся с таймером 
                    while (!completed && !timerTick)
                    {
                        // не блокируем обработку других сообщений        
                        Application.DoEvents();
                    }

                    // выключаем таймер
                    timer.Enabled = false;
                }
                finally
                {
                    // возобновляем обработку событий у главного и текущего окна
                    UnblockEvents();
                }

                // операция все еще не выполнена, таймер истек - показываем пользователю диалог
                if (timerTick && !completed)
                {
                    messageBox.InfoText = message;
                    // A Retry result brings the dialog back up, repeating the check each time.
                    do
                    {
                        messageBox.ShowDialog(parentControl);
                    }
                    while (messageBox.DialogResult == DialogResult.Retry); // повторяем через полсекунды проверку

                    // если отменили операцию - нужно выставить соответствующий флаг
                    if (messageBox.DialogResult == DialogResult.Cancel && OperationCancelled != null)
                        OperationCancelled(this, EventArgs.Empty);
                }

                // если во время выполнения операции возникло исключение - выбрасываем его
                if (exception != null)
                {
                    throw exception;
                }

                // если операция не выполнилась, но и не упала - выводим сообщение об отмене
                if (!completed && exception == null)
                {
                    // Reaching this point means the user closed the dialog while the work was
                    // still running. Setting completed makes a later callback finish quietly.
                    completed = true;
                    if (cancelMessage != null)
                        GuiUtil.ShowInfoMessage(parentControl, cancelMessage);
                    return false;
                }

                // операция была выполнена
                return true;
            }
            finally
            {
                // возвращаем родительскому контролу обычный курсор
                if (parentControl != null && !parentControl.IsDisposed)
                {
                    parentControl.UseWaitCursor = false;
                }

                // освобождаем экземпляр диалога
                messageBox.Dispose();
                Monitor.Exit(showingLock);
            }
        }
    }
}
