/*
 * Opens the source nature editor as a modal dialog, either for a new entity or for an existing
 * one, and disposes the form afterwards.
 */
using Brarovo.Data;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.NomenclatureManagement.SourceNature;
using System.Windows.Forms;
using Brarovo.Framework.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.NomenclatureManagement
{
    public class SourceNatureFactory : IEntityEditFactory<Brarovo.Data.SourceNature>
    {
        public Brarovo.Data.SourceNature MakeNewEntity(string name)
        {
            using (var sourceNatureEditor = new SourceNatureEditor())
            {
                // The new entity gets a fresh Guid. On OK it is read back from EntityManager by
                // that Guid, not returned from memory. Cancel returns null.
                var guid = GuidGenerator.Next();
                sourceNatureEditor.LoadData(new Brarovo.Data.SourceNature(guid));
                if (sourceNatureEditor.ShowDialog() == DialogResult.OK)
                    return EntityManager.INSTANCE.Get<Brarovo.Data.SourceNature>(guid);
                return null;
            }
        }

        public void ShowEntityEditor(Brarovo.Data.SourceNature entity)
        {
            using (var sourceNatureEditor = new SourceNatureEditor())
            {
                // The dialog result is ignored. Edits land in the passed entity through the
                // editor's in-place update and its save call.
                sourceNatureEditor.LoadData(entity);
                sourceNatureEditor.ShowDialog();
            }
        }
    }
}
