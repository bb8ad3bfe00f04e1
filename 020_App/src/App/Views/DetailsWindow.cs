using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace App.Views
{
    /// <summary>
    /// Shows the item it is given as DataContext.
    /// </summary>
    public class DetailsWindow : Window
    {
        public DetailsWindow()
        {
            Title = "Details";
            Width = 480;
            Height = 360;
            var presenter = new ContentPresenter();
            presenter.SetBinding(ContentPresenter.ContentProperty, new Binding());
            Content = presenter;
        }
    }
}
