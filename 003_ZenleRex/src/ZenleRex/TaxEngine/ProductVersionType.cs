namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// The product (edition) that runs. FED is the basic federal product and has value 0, which
    /// the callers test as "(int)ProductVersion != 0"; FREE and ZenleRex are its other names. FED,
    /// QC and EP_QC are also the products a return file is written for (SchemaVersion).
    /// </summary>
    public enum ProductVersionType
    {
        FED,
        FREE = FED,
        ZenleRex = FED,
        QC,
        EP_QC,
        WEB,
        EFILE,
        EFILE_PLUS,
        Corporate,
        ProfessionalCanadaTax,
        TY01
    }
}
