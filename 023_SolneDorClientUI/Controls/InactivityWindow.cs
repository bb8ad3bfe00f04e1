namespace SolneDor.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;

    /// <summary>
    /// Warns that the user will be logged off for inactivity and counts down; it closes itself at zero.
    /// </summary>
    public class InactivityWindow : Window
    {
        private readonly TextBlock _text = new TextBlock();
        private DateTime _end;
        private DispatcherTimer _timer;

        public InactivityWindow()
        {
            Title = "Inactivity";
            SizeToContent = SizeToContent.WidthAndHeight;
            Content = _text;
            Closed += (s, e) => _timer?.Stop();
        }

        public void SetInactivityTimeout(int milliseconds)
        {
            _end = DateTime.Now.AddMilliseconds(milliseconds);
            _timer = new DispatcherTimer(TimeSpan.FromSeconds(1), DispatcherPriority.Normal, (s, e) => Tick(), Dispatcher);
            Tick();
        }

        private void Tick()
        {
            TimeSpan left = _end - DateTime.Now;
            if (left <= TimeSpan.Zero)
            {
                Close();
                return;
            }
            _text.Text = string.Format("Logoff in {0:mm\\:ss}", left);
        }
    }
}
