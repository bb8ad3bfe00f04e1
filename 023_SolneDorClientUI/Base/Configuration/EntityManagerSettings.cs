namespace SolneDor.Base.Configuration
{
    /// <summary>
    /// Address of an installation's entity manager (its core server).
    /// </summary>
    public class EntityManagerSettings
    {
        public EntityManagerSettings()
        {
            Port = 60000;
        }

        public string Host { get; set; }
        public int Port { get; set; }
    }
}
