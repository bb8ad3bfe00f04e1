namespace Brarovo.UI.Common.Controls.Completion
{
    /// <summary>
    /// The settings of a completion editor in a grid cell, as designers set them on
    /// <see cref="RepositoryItemBrarovoCompletion"/>.
    /// </summary>
    public interface BrarovoCompletionRepositoryItem
    {
        object CurrentObject { get; set; }

        ICompletionDataModel DataModel { get; set; }

        bool ExactNameDeletedITemsShow { get; set; }

        int FirstColumnWidth { get; set; }

        bool ShowAddButton { get; set; }

        bool ShowEditButton { get; set; }
    }
}
