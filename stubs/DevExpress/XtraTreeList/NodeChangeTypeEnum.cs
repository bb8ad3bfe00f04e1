// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public enum NodeChangeTypeEnum
    {
        Add,
        Remove,
        MoveNode,
        Expanded,
        Selected,
        Tag,
        User1,
    }
}
