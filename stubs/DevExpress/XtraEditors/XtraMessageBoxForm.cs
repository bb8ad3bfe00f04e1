// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    /// <summary>A message box: the text (with its icon) over one button per answer, shown modally.</summary>
    public class XtraMessageBoxForm : System.Windows.Forms.Form
    {
        /// <summary>When set, answers the boxes in the user's place: nothing is shown.</summary>
        public static global::System.Func<global::DevExpress.XtraEditors.XtraMessageBoxArgs, global::System.Windows.Forms.DialogResult> Answer { get; set; }

        /// <summary>Shows the box over its owner and returns the answer of the button pressed (Cancel when closed from its title bar).</summary>
        public global::System.Windows.Forms.DialogResult ShowMessageBoxDialog(global::DevExpress.XtraEditors.XtraMessageBoxArgs args)
        {
            if (Answer != null)
                return Answer(args);
            const int margin = 12;
            Text = args.Caption;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            KeyPreview = true;
            if (StartPosition == System.Windows.Forms.FormStartPosition.WindowsDefaultLocation)
                StartPosition = args.Owner == null ? System.Windows.Forms.FormStartPosition.CenterScreen : System.Windows.Forms.FormStartPosition.CenterParent;
            var left = margin;
            var bottom = margin;
            if (args.Icon != null)
            {
                Controls.Add(new System.Windows.Forms.PictureBox { Image = args.Icon.ToBitmap(), Location = new System.Drawing.Point(margin, margin), Size = args.Icon.Size });
                left += args.Icon.Width + margin;
                bottom += args.Icon.Height;
            }
            var label = new System.Windows.Forms.Label { MaximumSize = new System.Drawing.Size(System.Math.Max(200, (MaximumSize.Width > 0 ? MaximumSize.Width : 800) - left - 3 * margin), 0), AutoSize = true, Text = args.Text, Location = new System.Drawing.Point(left, margin) };
            Controls.Add(label);
            bottom = System.Math.Max(bottom, label.Bottom) + margin;
            // The buttons go on the form itself, in the given order, each as wide as its caption needs.
            var buttons = new System.Collections.Generic.List<SimpleButton>();
            foreach (var result in args.Buttons ?? new[] { System.Windows.Forms.DialogResult.OK })
            {
                var button = new SimpleButton { Text = result.ToString(), DialogResult = result, MinimumSize = new System.Drawing.Size(75, 23) };
                button.Size = ((global::DevExpress.Utils.Controls.IXtraResizableControl)button).MinSize;
                Controls.Add(button);
                buttons.Add(button);
            }
            var width = margin;
            foreach (var button in buttons)
                width += button.Width + margin / 2;
            var clientWidth = System.Math.Max(label.Right + margin, width + margin / 2);
            var x = clientWidth - width + margin;
            foreach (var button in buttons)
            {
                button.Location = new System.Drawing.Point(x, bottom);
                x += button.Width + margin / 2;
            }
            ClientSize = new System.Drawing.Size(clientWidth, bottom + (buttons.Count > 0 ? buttons[0].Height : 0) + margin);
            if (args.DefaultButtonIndex >= 0 && args.DefaultButtonIndex < buttons.Count)
            {
                AcceptButton = buttons[args.DefaultButtonIndex];
                ActiveControl = buttons[args.DefaultButtonIndex];
            }
            return ShowDialog(args.Owner);
        }
    }
}
