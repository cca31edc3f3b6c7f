namespace ElbeNor
{
    /// <summary>
    /// The download a BackgroundWorker of the finish page runs (MacNOAProcess).
    /// </summary>
    public class WorkerThread
    {
    }
}
