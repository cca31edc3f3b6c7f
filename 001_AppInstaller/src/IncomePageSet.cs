/*
 * Describes one set of form pages and decides which of them belong in a print list. The page
 * definitions sit in a static array, so every instance shares the same ZenleRexForm objects; their
 * file paths join one folder prefix and the platform separator. PrintForms reads entered amounts
 * through the base GetValue, which yields 0 for unparsable or near-zero data, and adds a page name
 * when its fields are non-zero. GetNonCondensedPrintForms repeats those checks for the four pages
 * past the AN cut-off, and SetOutputPath edits a page held by another page set.
 */
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine2018;
using System.IO;

namespace ZenleRex.Forms
{
    /// <summary>
    /// A form page set.
    /// </summary>
    public class IncomePageSet : PageSetBase
    {
        /// <summary>
        /// Folder prefix of the form files.
        /// </summary>
        private static string basePath = StringLookup.N(8228) + Path.DirectorySeparatorChar.ToString();

        /// <summary>
        /// Files of the first page.
        /// </summary>
        private static string[] firstPageFiles = new string[] { basePath + StringLookup.N(42525), basePath + StringLookup.N(42552), basePath + StringLookup.N(42579) };

        /// <summary>
        /// Files of the last page.
        /// </summary>
        private static string[] lastPageFiles = new string[] { basePath + StringLookup.N(42606), basePath + StringLookup.N(42633), basePath + StringLookup.N(42660) };

        /// <summary>
        /// Files of the second page.
        /// </summary>
        private static string[] secondPageFiles = new string[] { basePath + StringLookup.N(42687), basePath + StringLookup.N(42716), basePath + StringLookup.N(42745), basePath + StringLookup.N(42774), basePath + StringLookup.N(42803) };

        /// <summary>
        /// The page definitions, shared by all instances.
        /// </summary>
        private static ZenleRexForm[] pageDefinitions = new ZenleRexForm[]  {
			new ZenleRexForm ( 20, StringLookup.N(4653), -1 , firstPageFiles, StringLookup.N(42832), StringLookup.N(42871), false ),
			new ZenleRexForm ( 21, StringLookup.N(5235), -1, secondPageFiles, StringLookup.N(42920), StringLookup.N(42967), false ),
			new ZenleRexForm ( 22, StringLookup.N(42422), basePath + StringLookup.N(43020), StringLookup.N(43041), StringLookup.N(43114) , false ),
			new ZenleRexForm ( 23, StringLookup.N(4664), basePath + StringLookup.N(43229), PageSetBase.KN,PageSetBase.DN, true ),
			new ZenleRexForm ( 24, StringLookup.N(4682), basePath + StringLookup.N(43252), basePath + StringLookup.N(43283), PageSetBase.ZN,PageSetBase.RN, true ),
			new ZenleRexForm ( 26, StringLookup.N(42435), basePath + StringLookup.N(43314), StringLookup.N(43333), StringLookup.N(43426) ,true ),
			new ZenleRexForm ( 27, StringLookup.N(42450), basePath + StringLookup.N(43543), StringLookup.N(43562), StringLookup.N(43681) ,true ),
			new ZenleRexForm ( 28, StringLookup.N(42465), basePath + StringLookup.N(43861), StringLookup.N(43884), StringLookup.N(44005) ,true ),
			new ZenleRexForm ( 28, StringLookup.N(42495), basePath + StringLookup.N(44175), StringLookup.N(44198), StringLookup.N(44303) ,true ),
			new ZenleRexForm ( 30, StringLookup.N(4993), -1, lastPageFiles, PageSetBase.FN, PageSetBase.TN, false ),
		 };

        /// <summary>
        /// Default constructor.
        /// </summary>
        public IncomePageSet(TaxEngineManager dataSource, TabPageColInterface host, int pageWidth, int pageHeight)
            : base(dataSource, host, pageWidth, pageHeight)
        {
            // These are static assignments, so the values that stay in place are those of
            // whichever page-set constructor ran last; PropertyPageSet and SpousePageSet assign
            // the same three members with their own lookups.
            ConfigStore.ME = StringLookup.N(5000);
            ConfigStore.KE = StringLookup.N(5013);
            ConfigStore.DE = StringLookup.N(7905);
        }

        /// <summary>
        /// Returns the page definitions.
        /// </summary>
        public override ZenleRexForm[] AllForms
        {
            // Every instance returns the same static array, so marking a page shown, storing its
            // controls in formPages or rewriting its formFiles through one instance is seen by all
            // the others.
            get { return pageDefinitions; }
        }

        /// <summary>
        /// Sets a file name of the matching page of the given page set.
        /// </summary>
        public override void SetOutputPath(ZenleRexForms pageSet)
        {
            // FindForm searches the other set's AllForms by name and returns null when nothing
            // matches, in which case nothing is changed.
            ZenleRexForm page = pageSet.FindForm(StringLookup.N(4615));
            if (page != null)
            {
                // Writes slot 7, so the found page must already have at least eight file entries
                // or an IndexOutOfRangeException is thrown; the folder part is built from the same
                // lookup and separator as ZenleRexForms.fedFrmPath.
                page.formFiles[7] = StringLookup.N(4477) + Path.DirectorySeparatorChar.ToString() + StringLookup.N(4626);
            }
        }

        /// <summary>
        /// Returns the names of the pages to include.
        /// </summary>
        public override System.Collections.Specialized.StringCollection PrintForms
        {
            get
            {
                System.Collections.Specialized.StringCollection names = new System.Collections.Specialized.StringCollection();
                // The first two pages are listed whatever AN or the data say.
                names.Add(StringLookup.N(4653));
                names.Add(StringLookup.N(5235));
                // GetValue returns 0 for an unparsable or near-zero field, so 0.004 leaves the
                // page out while -5 adds it; AN forces the page regardless of the data.
                if (AN || GetValue(StringLookup.N(42402), StringLookup.N(42411)) != 0)
                {
                    names.Add(StringLookup.N(42422));
                }
                if (AN || GetValue(StringLookup.N(4664), StringLookup.N(4671)) != 0)
                {
                    names.Add(StringLookup.N(4664));
                }
                // Nzero on a GetValue result gives the same answer as != 0, because GetValue has
                // already turned anything between -0.0099 and 0.0099 into 0: 0.005 becomes 0 and
                // fails both tests, 0.02 passes both. One non-zero field out of the seven is
                // enough, and evaluation stops at the first.
                if (AN || GetValue(StringLookup.N(4682), StringLookup.N(4691)) != 0
                    || Nzero(GetValue(StringLookup.N(4682), StringLookup.N(4704)))
                    || GetValue(StringLookup.N(4682), StringLookup.N(4715)) != 0
                    || GetValue(StringLookup.N(4682), StringLookup.N(4726)) != 0
                    || GetValue(StringLookup.N(4682), StringLookup.N(4737)) != 0
                    || GetValue(StringLookup.N(4682), StringLookup.N(4748)) != 0
                    || GetValue(StringLookup.N(4682), StringLookup.N(4761)) != 0)
                {
                    names.Add(StringLookup.N(4682));
                }
                // AllForms after this point are listed only when AN is not set.
                if (AN)
                {
                    return names;
                }
                // These checks use fewer fields than GetNonCondensedPrintForms does for the same pages, so
                // the two lists can differ.
                if (GetValue(StringLookup.N(42435), StringLookup.N(8787)) != 0)
                {
                    names.Add(StringLookup.N(42435));
                }
                if (GetValue(StringLookup.N(42450), StringLookup.N(5368)) != 0)
                {
                    names.Add(StringLookup.N(42450));
                }
                // Either of two fields being non-zero lists this page; GetNonCondensedPrintForms
                // uses exactly the same test here and for the next page, so the two lists agree on
                // these two.
                if (GetValue(StringLookup.N(42465), StringLookup.N(42484)) != 0 || GetValue(StringLookup.N(42465), StringLookup.N(4726)) != 0)
                {
                    names.Add(StringLookup.N(42465));
                }
                if (GetValue(StringLookup.N(42495), StringLookup.N(42514)) != 0)
                {
                    names.Add(StringLookup.N(42495));
                }
                return names;
            }
        }

        /// <summary>
        /// Returns the names of the pages to include that depend on the entered data.
        /// </summary>
        public override System.Collections.Specialized.StringCollection GetNonCondensedPrintForms(TaxProcessor options)
        {
            // Unlike PrintForms, this ignores AN and leaves out the always-listed pages, so it
            // holds at most four names.
            System.Collections.Specialized.StringCollection names = new System.Collections.Specialized.StringCollection();
            // For example, if only the second field of this page is non-zero, this list names the
            // page while PrintForms does not.
            if (GetValue(StringLookup.N(42435), StringLookup.N(8787)) != 0
                || GetValue(StringLookup.N(42435), StringLookup.N(8811)) != 0)
            {
                names.Add(StringLookup.N(42435));
            }
            if (GetValue(StringLookup.N(42450), StringLookup.N(5368)) != 0
                || GetValue(StringLookup.N(42450), StringLookup.N(8798)) != 0
                || GetValue(StringLookup.N(42450), StringLookup.N(4715)) != 0)
            {
                names.Add(StringLookup.N(42450));
            }
            if (GetValue(StringLookup.N(42465), StringLookup.N(42484)) != 0 || GetValue(StringLookup.N(42465), StringLookup.N(4726)) != 0)
            {
                names.Add(StringLookup.N(42465));
            }
            if (GetValue(StringLookup.N(42495), StringLookup.N(42514)) != 0)
            {
                names.Add(StringLookup.N(42495));
            }
            // Names come out in check order, which is also the order of these four pages in the
            // definitions.
            return names;
        }
    }
}
