// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Popup
{
    public class PopupBaseForm : System.Windows.Forms.Form
    {
        /// <summary>Shows the form as the editor's drop-down: borderless, under the editor (above it where the screen ends), the editor keeping the focus.</summary>
        internal void ShowUnder(System.Windows.Forms.Control edit, System.Drawing.Size size)
        {
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            var screen = System.Windows.Forms.Screen.FromControl(edit).WorkingArea;
            var place = edit.PointToScreen(new System.Drawing.Point(0, edit.Height));
            if (place.Y + size.Height > screen.Bottom) place.Y = System.Math.Max(screen.Top, place.Y - edit.Height - size.Height);
            place.X = System.Math.Max(screen.Left, System.Math.Min(place.X, screen.Right - size.Width));
            Bounds = new System.Drawing.Rectangle(place, size);
            var owner = edit.FindForm();
            if (Visible) return;
            // A disabled window is not given the keyboard focus when it is shown: the editor keeps it.
            Enabled = false;
            Show(owner);
            Enabled = true;
            // A dialog whose modal loop starts after this (the drop-down opened as the dialog shows) disables every
            // other window, this one too: it is enabled again once the loop runs.
            BeginInvoke((System.Action)(() => { if (!Visible) return; Enabled = false; Enabled = true; }));
        }
    }
}
