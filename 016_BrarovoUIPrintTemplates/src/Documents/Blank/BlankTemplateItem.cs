namespace Brarovo.UI.PrintTemplates.Documents.Blank
{
    /// <summary>A line of the plain list.</summary>
    public class BlankTemplateItem
    {
        public BlankTemplateItem(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }
    }
}
