using System.Windows.Forms;
using Brarovo.Data;
using System.Threading;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.UI.Common.Helpers;
using System;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Runs a service call asynchronously while pumping messages on the UI thread, and shows a
    /// cancellable wait dialog if the timer fires before the call finishes.
    /// </summary>
    public class AsyncCallHelper : AsyncHelperBase
    {
        private static readonly log4net.ILog Log = Brarovo.Framework.Common.LogFactory.Instance.GetLogger(typeof(AsyncCallHelper));

        private string message = Resources.AsyncCallHelperMessageDefaultValue;
        private string errorMessage = Resources.AsyncCallHelperErrorMessageDefaultValue;
        private string cancelMessage = Resources.AsyncCallHelperCancelMessageDefaultValue;
        private bool asyncError;
        private bool dialogShown;

        public AsyncCallHelper()
            : this(MainFormInstance.MainForm)
        {
        }

        public AsyncCallHelper(Control parentControl)
            : base(parentControl)
        {
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }

        public string CancelMessage
        {
            get { return cancelMessage; }
            set { cancelMessage = value; }
        }

        /// <summary>
        /// Если с сервера приходит ошибка и свойство установлено в true, то сообщение об ошибке не выводится, а оно бросает соответствующий exception
        /// </summary>
        public bool RethrowErrorsEnabled { get; set; }

        /// <summary>
        /// Объект обработки ошибки
        /// </summary>
        protected AsyncErrorHandler ErrorHandler
        {
            get { return Callback; }
        }

        private string resultWarningMessage;

        /// <summary>
        /// Предупреждение, присланное с сервера для данной попытки выполнения асинхронной операции, для случая,
        /// когда предупреждения не выводятся.
        /// </summary>
        public string ResultWarningMessage
        {
            get { return resultWarningMessage; }
        }

        /// <summary>
        /// Обрабатывает предупреждения, присылаемые с сервера.
        /// </summary>
        /// <param name="e">Исключение, содержащее информации о предупреждении</param>
        /// <returns>Выполнить ли операцию несмотря на предупрежедние, сервер дожидается этого ответа</returns>
        protected bool WarningCallback(BrarovoServiceException e)
        {
            // The wait dialog is hidden with Retry so the loop in ShowDialog shows it again once
            // the warning is answered.
            UnblockEvents();
            messageBox.DialogResult = DialogResult.Retry;
            messageBox.Hide();
            // Cancel ends the operation as failed; any other answer tells the server to go on.
            var result = GuiUtil.ShowWarningMessage(parentControl, e.AdditionalMesssage, false) != DialogResult.Cancel;
            if (!result)
            {
                Callback(true, null);
            }
            return result;
        }

        /// <summary>
        /// Тихо узнает об предупреждении
        /// </summary>
        protected bool SilentWarningCallback(BrarovoServiceException e)
        {
            UnblockEvents();
            messageBox.DialogResult = DialogResult.Retry;
            messageBox.Hide();
            // The warning is stored instead of shown, and the operation is always declined and
            // ended.
            resultWarningMessage = e.AdditionalMesssage;
            Callback(true, null);
            return false;
        }
        
        /// <summary>
        /// Обрабатывает завершение выполнения асинхронной операции.
        /// </summary>
        /// <param name="error">Ошибка, произошедшая при выполнении операции, или false.</param>
        private void Callback(bool error, Exception e)
        {
            // Only the first completion counts; later or duplicate callbacks are ignored.
            if (completed)
            {
                return;
            }
            exception = e;

            if ((parentControl != null) && parentControl.InvokeRequired)
            {
                // Calls from worker threads are marshalled to the UI thread, so completed and the
                // dialog are only changed there.
                parentControl.Invoke(new MethodInvoker(() => Callback(error, e)));
            }
            else
            {
                completed = true;
                asyncError = error;

                if (messageBox.Visible) // повторное нажатие кнопки было если покзывали предупреждение
                {
                    // Closes the wait dialog with OK so the Retry loop ends once the result
                    // arrives.
                    messageBox.DialogResult = DialogResult.OK;
                }
            }
        }

        protected bool ShowDialog(IAsyncCallResult callResult)
        {
            // Only one dialog shows at a time across all instances; if the lock is not free in
            // time the call reports failure without waiting for the result.
            if (Monitor.TryEnter(ShowingLock, WaitForShowinglockReleasedIntervalInMs))
            {
                try
                {
                    if (dialogShown)
                    {
                        // Each helper serves one call; an instance whose call was already waited
                        // for cannot be reused. A result that arrived before this point is fine.
                        throw new BrarovoException(Resources.AsyncCallHelperShowDialogReuseError);
                    }
                    dialogShown = true;

                    try
                    {
                        BlockEvents();

                        // Busy-waits with DoEvents until the result or the timer tick, so quick
                        // calls finish without any dialog.
                        while (!completed && !timerTick)
                        {
                            //ждет таймер или выполнение операции
                            Application.DoEvents();
                        }

                        timer.Enabled = false;
                    }
                    finally
                    {
                        UnblockEvents();
                    }

                    if (timerTick && (!completed))
                    {
                        //если таймер включен, а операция не выполнена, то выводим messageBox
                        messageBox.InfoText = message;
                        do
                        {
                            messageBox.ShowDialog(parentControl);
                        }
                        while (messageBox.DialogResult == DialogResult.Retry);
                        //если нажали отмена, то отменяем асинхронное выполнение
                        if ((messageBox.DialogResult == DialogResult.Cancel) && (callResult != null))
                        {
                            CallCancelOperation(callResult);
                        }
                    }

                    if (asyncError)
                    {
                        if ((RethrowErrorsEnabled) && (exception != null))
                        {
                            // Rethrowing resets the stack trace of the server exception.
                            throw exception;
                        }
                        if ((errorMessage != null) && (exception != null))
                        {
                            GuiExceptionHandler.ShowExceptionForm(exception, parentControl, errorMessage, false);
                        }
                        return false;
                    }

                    // Not completed here means the dialog was cancelled before a result arrived.
                    if ((!completed) && (!asyncError))
                    {
                        //если сервис вернул результат до тогли, как прошел TimeStep, а мы отменили 
                        //то ничего не показываем, раньше вызывалось исключение, но это не правильно
                        completed = true;
                        if (cancelMessage != null)
                        {
                            GuiUtil.ShowInfoMessage(parentControl, cancelMessage);
                        }

                        return false;
                    }

                    return true;
                }
                finally
                {
                    if (parentControl != null && (!parentControl.IsDisposed))
                    {
                        parentControl.UseWaitCursor = false;
                    }
                    
                    // The dialog is disposed after every call, which is one more reason an
                    // instance cannot be reused.
                    messageBox.Dispose();
                    Monitor.Exit(ShowingLock);
                }
            }

            return false;
        }

        public Exception Exception
        {
            get { return exception; }
        }

        /// <summary>
        /// Вызывает некоторый метод-делегат. На время выполнения метода появляются окна блокировки формы и сообщения, 
        /// из-за того что вызов данного делегата осуществляется синхронно, все GUI операции блокируются, таким образом пользователь не может совершить
        /// какую-либо операцию и невольно нарушить семантику программы. 
        /// </summary>
        /// <param name="call">Метод, который необходимо вызвать.</param>
        public bool Call<T>(IServiceMethodCall<T> call)
        {
            return Call(call, false);
        }

        public bool Call<T>(IServiceMethodCall<T> call, bool enableWarnings)
        {
            return Call(call, enableWarnings, true); // по умолчанию модально спрашиваем
        }

        public bool Call<T>(IServiceMethodCall<T> call, bool enableWarnings, bool showWarnings)
        {
            AsyncWarningHandler warningHandler = null;
            if (enableWarnings)
            {
                if (showWarnings)
                {
                    warningHandler = WarningCallback;
                }
                else
                {
                    warningHandler = SilentWarningCallback;
                }
            }


            var callResult = call.CallAsync(null, ErrorHandler, warningHandler, null);
            return ShowDialog(callResult);
        }

        private static void CallCancelOperation(IAsyncCallResult callResult)
        {
            // Errors while cancelling can no longer reach the user and are only logged.
            callResult.CancelAsync((error, exc) => // СancelAsync принимает обработчик ошибки, но в нём уже ничего не умеем делать, выводим в лог
                {
                    if (error && (exc != null))
                    {
                        Log.Warn("Error cancelling command", exc);
                    }
                });
        }

        public static readonly object ShowingLock = new object();
    }
}
