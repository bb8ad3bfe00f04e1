/*
 * Start window that shares a LoginWindowViewmodel as DataContext. A change of data context moves
 * focus to the user box, and the configuration button opens a modal LoginWindow on the same
 * context. Closing reports an APPLICATION_EXIT error to the view model's LoginFinished.
 */
using System;
using SolneDor.Base;
using SolneDor.BusinessLogic;
using System.Windows;
using System.Windows.Controls;
using SolneDor.ClientUI.Properties;

namespace SolneDor.ClientUI
{
  /// <summary>
  /// Interaktionslogik für SplashWindow.xaml
  /// </summary>
  public partial class SplashWindow : Window
  {
    public SplashWindow()
    {
      InitializeComponent();
      // A new data context means the user box has new content, so focus goes there each time.
      this.DataContextChanged += (s, e) => OnDataContextChanged();
      Controls.ColorUpdater.RegisterUpdate(this);
      if (TextResources.OemResources.IsZaldaLiaVersion)
      {
        // This OEM variant uses a fixed title text in place of the one set in the layout.
        this.TitlebarTitle.Content = "Veldezo Recorder Manager";
      }
    }

    private void OnDataContextChanged()
    {
      this.Userbox.Focus();
    }

    private void Drag(object sender, System.Windows.Input.MouseButtonEventArgs e)
    {
      if (System.Windows.Input.Mouse.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
      {
        this.Cursor = System.Windows.Input.Cursors.SizeAll;
        this.DragMove();
      }
    }

    private void ResetCursor(object sender, System.Windows.Input.MouseEventArgs e)
    {
        if (System.Windows.Input.Mouse.LeftButton != System.Windows.Input.MouseButtonState.Pressed) this.Cursor = System.Windows.Input.Cursors.Arrow;
    }

    private LoginWindowViewmodel _viewModelProperty;

    public LoginWindowViewmodel Viewmodel
    {
      get { return _viewModelProperty; }
      set
      {
        this._viewModelProperty = value;
        this.DataContext = _viewModelProperty;
      }
    }

    private void Configuration_button_Click(object sender, RoutedEventArgs e)
    {
      // The login window gets the same DataContext, so changes made there apply to this window's
      // view model.
      var window = new LoginWindow()
      {
        DataContext = this.DataContext,
        Owner = this
      };
      window.ShowDialog();
    }

    private void CloseButton_Click(object sender, RoutedEventArgs e)
    {
        // WPF throws when DialogResult is set on a window not shown with ShowDialog, and here it
        // is only changed when it already holds a value.
        if (this.DialogResult != null)
        {
            this.DialogResult = false;
        }
        // When the data context is not a LoginWindowViewmodel, nothing is reported.
        var viewModel = this.DataContext as LoginWindowViewmodel;
        if (viewModel != null)
        {
            viewModel.LoginFinished(new MethodResult<Guid>(new Base.Error(Base.ErrorCode.APPLICATION_EXIT)));
        }
    }
  }
}
