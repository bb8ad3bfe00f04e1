using System;
using DevExpress.XtraEditors;

namespace Brarovo.UI.DocumentManager.SampleGridPopup
{
    /// <summary>
    /// A small pop-up editor shown over a document list's grid; it reports the value entered.
    /// </summary>
    public class PopupSampleEditor : XtraForm
    {
        public event EventHandler<PopupSampleEditorArgs> ValueEntered;

        protected virtual void OnValueEntered(object value)
        {
            ValueEntered?.Invoke(this, new PopupSampleEditorArgs(value));
        }
    }
}
