namespace Brarovo.UI.PrintTemplates.Models.Entity
{
    /// <summary>
    /// A document recipient: a store, or else a user.
    /// </summary>
    public class ModelStoreOrUser
    {
        public ModelStoreOrUser(bool isStore, ModelStore store, ModelUser user)
        {
            IsStore = isStore;
            Store = store;
            User = user;
        }

        public bool IsStore { get; }

        public ModelStore Store { get; }

        public ModelUser User { get; }

        /// <summary>
        /// The store's name for a store recipient, otherwise the user's.
        /// </summary>
        public string Name => IsStore ? Store?.Name : User?.Name;
    }
}
