namespace SolneDor.Controls
{
    /// <summary>
    /// The joystick of this machine. No joystick driver is present here, so the manager drives
    /// nothing.
    /// </summary>
    public static class JoystickManagerFactory
    {
        private static readonly IJoystickManager Instance = new NoJoystick();

        public static IJoystickManager GetInstance()
        {
            return Instance;
        }

        private sealed class NoJoystick : IJoystickManager
        {
        }
    }
}
