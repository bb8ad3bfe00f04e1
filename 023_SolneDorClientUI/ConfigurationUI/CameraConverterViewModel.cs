namespace SolneDor.ConfigurationUI
{
    using SolneDor.BusinessLogic;
    using SolneDor.Controls.ViewModels;

    /// <summary>
    /// Converts cameras of one type into another; without a camera it offers all cameras.
    /// </summary>
    public class CameraConverterViewModel : BaseViewModel
    {
        private readonly LightweightEntity _camera;

        public CameraConverterViewModel(LightweightEntity camera)
        {
            _camera = camera;
        }
    }
}
