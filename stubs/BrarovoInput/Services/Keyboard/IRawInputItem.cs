// Stand-in for the Brarovo.Input raw keyboard / POS input library: one raw keyboard event.
using Brarovo.Framework.Common.CardProcessor;

namespace Brarovo.Input.Processors.Services.Keyboard
{
    public interface IRawInputItem
    {
        ReaderDevice ReaderDevice { get; }

        bool IsKeyDown { get; }

        TranslatedInput TranslatedInput { get; }
    }
}
