// Stand-in: outcome of the server's check of a saved user, built from its callers.
namespace Brarovo.Data
{
    public enum UserValidationType
    {
        Success
    }
}
