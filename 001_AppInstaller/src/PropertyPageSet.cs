/*
 * Describes another set of form pages, with its definitions held per instance, and chooses which
 * of them go into a print list from entered amounts read through the base GetValue. PrintForms
 * always lists the first page, lets AN force the next two and then return early, and otherwise
 * adds three more pages when any of their fields is non-zero. It also supplies four rectangular
 * spans, a file name suffix and an empty data-dependent list, while SetOutputPath swaps the first
 * file of a page held by another set.
 */
using System.IO;
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine2018;
using System.Collections.Specialized;

namespace ZenleRex.Forms
{
    /// <summary>
    /// A form page set.
    /// </summary>
    public class PropertyPageSet : PageSetBase
    {
        /// <summary>
        /// Folder prefix of the form files.
        /// </summary>
        private static string basePath = StringLookup.N(47246) + Path.DirectorySeparatorChar.ToString();

        /// <summary>
        /// Files of the last page.
        /// </summary>
        private static string[] lastPageFiles = new string[] { basePath + StringLookup.N(47287), basePath + StringLookup.N(47314), basePath + StringLookup.N(47341) };

        /// <summary>
        /// Files of the first page.
        /// </summary>
        private static string[] firstPageFiles = new string[] { basePath + StringLookup.N(47368), basePath + StringLookup.N(47395), basePath + StringLookup.N(47422), basePath + StringLookup.N(47449), basePath + StringLookup.N(47476) };

        /// <summary>
        /// The page definitions.
        /// </summary>
        private ZenleRexForm[] pageDefinitions = new ZenleRexForm[]  {
			new ZenleRexForm ( 20, StringLookup.N(4653),-1,firstPageFiles, StringLookup.N(45860), StringLookup.N(45957), false ),
			new ZenleRexForm ( 21, StringLookup.N(4664), basePath + StringLookup.N(46058), PageSetBase.KN,PageSetBase.DN, true ),
			new ZenleRexForm ( 22, StringLookup.N(4682), basePath + StringLookup.N(46081), basePath + StringLookup.N(46112), PageSetBase.ZN,PageSetBase.RN, true ),
			new ZenleRexForm ( 23, StringLookup.N(45818), basePath + StringLookup.N(46143), StringLookup.N(46162), StringLookup.N(46328) , true ),
			new ZenleRexForm ( 24, StringLookup.N(45755), basePath + StringLookup.N(46532), StringLookup.N(46551), StringLookup.N(46666) , true ),
			new ZenleRexForm ( 25, StringLookup.N(45770), basePath + StringLookup.N(46854), StringLookup.N(46873), StringLookup.N(47015) , true ),
			new ZenleRexForm ( 26, StringLookup.N(4993), -1, lastPageFiles, PageSetBase.FN, PageSetBase.TN,true ), 
		};

        /// <summary>
        /// Default constructor.
        /// </summary>
        public PropertyPageSet(TaxEngineManager dataSource, TabPageColInterface host, int pageWidth, int pageHeight)
            : base(dataSource, host, pageWidth, pageHeight)
        {
            // Static assignments shared with the other page sets that set these members; the
            // constructor that runs last decides the values.
            ConfigStore.ME = StringLookup.N(47215);
            ConfigStore.KE = StringLookup.N(47228);
            ConfigStore.DE = StringLookup.N(47241);
        }

        /// <summary>
        /// Gets the page definitions.
        /// </summary>
        public override ZenleRexForm[] AllForms
        {
            get
            {
                // The array is an instance field, so each PropertyPageSet has its own page objects
                // and shown flags.
                return pageDefinitions;
            }
        }

        /// <summary>
        /// Sets the first file name of the matching page of the given page set.
        /// </summary>
        public override void SetOutputPath(ZenleRexForms pageSet)
        {
            // Uses the same lookup as IncomePageSet.SetOutputPath; when both are applied to one
            // set, each changes a different file slot of that page.
            ZenleRexForm page = pageSet.FindForm(StringLookup.N(4615));
            if (page != null)
            {
                // Slot 0 needs a non-empty file array; the folder part is built the same way as
                // ZenleRexForms.fedFrmPath.
                page.formFiles[0] = StringLookup.N(4477) + Path.DirectorySeparatorChar.ToString() + StringLookup.N(45728);
            }
        }

        /// <summary>
        /// The areas of the first page.
        /// </summary>
        public override RectangleSpan[] ColumnRanges
        {
            get
            {
                // A new array is built on every read, so a caller may change the returned spans
                // without affecting later reads.
                RectangleSpan[] ranges = new RectangleSpan[4];
                Coordinate topLeft = new Coordinate(50, 970);
                // In all four spans the first coordinate has the smaller x and y; for this one the
                // differences are 1210 (1260 - 50) and 560 (1530 - 970).
                Coordinate bottomRight = new Coordinate(1260, 1530);
                ranges[0] = new RectangleSpan(topLeft, bottomRight);
                ranges[1] = new RectangleSpan(new Coordinate(56, 35), new Coordinate(1223, 137));
                ranges[2] = new RectangleSpan(new Coordinate(51, 592), new Coordinate(675, 967));
                ranges[3] = new RectangleSpan(new Coordinate(51, 498), new Coordinate(675, 914));
                return ranges;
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
                // AN forces both of these pages; otherwise seven fields of the second page are
                // checked, and the Nzero tests behave like != 0 because GetValue already maps
                // values between -0.0099 and 0.0099 to 0.
                if (AN || Nzero(GetValue(StringLookup.N(4682), StringLookup.N(4691)))
                    || Nzero(GetValue(StringLookup.N(4682), StringLookup.N(4704)))
                    || GetValue(StringLookup.N(4682), StringLookup.N(4715)) != 0
                    || GetValue(StringLookup.N(4682), StringLookup.N(4726)) != 0
                    || GetValue(StringLookup.N(4682), StringLookup.N(4737)) != 0
                    || GetValue(StringLookup.N(4682), StringLookup.N(4748)) != 0
                    || GetValue(StringLookup.N(4682), StringLookup.N(4761)) != 0)
                {
                    names.Add(StringLookup.N(4682));
                }
                // With AN set, only the first three pages are listed, even when the later sections
                // hold data.
                if (AN)
                {
                    return names;
                }
                // Any of six fields being non-zero adds this page; negative amounts count too,
                // because the test is != 0.
                if (GetValue(StringLookup.N(45755), StringLookup.N(5368)) != 0
                    || GetValue(StringLookup.N(45755), StringLookup.N(8798)) != 0
                    || GetValue(StringLookup.N(45755), StringLookup.N(4704)) != 0
                    || GetValue(StringLookup.N(45755), StringLookup.N(10054)) != 0
                    || GetValue(StringLookup.N(45755), StringLookup.N(9676)) != 0
                    || GetValue(StringLookup.N(45755), StringLookup.N(9368)) != 0)
                {
                    names.Add(StringLookup.N(45755));
                }
                if (GetValue(StringLookup.N(45770), StringLookup.N(45785)) != 0
                    || GetValue(StringLookup.N(45770), StringLookup.N(4715)) != 0
                    || GetValue(StringLookup.N(45770), StringLookup.N(45796)) != 0
                    || GetValue(StringLookup.N(45770), StringLookup.N(45807)) != 0)
                {
                    names.Add(StringLookup.N(45770));
                }
                // This page is checked last although it comes before the other two in the
                // definitions, so the list order differs from the AllForms order.
                if (GetValue(StringLookup.N(45818), StringLookup.N(4704)) != 0
                    || GetValue(StringLookup.N(45818), StringLookup.N(4726)) != 0
                    || GetValue(StringLookup.N(45818), StringLookup.N(4737)) != 0)
                {
                    names.Add(StringLookup.N(45818));
                }
                return names;
            }
        }

        /// <summary>
        /// Returns no data-dependent pages for this page set.
        /// </summary>
        public override StringCollection GetNonCondensedPrintForms(TaxProcessor options)
        {
            // Overrides the base method, which throws an ApplicationException, so callers get an
            // empty list for this set.
            return new StringCollection();
        }

        /// <summary>
        /// Gets the file name suffix for this page set.
        /// </summary>
        public override string PageSuffix
        {
            get
            {
                // Unlike the base, which returns an empty string, the suffix here starts with this
                // set's folder prefix and separator.
                return basePath + StringLookup.N(45833);
            }
        }
    }
}
