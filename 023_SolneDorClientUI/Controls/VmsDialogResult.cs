namespace SolneDor.Controls
{
    public enum VmsDialogResult
    {
        None,
        Yes,
        No,
        Cancel
    }
}
