using DevExpress.XtraLayout;

namespace Brarovo.UI.Common.Controls
{
    /// <summary>
    /// The layout control of the client's forms; AdvancedResize tells whether the items are laid
    /// out again when the control is resized.
    /// </summary>
    public class BrarovoLayoutControll : LayoutControl
    {
        public bool AdvancedResize { get; set; }
    }
}
