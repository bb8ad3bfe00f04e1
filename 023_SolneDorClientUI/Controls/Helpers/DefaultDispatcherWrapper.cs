namespace SolneDor.Controls.Helpers
{
    using System;
    using System.Windows;

    /// <summary>
    /// Runs code on the application's dispatcher (or at once when there is none).
    /// </summary>
    public class DefaultDispatcherWrapper : IDispatcherWrapper
    {
        public void Invoke(Action action)
        {
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                action();
            }
            else
            {
                Application.Current.Dispatcher.Invoke(action);
            }
        }
    }
}
