using System.Data;
using System.IO;
using System.Collections.Specialized;
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine2018;

namespace ZenleRex.Forms
{
    /// <summary>
    /// A form page set.
    /// </summary>
    public class DependentPageSet : PageSetBase
    {
        /// <summary>
        /// Folder prefix of the form files.
        /// </summary>
        private static string basePath = StringLookup.N(45514) + Path.DirectorySeparatorChar.ToString();

        /// <summary>
        /// Files of the last page.
        /// </summary>
        private static string[] lastPageFiles = new string[] { basePath + StringLookup.N(45539), basePath + StringLookup.N(45566), basePath + StringLookup.N(45593) };

        /// <summary>
        /// Files of the first page.
        /// </summary>
        private static string[] firstPageFiles = new string[] { basePath + StringLookup.N(45620), basePath + StringLookup.N(45647), basePath + StringLookup.N(45674), basePath + StringLookup.N(45701) };

        /// <summary>
        /// The page definitions.
        /// </summary>
        private ZenleRexForm[] pageDefinitions = new ZenleRexForm[]  {
			new ZenleRexForm ( 20, StringLookup.N(4653), -1 , firstPageFiles, StringLookup.N(44580), StringLookup.N(44653), false ),
			new ZenleRexForm ( 21, StringLookup.N(4664), basePath + StringLookup.N(44742), PageSetBase.KN,PageSetBase.DN, true ),
			new ZenleRexForm ( 22, StringLookup.N(4682), basePath + StringLookup.N(44765), basePath + StringLookup.N(44796), PageSetBase.ZN,PageSetBase.RN, true ),
			new ZenleRexForm ( 23, StringLookup.N(5266), basePath + StringLookup.N(44827), StringLookup.N(44852), StringLookup.N(44975), true ),
			new ZenleRexS12AttachForm ( 24, true, true ),
			new ZenleRexForm ( 25, StringLookup.N(45181), basePath + StringLookup.N(45194), StringLookup.N(45213) , StringLookup.N(45324) , true ),
			new ZenleRexForm ( 26, StringLookup.N(4993), -1, lastPageFiles, PageSetBase.FN ,PageSetBase.TN, true ), 
		 };

        /// <summary>
        /// Default constructor.
        /// </summary>
        public DependentPageSet(TaxEngineManager dataSource, TabPageColInterface host, int pageWidth, int pageHeight)
            : base(dataSource, host, pageWidth, pageHeight)
        {
        }

        /// <summary>
        /// Does nothing for this page set.
        /// </summary>
        public override void SetOutputPath(ZenleRexForms pageSet){ }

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
        /// Returns false for this page set.
        /// </summary>
        protected override bool AllowMultiPage
        {
            get { return false; }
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
                // The page 5284 can be listed only together with 5266, and then only when its
                // second field is also non-zero.
                if (Nzero(GetValue(StringLookup.N(5246), StringLookup.N(5255))))
                {
                    names.Add(StringLookup.N(5266));
                    // This value is read straight from the data without the zero rounding that
                    // GetValue applies.
                    if (Nzero(taxEngine.GetValue(StringLookup.N(5246), StringLookup.N(5273))))
                    {
                        names.Add(StringLookup.N(5284));
                    }
                }
                if (AN)
                {
                    return names;
                }
                if (GetValue(StringLookup.N(4682), StringLookup.N(4704)) != 0 || Nzero(GetValue(StringLookup.N(4682), StringLookup.N(4691))) || GetValue(StringLookup.N(4682), StringLookup.N(5255)) != 0)
                {
                    names.Add(StringLookup.N(4682));
                }
                if (GetValue(StringLookup.N(44477), StringLookup.N(5368)) != 0 || GetValue(StringLookup.N(44477), StringLookup.N(9368)) != 0 || GetValue(StringLookup.N(44477), StringLookup.N(4691)) != 0)
                {
                    names.Add(StringLookup.N(44477));
                }
                return names;
            }
        }

        /// <summary>
        /// Returns the names of the pages to include that depend on the entered data.
        /// </summary>
        public override StringCollection GetNonCondensedPrintForms(TaxProcessor options)
        {
            StringCollection names = new StringCollection();
            if (GetValue(StringLookup.N(44477), StringLookup.N(5368)) != 0
                || GetValue(StringLookup.N(44477), StringLookup.N(9368)) != 0
                || GetValue(StringLookup.N(44477), StringLookup.N(4691)) != 0)
            {
                names.Add(StringLookup.N(44477));
            }
            return names;
        }

        /// <summary>
        /// Adds the matching rows of the table as a new section to the builder.
        /// </summary>
        /// <param name="builder">
        /// The builder receiving the section.
        /// </param>
        /// <param name="table">
        /// The table to search in.
        /// </param>
        /// <param name="sectionName">
        /// The name of the section.
        /// </param>
        protected override void FillFromTable(ZenleRexDynamicFormMgr builder, DataTable table, string sectionName)
        {
            // Only the rows matched by the filter are taken, in the given sort order; a section is
            // added only when HasRows accepts them.
            DataRow[] rows = table.Select(StringLookup.N(44492), StringLookup.N(1050));
            if (HasRows(rows))
            {
                DataTable result = builder.CreateEmptyTable(StringLookup.N(5246));
                AddRowLines(result, rows, builder);
                builder.AddTable(result, sectionName, StringLookup.N(44557));
            }
        }
    }
}
