using System;
using System.Windows;

namespace AI_Phone
{
    /// <summary>
    /// Starts the program: the main window, which builds Program when it has loaded.
    /// </summary>
    public class App : Application
    {
        [STAThread]
        public static void Main()
        {
            new App().Run(new MainWindow());
        }
    }
}
