namespace Brarovo.Configuration
{
    public sealed partial class FRSheet
    {
        private sealed partial class FRSheetVisitor
        {
            /// <summary>
            /// Shows the characters-per-line editor of drivers whose line width is set on the sheet.
            /// </summary>
            private void ShowCharCounts()
            {
                sheet.labelCharCount.Visible = true;
                sheet.spinCharCount.Visible = true;
            }

            // The sheet keeps its device as an AgentDevice; this sheet is shown for cash registers only.
            private void StoreBase(Brarovo.Data.AgentDevice device, int portNumber, int baudRate)
            {
                StoreBase((Brarovo.Data.CashRegister)device, portNumber, baudRate);
            }

            private void StoreBase(Brarovo.Data.AgentDevice device, int portNumber = -1)
            {
                StoreBase((Brarovo.Data.CashRegister)device, portNumber);
            }

            private void LoadBase(Brarovo.Data.AgentDevice device)
            {
                LoadBase((Brarovo.Data.CashRegister)device);
            }
        }
    }
}
