namespace Brarovo.Common.Licensing
{
    /// <summary>
    /// Licence module ids of the product card. The repository names no id for the marking (goods
    /// marking codes) module: the value is a placeholder no licence holds, so the barcode kind
    /// picker stays hidden as for an unlicensed office.
    /// </summary>
    public static class BrarovoModuleId
    {
        public const int Marking = -3;
    }
}
