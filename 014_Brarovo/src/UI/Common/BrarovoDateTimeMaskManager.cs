/*
 * Subclasses the DevExpress DateTimeMaskManager without adding behaviour; the constructor passes
 * all four arguments unchanged to the base.
 */
using System.Globalization;
using DevExpress.Data.Mask;

namespace Brarovo.UI.Common
{
    public class BrarovoDateTimeMaskManager : DateTimeMaskManager
    {
        public BrarovoDateTimeMaskManager(string mask, bool isOperatorMask, CultureInfo culture, bool allowNull)
            : base(mask, isOperatorMask, culture, allowNull)
        {
        }
    }
}
