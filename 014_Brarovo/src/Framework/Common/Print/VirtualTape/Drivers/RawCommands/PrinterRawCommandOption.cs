namespace Brarovo.Framework.Common.Print.VirtualTape.Drivers.RawCommands
{
    /// <summary>
    /// One raw printer command a driver offers: its control sequence and the caption shown for it.
    /// </summary>
    public class PrinterRawCommandOption
    {
        public PrinterRawCommandOption(string esc, string caption)
        {
            Esc = esc;
            Caption = caption;
        }

        public string Esc { get; }

        public string Caption { get; }

        public override string ToString()
        {
            return Caption;
        }
    }
}
