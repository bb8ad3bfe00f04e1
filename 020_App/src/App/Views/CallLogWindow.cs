using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace App.Views
{
    /// <summary>
    /// Lists the events of the call it is given as DataContext.
    /// </summary>
    public class CallLogWindow : Window
    {
        public CallLogWindow()
        {
            Title = "Call log";
            Width = 480;
            Height = 360;
            var list = new ListView();
            list.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("HappenedEvents"));
            Content = list;
        }
    }
}
