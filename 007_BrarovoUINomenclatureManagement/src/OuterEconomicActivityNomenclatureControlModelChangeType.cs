/*
 * Kinds of change the control model reports: items or deleted-visibility.
 */
namespace Brarovo.UI.NomenclatureManagement
{
	public enum OuterEconomicActivityNomenclatureControlModelChangeType
	{
	    Items,
        ShowDeleted
	}
}
