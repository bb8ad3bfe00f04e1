/*
 * Adds separate source and destination store selection panels to a document settings panel.
 */
namespace Brarovo.UI.PaymentTypes.SubPanels
{
	public interface IPairStoresDocumentSettingsPanel : IDocumentSettingsPanel
	{
		DocumentStoreSelectionPanel StoreFromSelection { get; }
		DocumentStoreSelectionPanel StoreToSelection { get; }
	}
}
