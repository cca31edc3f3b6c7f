using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018.CRAXML
{
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        AgriStabilityAgriInvestProgramFarmingData,
        AgriStabilityAgriInvestProgramHarmonizedData,
        BusinessActivityData,
        DesignationPropertyPrincipalResidenceData,
        DesignationPropertyPrincipalResidenceDeceasedData,
        EmploymentExpenseData,
        FarmingActivityData,
        FishingActivityData,
        MealLodgingExpenseData,
        ProfessionalActivityData,
        RealEstateRentalData,
    }
}
