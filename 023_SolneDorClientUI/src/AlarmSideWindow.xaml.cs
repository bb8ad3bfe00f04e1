using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Shapes;
using SolneDor.Controls;
using SolneDor.Controls.ViewModels;

namespace SolneDor.ClientUI
{
	public partial class AlarmSideWindow : Window
	{
		private const int WMSYSCOMMAND = 0x112;
		private HwndSource _hwndSource;

		[DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
		private static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

		public AlarmSideWindow()		
		{
			this.InitializeComponent();
			this.SourceInitialized += new EventHandler(this.InitializeWindowSource);
		}

		private void InitializeWindowSource(object sender, EventArgs e)
		{
			// The window handle exists only after SourceInitialized; ResizeWindow relies on this
			// field being set by then.
			_hwndSource = PresentationSource.FromVisual((Visual)sender) as HwndSource;
		}

		#region Mouse event handlers
		/// <summary>
		/// Move the window around the screen by dragging the task bar.  
		/// </summary>
		/// <param name="sender">Object referring to the function call</param>
		/// <param name="e">Mouse button event arguments</param>
		private void  Drag(object sender, MouseButtonEventArgs e)
		{
			if (e.ChangedButton == MouseButton.Left)
			{
				this.Cursor = Cursors.SizeAll;
				// DragMove blocks until the mouse is released and throws unless the left button is
				// down, hence the button check.
				DragMove();
			}
		}

		/// <summary>
		/// Resize the window in the direction of the dragged border
		/// </summary>
		/// <param name="direction">The direction of the resize operation (N, NE, etc)</param>
		private void ResizeWindow(ResizeDirection direction)
		{
			// 61440 is SC_SIZE; adding the direction value asks Windows to run a native resize
			// drag from that edge, which a WindowStyle None window does not get by itself.
			SendMessage(this._hwndSource.Handle, WMSYSCOMMAND, (IntPtr)(61440 + (int)direction), IntPtr.Zero);
		}

		/// <summary>
		/// Resets the cursor type to default in the event that a move operation is interrupted
		/// </summary>
		/// <param name="sender">Object referring to the function call</param>
		/// <param name="e">Mouse movement arguments</param>
		private void ResetCursor(object sender, MouseEventArgs e)
		{
			// Restores the arrow once no button is held, because the drag and resize handlers
			// change the cursor and nothing else resets it.
			if (Mouse.LeftButton != MouseButtonState.Pressed)
			{
				this.Cursor = Cursors.Arrow;
			}
		}
		#endregion

		#region Event handlers for resize and close

		/// <summary>
		/// Detects a click on one of the border rectangles around the window and invokes an event that causes the application to interpret the exact direction of resize
		/// </summary>
		/// <param name="sender">Object that refers to the object that called this method</param>
		/// <param name="e">The mouse button event arguments</param>
		private void Resize(object sender, MouseButtonEventArgs e)
		{
			Rectangle rectangle = sender as Rectangle;
			if (rectangle == null)
			{
				return;
			}

			// A maximized window is not resized from its borders.
			if (this.WindowState != WindowState.Maximized)
			{
				switch (rectangle.Name)
				{
					case "top":
						{
							this.Cursor = Cursors.SizeNS;
							ResizeWindow(ResizeDirection.Top);
							break;
						}
					case "bottom":
						{
							this.Cursor = Cursors.SizeNS;
							ResizeWindow(ResizeDirection.Bottom);
							break;
						}
					case "left":
						{
							this.Cursor = Cursors.SizeWE;
							ResizeWindow(ResizeDirection.Left);
							break;
						}
					case "right":
						{
							this.Cursor = Cursors.SizeWE;
							ResizeWindow(ResizeDirection.Right);
							break;
						}
					case "topLeft":
						{
							this.Cursor = Cursors.SizeNWSE;
							ResizeWindow(ResizeDirection.TopLeft);
							break;
						}
					case "topRight":
						{
							this.Cursor = Cursors.SizeNESW;
							ResizeWindow(ResizeDirection.TopRight);
							break;
						}
					case "bottomLeft":
						{
							this.Cursor = Cursors.SizeNESW;
							ResizeWindow(ResizeDirection.BottomLeft);
							break;
						}
					case "bottomRight":
						{
							this.Cursor = Cursors.SizeNWSE;
							ResizeWindow(ResizeDirection.BottomRight);
							break;
						}
				}
			}
		}
		
		/// <summary>
		/// Detects when the cursor is hovering on a one of the borders of the window and changes it to the appropriate cursor type (double arrows)
		/// </summary>
		/// <param name="sender">Object that refers to the object that called this method</param>
		/// <param name="e">The mouse movement arguments</param>
		private void DisplayResizeCursor(object sender, MouseEventArgs e)
		{
			Rectangle rectangle = sender as Rectangle;
			if (rectangle == null)
			{
				return;
			}

			switch (rectangle.Name)
			{
				case "top":
					{
						this.Cursor = Cursors.SizeNS;
						break;
					}
				case "bottom":
					{
						this.Cursor = Cursors.SizeNS;
						break;
					}
				case "left":
					{
						this.Cursor = Cursors.SizeWE;
						break;
					}
				case "right":
					{
						this.Cursor = Cursors.SizeWE;
						break;
					}
				case "topLeft":
					{
						this.Cursor = Cursors.SizeNWSE;
						break;
					}
				case "topRight":
					{
						this.Cursor = Cursors.SizeNESW;
						break;
					}
				case "bottomLeft":
					{
						this.Cursor = Cursors.SizeNESW;
						break;
					}
				case "bottomRight":
					{
						this.Cursor = Cursors.SizeNWSE;
						break;
					}
			}
		}
		
		/// <summary>
		/// When the Close button is clicked, the alarm view model is cleared and the window is hidden
		/// </summary>
		/// <param name="sender">Object that refers to the object that called this method</param>
		/// <param name="e">The click event arguments</param>
		private void CloseButtonClick(object sender, RoutedEventArgs e)
		{
            // The rows are cleared and the alarm events are deregistered before hiding, so the
            // hidden window does not keep collecting alarms; the window itself is hidden, not
            // closed, so it can be shown again.
            if (this.DataContext != null && this.DataContext is VmsAlarmWindowViewModel)
            {
                var vm = this.DataContext as VmsAlarmWindowViewModel;
                try
                {
                    vm.DeleteAllRows();
                    vm.DeregisterAlarmEvents();
                    vm.ResetAlarmCameraIndex();
                    vm.Visible = false;
                }
                catch
                {
                }
            }

            this.Hide();
		}
		
		/// <summary>
		/// When the Strech button is clicked the window is either stretched to the full screen (normal state) or back to its original size (maximized state)
		/// </summary>
		/// <param name="sender">Object that refers to the object that called this method</param>
		/// <param name="e">The click event arguments</param>
		private void StrechButtonClick(object sender, RoutedEventArgs e)
		{
			if (this.WindowState == WindowState.Normal)
			{
				this.WindowState = WindowState.Maximized;
			}
			else if (this.WindowState == WindowState.Maximized)
			{
				this.WindowState = WindowState.Normal;
			}
		}

		/// <summary>
		/// When the Minimize button is clicked the window is minimized to the taskbar
		/// </summary>
		/// <param name="sender">Object that refers to the object that called this method</param>
		/// <param name="e">The click event arguments</param>
		private void MinimizeButtonClick(object sender, RoutedEventArgs e)
		{
			this.WindowState = WindowState.Minimized;
		}
		
		/// <summary>
		/// Handles the double click event 
		/// </summary>
		/// <param name="sender">Object referring to the function call</param>
		/// <param name="e">Mouse button event arguments</param>
		private void ContentControl_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			// Any non-maximized state, including minimized, maximizes on double click on the title
			// area.
			if (this.WindowState != WindowState.Maximized)
			{
				this.WindowState = WindowState.Maximized;
			}
			else if (this.WindowState == WindowState.Maximized)
			{
				this.WindowState = WindowState.Normal;
			}
		}
		#endregion

        private void SideWindowView_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling is passed on to the view model when DataContext is a
            // VmsWindowViewModel, otherwise the key is ignored.
            VmsWindowViewModel viewModel = this.DataContext as VmsWindowViewModel;
            if (viewModel != null)
            {
                viewModel.OnKeyPressDown(e);
            }
        }


        private void SideWindowView_KeyUp(object sender, KeyEventArgs e)
        {
            VmsWindowViewModel viewModel = this.DataContext as VmsWindowViewModel;
            if (viewModel != null)
            {
                viewModel.OnKeyPressUp(sender, e);
            }
        }
    }
}
