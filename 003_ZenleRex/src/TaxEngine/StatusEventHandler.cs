namespace TaxEngine
{
    /// <summary>
    /// Handles IMessageNotifier.StatusChanged.
    /// </summary>
    public delegate void StatusEventHandler(object sender, System.EventArgs e);
}
