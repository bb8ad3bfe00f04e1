// Stand-in for WPF's MessageBox under Mono: the message goes to standard error and the box counts as closed with OK.
using System;

namespace System.Windows
{
    public enum MessageBoxResult { None = 0, OK = 1, Cancel = 2, Yes = 6, No = 7 }

    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText)
        {
            return Show(messageBoxText, string.Empty);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption)
        {
            Console.Error.WriteLine("[MessageBox] " + caption + ": " + messageBoxText);
            return MessageBoxResult.OK;
        }
    }
}
