// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class XtraMessageBoxForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shows the text with one button per result, modally over the owner; returns the result of
        /// the button pressed (the default button is the one Enter presses).
        /// </summary>
        public global::System.Windows.Forms.DialogResult ShowMessageBoxDialog(global::DevExpress.XtraEditors.XtraMessageBoxArgs args)
        {
            Text = args.Caption;
            AutoSize = true;
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            var panel = new System.Windows.Forms.FlowLayoutPanel { Dock = System.Windows.Forms.DockStyle.Bottom, AutoSize = true, FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft };
            var results = args.Buttons ?? new[] { System.Windows.Forms.DialogResult.OK };
            Controls.Add(new System.Windows.Forms.Label { Text = args.Text, AutoSize = true, MaximumSize = new System.Drawing.Size(600, 0), Dock = System.Windows.Forms.DockStyle.Top, Padding = new System.Windows.Forms.Padding(12) });
            Controls.Add(panel);
            for (var i = results.Length - 1; i >= 0; i--)
            {
                var button = new global::DevExpress.XtraEditors.SimpleButton { Text = results[i].ToString(), DialogResult = results[i] };
                Controls.Add(button);
                panel.Controls.Add(button);
                if (i == args.DefaultButtonIndex)
                    AcceptButton = button;
            }
            return ShowDialog(args.Owner);
        }
    }
}
