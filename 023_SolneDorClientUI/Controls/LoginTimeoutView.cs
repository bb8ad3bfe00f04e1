namespace SolneDor.Controls
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;

    /// <summary>
    /// Asks for a longer login timeout (bound to LoginTimeoutViewModel.TimeoutSeconds).
    /// </summary>
    public class LoginTimeoutView : Window
    {
        public LoginTimeoutView()
        {
            Title = "Login timeout";
            SizeToContent = SizeToContent.WidthAndHeight;
            var seconds = new TextBox { MinWidth = 80 };
            seconds.SetBinding(TextBox.TextProperty, new Binding("TimeoutSeconds") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            var ok = new Button { Content = "OK", IsDefault = true };
            ok.Click += (s, e) => DialogResult = true;
            var panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(new Label { Content = "Timeout (s)" });
            panel.Children.Add(seconds);
            panel.Children.Add(ok);
            Content = panel;
        }
    }
}
