/*
 * Holds the shared machinery for running work in the background behind a wait dialog: a WinForms
 * timer, the dialog instance, the completed, timerTick and exception flags, and an input filter. A
 * derived class starts its work, calls BlockEvents, pumps messages until completed or timerTick
 * turns true, then calls UnblockEvents. Nothing here resets the flags, so each instance serves one
 * run.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Brarovo.UI.Common.Forms;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Класс-помощник для выполнения различных операций асинхронно.
    /// </summary>
    public abstract class AsyncHelperBase
    {
        #region Поля

        protected const int WM_MOUSEFIRST = 0x200;

        protected const int WM_MOUSELAST = 0x20D;

        protected const int WM_KEYFIRST = 0x100;

        protected const int WM_KEYLAST = 0x10F;

        protected const int WaitForShowinglockReleasedIntervalInMs = 500;

        /// <summary>
        /// Returning true from PreFilterMessage drops the message, so while installed it discards
        /// every message in the key range and the mouse range named above, across the whole
        /// application.
        /// </summary>
        protected class Filter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                return ((m.Msg >= WM_KEYFIRST) && (m.Msg <= WM_KEYLAST))
                    || ((m.Msg >= WM_MOUSEFIRST) && (m.Msg <= WM_MOUSELAST));
            }
        }

        /// <summary>
        /// Static, so every instance adds and removes this same filter object.
        /// </summary>
        protected static readonly Filter filter = new Filter();

        protected readonly DialogInfo messageBox = new DialogInfo();

        protected readonly Timer timer = new Timer();

        /// <summary>
        /// Флаг окончания асинхронной операции.
        /// </summary>
        protected bool completed;

        /// <summary>
        /// Control, при клике по которому операция не должна быть остановлена
        /// </summary>
        protected readonly Control parentControl;

        /// <summary>
        /// Таймер истек и нужно показывать диалог информационного окна.
        /// </summary>
        protected bool timerTick;

        /// <summary>
        /// Какое-либо исключение при выполнении делегата.
        /// </summary>
        protected Exception exception;

        #endregion

        protected AsyncHelperBase(Control parentControl)
        {
            this.parentControl = parentControl;
            messageBox.Shown += messageBox_Shown;
            messageBox.LostFocus += messageBox_LostFocus;
            
            // Reuses the 500 ms constant, so timerTick first turns true about 500 ms after
            // BlockEvents starts the timer.
            timer.Interval = WaitForShowinglockReleasedIntervalInMs;
            timer.Tick += timer_Tick;
        }

        #region Обработка событий

        [DllImport("user32.dll")]
        protected static extern bool EnableWindow(IntPtr window, bool enable);

        /// <summary>
        /// EnableWindow of Windows; Mono's Windows Forms has no such entry point, there the
        /// control itself is enabled or disabled.
        /// </summary>
        private static void EnableWindow(Control control, bool enable)
        {
            if (Type.GetType("Mono.Runtime") == null)
                EnableWindow(control.Handle, enable);
            else
                control.Enabled = enable;
        }

        /// <summary>
        /// Приостанавливает обработку событий
        /// </summary>
        protected void BlockEvents()
        {
            Application.AddMessageFilter(filter);
            timer.Enabled = true;
            if (parentControl != null)
            {
                // Reading Handle forces the parent's window handle to be created if it does not
                // exist yet, before the call below.
                var handle = parentControl.Handle;
                parentControl.InvokeIfNeeded(() =>
                {
                    EnableWindow(parentControl, false);
                    parentControl.UseWaitCursor = true;
                });
            }
        }

        /// <summary>
        /// Возобновляет обработку событий
        /// </summary>
        protected void UnblockEvents()
        {
            // Only the filter and the disabled window are undone here; the wait cursor set in
            // BlockEvents stays on.
            Application.RemoveMessageFilter(filter);
            if(parentControl != null && !parentControl.IsDisposed)
            {
                var handle = parentControl.Handle;
                parentControl.InvokeIfNeeded(() => EnableWindow(parentControl, true));
            }
        }

        private void messageBox_Shown(object sender, EventArgs e)
        {
            // If the work finished before the dialog appeared, OK is set at once so the caller
            // sees completion.
            if (completed)
            {
                messageBox.DialogResult = DialogResult.OK;
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Once completed, ticks leave timerTick false, so a late tick cannot bring up the
            // dialog.
            if (completed)
            {
                return;
            }
            timerTick = true;
        }

        private void messageBox_LostFocus(object sender, EventArgs e)
        {
            messageBox.Focus();
        }
        #endregion
    }
}
