using System;
using System.Data;

namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The statement's totals on the return: the gross (line 8299) and net (line 9946) incomes of
    /// all statements of its kind go on the return's gross and net lines of that kind.
    /// </summary>
    public partial class TaxFormT2124Processor
    {
        // lines 162/135 business, 166/139 commission, 164/137 professional, 170/143 fishing
        void SetBusinessFields()
        {
            double gross, net;
            SumStatements(BUSINESS, COMMISSION, out gross, out net);
            userIncome.Line162 = gross;
            userIncome.Line135 = net;
        }

        void SetCommisionFields()
        {
            double gross, net;
            SumStatements(COMMISSION, PROFESSIONAL, out gross, out net);
            userIncome.Line166 = gross;
            userIncome.Line139 = net;
        }

        void SetProfessionalFields()
        {
            double gross, net;
            SumStatements(PROFESSIONAL, FISHING, out gross, out net);
            userIncome.Line164 = gross;
            userIncome.Line137 = net;
        }

        void SetFishingFields()
        {
            double gross, net;
            SumStatements(FISHING, FISHING + 6, out gross, out net);
            userIncome.Line170 = gross;
            userIncome.Line143 = net;
        }

        /// <summary>
        /// Gross and net income of the statements numbered from first up to (not including) last.
        /// </summary>
        void SumStatements(int first, int last, out double gross, out double net)
        {
            gross = net = 0;
            foreach (DataRow p1 in engMgr.DataCache.T2124P1.Rows)
            {
                int seq = (int)TypedValue(p1, "Seq");
                if (seq < first || seq >= last)
                    continue;
                gross += TypedValue(p1, "L8299");
                foreach (DataRow p2 in engMgr.DataCache.T2124P2.Rows)
                    if ((int)TypedValue(p2, "Seq") == seq)
                    {
                        net += TypedValue(p2, "L9946");
                        break;
                    }
            }
        }
    }
}
