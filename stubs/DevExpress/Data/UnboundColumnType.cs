// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Data
{
    public enum UnboundColumnType
    {
        Bound,
        Boolean,
        DateTime,
        String,
        Integer,
        Object,
        Decimal,
    }
}
