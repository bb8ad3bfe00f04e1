namespace Brarovo.UI.Common.Helpers
{
    /// <summary>Windows virtual-key codes of the keys the screens subscribe to.</summary>
    public enum VK
    {
        ESCAPE = 0x1B,
        LEFT = 0x25,
        UP = 0x26,
        RIGHT = 0x27,
        DOWN = 0x28,
        DELETE = 0x2E
    }
}
