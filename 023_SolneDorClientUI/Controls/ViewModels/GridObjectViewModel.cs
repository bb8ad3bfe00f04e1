namespace SolneDor.Controls.ViewModels
{
    using System;

    /// <summary>
    /// One tile of a grid layer, showing an entity.
    /// </summary>
    public class GridObjectViewModel : BaseViewModel
    {
        public Guid InstallationID { get; set; }
        public long EntityID { get; set; }
    }
}
