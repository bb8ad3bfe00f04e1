namespace SolneDor.Controls.ViewModels
{
    /// <summary>
    /// The control panel shown for the selected camera.
    /// </summary>
    public enum ControlMode
    {
        None,
        PTZ,
        ImageProperty,
        AudioControl,
        Notifications,
        LPR
    }
}
