using System.Data;

namespace ZenleRex.TaxEngine2018
{
    // The columns of the business (T2125) and farm (T1163/T1175) statements that their processors
    // read and write by name: per capital cost allowance row (1 to 10) of T2125 part 3, the
    // business-use-of-home detail lines (3 to 10) of part 4, and per class column (1 to 6) of the
    // farm capital cost allowance schedule.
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
    
        public partial class T1175P1DataTable
        {
            static readonly string[] CcaColumns = { "Ga", "Ga1", "Ga3", "Ga3{0}_", "Ga4", "Ga5", "Ga7", "Ga10", "Ga10{0}_", "Ga11", "Ga31", "GaElg", "GaElg{0}_" };

            void AddStatementColumns()
            {
                for (int column = 1; column <= 6; column++)
                    foreach (string name in CcaColumns)
                        Columns.Add(string.Format(name.Contains("{0}") ? name : name + "{0}", column), typeof(double));
            }
        }
    }
}
