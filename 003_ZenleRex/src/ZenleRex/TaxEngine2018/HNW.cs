namespace ZenleRex.TaxEngine2018
{
	public interface JFW
	{
        string RC(GNW gnw);
        string TC(GNW gnw);
        System.Collections.Specialized.StringCollection NO();

        string RO();
        System.Xml.XmlDocument UO(GNW gnw, bool DL, bool aG);
        void IO();
        System.Collections.Specialized.StringCollection BO(bool bTM);

        System.Collections.Specialized.StringCollection TO();
        /// <summary>
        /// This overload takes a flag in addition to the parameterless form.
        /// </summary>
        System.Collections.Specialized.StringCollection TO(bool bTM);

        System.Collections.ArrayList GO();
        System.Collections.Specialized.StringCollection HO();

        void EO();
        bool JO();

        void SC();
        void UC(string sT, string sRRTM);

        void JC(string sT, string sRRTM);
        void EC();

        ZenleRex.TaxEngine2018.TaxDataRep.FilingsTabDataTable GC { get; }
        ZenleRex.TaxEngine2018.TaxDataRep.FilingsValuesDataTable WC { get; }
	}

	/// <summary>
	/// Implementers expose two events and a boolean query R.
	/// </summary>
	public interface HNW
	{
		event WNW K;
		event JNW N;

		bool R();
	}
}
