/*
 * Describes a small set of form pages and picks which of them go into a print list. PrintForms
 * always names the first two pages and adds three more when AN is set or the matching fields hold
 * non-zero values, with no early return. SetOutputPath replaces the whole file list of a page held
 * by another set, and the constructor assigns three static ConfigStore members.
 */
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine2018;
using System.Collections.Specialized;
using System.IO;

namespace ZenleRex.Forms
{
    /// <summary>
    /// A form page set.
    /// </summary>
    public class SpousePageSet : PageSetBase
    {
        /// <summary>
        /// Folder prefix of the form files.
        /// </summary>
        private static string basePath = StringLookup.N(49270) + Path.DirectorySeparatorChar.ToString();

        /// <summary>
        /// Files of the last page.
        /// </summary>
        private static string[] lastPageFiles = new string[] { basePath + StringLookup.N(49285), basePath + StringLookup.N(49312), basePath + StringLookup.N(49339) };

        /// <summary>
        /// Files of the first page.
        /// </summary>
        private static string[] firstPageFiles = new string[] { basePath + StringLookup.N(49366), basePath + StringLookup.N(49393), basePath + StringLookup.N(49420) };

        /// <summary>
        /// The page definitions.
        /// </summary>
        private ZenleRexForm[] pageDefinitions = new ZenleRexForm[]  {
			new ZenleRexForm ( 20, StringLookup.N(4653), -1, firstPageFiles, StringLookup.N(48916), StringLookup.N(48953), false ),
			new ZenleRexForm ( 21, StringLookup.N(5235), basePath + StringLookup.N(49000), basePath + StringLookup.N(49029), StringLookup.N(49058), StringLookup.N(49103), false  ),
			new ZenleRexForm ( 23, StringLookup.N(4664), basePath + StringLookup.N(49154), PageSetBase.KN,PageSetBase.DN, true ),
			new ZenleRexForm ( 24, StringLookup.N(4682), basePath + StringLookup.N(49177), basePath + StringLookup.N(49208), PageSetBase.ZN,PageSetBase.RN, true ),
			new ZenleRexForm ( 25, StringLookup.N(4993), -1, lastPageFiles, PageSetBase.FN, PageSetBase.TN, true ), 
		 };

        /// <summary>
        /// Default constructor.
        /// </summary>
        public SpousePageSet(TaxEngineManager dataSource, TabPageColInterface host, int pageWidth, int pageHeight)
            : base(dataSource, host, pageWidth, pageHeight)
        {
            // Static, so these values hold until another page-set constructor reassigns them.
            ConfigStore.ME = StringLookup.N(49239);
            ConfigStore.KE = StringLookup.N(49252);
            ConfigStore.DE = StringLookup.N(49265);
        }

        /// <summary>
        /// Gets the page definitions.
        /// </summary>
        public override ZenleRexForm[] AllForms
        {
            get
            {
                // An instance field, so page objects and their shown flags are kept per
                // SpousePageSet.
                return pageDefinitions;
            }
        }

        /// <summary>
        /// Returns the names of the pages to include.
        /// </summary>
        public override StringCollection PrintForms
        {
            get
            {
                StringCollection names = new StringCollection();
                names.Add(StringLookup.N(4653));
                names.Add(StringLookup.N(5235));
                if (AN || GetValue(StringLookup.N(4664), StringLookup.N(4671)) != 0)
                {
                    names.Add(StringLookup.N(4664));
                }
                // Nzero on a GetValue result matches != 0, since GetValue already returns 0 for
                // values between -0.0099 and 0.0099; for example, 0.009 leaves the page out and
                // -0.01 adds it.
                if (AN || Nzero(GetValue(StringLookup.N(4682), StringLookup.N(4691))) || Nzero(GetValue(StringLookup.N(4682), StringLookup.N(4704))) || GetValue(StringLookup.N(4682), StringLookup.N(4715)) != 0 || GetValue(StringLookup.N(4682), StringLookup.N(4726)) != 0 || GetValue(StringLookup.N(4682), StringLookup.N(4737)) != 0)
                {
                    names.Add(StringLookup.N(4682));
                }
                // AN also forces this last page, so with AN set all five names are added.
                if (AN || GetValue(StringLookup.N(48785), StringLookup.N(9180)) != 0)
                {
                    names.Add(StringLookup.N(48785));
                }
                // Names appear in the order they were added.
                return names;
            }
        }

        /// <summary>
        /// Returns no data-dependent pages for this page set.
        /// </summary>
        public override StringCollection GetNonCondensedPrintForms(TaxProcessor options)
        {
            // Returns an empty list instead of the base method's ApplicationException.
            return new StringCollection();
        }

        /// <summary>
        /// Sets the file names of the matching page of the given page set.
        /// </summary>
        public override void SetOutputPath(ZenleRexForms pageSet)
        {
            // Built from the same lookup and separator as ZenleRexForms.fedFrmPath.
            string folder = StringLookup.N(4477) + Path.DirectorySeparatorChar.ToString();
            ZenleRexForm page = pageSet.FindForm(StringLookup.N(4492));
            if (page != null)
            {
                // The page gets a new four-entry array rather than having one slot changed, so
                // this works whatever the length of the old file list and leaves any array the
                // page held before untouched.
                page.formFiles = new string[] {folder + StringLookup.N(48800), folder + StringLookup.N(48829),folder + StringLookup.N(48858),folder + StringLookup.N(48887)
				};
            }
        }
    }
}
