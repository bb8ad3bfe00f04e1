namespace SolneDor.Controls
{
    using System.Windows.Controls;

    /// <summary>
    /// Panel to edit the number plate lists.
    /// </summary>
    public class LPRMasterDataEditPanel : UserControl
    {
    }
}
