namespace SolneDor.Base
{
    public enum Product
    {
        VMS
    }
}
