using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A row of the reserves and deliveries journal as the server sends it.</summary>
    [DataClass("ReserveDeliveryDto")]
    public abstract class ReserveDeliveryDto
    {
    }
}
