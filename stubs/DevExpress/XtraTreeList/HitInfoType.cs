// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public enum HitInfoType
    {
        RowIndicator,
        SelectImage,
        Image,
        EmptyRow,
        CheckBox,
        StateImage,
        Empty,
        Row,
        Column,
        Cell,
        PreviewCell,
        Button,
    }
}
