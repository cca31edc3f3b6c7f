namespace ElbeNor
{
    /// <summary>
    /// The button that closed a message (Utilities.ShowMessage), under the Windows Forms names the
    /// Mac screens use.
    /// </summary>
    public enum DialogResult
    {
        None,
        OK,
        Cancel,
        Yes,
        No
    }
}
