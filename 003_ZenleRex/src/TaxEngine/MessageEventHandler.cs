namespace TaxEngine
{
    /// <summary>
    /// Handles IMessageNotifier.MessageRaised.
    /// </summary>
    public delegate void MessageEventHandler(object sender, System.EventArgs e);
}
