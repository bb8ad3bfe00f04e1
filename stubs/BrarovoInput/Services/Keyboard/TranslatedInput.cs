// Stand-in for the Brarovo.Input raw keyboard / POS input library: a key press as a character.
namespace Brarovo.Input.Processors.Services.Keyboard
{
    public class TranslatedInput
    {
        public char CharCode { get; set; }
    }
}
