namespace Brarovo.Data
{
    /// <summary>Role of an EGAIS organisation for a product: its producer or its importer.</summary>
    public enum SupplierType
    {
        PRODUCER,
        IMPORTER
    }
}
