namespace SolneDor.ConfigurationUI
{
    using System.Windows.Controls;

    /// <summary>
    /// Panel of the configuration mode; its content comes from the view model it is bound to.
    /// </summary>
    public class ConfigTreeView : UserControl
    {
    }
}
