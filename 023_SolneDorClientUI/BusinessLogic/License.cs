namespace SolneDor.BusinessLogic
{
    /// <summary>
    /// The licence installed on a server.
    /// </summary>
    public class License
    {
        public bool IsFrenchLicense { get; set; }
    }
}
