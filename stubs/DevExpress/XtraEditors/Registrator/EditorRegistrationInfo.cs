// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Registrator
{
    /// <summary>The editors known to the editor library.</summary>
    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();

        public EditorInfoCollection Editors { get; } = new EditorInfoCollection();
    }
}
