using System;

namespace Brarovo.UI.DocumentManager.SampleGridPopup
{
    /// <summary>The value entered in a <see cref="PopupSampleEditor"/>.</summary>
    public class PopupSampleEditorArgs : EventArgs
    {
        public PopupSampleEditorArgs(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }
}
