// Stand-in for WPF's Window under Mono: only the type, so that classes holding a window in a field load.
namespace System.Windows
{
    public class Window
    {
    }
}
