/*
 * Internal class with no fields, whose constructor does no work.
 */
namespace Ozeki
{
    internal class OzCS3BlueToothGamePad
    {
        public OzCS3BlueToothGamePad()
        {

        }
    }
}
