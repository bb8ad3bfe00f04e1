namespace Brarovo.UI.Common.Repository {

    /// <summary>
    /// A cache that can bring itself up to date from the server.
    /// </summary>
    public interface IUpdatableRepository {

        /// <summary>
        /// Loads what changed since the last update, or everything with fullUpdate; false when
        /// loading failed.
        /// </summary>
        bool Update(bool fullUpdate = false);
    }

}
