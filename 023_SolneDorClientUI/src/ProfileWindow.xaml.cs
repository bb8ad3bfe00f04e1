/*
 * Profile dialog that confirms with a true dialog result, closes on the close button, and moves
 * when its title area is dragged with the left button held.
 */
using System.Windows;
using System.Windows.Input;

namespace SolneDor.ClientUI
{
  /// <summary>
  /// Interaction logic for ProfileWindow.xaml
  /// </summary>
  public partial class ProfileWindow : Window
  {
    public ProfileWindow()
    {
      InitializeComponent();
    }

    private void ButtonOkClick(object sender, RoutedEventArgs e)
    {
      DialogResult = true;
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
  }
}
