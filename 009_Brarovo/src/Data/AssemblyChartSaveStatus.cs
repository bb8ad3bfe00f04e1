using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The server's answer to saving an assembly chart: saved, refused because the product is its
    /// own ingredient, or refused because the ingredients lead back to the product.
    /// </summary>
    [DataClass("AssemblyChartSaveStatus")]
    public enum AssemblyChartSaveStatus
    {
        OK,
        ERROR_SELF_REFERENCE,
        ERROR_CYCLIC_REFERENCE
    }
}
