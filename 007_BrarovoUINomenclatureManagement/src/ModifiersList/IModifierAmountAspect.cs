/*
 * Contract for amount settings of modifiers belonging to an IModifiersList. The settings are
 * nullable and exposed as properties, and implementers answer whether a proposed max, min or
 * default amount may be set.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace Brarovo.UI.NomenclatureManagement.ModifiersList
{
    internal interface IModifierAmountAspect
    {
        IModifiersList ModifiersList { get;  }
        int? MinAmount { get; set; }
        int? MaxAmount { get; set; }
        bool? Required { get; set; }
        int? DefaultAmount { get; set; }
        int? FreeOfChargeAmount { get; set; }
        bool? HideIfDefaultAmount { get; set; }
        bool? ChildModifiersHaveMinMaxRestrictions { get; set; }
        bool? Splittable { get; set; }
        /// <summary>
        /// Each CanChange check takes a proposed amount and reports whether it is acceptable; the
        /// rule itself belongs to the implementer.
        /// </summary>
        bool CanChangeMaxAmount(int amount);
        bool CanChangeMinAmount(int amount);
        bool CanChangeDefaultAmount(int amount);
    }
}
