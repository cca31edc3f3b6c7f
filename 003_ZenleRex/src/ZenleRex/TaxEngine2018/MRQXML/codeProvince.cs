namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Serialization;

    [XmlType(Namespace = "http://www.revenuquebec.ca/T3")]
    public enum codeProvince
    {
        AB, BC, MB, NB, NL, NS, NT, NU, ON, PE, QC, SK, YT,
    }
}
