// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList.Data
{
    public enum UnboundColumnType
    {
        Integer,
        DateTime,
        Boolean,
        Decimal,
    }
}
