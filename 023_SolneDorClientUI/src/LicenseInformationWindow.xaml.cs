/*
 * Dialog window that shows license information; OK sets a true dialog result, the close button
 * closes it, and the title area can be dragged.
 */
using System.Windows;
using System.Windows.Input;
using SolneDor.TextResources;

namespace SolneDor.ClientUI
{
  /// <summary>
  /// Interaction logic for LicenseInformationWindow.xaml
  /// </summary>
  public partial class LicenseInformationWindow : Window
  {
    public LicenseInformationWindow()
    {
      InitializeComponent();

      // For that OEM variant, the installation number label shows the software license code text
      // instead.
      if (OemResources.IsZaldaLiaVersion)
      {
        InstallationNumber.Text = Resource1.SoftwareLicenseCodeWithColon;
      }
    }

    private void ButtonOK_Click(object sender, RoutedEventArgs e)
    {
      DialogResult = true;
    }

    private void Close_button_Click(object sender, RoutedEventArgs e)
    {
      this.Close();
    }

    private void Drag(object sender, MouseButtonEventArgs e)
    {
      // Dragging only starts while the left button is down, and the cursor changes to SizeAll.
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
