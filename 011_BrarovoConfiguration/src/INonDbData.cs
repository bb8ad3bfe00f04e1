/*
 * Declares one parameterless, result-free save method for implementers to provide.
 */
namespace Brarovo.Configuration
{
	interface INonDbData
	{
		void SaveNonDbData();
	}
}
