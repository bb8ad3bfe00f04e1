// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    public class PaddingInfo
    {
        public PaddingInfo() { }
        public PaddingInfo(int @int, int @int2, int @int3, int @int4) { }
    }
}
