using System.Windows;
using GalaSoft.MvvmLight.CommandWpf;
using MvvmLight4PhoneTest.ViewModel;

namespace App.Views
{
    /// <summary>
    /// The model of the SIP settings and dialer pages: the main model plus the number to dial and
    /// the line test.
    /// </summary>
    public class SipPageViewModel : MainViewModel
    {
        private string _DialNumber;
        private Visibility _btnDropVisible = Visibility.Collapsed;
        private CallResult _TestResult;
        private RelayCommand _EvaluateTesting;

        public string DialNumber
        {
            get { return _DialNumber; }
            set { Set(ref _DialNumber, value, false, "DialNumber"); }
        }

        public Visibility btnDropVisible
        {
            get { return _btnDropVisible; }
            set { Set(ref _btnDropVisible, value, false, "btnDropVisible"); }
        }

        public CallResult TestResult
        {
            get { return _TestResult; }
            set { Set(ref _TestResult, value, false, "TestResult"); }
        }

        /// <summary>Clears the last test result before a new test.</summary>
        public void hx()
        {
            TestResult = CallResult.Unknown;
        }

        /// <summary>Shows the drop button for the test call.</summary>
        public void hy()
        {
            btnDropVisible = Visibility.Visible;
        }

        /// <summary>Tests the line: places a call to DialNumber through the chosen plug-in.</summary>
        public RelayCommand EvaluateTesting
        {
            get
            {
                if (_EvaluateTesting == null)
                    _EvaluateTesting = new RelayCommand(Evaluate);
                return _EvaluateTesting;
            }
        }

        private void Evaluate()
        {
            if (LinePluginInterface == null || !LinePluginInterface.PluginReady || string.IsNullOrEmpty(DialNumber))
            {
                TestResult = CallResult.Failed;
                return;
            }
            TestResult = LinePluginInterface.MakeCall(DialNumber) ? CallResult.Succesfull : CallResult.Failed;
        }
    }
}
