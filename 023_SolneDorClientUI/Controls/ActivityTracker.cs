namespace SolneDor.Controls
{
    using System;
    using System.Windows.Input;

    /// <summary>
    /// Time of the user's last keyboard or mouse input, tracked while Running.
    /// </summary>
    public static class ActivityTracker
    {
        private static bool _running;

        public static DateTime LastActivity { get; private set; } = DateTime.Now;

        public static bool Running
        {
            get { return _running; }
            set
            {
                if (_running == value)
                {
                    return;
                }
                _running = value;
                LastActivity = DateTime.Now;
                if (value)
                {
                    InputManager.Current.PreProcessInput += OnInput;
                }
                else
                {
                    InputManager.Current.PreProcessInput -= OnInput;
                }
            }
        }

        private static void OnInput(object sender, PreProcessInputEventArgs e)
        {
            if (e.StagingItem.Input is KeyboardEventArgs || e.StagingItem.Input is MouseButtonEventArgs)
            {
                LastActivity = DateTime.Now;
            }
        }
    }
}
