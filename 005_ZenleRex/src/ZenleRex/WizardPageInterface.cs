using ZenleRex.TaxEngine;

namespace ElbeNor
{
    public delegate void ProcessEnableNext(object sender, bool enable);

    public delegate void ProcessEnableFinish(object sender, bool enable);

    public delegate void ProcessRequireRefresh(object sender);

    public delegate void ProcessReportError(object sender, TaxEngineSeverity severity, MSGID id);

    public delegate void ProcessReportError1(object sender, TaxEngineSeverity severity, MSGID id, string value);

    /// <summary>
    /// A page of the interview wizard: the wizard enters and leaves it, and the page tells the
    /// wizard whether Next and Finish may be used, when the forms need refreshing and what is
    /// wrong.
    /// </summary>
    public interface WizardPageInterface
    {
        event ProcessEnableNext EnableNext;

        event ProcessEnableFinish EnableFinish;

        event ProcessRequireRefresh RequireRefresh;

        event ProcessReportError ReportError;

        event ProcessReportError1 ReportError1;

        bool IsNewReturn { set; }

        bool ProcessingSpouseReturn { set; }

        string SubTitle { get; }

        void Initialize();

        void PageEnter();

        void PageLeave();
    }
}
