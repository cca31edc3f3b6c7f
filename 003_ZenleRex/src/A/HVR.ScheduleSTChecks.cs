/*
 * Checks entries and computes a chain of dependent values for one partial class. BOF and IOF only
 * append messages to a caller-supplied StringCollection. MOF fills QH's fields from XH and UH,
 * sharing one running amount between QH.S and QH.A. QOF reports whether TTF holds for any of six
 * of those results.
 */
using System;
using System.Collections.Specialized;
using ZenleRex.TaxEngine2018;
using B = ZenleRex.TaxEngine2018._2018;

namespace A
{
    public partial class HVR : OKW
    {
        private void BOF(StringCollection K)
        {
            // Assumes the table has at least one row of type ODG; otherwise `as` gives null and
            // the next line throws.
            ODG oDG = UH.TP_S.Rows[0] as ODG;
            if((oDG.M + oDG.A) > (oDG.Q))
            {
                K.Add(SGG.E(JGG.ScheduleS_err1));
            }
            if(TTF(oDG.T))
            {
                // The message is added only when TTF holds for T and JTF rejects it against both
                // TY and LY.
                if(!JTF(oDG.T, TY))
                {
                    if (!JTF(oDG.T, LY))
                    {
                        K.Add(SGG.Z(JGG.ScheduleS_err2, String.Format(SRW.R(3430), LY), String.Format(SRW.R(3430), TY)));
                    }
                }
            }
        }

        public bool QOF
        {
            get
            {
                return (TTF(QH.S) || TTF(QH.E) || TTF(QH.A) || TTF(QH.V) || TTF(QH.ZF) || TTF(QH.XF));
            }
        }

        private void MOF()
        {
            // Running amount shared by the two allocations below, floored at zero: WJ=500, BJ=200,
            // GJ=400, RJ=0 gives -100, so 0.
            double d = XH.WJ - XH.BJ - XH.GJ + XH.RJ;
            if (d < 0.0d)
            {
                d = 0.0d;
            }
            QH.D = VTF(UH.RL8, SRW.R(26901));
            // Values below 100.01 are dropped, so 100.00 becomes 0.
            if ((double)QH.D < 100.01d)
            {
                QH.D = 0.0d;
            }
            QH.RF = QH.D;
            QH.TF = GLF(QH.RF, JY);
            QH.GF = QH.FF + QH.TF;
            QH.WF = XH.WJ;
            QH.JF = XH.UW + XH.EW;
            QH.HF = GLF(QH.JF, HY);
            QH.SF = XH.SW + XH.PW + XH.BW + XH.QW + XH.OW + XH.CW + (double)XH.NJ;
            QH.UF = QH.HF + QH.SF;
            QH.DF = LLF((double)QH.WF, QH.UF);
            QH.XF = LLF((double)QH.GF, (double)QH.DF);
            // ZF is capped at XF unless B.DT is set, so IOF's ZF > XF check can only fire when
            // B.DT is set or MOF has not run.
            if ((double)QH.ZF > (double)QH.XF && !B.DT)
            {
                QH.ZF = QH.XF;
            }
            QH.W = GLF(QH.R, HY);
            // S takes W up to what remains of d: W=300 with d=200 gives S=200 and d=0.
            if (!XLF(QH, SRW.R(31040)))
            {
                if (QH.W <= d)
                {
                    QH.S = QH.W;
                    d -= QH.W;
                }
                else
                {
                    QH.S = d;
                    d = 0.0d;
                }
            }
            // This cap also applies when the XLF check skipped the allocation and S kept an
            // earlier value.
            if (QH.S > QH.W)
            {
                QH.S = QH.W;
            }
            QH.U = LLF(QH.W, QH.S);
            QH.E = GLF(QH.U, 5d);
            QH.Z = 0.0d;
            QH.Z = GLF(QH.ZF, 12.5d);
            QH.P = LLF(QH.D, QH.Z);
            QH.Q = QH.P + QH.B;
            QH.M = GLF(QH.Q, 0.08d);
            // A draws only on what S left in d, so S has first claim on the shared amount.
            if (!XLF(QH, SRW.R(31055)))
            {
                if (QH.M <= d)
                {
                    QH.A = QH.M;
                    d -= QH.M;
                }
                else
                {
                    QH.A = d;
                    d = 0.0d;
                }
            }
            if (QH.A > QH.M)
            {
                QH.A = QH.M;
            }
            QH.O = LLF(QH.M, QH.A);
            QH.V = GLF(QH.O, 12.5d);
            XH.RJ = QH.S + QH.A;
            QH.YF = QH.RF;
            QH.BF = QH.JF;
            QH.QF = QH.SF;
            QH.MF = QH.XF;
        }

        private void IOF(StringCollection K)
        {
            // Nothing is checked unless TTF holds for ZF; the second message covers any of three
            // QH checks or any of three empty strings.
            if (TTF(QH.ZF))
            {
                if ((double)QH.ZF > (double)QH.XF)
                {
                    K.Add(SGG.E(JGG.ScheduleTL66));
                }
                if (QH.XL() || QH.EL() || QH.PL() || QH.AF.Length == 0 || QH.IF.Length == 0 || QH.OF.Length == 0)
                {
                    K.Add(SGG.E(JGG.ScheduleTL68));
                }
            }
        }
    }
}
