/*
 * Lets an EGAIS grid close at any time, resetting the shared EGAIS entities first.
 */
using DevExpress.XtraEditors;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Egais {
    public class EgaisBaseGrid : XtraUserControl, ICheckForClose {
        public virtual bool CheckForClose() {
            EgaisDocumentHelper.ResetEgaisEntities();
            return true;
        }
    }
}
