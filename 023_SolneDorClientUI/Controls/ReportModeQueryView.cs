namespace SolneDor.Controls
{
    using System.Windows.Controls;

    /// <summary>
    /// Panel of the main window; its content comes from the view model it is bound to.
    /// </summary>
    public class ReportModeQueryView : UserControl
    {
    }
}
