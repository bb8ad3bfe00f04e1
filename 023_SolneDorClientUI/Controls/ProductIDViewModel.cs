namespace SolneDor.Controls
{
    using System;
    using SolneDor.Controls.ViewModels;

    /// <summary>
    /// The product id of an installation, shown for an offline licence activation.
    /// </summary>
    public class ProductIDViewModel : BaseViewModel
    {
        private readonly Guid _installationID;
        private string _productID;

        public ProductIDViewModel(Guid installationID)
        {
            _installationID = installationID;
        }

        public string ProductID
        {
            get { return _productID; }
            set { SetProperty(ref _productID, value, "ProductID"); }
        }
    }
}
