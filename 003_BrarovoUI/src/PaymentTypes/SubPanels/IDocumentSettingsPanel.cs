/*
 * Settings panels for a document share one Init method for setup.
 */
namespace Brarovo.UI.PaymentTypes.SubPanels
{
	public interface IDocumentSettingsPanel
	{
		void Init();
	}
}
