namespace Brarovo.PluginInterfaces.PrintTemplate
{
    /// <summary>The kind of document a plug-in print action is offered for.</summary>
    public enum PrintTemplateContentType
    {
        Invoice
    }
}
