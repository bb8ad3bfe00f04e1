// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting.Control
{
    /// <summary>Shows the pictures drawn into its printing system's document on a white page.</summary>
    public class PrintControl : global::System.Windows.Forms.Panel
    {
        private global::DevExpress.XtraPrinting.PrintingSystem printingSystem;

        public PrintControl()
        {
            AutoScroll = true;
            DoubleBuffered = true;
        }

        public global::DevExpress.XtraPrinting.PrintingSystem PrintingSystem
        {
            get { return printingSystem; }
            set { printingSystem = value; Invalidate(); }
        }

        protected override void OnPaint(global::System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            if (printingSystem == null)
                return;
            var page = printingSystem.PageSettings;
            var size = page.UsablePageSize;
            var pageRect = new global::System.Drawing.RectangleF(10, 10, size.Width + page.LeftMargin + page.RightMargin, size.Height + page.TopMargin + page.BottomMargin);
            e.Graphics.FillRectangle(global::System.Drawing.Brushes.White, pageRect);
            foreach (var image in printingSystem.Graph.Images)
            {
                var r = image.Value;
                e.Graphics.DrawImage(image.Key, r.X + pageRect.X + page.LeftMargin, r.Y + pageRect.Y + page.TopMargin, r.Width, r.Height);
            }
        }
    }
}
