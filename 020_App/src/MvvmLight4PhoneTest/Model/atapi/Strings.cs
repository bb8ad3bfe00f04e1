// ReSharper disable once CheckNamespace
namespace MvvmLight4PhoneTest.Model.atapi
{
    /// <summary>
    /// Texts and property names of the TAPI line code.
    /// </summary>
    internal static class Strings
    {
        public const string AppName = "Phone line test tool";
        public const string Error1 = "The line could not be closed: ";
        public const string Error2 = "The telephony manager could not be created.";
        public const string Error10 = "Couldnt transfer call {0} to {1} with error: {2}";
        public const string Error11 = "Error when trying to remove call from dictionary!";
        public const string Error12 = "The call could not be transferred: ";
        // Raised by the LineName setter.
        public const string UPLine_RegisterredPropertyName = "LineName";
        // Raised by the LineRegisterred setter.
        public const string UPLine_RegisterPropertyName = "LineRegisterred";
    }
}
