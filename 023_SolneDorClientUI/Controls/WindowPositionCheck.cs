namespace SolneDor.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Threading;

    /// <summary>
    /// Keeps the client's windows on a visible screen: while started, a window moved off all screens is
    /// moved back onto the primary one.
    /// </summary>
    public static class WindowPositionCheck
    {
        private static DispatcherTimer _timer;

        public static void Start()
        {
            _timer = new DispatcherTimer(TimeSpan.FromSeconds(5), DispatcherPriority.Background, (s, e) => Check(), Dispatcher.CurrentDispatcher);
        }

        public static void End()
        {
            if (_timer != null)
            {
                _timer.Stop();
                _timer = null;
            }
        }

        /// <summary>
        /// The screen shows 16-bit colour.
        /// </summary>
        public static bool CheckFor16BitMode()
        {
            return System.Windows.Forms.Screen.PrimaryScreen != null && System.Windows.Forms.Screen.PrimaryScreen.BitsPerPixel == 16;
        }

        private static void Check()
        {
            if (Application.Current == null)
            {
                return;
            }
            foreach (Window window in Application.Current.Windows)
            {
                if (window.Left > SystemParameters.VirtualScreenLeft + SystemParameters.VirtualScreenWidth - 20
                    || window.Top > SystemParameters.VirtualScreenTop + SystemParameters.VirtualScreenHeight - 20
                    || window.Left + window.ActualWidth < SystemParameters.VirtualScreenLeft + 20
                    || window.Top < SystemParameters.VirtualScreenTop)
                {
                    window.Left = 0;
                    window.Top = 0;
                }
            }
        }
    }
}
