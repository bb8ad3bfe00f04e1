/*
 * Holds a column's filter flag and optional extra data, reusing one shared instance for the
 * default case.
 */
using DevExpress.XtraGrid.Columns;

namespace Brarovo.UI.VideoSpyControl
{
    class CustomColumnTag
    {
        public static readonly CustomColumnTag INSTANCE = new CustomColumnTag();

        object extraData;
        
        bool canFirter = true;
        

        CustomColumnTag()
        {
            
        }

        public static CustomColumnTag SetTag(bool canFirter, object extraData = null)
        {
            // SetTag(true) returns the shared INSTANCE, while SetTag(false) or any non-null
            // extraData gets a fresh object, so the shared default keeps filtering on and
            // extraData null.
            if (extraData != null || !canFirter) return new CustomColumnTag {canFirter = canFirter, extraData = extraData};
            return INSTANCE;
        }

        public bool CanFilter{
             get { return canFirter; }
        }
        public object ExtraData { get { return extraData; } }
    }
}
