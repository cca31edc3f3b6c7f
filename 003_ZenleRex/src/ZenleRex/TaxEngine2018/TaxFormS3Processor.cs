using System.Data;

namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Schedule 3, capital gains (or losses): line 127 is half of the gains of the schedule's
    /// kinds of property, each a gain column with its proceeds column (suffix P or Pd) beside it.
    /// </summary>
    public class TaxFormS3Processor : TaxFormProcessor
    {
        public TaxFormS3Processor(TaxEngineManager currentEngineMgr) : base(currentEngineMgr)
        {
        }

        public override string ProcessForm()
        {
            return ProcessForm(true);
        }

        /// <summary>
        /// Works out line 127; with setLine127 false only the schedule is read.
        /// </summary>
        public string ProcessForm(bool setLine127)
        {
            double gains = TaxableCapitalGains(engMgr);
            if (setLine127)
                userIncome.Line127 = gains;
            return "";
        }

        /// <summary>
        /// Half of the net gains of schedule 3, or 0 for a net loss.
        /// </summary>
        public static double TaxableCapitalGains(TaxEngineManager engMgr)
        {
            DataTable s3 = engMgr.DataCache.UserSchedule3;
            double gains = 0;
            if (s3.Rows.Count != 0)
                foreach (DataColumn c in s3.Columns)
                    if (c.DataType == typeof(double) && !s3.Rows[0].IsNull(c) && (s3.Columns.Contains(c.ColumnName + "P") || s3.Columns.Contains(c.ColumnName + "Pd")))
                        gains += (double)s3.Rows[0][c];
            return gains > 0 ? System.Math.Round(gains * 0.5, 2) : 0;
        }
    }
}
