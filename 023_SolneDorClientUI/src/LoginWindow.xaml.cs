/*
 * Dialog for login settings whose bindings come from an assigned LoginWindowViewmodel; it can be
 * dragged, closed, or confirmed with a true dialog result.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SolneDor.ClientUI
{
  /// <summary>
  /// Interaction logic for LoginWindow.xaml
  /// </summary>
  public partial class LoginWindow : Window
  {
    public LoginWindow()
    {
      InitializeComponent();
    }


    private void Close_button_Click(object sender, RoutedEventArgs e)
    {
      this.Close();
    }

    private void Drag(object sender, MouseButtonEventArgs e)
    {
      if (Mouse.LeftButton == MouseButtonState.Pressed)
      {
        Cursor = Cursors.SizeAll;
        DragMove();
      }
    }

    private void ResetCursor(object sender, MouseEventArgs e)
    {
      if (Mouse.LeftButton != MouseButtonState.Pressed) Cursor = Cursors.Arrow;
    }

    private LoginWindowViewmodel _viewModelProperty;

    /// <summary>
    /// Setting the view model also makes it the DataContext, so bindings follow the new instance.
    /// </summary>
    public LoginWindowViewmodel Viewmodel
    {
      get { return _viewModelProperty; }
      set
      {
        this._viewModelProperty = value;
        this.DataContext = _viewModelProperty;
      }
    }

    private void Button_Click_1(object sender, RoutedEventArgs e)
    {
      DialogResult = true;
    }

    /// <summary>
    /// After a choice in the combo box, focus moves to the user box.
    /// </summary>
    private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      this.Userbox.Focus();
    }
  }
}
