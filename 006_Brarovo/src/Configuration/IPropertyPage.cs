/*
 * Pairs a settable IPropertyPageModel with the WinForms Control that shows it.
 */
using System.Windows.Forms;

namespace Brarovo.Configuration {
    public interface IPropertyPage {
        IPropertyPageModel Model { get; set; }
        Control Control { get; }
        void Initialize();
    }
}
