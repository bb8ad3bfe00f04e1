/*
 * Three modes for export warnings: Gui, LightSilent and StrongSilent.
 */
namespace Brarovo.StoreHouseInterface
{
	public enum ShExportWarningsMode
	{
		Gui,
		LightSilent,
		StrongSilent
	}
}
