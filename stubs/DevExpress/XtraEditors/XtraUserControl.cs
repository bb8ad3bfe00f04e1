// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class XtraUserControl : System.Windows.Forms.UserControl
    {
        private global::DevExpress.Utils.AppearanceObject appearance;
        /// <summary>The control's look; kept, not drawn.</summary>
        public global::DevExpress.Utils.AppearanceObject Appearance => appearance ?? (appearance = new global::DevExpress.Utils.AppearanceObject());
        private global::DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel;
        /// <summary>The control's skin settings; kept, not drawn.</summary>
        public global::DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel => lookAndFeel ?? (lookAndFeel = new global::DevExpress.LookAndFeel.UserLookAndFeel());
        protected virtual bool IsInvoiceVersionSupportsMarks { get; set; }

        /// <summary>
        /// Given the focus, it selects its active control again, or, where that one has left it since,
        /// the next one (Mono's container control throws on an active control it no longer holds).
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            const int WM_SETFOCUS = 0x0007;
            // (Mono's setter takes no empty active control, so the next one is selected instead)
            if (m.Msg == WM_SETFOCUS && ActiveControl != null && !Contains(ActiveControl) && !SelectNextControl(null, true, true, true, true))
                return;
            base.WndProc(ref m);
        }
    }
}
