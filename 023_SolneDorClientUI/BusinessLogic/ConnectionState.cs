namespace SolneDor.BusinessLogic
{
    public enum ConnectionState
    {
        Connected,
        Disconnected
    }
}
