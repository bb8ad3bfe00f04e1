using DevExpress.XtraEditors.Mask;

namespace Brarovo.UI
{
    /// <summary>
    /// Builds the edit masks of the cash book columns: a fresh mask object per call.
    /// </summary>
    public static class MaskHelper
    {
        public static MaskProperties CreateEmptyMask()
        {
            return new MaskProperties { MaskType = MaskType.None };
        }

        public static MaskProperties CreateDateMask()
        {
            return Create(MaskType.DateTimeAdvancingCaret, "d");
        }

        public static MaskProperties CreateDateTimeMask()
        {
            return Create(MaskType.DateTimeAdvancingCaret, "g");
        }

        public static MaskProperties CreateMoneyMask()
        {
            return Create(MaskType.Numeric, "n2");
        }

        private static MaskProperties Create(MaskType type, string editMask)
        {
            return new MaskProperties { MaskType = type, EditMask = editMask, UseMaskAsDisplayFormat = true };
        }
    }
}
