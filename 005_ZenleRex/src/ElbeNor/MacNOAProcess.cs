using System.ComponentModel;
using System.Threading.Tasks;
using ZenleRex;

namespace ElbeNor
{
    /// <summary>
    /// Brings in the taxpayer's tax data (Auto-fill) and the notice of assessment from the CRA.
    /// The client of those CRA services, and their address, are not in the repository: each
    /// download reports through the worker (progress 10) that it could not be done, so the finish
    /// page ends it on its failure path.
    /// </summary>
    public class MacNOAProcess
    {
        public delegate void ProcessDoneHandler(MacNOAProcess process);

        public delegate void ProcessErrorHandler(string message);

        public event ProcessDoneHandler ProcessDone;

        public event ProcessErrorHandler ProcessError;

        /// <summary>
        /// The tax data brought in last, one entry per taxpayer.
        /// </summary>
        public static TaxPayerData[] nativeTaxPayerData = new TaxPayerData[0];

        /// <summary>
        /// The notice of assessment brought in last, as HTML.
        /// </summary>
        public static string htmlData = "";

        public static Task ProcessNetFileTaxFormAsync(BackgroundWorker worker, int sin, WorkerThread thread)
        {
            nativeTaxPayerData = new TaxPayerData[0];
            worker.ReportProgress(10, TaxConstants.msgErrorOccurred);
            return Task.FromResult(0);
        }

        public static Task GenerateAccountantNOA(BackgroundWorker worker, int sin, WorkerThread thread)
        {
            htmlData = "";
            worker.ReportProgress(10, TaxConstants.msgErrorOccurred);
            return Task.FromResult(0);
        }
    }
}
