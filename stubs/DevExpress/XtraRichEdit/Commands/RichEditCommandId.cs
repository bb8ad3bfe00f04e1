// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit.Commands
{
    /// <summary>Names a rich edit command (RichEditMenuItem.Id).</summary>
    public sealed class RichEditCommandId
    {
        public static readonly RichEditCommandId CopySelection = new RichEditCommandId("CopySelection");

        private readonly string name;

        private RichEditCommandId(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
