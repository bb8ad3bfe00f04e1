namespace SolneDor.Controls.Helpers
{
    using System;

    /// <summary>
    /// Runs code on the UI thread.
    /// </summary>
    public interface IDispatcherWrapper
    {
        void Invoke(Action action);
    }
}
