using System.Data;

namespace ZenleRex.TaxEngine2018
{
    // The columns of the business statement (T2125) that TaxFormT2124Processor reads and writes
    // by name: per capital cost allowance row (1 to 10) of part 3, and the business-use-of-home
    // detail lines (3 to 10) of part 4.
    public partial class TaxDataRep
    {
        public partial class T2124P3DataTable
        {
            static readonly string[] CcaColumns = { "CLASS", "PER", "PER{0}Max", "OPEN", "CAT", "OUT", "OUT{0}Max", "CLOS", "HALFADD", "UCCOUT", "UCCOUT{0}Max", "CAT_DED", "CLASS_CCA" };

            void AddStatementColumns()
            {
                for (int row = 1; row <= 10; row++)
                    foreach (string column in CcaColumns)
                        Columns.Add(string.Format(column.Contains("{0}") ? column : column + "{0}", row), typeof(double));
            }
        }

        public partial class T2124P4DataTable
        {
            void AddStatementColumns()
            {
                for (int line = 3; line <= 10; line++)
                {
                    Columns.Add("Lci_" + line + "_1", typeof(double));
                    Columns.Add("Lcii_" + line + "_9", typeof(double));
                }
            }
        }
    }
}
