// Stand-in: a saved user returned together with the server's validation outcome, built from its callers.
namespace Brarovo.Data
{
    public class UserWithValidationInfo
    {
        public UserWithValidationInfo()
        {
        }

        public UserWithValidationInfo(User user, UserValidationInfo validationInfo)
        {
            User = user;
            ValidationInfo = validationInfo;
        }

        public User User { get; set; }

        public UserValidationInfo ValidationInfo { get; set; }
    }

    public class UserValidationInfo
    {
        public UserValidationInfo()
        {
        }

        public UserValidationInfo(UserValidationType type)
        {
            Type = type;
        }

        public UserValidationType Type { get; set; }
    }
}
