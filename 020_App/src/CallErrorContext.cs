/// <summary>
/// The call a failure reported through IErrorReporter belongs to.
/// </summary>
public class CallErrorContext
{
}
