namespace Brarovo.Configuration
{
    public sealed partial class ExternalDeviceSheet
    {
        private sealed partial class ExternalDeviceSheetVisitor
        {
            /// <summary>
            /// Shows the characters-per-line editor of the register.
            /// </summary>
            private void ShowCharCounts()
            {
                sheet.labelCharCount.Visible = true;
                sheet.spinCharCount.Visible = true;
            }
        }
    }
}
