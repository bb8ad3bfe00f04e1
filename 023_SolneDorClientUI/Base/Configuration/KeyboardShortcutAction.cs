namespace SolneDor.Base.Configuration
{
    public enum KeyboardShortcutAction
    {
        ExpandCollapseBottomBar,
        ExpandCollapseSideBar,
        MaximizeAllSideAndBottomBar,
        MinimizeAllSideAndBottomBar
    }
}
