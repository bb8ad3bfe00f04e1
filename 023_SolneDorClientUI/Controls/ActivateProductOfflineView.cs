namespace SolneDor.Controls
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using Microsoft.Win32;

    /// <summary>
    /// Offline activation: shows the product id and lets the user pick a licence key file (.key, or
    /// a .zip holding it). OK closes with true.
    /// </summary>
    public class ActivateProductOfflineView : Window
    {
        public ActivateProductOfflineView()
        {
            Title = "Activate product";
            SizeToContent = SizeToContent.WidthAndHeight;
            var productID = new TextBlock();
            productID.SetBinding(TextBlock.TextProperty, new Binding("ProductID"));
            FileTextBox = new TextBox { MinWidth = 300 };
            var browse = new Button { Content = "..." };
            browse.Click += (s, e) =>
            {
                var dialog = new OpenFileDialog { Filter = "Licence (*.key;*.zip)|*.key;*.zip" };
                if (dialog.ShowDialog(this) == true)
                {
                    FileTextBox.Text = dialog.FileName;
                }
            };
            var ok = new Button { Content = "OK", IsDefault = true };
            ok.Click += (s, e) => DialogResult = true;
            var cancel = new Button { Content = "Cancel", IsCancel = true };
            var file = new StackPanel { Orientation = Orientation.Horizontal };
            file.Children.Add(FileTextBox);
            file.Children.Add(browse);
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(ok);
            buttons.Children.Add(cancel);
            var panel = new StackPanel();
            panel.Children.Add(productID);
            panel.Children.Add(file);
            panel.Children.Add(buttons);
            Content = panel;
        }

        /// <summary>
        /// Path of the chosen licence file.
        /// </summary>
        public TextBox FileTextBox { get; private set; }
    }
}
