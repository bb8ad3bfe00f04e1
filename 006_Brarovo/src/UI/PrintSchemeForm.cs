using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;

namespace Brarovo.UI
{
    /// <summary>
    /// Print preview of a hall plan: shows the document drawn into <see cref="printingSystem"/>.
    /// </summary>
    public class PrintSchemeForm : XtraForm
    {
        public PrintingSystem printingSystem = new PrintingSystem();

        private readonly PrintControl printControl;

        public PrintSchemeForm()
        {
            printControl = new PrintControl
            {
                Dock = DockStyle.Fill,
                Name = "printControl",
                PrintingSystem = printingSystem,
            };
            Controls.Add(printControl);
            ClientSize = new Size(1200, 900);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
