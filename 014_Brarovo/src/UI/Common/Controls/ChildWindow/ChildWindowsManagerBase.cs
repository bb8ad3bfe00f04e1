/*
 * Keeps the list of open child windows for one manager and relays their lifecycle as events.
 * ShowNewWindow registers a window, subscribes to its FormClosed and DataSaved events, and shows
 * it. When the form closes, the handler raises CloseWindow, unsubscribes and drops the window from
 * Windows. Subclasses create the windows and call ShowNewWindow or ShowPresentWindow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.Controls.ChildWindow
{
    public abstract class ChildWindowsManagerBase : IChildWindowsManager
    {
        public List<IChildWindow> Windows { get; private set; }

        public bool HasOpenedWindows { get { return Windows.Any(); } }

        public event EventHandler<EventArgs<IChildWindow>> CloseWindow;
        public event EventHandler<EventArgs<IChildWindow>> CreateWindow;
        public event EventHandler<EventArgs<IChildWindow>> SaveWindow;
        public event EventHandler CloseAllWindows;

        protected ChildWindowsManagerBase()
        {
            Windows = new List<IChildWindow>();
        }

        private void AddListeners(ChildWindowBase window)
        {
            window.FormClosed += WindowOnFormClosed;
            window.DataSaved += WindowOnDataSaved;
        }

        private void RemoveListeners(ChildWindowBase window)
        {
            window.FormClosed -= WindowOnFormClosed;
            window.DataSaved -= WindowOnDataSaved;
        }

        protected void RaiseEventCreateWindow(IChildWindow window)
        {
            if (CreateWindow != null)
            {
                CreateWindow(this, new EventArgs<IChildWindow>(window));
            }
        }
        protected void RaiseEventCloseWindow(IChildWindow window)
        {
            if (CloseWindow != null)
            {
                CloseWindow(this, new EventArgs<IChildWindow>(window));
            }
        }
        protected void RaiseEventSaveWindow(IChildWindow window)
        {
            if (SaveWindow != null)
            {
                SaveWindow(this, new EventArgs<IChildWindow>(window));
            }
        }
        /// <summary>
        /// Fires CloseAllWindows only when Windows is empty; while any window is still listed, the
        /// call does nothing.
        /// </summary>
        public void RaiseEventAllWindowClosed()
        {
            if (!HasOpenedWindows && CloseAllWindows != null)
            {
                CloseAllWindows(this, EventArgs.Empty);
            }
        }

        protected virtual void OnBeforeShowWindow(IChildWindow window)
        {
        }

        public bool CloseAllWithCheck()
        {
            // Iterates a copy because a window that closes during CloseWithCheck triggers
            // WindowOnFormClosed, which removes it from Windows and would break enumeration of the
            // live list. The first refusal returns false and leaves the remaining windows
            // untouched.
            List<IChildWindow> needCloseWindows = new List<IChildWindow>(Windows);

            foreach (IChildWindow window in needCloseWindows)
            {
                if (!window.CloseWithCheck())
                {
                    return false;
                }
            }
            return true;
        }

        public void MinimizeAll()
        {
            Windows.ForEach(win => win.Minimize());
        }

        protected void ShowPresentWindow(ChildWindowBase window, IWin32Window owner, bool modal)
        {
            // A window that is already visible is only restored and brought forward.
            // OnBeforeShowWindow is skipped and the modal flag is ignored.
            if (window.Visible)
            {
                window.SetToFront();
                return;
            }
            OnBeforeShowWindow(window);
            if (modal)
            {
                // ShowDialog blocks until the window closes.
                window.ShowDialog(owner);
                return;
            }
            if (owner != null)
            {
                window.Show(owner);
                return;
            }
            window.Show();
        }

        protected void ShowNewWindow(ChildWindowBase window, IWin32Window owner, bool modal)
        {
            // The window is added before CreateWindow is raised, so handlers already see it in
            // Windows. Listeners are attached before showing, because a modal ShowDialog returns
            // only after the form has closed.
            Windows.Add(window);
            RaiseEventCreateWindow(window);
            AddListeners(window);
            ShowPresentWindow(window, owner, modal);
        }

        private void WindowOnDataSaved(object sender, EventArgs<IChildWindow> args)
        {
            RaiseEventSaveWindow(args.Value);
        }

        private void WindowOnFormClosed(object sender, FormClosedEventArgs formClosedEventArgs)
        {
            // sender is the closed form, since AddListeners subscribes only ChildWindowBase
            // instances.
            var window = sender as ChildWindowBase;
            RaiseEventCloseWindow(window);
            RemoveListeners(window);
            Windows.Remove(window);
        }
    }
}
