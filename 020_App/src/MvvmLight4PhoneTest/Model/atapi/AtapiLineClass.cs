/*
 * Holds a TAPI line's name and whether it is open, and raises PropertyChanged on every assignment,
 * even an unchanged one, so bindings can refresh; ATAPIWrapper creates one per detected line and
 * updates LineRegisterred when lines open or close.
 */
using System.ComponentModel;

// ReSharper disable once CheckNamespace
namespace MvvmLight4PhoneTest.Model.atapi
{
    public sealed class AtapiLineClass : INotifyPropertyChanged
    {
        private string lineName;
        private bool lineRegister;

        public AtapiLineClass()
        {
            LineRegisterred = false;
            LineName = string.Empty;
        }

        public AtapiLineClass(string linename, bool registerred)
        {
            LineRegisterred = registerred;
            LineName = linename;
        }

        public string LineName
        {
            get => lineName;
            set
            {
                lineName = value;
                OnPropertyChanged(Strings.UPLine_RegisterredPropertyName);
            }
        }

        public bool LineRegisterred
        {
            get => lineRegister;
            set
            {
                lineRegister = value;
                OnPropertyChanged(Strings.UPLine_RegisterPropertyName);
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the delegate to a local first, so a subscriber removed between the null check and
        /// the call cannot cause a null invocation.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
