using System;
using System.Windows;
using App.Views;

namespace App
{
    /// <summary>
    /// Starts the tool: the main window over the page model.
    /// </summary>
    public class PhoneToolApp : Application
    {
        [STAThread]
        public static void Main()
        {
            new PhoneToolApp().Run(new MainWindow { DataContext = new SipPageViewModel() });
        }
    }
}
