namespace SolneDor.Controls.ViewModels
{
    using System.Collections.ObjectModel;

    /// <summary>
    /// The alarm side window: the alarm rows and the cameras they show.
    /// </summary>
    public class VmsAlarmWindowViewModel : VmsWindowViewModel
    {
        private bool _visible = true;

        private readonly ObservableCollection<object> _rows = new ObservableCollection<object>();

        private bool _alarmEventsRegistered = true;
        private int _alarmCameraIndex;

        public bool Visible
        {
            get { return _visible; }
            set { SetProperty(ref _visible, value, nameof(Visible)); }
        }

        public void DeleteAllRows()
        {
            _rows.Clear();
        }

        public void DeregisterAlarmEvents()
        {
            _alarmEventsRegistered = false;
        }

        public void ResetAlarmCameraIndex()
        {
            _alarmCameraIndex = 0;
        }
    }
}
