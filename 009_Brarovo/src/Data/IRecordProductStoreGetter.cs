namespace Brarovo.Data
{
    /// <summary>A document row that names its product and the store it moves through.</summary>
    public interface IRecordProductStoreGetter
    {
        Product GetProduct();

        Store GetStore();
    }
}
