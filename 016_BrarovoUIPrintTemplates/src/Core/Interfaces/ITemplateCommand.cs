namespace Brarovo.UI.PrintTemplates.Core.Interfaces
{
    /// <summary>
    /// A menu entry that prints one custom template.
    /// </summary>
    public interface ITemplateCommand
    {
        string Text { get; }

        void Execute();
    }
}
