namespace Brarovo.UI.Common
{
    /// <summary>
    /// Indexes of the pictures of the shared image collection that finance tabs pass on opening.
    /// </summary>
    public enum ImagesCollection
    {
        ProEmployeeBonusType,
        ProMainFilter
    }
}
