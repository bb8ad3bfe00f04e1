using System;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.UI.Common;
using GuiResources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI.MenuManagement.PriceCategoriesManager
{
    /// <summary>
    /// Asks for the name of a new or an existing client price category; Result holds the category
    /// with the entered name after OK, null otherwise.
    /// </summary>
    public class PriceCategoryEditorDialog
    {
        private readonly ClientPriceCategory category;
        private readonly string initialName;

        private PriceCategoryEditorDialog(ClientPriceCategory category, string initialName)
        {
            this.category = category;
            this.initialName = initialName;
        }

        public ClientPriceCategory Result { get; private set; }

        public static PriceCategoryEditorDialog CreateDialogWithNewCategory(string name)
        {
            return new PriceCategoryEditorDialog(null, name);
        }

        public static PriceCategoryEditorDialog CreateDialogToEditCategory(ClientPriceCategory category)
        {
            return new PriceCategoryEditorDialog(category, category.NameLocal);
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            var newName = InputBoxDialog.Show(GuiResources.NameCaption, initialName ?? string.Empty, defaultValue: initialName) as string;
            if (string.IsNullOrWhiteSpace(newName))
            {
                Result = null;
                return DialogResult.Cancel;
            }
            Result = category ?? new ClientPriceCategory(Guid.NewGuid());
            Result.NameLocal = newName.Trim();
            return DialogResult.OK;
        }
    }
}
