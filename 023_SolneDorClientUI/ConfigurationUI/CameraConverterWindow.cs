namespace SolneDor.ConfigurationUI
{
    using System.Windows;

    /// <summary>
    /// Window of the camera converter (bound to a CameraConverterViewModel).
    /// </summary>
    public class CameraConverterWindow : Window
    {
        public CameraConverterWindow()
        {
            Title = "Camera conversion";
        }
    }
}
