namespace Brarovo.UI.PrintTemplates.Documents.Blank
{
    /// <summary>Header of the plain list.</summary>
    public class BlankTemplateProperties
    {
        public BlankTemplateProperties(string header)
        {
            Header = header;
        }

        public string Header { get; private set; }
    }
}
