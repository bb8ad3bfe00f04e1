/*
 * Opens the modifier schema dialog for a new or existing schema, using a repository whose dialogs
 * fall back to the main form as parent. EditSchema returns the passed instance on OK, not the copy
 * that the dialog saved, and returns null otherwise.
 */
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.UI.Common.Controls;

namespace Brarovo.UI.NomenclatureManagement.ModifierSchemas
{
  public class ModifierSchemaEditFactory : IEntityEditFactory<ModifierSchema>
  {
    public ModifierSchema MakeNewEntity(string name)
    {
      return EditSchema(new ModifierSchema(System.Guid.NewGuid(), new LocalizableValue(name), false, new System.Collections.Generic.List<ChoiceBinding>()));
    }

    public void ShowEntityEditor(ModifierSchema schema)
    {
      EditSchema(schema);
    }

    private ModifierSchema EditSchema(ModifierSchema schema)
    {
			var repository = new ModifierSchemaRepository(null); // null - главная форма будет parent-ом диалогов
			using (var dialog = new ModifierSchemaEditDialog(repository))
      {
        dialog.SetData(schema);
        if (dialog.ShowDialog() != DialogResult.OK)
          return null;
      }
      return schema;
    }
  }
}
