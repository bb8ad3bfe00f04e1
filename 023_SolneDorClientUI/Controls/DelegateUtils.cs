namespace SolneDor.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Windows.Threading;

    /// <summary>
    /// The UI thread and main window of the client, for code that runs elsewhere.
    /// </summary>
    public static class DelegateUtils
    {
        private static Dispatcher _dispatcher;
        private static IntPtr _mainWindowHandle;

        /// <summary>
        /// The main window (the window whose handle was set).
        /// </summary>
        public static Window MainWindow
        {
            get
            {
                if (Application.Current == null)
                {
                    return null;
                }
                foreach (Window window in Application.Current.Windows)
                {
                    if (new WindowInteropHelper(window).Handle == _mainWindowHandle)
                    {
                        return window;
                    }
                }
                return Application.Current.MainWindow;
            }
        }

        /// <summary>
        /// Takes the calling thread as the UI thread.
        /// </summary>
        public static void SetDispatcherThread()
        {
            _dispatcher = Dispatcher.CurrentDispatcher;
        }

        public static void SetMainWindowHandle(IntPtr handle)
        {
            _mainWindowHandle = handle;
        }

        public static bool CheckAccess()
        {
            return _dispatcher == null || _dispatcher.CheckAccess();
        }

        public static object Invoke(Delegate method, params object[] args)
        {
            return _dispatcher == null ? method.DynamicInvoke(args) : _dispatcher.Invoke(method, args);
        }

        public static void SetWaitCursor()
        {
            SetCursor(Cursors.Wait);
        }

        public static void ResetWaitCursor()
        {
            SetCursor(null);
        }

        private static void SetCursor(Cursor cursor)
        {
            if (_dispatcher == null)
            {
                return;
            }
            if (_dispatcher.CheckAccess())
            {
                Mouse.OverrideCursor = cursor;
            }
            else
            {
                _dispatcher.BeginInvoke(new Action(() => Mouse.OverrideCursor = cursor));
            }
        }
    }
}
