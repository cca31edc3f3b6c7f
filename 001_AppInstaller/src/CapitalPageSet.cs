using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine2018;
using System.Collections.Specialized;
using System.IO;

namespace ZenleRex.Forms
{
    /// <summary>
    /// A form page set.
    /// </summary>
    public class CapitalPageSet : PageSetBase
    {
        /// <summary>
        /// Folder prefix of the form files.
        /// </summary>
        private static string basePath = StringLookup.N(48548) + Path.DirectorySeparatorChar.ToString();

        /// <summary>
        /// Files of the last page.
        /// </summary>
        private static string[] lastPageFiles = new string[] { basePath + StringLookup.N(48569), basePath + StringLookup.N(48596), basePath + StringLookup.N(48623), basePath + StringLookup.N(48650) };

        /// <summary>
        /// Files of the first page.
        /// </summary>
        private static string[] firstPageFiles = new string[] { basePath + StringLookup.N(48677), basePath + StringLookup.N(48704), basePath + StringLookup.N(48731), basePath + StringLookup.N(48758) };

        /// <summary>
        /// The page definitions.
        /// </summary>
        private ZenleRexForm[] pageDefinitions = new ZenleRexForm[]  {
			new ZenleRexForm ( 20, StringLookup.N(4653), -1, firstPageFiles, StringLookup.N(47599), StringLookup.N(47644), false ),
			new ZenleRexForm ( 21, StringLookup.N(4664), basePath + StringLookup.N(47713), PageSetBase.KN,PageSetBase.DN, true ),
			new ZenleRexForm ( 22, StringLookup.N(4682), basePath + StringLookup.N(47736), basePath + StringLookup.N(47767), PageSetBase.ZN,PageSetBase.RN, true ),
			new ZenleRexForm ( 24, StringLookup.N(47547), basePath + StringLookup.N(47798), StringLookup.N(47815), StringLookup.N(47904) , true ),
			new ZenleRexForm ( 25, StringLookup.N(47573), basePath + StringLookup.N(48042), StringLookup.N(48059), StringLookup.N(48152) , true ),
			new ZenleRexForm ( 26, StringLookup.N(47532), basePath + StringLookup.N(48322), StringLookup.N(48341), StringLookup.N(48414) , true ),
			new ZenleRexForm ( 27, StringLookup.N(4993), -1, lastPageFiles, PageSetBase.FN, PageSetBase.TN, true ), 
		 };

        /// <summary>
        /// Default constructor.
        /// </summary>
        public CapitalPageSet(TaxEngineManager dataSource, TabPageColInterface host, int pageWidth, int pageHeight)
            : base(dataSource, host, pageWidth, pageHeight)
        {
        }

        /// <summary>
        /// Gets the page definitions.
        /// </summary>
        public override ZenleRexForm[] AllForms
        {
            get
            {
                return pageDefinitions;
            }
        }

        /// <summary>
        /// Sets the first file name of the matching page of the given page set.
        /// </summary>
        public override void SetOutputPath(ZenleRexForms pageSet)
        {
            ZenleRexForm page = pageSet.FindForm(StringLookup.N(42106));
            if (page != null)
            {
                // Only the first file name of the matching page is replaced.
                page.formFiles[0] = ZenleRexForms.fedFrmPath + StringLookup.N(47503);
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
                if (AN || GetValue(StringLookup.N(4664), StringLookup.N(4671)) != 0)
                {
                    names.Add(StringLookup.N(4664));
                }
                if (AN || Nzero(GetValue(StringLookup.N(4682), StringLookup.N(4691))) || Nzero(GetValue(StringLookup.N(4682), StringLookup.N(4704))) || GetValue(StringLookup.N(4682), StringLookup.N(4715)) != 0 || GetValue(StringLookup.N(4682), StringLookup.N(4726)) != 0 || GetValue(StringLookup.N(4682), StringLookup.N(4737)) != 0)
                {
                    names.Add(StringLookup.N(4682));
                }
                // Here only positive amounts add these pages, while GetNonCondensedPrintForms uses any
                // non-zero amount, so negative entries show up only in the summary list.
                if (GetValue(StringLookup.N(47532), StringLookup.N(5368)) > 0 || GetValue(StringLookup.N(47532), StringLookup.N(8798)) > 0 || GetValue(StringLookup.N(47532), StringLookup.N(4704)) > 0 || GetValue(StringLookup.N(47532), StringLookup.N(10054)) > 0 || GetValue(StringLookup.N(47532), StringLookup.N(9676)) > 0 || GetValue(StringLookup.N(47532), StringLookup.N(9368)) > 0)
                {
                    names.Add(StringLookup.N(47532));
                }
                if (GetValue(StringLookup.N(47547), StringLookup.N(47560)) > 0)
                {
                    names.Add(StringLookup.N(47547));
                }
                if (GetValue(StringLookup.N(47573), StringLookup.N(47586)) > 0)
                {
                    names.Add(StringLookup.N(47573));
                }
                return names;
            }
        }

        /// <summary>
        /// Returns true for this page set.
        /// </summary>
        protected override bool RequiresSummary
        {
            // This set always asks for a summary.
            get { return true; }
        }

        /// <summary>
        /// Returns the names of the pages to include that depend on the entered data.
        /// </summary>
        public override StringCollection GetNonCondensedPrintForms(TaxProcessor options)
        {
            StringCollection names = new StringCollection();
            if (GetValue(StringLookup.N(47532), StringLookup.N(5368)) != 0
                || GetValue(StringLookup.N(47532), StringLookup.N(8798)) != 0
                || GetValue(StringLookup.N(47532), StringLookup.N(4704)) != 0
                || GetValue(StringLookup.N(47532), StringLookup.N(10054)) != 0
                || GetValue(StringLookup.N(47532), StringLookup.N(9676)) != 0
                || GetValue(StringLookup.N(47532), StringLookup.N(9368)) != 0)
            {
                names.Add(StringLookup.N(47532));
            }
            return names;
        }
    }
}
