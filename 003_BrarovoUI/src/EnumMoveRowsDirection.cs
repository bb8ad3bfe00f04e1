/*
 * Two directions for moving rows: up or down.
 */
namespace Brarovo.UI
{
    public enum EnumMoveRowsDirection
    {
        Up,
        Down
    }
}
