 using System;
 using ZenleRex.TaxEngine2018;

namespace A
{
    public class DMD : TaxFormProcessor
    {
        public DMD(TaxEngineManager PublicOneTax)
            : base(PublicOneTax) { }
        /// <summary>
        /// Fills L108–L117 from fields that ProcessForm sets, so its figures are current only once
        /// L67, L70, L86, L88 and L89 have been assigned; PTQE2Calc copies its L117 into L126.
        /// </summary>
        private void PTQE3Calc(ZenleRex.TaxEngine2018.TaxDataRep.T691Row RowU)
        {
            // The T1206 row at rowId is read with no null check, so this method needs that row to
            // exist.
            ZenleRex.TaxEngine2018.TaxDataRep.T1206Row RowZ = engMgr.DataCache.T1206.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.T1206Row;
            RowU.L108 = RowU.L89;
            RowU.L109 = RowU.L67;
            RowU.L110 = RowZ.II;
            RowU.L111 = Sub( RowU.L109, RowU.L110 );
            RowU.L112 = RowU.L88;
            RowU.L113 = RowU.L70;
            RowU.L114 = RowU.L112 - RowU.L113;
            // L115 scales L114 by the ratio L86 / L115_1, and the positive-divisor test prevents a
            // division by zero. Example: L114 = 1000, L86 = 300 and L115_1 = 600 give L115 = 500.
            if (RowU.L115_1 > 0)
                RowU.L115 = RowU.L114 * RowU.L86 / RowU.L115_1;
            else
                RowU.L115 = 0;
            RowU.L116 = RowU.L111 + RowU.L115;
            RowU.L117 = Sub(RowU.L108, RowU.L116);
        }
        /// <summary>
        /// Fills L119–L129. It must call PTQE3Calc between L125 and L126, because L126 copies L117.
        /// L118 and L128 are read but not assigned by any method here.
        /// </summary>
        private void PTQE2Calc(ZenleRex.TaxEngine2018.TaxDataRep.T691Row RowU)
        {
            ZenleRex.TaxEngine2018.TaxDataRep.T1206Row RowZ = engMgr.DataCache.T1206.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.T1206Row;
            RowU.L119 = RowU.L65;
            RowU.L120 = RowZ.II;
            RowU.L121 = RowU.L119 - RowU.L120;
            RowU.L122 = RowU.L59;
            RowU.L123 = Sub( RowU.L121, RowU.L122 );
            RowU.L124 = RowU.L118;
            // L124 is the smaller of L118 and L123, and L125 is what is left of L118. Example:
            // L118 = 800 and L123 = 500 give L124 = 500 and L125 = 300.
            if (RowU.L124 > RowU.L123) RowU.L124 = RowU.L123;
            RowU.L125 = RowU.L118 - RowU.L124;
            PTQE3Calc(RowU);
            RowU.L126 = RowU.L117;
            RowU.L127 = RowU.L125 + RowU.L126;
            RowU.L129 = RowU.L127 - RowU.L128;
        }
        /// <summary>
        /// Fills L130–L156 from L24, which ProcessForm sets before calling this, and from
        /// userTaxableIncome; ProcessForm reads the result back through L156.
        /// </summary>
        private void PTQE1Calc(ZenleRex.TaxEngine2018.TaxDataRep.T691Row RowU)
        {
            RowU.L130 = RowU.L24;
            if (Zero(RowU.L140_1)) RowU.L152 = 0.0;
            RowU.L131 = userTaxableIncome.V;
            RowU.L132 = RowU.L130 - RowU.L131;
            // Each *_1 input is scaled by a fixed factor of 2, 3/2 or 4/3. Example: L134_1 = 600
            // gives L134 = 900, and L135_1 = 600 gives L135 = 800. L136 enters the sum unscaled.
            RowU.L133 = RowU.L133_1 * 2.0;
            RowU.L134 = RowU.L134_1 * 3.0 / 2.0;
            RowU.L135 = RowU.L135_1 * 4.0 / 3.0;
            RowU.L137 = RowU.L137_1 * 2.0;
            RowU.L138 = RowU.L133 + RowU.L134 + RowU.L135 + RowU.L136 + RowU.L137;
            RowU.L139 = RowU.L132;
            if (RowU.L139 > RowU.L138) RowU.L139 = RowU.L138;
            RowU.L140 = RowU.L140_1 * 2.0;
            RowU.L141 = RowU.L141_1 * 2.0;
            RowU.L143 = RowU.L143_1 * 4.0 / 3.0;
            RowU.L144 = RowU.L144_1 * 3.0 / 2.0;
            RowU.L145 = RowU.L145_1 * 2.0;
            RowU.L146 = RowU.L141 + RowU.L143 + RowU.L144 + RowU.L145;
            RowU.L147 = Sub( RowU.L140, RowU.L146 );
            RowU.L148 = RowU.L138 - RowU.L139;
            RowU.L149 = RowU.L147;
            // Example: L147 = 3000 and L148 = 5000 give L149 = 3000 and L151 = 2400, and L152 is
            // then capped at 2000.
            if (RowU.L149 > RowU.L148) RowU.L149 = RowU.L148;
            RowU.L151 = RowU.L149 * 0.8;
            RowU.L152 = RowU.L151;
            if (RowU.L152 > 2000) RowU.L152 = 2000;
            RowU.L153 = RowU.L139 * 0.8;
            RowU.L154 = RowU.L152 + RowU.L153;
            RowU.L155 = userTaxableIncome.Line253;
            RowU.L156 = Sub( RowU.L154, RowU.L155 );
        }
        public override String ProcessForm()
        {
            // RowD is read only in the closing block, from L97 onward, and is not null-checked.
            ZenleRex.TaxEngine2018.TaxDataRep.T1206Row RowD = engMgr.DataCache.T1206.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.T1206Row;
            ZenleRex.TaxEngine2018.TaxDataRep.T691Row Row1 = engMgr.DataCache.T691.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.T691Row;
            if (Row1 == null) return GMD.N(6057);
            // Records whether L95 was zero before this run overwrites it. If L95 ends at zero, a
            // run that began with a nonzero L95 returns GMD.N(6057), while one that began with
            // zero falls through to GMD.N(403391).
            bool BigReturned = Zero(Row1.L95);
            Row1.L1 = userNetIncome.Line234 - userNetIncome.Line235 - userTaxableIncome.TI;
            Row1.L4 = Sub( Row1.L2, Row1.L3 );
            Row1.L7 = Sub( Row1.L5, Row1.L6 );
            Row1.L11 = Row1.L8 + Row1.L9 + Row1.L10;
            Row1.L15 = Row1.L13 + Row1.L14A + Row1.L14B;
            Row1.L16 = Sub( Row1.L12, Row1.L15 );
            Row1.L17A = Row1.L1 + Row1.L4 + Row1.L7 + Row1.L11 + Row1.L16;
            double AB57 = GetValue(engMgr.DataCache.RC310, GMD.N(5350) );
            if (AB57 < 0.0) AB57 = 0.0;
            Row1.L17 = GetValue(GMD.N(1369), GMD.N(403350) ) + AB57;
            Row1.L21 = GetValue(GMD.N(16744), GMD.N(5030) ) + GetValue(GMD.N(16744), GMD.N(5261) );
            // A negative L17 clears L23, L24, L25 and La. Lb is loaded from userIncome.Line127 in
            // both branches.
            if (Row1.L17 < 0.0)
            {
                Row1.L23 = 0.0;
                Row1.L25 = 0.0;
                Row1.L24 = 0.0;
                Row1.Lb = userIncome.Line127;
                Row1.La = 0.0;
            }
            else
            {
                Row1.L23 = Row1.L18 + Row1.L19 + Row1.L21 + Row1.L22;
                Row1.L24 = Row1.L17 - Row1.L23;
                Row1.La = Row1.L24 * 0.3;
                Row1.Lb = userIncome.Line127;
                // A positive FI gives 30% of it, capped at AI. Otherwise HI is zero.
                if (Row1.L24 > 0.0)
                {
                    Row1.L25 = Row1.La;
                    if (Row1.L25 > Row1.Lb) Row1.L25 = Row1.Lb;
                }
                else Row1.L25 = 0.0;
            }
            Row1.L26 = userTaxableIncome.S;
            Row1.L29 = GetMultiValue(GMD.N(1185), GMD.N(3925) ) + GetValue(GMD.N(5054), GMD.N(5065) ) * 0.5;
            Row1.L31 = Row1.L29;
            Row1.L32 = Row1.L30;
            Row1.L33 = Sub( Row1.L31, Row1.L32 );
            // L34 is 40% of L33, the excess of L31 over L32, and is added back to L30. Example:
            // L30 = 400 and L33 = 600 give L34 = 240 and L35 = 640.
            Row1.L34 = Row1.L33 * 0.4;
            Row1.L35 = Row1.L30 + Row1.L34;
            Row1.L36 = Sub( Row1.L29, Row1.L35 );
            Row1.L37 = GetMultiValue(GMD.N(1185), GMD.N(13427) );
            Row1.L40 = Row1.L37 + Row1.L38 + Row1.L39;
            Row1.L41 = Row1.L40 * 0.6;
            Row1.L42 = Row1.L6792e + Row1.L6792f;
            Row1.L43 = Row1.L17A + Row1.L25 + Row1.L26 + Row1.L36 + Row1.L41 + Row1.L42;
            Row1.L44_1 = userIncome.Line120;
            Row1.Le_1 = userIncome.Line180;
            Row1.Le = Row1.Le_1 * 0.137931;
            Row1.Lf_1 = Sub( Row1.L44_1, Row1.Le_1 );
            Row1.Lf = Row1.Lf_1 * 0.275362;
            Row1.L44 = Row1.Le + Row1.Lf;
            Row1.L45_1 = userNetIncome.V;
            Row1.L45 = Row1.L45_1 * 0.6;
            // L24 must be final before this call, because PTQE1Calc copies it into L130; L156 is
            // read on the next line.
            PTQE1Calc(Row1);
            Row1.L46 = Row1.L156;
            Row1.L47 = Row1.L44 + Row1.L45 + Row1.L46;
            Row1.L48 = Sub( Row1.L43, Row1.L47 );
            Row1.L49 = 40000;
            Row1.L50 = Sub( Row1.L48, Row1.L49 );
            Row1.L51 = Row1.L50;
            Row1.L53 = Row1.L51 * 0.15;
            Row1.L54 = userFederalTax.OS;
            Row1.L55 = userFederalTax.Line314 + userFederalTax.Line318 + userFederalTax.DN + userFederalTax.Line326;
            Row1.L57 = Row1.L55 * 0.15;
            Row1.L58 = Row1.L54 - Row1.L57 + userNetFederalTax.B;
            Row1.L59 = Sub( Row1.L53, Row1.L58 );
            Row1.L60 = userNetFederalTax.S;
            Row1.L61 = userFederalTax.OS;
            Row1.L62 = userNetFederalTax.K;
            Row1.L63 = userNetFederalTax.D;
            Row1.L64 = Row1.L61 + Row1.L62 + Row1.L63;
            Row1.L65 = Sub( Row1.L60, Row1.L64 );
            // PTQE2Calc fills KK, which is read on the next line. It calls PTQE3Calc, which reads
            // UN, LS, XN and JS, and those are only assigned further down in this method, so it
            // runs again once they are.
            PTQE2Calc(Row1);
            Row1.L66 = Row1.L124;
            Row1.L67 = Row1.L65 - Row1.L66;
            Row1.L70 = GetValue(GMD.N(3822), GMD.N(5541) );
            Row1.L68_1 = GetValue(GMD.N(7835), GMD.N(403365) );
            Row1.L69 = Row1.L67 + Row1.L68 + Row1.L68_1;
            Row1.L72 = Row1.L70 + Row1.L71;
            Row1.L73 = Sub( Row1.L69, Row1.L72 );
            Row1.L74 = userNetFederalTax.Line410;
            if (userInfo.ResDec31.Equals(GMD.N(394891) ) )
                Row1.L75 = 0.0;
            else
                Row1.L75 = GetValue(GMD.N(7835), GMD.N(15428) );
            Row1.L76 = userNetFederalTax.EI;
            Row1.L77 = Row1.L74 + Row1.L75 + Row1.L76;
            Row1.L78 = Sub( Row1.L73, Row1.L77 );
            Row1.L79 = GetValue(GMD.N(3822), GMD.N(403376) );
            Row1.L80 = GetValue(GMD.N(3822), GMD.N(385501) );
            Row1.L81 = Row1.L79 + Row1.L80;
            Row1.L83 = Row1.L81 * 0.15;
            Row1.L84_1 = GetValue(GMD.N(3822), GMD.N(5030) );
            Row1.L84 = Row1.L84_1 * 0.666666;
            Row1.L86 = Row1.L84 + Row1.L85;
            Row1.L87 = Row1.L83;
            // L87 is L83 capped at L86, and L88 is that value raised to at least L70. Example: L83
            // = 1500, L86 = 1200 and L70 = 1300 give L87 = 1200 and L88 = 1300.
            if (Row1.L87 > Row1.L86) Row1.L87 = Row1.L86;
            Row1.L88 = Row1.L87;
            if (Row1.L88 < Row1.L70) Row1.L88 = Row1.L70;
            Row1.L89 = Row1.L59;
            // The second pass recomputes L119–L125 from unchanged inputs, so L124 and the L66
            // taken from the first pass still agree. PTQE3Calc now sees the final L67, L70, L86,
            // L88 and L89, so L117, L126, L127 and L129 are the lines that change.
            PTQE2Calc(Row1);
            Row1.L90 = Row1.L88;
            Row1.L91 = Sub( Row1.L89, Row1.L90 );
            Row1.L92 = Row1.L78;
            Row1.L93 = Row1.L68;
            Row1.L94 = Sub( Row1.L92, Row1.L93 );
            Row1.L95 = Sub( Row1.L91, Row1.L94 );
            // When engMgr.IsDeceased is set, L95 is forced to zero and the clearing branch below
            // runs.
            if (engMgr.IsDeceased) Row1.L95 = 0.0;
            if (Zero(Row1.L95))
            {
                // The loop clears the twelve fields 96 through 107 by name through the row
                // indexer. L97, L101 and L106 are then set again from RowD.
                for (int i = 96; i < 108; i++) Row1[GMD.N(382766)+ Convert.ToString(i)] = 0.0;
                Row1.L97 = RowD.OI;
                Row1.L101 = RowD.OI;
                Row1.L106 = RowD.JI;
                if (!BigReturned) return GMD.N(6057);
            }
            else
            {
                Row1.L96 = Row1.L67;
                Row1.L99 = Row1.L89;
                Row1.L103 = Row1.L91;
                Row1.L97 = RowD.OI;
                Row1.L98 = Sub( Row1.L96, Row1.L97 );
                Row1.L100 = Row1.L98;
                // L100 is the larger of L98 and L99, and L107 below is the larger of L105 and
                // L106.
                if (Row1.L100 < Row1.L99) Row1.L100 = Row1.L99;
                Row1.L101 = RowD.OI;
                Row1.L102 = Row1.L100 + Row1.L101;
                Row1.L105 = Row1.L103 + Row1.L104;
                Row1.L106 = RowD.JI;
                Row1.L107 = Row1.L105;
                if (Row1.L107 < Row1.L106) Row1.L107 = Row1.L106;
                // Only this path writes userNetFederalTax.KI; every other path leaves it
                // unchanged.
                if (Nzero(Row1.L95))
                {
                    userNetFederalTax.KI = Row1.L107;
                    return GMD.N(6057);
                }
            }
            return GMD.N(403391);
        }
    }
}
