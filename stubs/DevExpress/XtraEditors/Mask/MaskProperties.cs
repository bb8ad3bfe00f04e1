// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public bool UseMaskAsDisplayFormat { get; set; }
        private string editMask;
        private global::DevExpress.XtraEditors.Mask.MaskType maskType = global::DevExpress.XtraEditors.Mask.MaskType.None;
        public string EditMask { get => editMask; set { editMask = value; AfterChange?.Invoke(this, System.EventArgs.Empty); } }
        public global::DevExpress.XtraEditors.Mask.MaskType MaskType { get => maskType; set { maskType = value; AfterChange?.Invoke(this, System.EventArgs.Empty); } }
        /// <summary>Raised after the mask's type or edit mask changed.</summary>
        public event System.EventHandler AfterChange;
        public char PlaceHolder { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public bool BeepOnError { get; set; }
        public global::DevExpress.XtraEditors.Mask.AutoCompleteType AutoComplete { get; set; }
        public bool SaveLiteral { get; set; }
        public bool ShowPlaceHolders { get; set; }
        /// <summary>Takes the other mask's settings.</summary>
        public void Assign(global::DevExpress.XtraEditors.Mask.MaskProperties mask)
        {
            UseMaskAsDisplayFormat = mask.UseMaskAsDisplayFormat;
            PlaceHolder = mask.PlaceHolder;
            IgnoreMaskBlank = mask.IgnoreMaskBlank;
            BeepOnError = mask.BeepOnError;
            AutoComplete = mask.AutoComplete;
            SaveLiteral = mask.SaveLiteral;
            ShowPlaceHolders = mask.ShowPlaceHolders;
            editMask = mask.EditMask;
            MaskType = mask.MaskType;
        }
    }
}
