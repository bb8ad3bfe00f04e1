using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The markup a printer driver prints in: cheque (slip) markup, label markup, or the TSPL label language.</summary>
    [DataClass("MarkupEncodingType")]
    public enum MarkupEncodingType
    {
        SlipReceipt,
        LabelType,
        TSPL
    }
}
