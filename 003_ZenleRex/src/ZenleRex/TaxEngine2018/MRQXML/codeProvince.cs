using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018.MRQXML
{
    public enum codeProvince
    {
        AB,
        BC,
        MB,
        NB,
        NL,
        NS,
        NT,
        NU,
        ON,
        PE,
        QC,
        SK,
        YT,
    }
}
