using System;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using GuiResources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI
{
    /// <summary>
    /// Creates and renames bonus types from the bonus type completion list: the name is asked
    /// for, and the type is saved through the employees service.
    /// </summary>
    public class BonusTypeFormFactory : IEntityEditFactory<PenaltyOrBonusType>
    {
        /// <summary>
        /// Null when the name dialog is cancelled, the name is blank or the save fails.
        /// </summary>
        public PenaltyOrBonusType MakeNewEntity(string name)
        {
            var newName = InputBoxDialog.Show(GuiResources.NameCaption, string.Empty, defaultValue: name) as string;
            if (newName.IsNullOrWhiteSpace())
            {
                return null;
            }
            var type = new PenaltyOrBonusType(Guid.NewGuid()) { NameLocal = newName.Trim(), PenaltyOrBonus = false };
            return Save(type) ? type : null;
        }

        /// <summary>
        /// Renames the type; a cancelled dialog leaves it unchanged.
        /// </summary>
        public void ShowEntityEditor(PenaltyOrBonusType entity)
        {
            var newName = InputBoxDialog.Show(GuiResources.NameCaption, entity.NameLocal, defaultValue: entity.NameLocal) as string;
            if (newName.IsNullOrWhiteSpace() || newName.Trim() == entity.NameLocal)
            {
                return;
            }
            entity.NameLocal = newName.Trim();
            Save(entity);
        }

        private static bool Save(PenaltyOrBonusType type)
        {
            var call = ServiceClientFactory.EmployeesService.UpdatePenaltyOrBonusType(new ByValue<PenaltyOrBonusType>(type));
            return new AsyncCallHelper<PenaltyOrBonusType>(MainFormInstance.MainForm).Call(call);
        }
    }
}
