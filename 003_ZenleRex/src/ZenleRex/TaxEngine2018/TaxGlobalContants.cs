using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Amounts and codes of the tax year shared by the federal and Quebec processors.
    /// </summary>
    public static class TaxGlobalContants
    {
        public const string TAX_YEAR_2017 = "2017";

        // adoption expenses claimable per child, federal (line 313) and Quebec
        public const double AdoptionExpFedMax = 16255;
        public const double AdoptionExpQCMax = 20000;

        // medical expenses capped per claim: attendant care, van adaptation, moving
        public const double MedicalExpAtt = 10000;
        public const double MedicalExpVan = 5000;
        public const double MedicalExpMov = 2000;

        public const string XML_SCHEMA_NAMESPACE = "xsi";
        public const string XML_SCHEMA_CLR_NAMESPACE = "http://www.w3.org/2001/XMLSchema-instance";

        /// <summary>
        /// The countries as "code:name" (ISO two-letter code and English name).
        /// </summary>
        public static readonly string[] CountryCodeList = CountryCodes();

        static string[] CountryCodes()
        {
            SortedDictionary<string, string> countries = new SortedDictionary<string, string>();
            foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
            {
                try
                {
                    RegionInfo region = new RegionInfo(culture.Name);
                    if (region.TwoLetterISORegionName.Length == 2)
                        countries[region.TwoLetterISORegionName] = region.EnglishName;
                }
                catch (System.ArgumentException)
                {
                }
            }
            return countries.Select(c => c.Key + ":" + c.Value).ToArray();
        }
    }
}
