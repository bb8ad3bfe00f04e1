namespace Brarovo.UI
{
    /// <summary>
    /// What the user entered when registering on the Braratro Biz site: filled by
    /// RegisterOnBraratroBizForm, read by the login to fill in the credentials.
    /// </summary>
    public class BraratroBizRegistrationInfo
    {
        public string CompanyName { get; set; }

        public string UserName { get; set; }

        public string UserEmail { get; set; }

        public string Phone { get; set; }

        public string Password { get; set; }
    }
}
