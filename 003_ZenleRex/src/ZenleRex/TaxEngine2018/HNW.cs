/*
 * Declares two interfaces. NetfileEfileHandlerInterface groups file generators that take a
 * NetfileProgress, validation and eligibility checks that return string collections, snapshot and
 * message saving, and the two filing tables. HNW exposes two events and a parameterless bool
 * method.
 */
namespace ZenleRex.TaxEngine2018
{
	public interface NetfileEfileHandlerInterface
	{
        string GenNetFile(NetfileProgress gnw);
        string GenRefile(NetfileProgress gnw);
        System.Collections.Specialized.StringCollection ValidateT1135();

        string GenT1135XMLNetFile();
        System.Xml.XmlDocument GenQCNetFile(NetfileProgress gnw, bool DL, bool aG);
        void PostProcessNetfile();
        System.Collections.Specialized.StringCollection EligibleForNetfile(bool bTM);

        System.Collections.Specialized.StringCollection ValidateForNetfile();
        /// <summary>
        /// Overload of ValidateForNetfile that takes the same bool flag as EligibleForNetfile.
        /// </summary>
        System.Collections.Specialized.StringCollection ValidateForNetfile(bool bTM);

        System.Collections.ArrayList GetNetfilePrompts();
        System.Collections.Specialized.StringCollection GetNetfileWarnings();

        void ProcessNetfileOnlyLines();
        bool IsEligibleForWITB();

        void ClearSnapShot();
        void SaveSnapShot(string sT, string sRRTM);

        void SaveFilingMessage(string sT, string sRRTM);
        void RecordIfModified();

        ZenleRex.TaxEngine2018.TaxDataRep.FilingsTabDataTable FilingsTab { get; }
        ZenleRex.TaxEngine2018.TaxDataRep.FilingsValuesDataTable FilingsValues { get; }
	}

	/// <summary>
	/// Implementers raise K and N with the TaxEngine delegate types.
	/// </summary>
	public interface HNW
	{
		event global::TaxEngine.MessageEventHandler K;
		event global::TaxEngine.StatusEventHandler N;

		bool R();
	}
}
