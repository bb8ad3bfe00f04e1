namespace SolneDor.Controls
{
    /// <summary>
    /// A joystick that drives the archive player.
    /// </summary>
    public interface IJoystickManager
    {
    }
}
