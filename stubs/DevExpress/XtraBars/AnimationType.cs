// Stand-in for the DevExpress WinForms library: menu animation kinds of the bar manager.
namespace DevExpress.XtraBars
{
    public enum AnimationType { Default, System, None, Fade, Slide, Unfold, Random }
}
