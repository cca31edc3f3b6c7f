using ZenleRex.TaxEngine;

namespace ZenleRex.Forms
{
    /// <summary>
    /// A section of a summary: the table of its rows and its heading in either language.
    /// </summary>
    public class LineItem
    {
        private readonly string headingEn, headingFr;

        public LineItem(string table, string headingEn, string headingFr, string detail)
        {
            Table = table;
            this.headingEn = headingEn;
            this.headingFr = headingFr;
        }

        public string Table { get; private set; }

        public string Heading
        {
            get { return global::ZenleRex.TaxEngine.TaxApplication.taxFormLanguage == TaxFormLanguage.French ? headingFr : headingEn; }
        }
    }
}
