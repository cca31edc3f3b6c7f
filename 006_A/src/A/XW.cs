/*
 * Routes command strings raised by tax form command lines to actions on the open form (EW), on the
 * static UD helpers, on the XCR, SCR, HCR, ZCR and GCR helpers, or on the current return, which
 * every handler reaches through SOR.PN. The dispatcher S compares the command against BQ.R lookups
 * in one long if/else chain, so the first match wins; a command that matches nothing is offered to
 * UD.PL and then to form.WL. Many branches call form.KW(true) before their work and form.KW(false)
 * in a finally block, so the second call runs even when the work throws. R, T and L copy
 * attachment table rows into a return through its PL setter, and SlipFormName and OpenFormGuide
 * turn a line index or form name into a form or guide to open.
 */
using System;
using ZenleRex;
using ZenleRex.TaxEngine.TaxDataRep;
using System.Data;
using System.IO;
using System.Xml;

namespace A
{
    /// <summary>
    /// This class handles the commands sent from the tax forms.
    /// </summary>
    public class XW
    {
        /// <summary>
        /// The constructor does nothing, and every member of the class is static, so an instance
        /// carries no state.
        /// </summary>
        public XW()
        {
        }

        // To make references short
        private static OOR CurrentReturn => SOR.PN;


        /// <summary>
        /// This treats a double as zero when it lies strictly between -1E-06 and 1E-06. For
        /// example, 5E-07 counts as zero, but 1E-06 itself does not. S uses it to test a return
        /// amount without an exact floating-point comparison.
        /// </summary>
        private static bool IsZero(double value)
        {
            // Both bounds are exclusive, so the accepted band does not include its endpoints.
            return value > -1E-06 && value < 1E-06;
        }

        /// <summary>
        /// R copies each non-null cell of the qualifying FS12Att rows of taxReturn into the return
        /// held in taxReturn.WR. It then copies L and W from the first FS12 row of the source to
        /// the first FS12 row of WR.
        /// </summary>
        public static void R(OOR taxReturn)
        {
            // Any exception is swallowed, such as one from an empty FS12 table or a first row that
            // is not a DDN (which makes the cast yield null). The copy stops at the failing step,
            // and any PL writes already made stay in place.
            try
            {
                OOR or = taxReturn.WR;
                // Only the first row of each FS12 table is used. Both rows are fetched before the
                // loop, so an empty table on either return aborts the method before any attachment
                // data is written.
                DDN ddn = ((DataTable)taxReturn.ZT.FS12).Rows[0] as DDN;
                DDN ddn2 = ((DataTable)or.ZT.FS12).Rows[0] as DDN;
                // The cast to XDN in the foreach applies to every row, so a row of another type
                // throws and ends the whole copy through the catch below.
                foreach (XDN xdn in ((DataTable)taxReturn.ZT.FS12Att).Rows)
                {
                    // num is set from xdn.R before any PL call uses it, so the initial -1 never
                    // reaches the target return.
                    int num = -1;
                    // Rows for which Z() returns true are skipped entirely, and none of their
                    // columns are copied.
                    if (!xdn.Z())
                    {
                        num = xdn.R;
                        // The loop walks the table's columns rather than the row's values, so each
                        // column name doubles as the field name handed to PL.
                        foreach (DataColumn dataColumn in ((DataTable)taxReturn.ZT.FS12Att).Columns)
                        {
                            // Two columns are excluded by name. Null cells are skipped too, so an
                            // empty cell never overwrites a value already held by the target.
                            if (!dataColumn.ColumnName.Equals(BQ.R(30671)))
                            {
                                // IsNull is checked per column, so a row with some filled and some
                                // empty cells contributes only its filled ones.
                                if (!dataColumn.ColumnName.Equals(BQ.R(47950)) && !((DataRow)xdn).IsNull(dataColumn))
                                {
                                    // PL receives a BQ.R key, the column name, the row index from
                                    // xdn.R, and the cell value. The same BQ.R(223433) value is
                                    // also a command that S maps to form.QT.
                                    or.PL(BQ.R(223433), dataColumn.ColumnName, num, ((DataRow)xdn)[dataColumn]);
                                }
                            }
                        }
                    }
                }
                // These header assignments run after the loop, so they do not happen if the loop
                // throws.
                ddn2.L = ddn.L;
                ddn2.W = ddn.W;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// T has the same structure as R but works on the PS12 and PS12Att tables with the
        /// BQ.R(223448) key. After the loop it writes the source's first-row L into the target's L,
        /// and the source's U into the target's S.
        /// </summary>
        public static void T(OOR taxReturn)
        {
            try
            {
                OOR or = taxReturn.WR;
                // As in R, both first rows are fetched up front, so an empty PS12 table on either
                // return stops T before any rows are written.
                BZN bzn = ((DataTable)taxReturn.ZT.PS12).Rows[0] as BZN;
                BZN bzn2 = ((DataTable)or.ZT.PS12).Rows[0] as BZN;
                // Each row must cast to QZN; the row and column filtering that follows is
                // identical to R.
                foreach (QZN qzn in ((DataTable)taxReturn.ZT.PS12Att).Rows)
                {
                    int num = -1;
                    if (!qzn.Z())
                    {
                        num = qzn.R;
                        foreach (DataColumn dataColumn in ((DataTable)taxReturn.ZT.PS12Att).Columns)
                        {
                            if (!dataColumn.ColumnName.Equals(BQ.R(30671)))
                            {
                                if (!dataColumn.ColumnName.Equals(BQ.R(47950)) && !((DataRow)qzn).IsNull(dataColumn))
                                {
                                    // The key here is the same BQ.R(223448) value that L uses for
                                    // FS12Att data, and the same value S maps to form.MT.
                                    or.PL(BQ.R(223448), dataColumn.ColumnName, num, ((DataRow)qzn)[dataColumn]);
                                }
                            }
                        }
                    }
                }
                // These two header assignments are skipped if any earlier step throws.
                bzn2.L = bzn.L;
                bzn2.S = bzn.U;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// L writes the non-null FS12Att cells of taxReturn back into taxReturn itself rather than
        /// into WR, under the BQ.R(223448) key. Unlike R and T, it copies no header fields
        /// afterwards.
        /// </summary>
        public static void L(OOR taxReturn)
        {
            try
            {
                // The same Z() filter and the same two excluded columns apply as in R, and any
                // exception is swallowed.
                foreach (XDN xdn in ((DataTable)taxReturn.ZT.FS12Att).Rows)
                {
                    int num = -1;
                    if (!xdn.Z())
                    {
                        num = xdn.R;
                        foreach (DataColumn dataColumn in ((DataTable)taxReturn.ZT.FS12Att).Columns)
                        {
                            if (!dataColumn.ColumnName.Equals(BQ.R(30671)))
                            {
                                if (!dataColumn.ColumnName.Equals(BQ.R(47950)))
                                {
                                    if (!((DataRow)xdn).IsNull(dataColumn))
                                    {
                                        taxReturn.PL(BQ.R(223448), dataColumn.ColumnName, num, ((DataRow)xdn)[dataColumn]);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// SlipFormName maps a line index QX to a form name made of one of four prefixes, a 1-based
        /// position within a block of six, and a shared suffix. QX 0–5 gives positions 1–6 of the
        /// first prefix, 6–11 the second (QX 7 gives 2), 12–17 the third, and 18–23 the fourth.
        /// </summary>
        private static string SlipFormName(WLW line)
        {
            // A negative QX also lands in the first block, giving a position of 0 or less (QX -1
            // gives 0).
            if (line.QX < 6)
            {
                return BQ.R(223463) + (line.QX + 1).ToString() + BQ.R(35590);
            }
            if (line.QX < 12)
            {
                return BQ.R(223486) + (line.QX - 5).ToString() + BQ.R(35590);
            }
            if (line.QX < 18)
            {
                return BQ.R(223511) + (line.QX - 11).ToString() + BQ.R(35590);
            }
            if (line.QX < 24)
            {
                return BQ.R(223536) + (line.QX - 17).ToString() + BQ.R(35590);
            }
            // QX 24 or above yields an empty string, which callers pass on to form.XT or form.ZT
            // unchanged.
            return "";
        }

        /// <summary>
        /// When a tax form having command lines is open, the command lines
        /// pass their messages into this method, which carries them out,
        /// mostly through the respective methods of the form and the
        /// program.
        /// 
        /// 'command' is the message received from the tax form.
        /// 'data' is possible additional data received from the program.
        /// </summary>
        public static async void S(EW form, object data, string command)
        {
            // text and text2 are the fixed arguments shown through form.FG when a slip command
            // succeeds. text2 is reused as a scratch variable in the BQ.R(416204) branch further
            // down.
            string text = BQ.R(678878);
            string text2 = BQ.R(679048);
            // The first four commands select index 0 to 3 through form.DT.
            if (command == BQ.R(679274))
            {
                form.DT(0);
            }
            else if (command == BQ.R(679283))
            {
                form.DT(1);
            }
            else if (command == BQ.R(679292))
            {
                form.DT(2);
            }
            else if (command == BQ.R(679301))
            {
                form.DT(3);
            }
            else if (command == BQ.R(679310))
            {
                // From here on, commands that touch the return call KW(true) first and KW(false)
                // in finally, so KW is reset even when the helper throws or data is not a WLW.
                try
                {
                    form.KW(true);
                    // If data is not a WLW, this command does nothing beyond the two KW calls.
                    if (data is WLW wlw)
                    {
                        int qx = wlw.QX;
                        // The && short-circuits, so XCR.SNN runs only after form.XT accepts the
                        // form name, and FG follows only when both return true. The name uses a
                        // 1-based index, so QX 2 gives position 3.
                        if (form.XT(BQ.R(680174) + (qx + 1).ToString() + BQ.R(35590)) && XCR.SNN(CurrentReturn, qx))
                        {
                            form.FG(text, text2);
                        }
                    }
                }
                finally
                {
                    // This reset runs on every exit from the try block, whether it returns
                    // normally or throws.
                    form.KW(false);
                }
            }
            else if (command == BQ.R(679327))
            {
                try
                {
                    form.KW(true);
                    // This branch builds its name with SlipFormName, so QX 24 or more sends an
                    // empty name to form.XT.
                    if (data is WLW wlw2 && form.XT(XW.SlipFormName(wlw2)) && SCR.SNN(CurrentReturn, wlw2.QX))
                    {
                        form.FG(text, text2);
                    }
                }
                finally
                {
                    form.KW(false);
                }
            }
            else if (command == BQ.R(679346))
            {
                try
                {
                    form.KW(true);
                    if (data is WLW wlw3)
                    {
                        int qx2 = wlw3.QX;
                        // This follows the XCR branch above with a different name prefix and HCR
                        // as the helper.
                        if (form.XT(BQ.R(680185) + (qx2 + 1).ToString() + BQ.R(35590)) && HCR.SNN(CurrentReturn, qx2))
                        {
                            form.FG(text, text2);
                        }
                    }
                }
                finally
                {
                    form.KW(false);
                }
            }
            else if (command == BQ.R(679365))
            {
                try
                {
                    form.KW(true);
                    // The form name depends on whether SOR.U equals AAR.FORM_ION. Whichever name
                    // is chosen must be accepted by form.XT before R copies anything.
                    string item = BQ.R(680198);
                    if (SOR.U == AAR.FORM_ION)
                    {
                        item = BQ.R(680217);
                    }
                    // R is called with the current return as its source, so the data lands in that
                    // return's WR.
                    if (form.XT(item))
                    {
                        XW.R(CurrentReturn);
                    }
                }
                finally
                {
                    form.KW(false);
                }
            }
            else if (command == BQ.R(679378))
            {
                try
                {
                    form.KW(true);
                    string item = BQ.R(680198);
                    if (SOR.U == AAR.FORM_ION)
                    {
                        item = BQ.R(680217);
                    }
                    if (form.XT(item))
                    {
                        // This branch uses the same gate as the previous one, then calls T instead
                        // of R.
                        XW.T(CurrentReturn);
                    }
                }
                finally
                {
                    form.KW(false);
                }
            }
            else if (command == BQ.R(679391))
            {
                try
                {
                    form.KW(true);
                    // Unlike the R and T branches, L runs without first asking form.XT.
                    XW.L(CurrentReturn);
                }
                finally
                {
                    form.KW(false);
                }
            }
            else if (command == BQ.R(679410))
            {
                try
                {
                    form.KW(true);
                    if (data is WLW wlw4)
                    {
                        // st stays empty when JS matches none of the five known values, and
                        // form.ZT is then called with an empty string.
                        string st = "";
                        // This reuses the command parameter to hold wlw4.JS. The outer chain has
                        // already chosen its branch, so overwriting the parameter does not change
                        // which branch runs.
                        command = wlw4.JS;
                        // The first pass picks the form name from JS. The second pass, which runs
                        // only if form.ZT returns true, picks the helper: the first value goes to
                        // XCR, the second to ZCR, the third to SCR, the fourth to HCR, and the
                        // fifth to GCR. Both chains must list the same JS values in step.
                        if (!(command == BQ.R(453177)))
                        {
                            if (!(command == BQ.R(440103)))
                            {
                                if (!(command == BQ.R(9278)))
                                {
                                    if (!(command == BQ.R(465256)))
                                    {
                                        if (command == BQ.R(465271))
                                        {
                                            st = BQ.R(464963);
                                        }
                                    }
                                    else
                                    {
                                        // This builds the same name as the HCR branch above, so a
                                        // given HCR slip resolves to one form name in both places.
                                        st = BQ.R(680185) + (wlw4.QX + 1).ToString() + BQ.R(35590);
                                    }
                                }
                                else
                                {
                                    // SCR slips take their name from SlipFormName, so they follow
                                    // its four-block numbering.
                                    st = XW.SlipFormName(wlw4);
                                }
                            }
                            else
                            {
                                st = BQ.R(440103);
                            }
                        }
                        else
                        {
                            st = BQ.R(395704);
                        }
                        // None of the LNN calls below run unless form.ZT accepts the chosen name.
                        if (form.ZT(st))
                        {
                            command = wlw4.JS;
                            if (!(command == BQ.R(453177)))
                            {
                                if (!(command == BQ.R(440103)))
                                {
                                    if (!(command == BQ.R(9278)))
                                    {
                                        if (!(command == BQ.R(465256)))
                                        {
                                            if (command == BQ.R(465271))
                                            {
                                                // GCR always receives index 0 whatever QX holds.
                                                // Every LNN result in this chain is discarded.
                                                _ = GCR.LNN(CurrentReturn, 0);
                                            }
                                        }
                                        else
                                        {
                                            _ = HCR.LNN(CurrentReturn, wlw4.QX);
                                        }
                                    }
                                    else
                                    {
                                        _ = SCR.LNN(CurrentReturn, wlw4.QX);
                                    }
                                }
                                else
                                {
                                    _ = ZCR.LNN(CurrentReturn, wlw4.QX);
                                }
                            }
                            else
                            {
                                _ = XCR.LNN(CurrentReturn, wlw4.QX);
                            }
                        }
                    }
                }
                finally
                {
                    form.KW(false);
                }
            }
            else if (command == BQ.R(223433))
            {
                form.QT();
            }
            else if (command == BQ.R(223448))
            {
                form.MT();
            }
            else if (command == BQ.R(679421))
            {
                form.IT();
            }
            else if (command == BQ.R(679440))
            {
                form.VT(BQ.R(611581), BQ.R(680240), BQ.R(680287));
            }
            else if (command == BQ.R(679449))
            {
                form.VT(BQ.R(680362), BQ.R(680385), BQ.R(680420));
            }
            else if (command == BQ.R(11940))
            {
                // ST receives 0 through 17 in the order of these branches.
                form.ST(0);
            }
            else if (command == BQ.R(74706))
            {
                form.ST(1);
            }
            else if (command == BQ.R(74715))
            {
                form.ST(2);
            }
            else if (command == BQ.R(74722))
            {
                form.ST(3);
            }
            else if (command == BQ.R(74729))
            {
                form.ST(4);
            }
            else if (command == BQ.R(74740))
            {
                form.ST(5);
            }
            else if (command == BQ.R(74751))
            {
                form.ST(6);
            }
            else if (command == BQ.R(74760))
            {
                form.ST(7);
            }
            else if (command == BQ.R(74777))
            {
                form.ST(8);
            }
            else if (command == BQ.R(74790))
            {
                form.ST(9);
            }
            else if (command == BQ.R(74805))
            {
                form.ST(10);
            }
            else if (command == BQ.R(74810))
            {
                form.ST(11);
            }
            else if (command == BQ.R(74821))
            {
                form.ST(12);
            }
            else if (command == BQ.R(74832))
            {
                form.ST(13);
            }
            else if (command == BQ.R(74843))
            {
                form.ST(14);
            }
            else if (command == BQ.R(8972))
            {
                form.ST(15);
            }
            else if (command == BQ.R(74848))
            {
                form.ST(16);
            }
            else if (command == BQ.R(131384))
            {
                form.ST(17);
            }
            else if (command == BQ.R(74872))
            {
                // ET receives 0–13, 15, 16, 97 and 99; no command here passes 14.
                form.ET(0);
            }
            else if (command == BQ.R(74879))
            {
                form.ET(1);
            }
            else if (command == BQ.R(74886))
            {
                form.ET(2);
            }
            else if (command == BQ.R(74893))
            {
                form.ET(3);
            }
            else if (command == BQ.R(74900))
            {
                form.ET(4);
            }
            else if (command == BQ.R(74907))
            {
                form.ET(5);
            }
            else if (command == BQ.R(74914))
            {
                form.ET(6);
            }
            else if (command == BQ.R(74921))
            {
                form.ET(7);
            }
            else if (command == BQ.R(74928))
            {
                form.ET(8);
            }
            else if (command == BQ.R(74937))
            {
                form.ET(9);
            }
            else if (command == BQ.R(74946))
            {
                form.ET(10);
            }
            else if (command == BQ.R(74955))
            {
                form.ET(11);
            }
            else if (command == BQ.R(74964))
            {
                form.ET(12);
            }
            else if (command == BQ.R(74973))
            {
                form.ET(13);
            }
            else if (command == BQ.R(74991))
            {
                form.ET(15);
            }
            else if (command == BQ.R(75000))
            {
                form.ET(16);
            }
            else if (command == BQ.R(74982))
            {
                form.ET(97);
            }
            else if (command == BQ.R(75009))
            {
                form.ET(99);
            }
            else if (command == BQ.R(679462))
            {
                form.KL();
            }
            else if (command == BQ.R(434517))
            {
                form.FL();
            }
            else if (command == BQ.R(78207))
            {
                // The command value itself is passed to form.RL.
                form.RL(BQ.R(78207));
            }
            else if (command == BQ.R(437550))
            {
                form.TL();
            }
            else if (command == BQ.R(436345))
            {
                form.GL();
            }
            else if (command == BQ.R(444565))
            {
                // There are three outcomes. If FR returns true, form.JL runs. Otherwise, if NR is
                // true, the BQ.R(234607) guide opens. Failing both, form.WL opens a fixed name.
                if (CurrentReturn.FR(BQ.R(234607), BQ.R(14624)))
                {
                    form.JL();
                }
                else if (CurrentReturn.NR)
                {
                    // OpenFormGuide opens OpenGuide2 for this form name whatever line name is
                    // passed.
                    XW.OpenFormGuide(form, BQ.R(234607), BQ.R(444565));
                }
                else
                {
                    form.WL(BQ.R(680451));
                }
            }
            else if (command == BQ.R(679473))
            {
                // Calls to UD receive no form, so they act without the form object.
                UD.FL();
            }
            else if (command == BQ.R(60692))
            {
                form.PG();
            }
            else if (command == BQ.R(542623))
            {
                UD.EL();
            }
            else if (command == BQ.R(679494))
            {
                UD.JL();
            }
            else if (command == BQ.R(519970))
            {
                UD.RT();
            }
            else if (command == BQ.R(679509))
            {
                // NR gates both this command and the BQ.R(14615) command below. When NR is false,
                // both show the same BK_OnlyFedAndFL message.
                if (CurrentReturn.NR)
                {
                    if (CurrentReturn.FR(BQ.R(234607), BQ.R(234629)))
                    {
                        form.SG(true);
                    }
                    else
                    {
                        form.FG(QNR.U(YNR.BK_cannot));
                    }
                }
                else
                {
                    form.FG(QNR.U(YNR.BK_OnlyFedAndFL));
                }
            }
            else if (command == BQ.R(679522))
            {
                form.WL(BQ.R(680451));
            }
            else if (command == BQ.R(14615))
            {
                if (CurrentReturn.NR)
                {
                    // This needs FR to return true and the HG amount to be strictly positive; a
                    // zero or negative amount shows BK_26U_HUD instead.
                    if (CurrentReturn.FR(BQ.R(14615), BQ.R(680456)) && CurrentReturn.HG(BQ.R(14615), BQ.R(130435)) > 0.0)
                    {
                        form.SG(false);
                    }
                    else
                    {
                        form.FG(QNR.U(YNR.BK_26U_HUD));
                    }
                }
                else
                {
                    form.FG(QNR.U(YNR.BK_OnlyFedAndFL));
                }
            }
            else if (command == BQ.R(437974))
            {
                UD.JT();
            }
            else if (command == BQ.R(441539))
            {
                UD.HT();
            }
            else if (command == BQ.R(679529))
            {
                form.EL();
            }
            else if (command == BQ.R(73757))
            {
                form.DL();
            }
            else if (command == BQ.R(679536))
            {
                UD.KT();
            }
            else if (command == BQ.R(679545))
            {
                form.XL();
            }
            else if (command == BQ.R(78227))
            {
                form.ZL();
            }
            else if (command == BQ.R(679554))
            {
                form.PL();
            }
            else if (command == BQ.R(78247))
            {
                form.YL();
            }
            else if (command == BQ.R(78258))
            {
                form.BL();
            }
            else if (command == BQ.R(679565))
            {
                form.QL();
            }
            else if (command == BQ.R(10626))
            {
                // ML receives 0, 6, 12 or 18, the same block starts that SlipFormName uses.
                form.ML(0);
            }
            else if (command == BQ.R(10639))
            {
                form.ML(6);
            }
            else if (command == BQ.R(10654))
            {
                form.ML(12);
            }
            else if (command == BQ.R(10667))
            {
                form.ML(18);
            }
            else if (command == BQ.R(679578))
            {
                // If IL returns a negative value, nothing happens. A value of zero or more goes to
                // IH.K when data is a WLW; otherwise form.FG shows a message with PNR.CANCEL__.
                int num = form.IL();
                if (num >= 0)
                {
                    if (data is WLW wlw5)
                    {
                        IH.K(wlw5, num);
                    }
                    else
                    {
                        form.FG(BQ.R(680467), BQ.R(680554), PNR.CANCEL__);
                    }
                }
            }
            else if (command == BQ.R(679589))
            {
                // IH.O runs only when data is a WLW.
                if (data is WLW wlw6)
                {
                    IH.O(wlw6);
                }
            }
            else if (command == BQ.R(679600))
            {
                UD.AR();
            }
            else if (command == BQ.R(679613))
            {
                UD.OR();
            }
            else if (command == BQ.R(679632))
            {
                UD.VR();
            }
            else if (command == BQ.R(679651))
            {
                UD.CR();
            }
            else if (command == BQ.R(679670))
            {
                form.OL();
            }
            else if (command == BQ.R(679685))
            {
                // VL receives UW.K with the line's JS, HS and MX. The next branch passes UW.N with
                // QX instead of MX.
                WLW wlw7 = data as WLW;
                form.VL(UW.K, wlw7.JS, wlw7.HS, wlw7.MX);
            }
            else if (command == BQ.R(679692))
            {
                WLW wlw8 = data as WLW;
                form.VL(UW.N, wlw8.JS, wlw8.HS, wlw8.QX);
            }
            else if (command == BQ.R(679703))
            {
                UD.RT();
            }
            else if (command == BQ.R(679716))
            {
                UD.TT();
            }
            else if (command == BQ.R(679731))
            {
                form.RG();
            }
            else if (command == BQ.R(679744))
            {
                UD.VT();
            }
            else if (command == BQ.R(679757))
            {
                if (data is WLW wlw9)
                {
                    UD.XT(wlw9.QX);
                }
            }
            else if (command == BQ.R(679770))
            {
                if (data is WLW wlw10)
                {
                    // QX 0–5 goes to UD.QT, 6–11 to UD.ZT, and 18 or more to UD.IT. The 12–17
                    // block gets the BK_6U_PSY message. A negative QX also reaches UD.QT.
                    if (wlw10.QX < 6)
                    {
                        UD.QT(wlw10.QX);
                    }
                    else if (wlw10.QX < 12)
                    {
                        UD.ZT(wlw10.QX);
                    }
                    else if (wlw10.QX >= 18)
                    {
                        UD.IT(wlw10.QX);
                    }
                    else
                    {
                        form.FG(QNR.U(YNR.BK_6U_PSY));
                    }
                }
            }
            else if (command == BQ.R(679783))
            {
                if (data is WLW wlw11)
                {
                    // Only QX 12 or above reaches UD.MT; lower values get the BK_6U2_PSY message.
                    if (wlw11.QX >= 12)
                    {
                        UD.MT(wlw11.QX);
                    }
                    else
                    {
                        form.FG(QNR.U(YNR.BK_6U2_PSY));
                    }
                }
            }
            else if (command == BQ.R(679796))
            {
                if (data is WLW wlw12)
                {
                    // The message gets a 1-based line number, so QX 4 shows "5".
                    form.FG(QNR.E(YNR.BK_push1, Convert.ToString(wlw12.QX + 1)));
                }
            }
            else if (command == BQ.R(679815))
            {
                if (data is WLW wlw13)
                {
                    // This computes a 1-based position within a block of six and chooses a label.
                    // QX 3 gives 4 with the default label, QX 8 gives 3 with the second label, and
                    // QX 14 gives 3 with the third. Every QX of 12 or more takes the third branch,
                    // so QX 20 gives 9.
                    int num2 = 1;
                    string text3 = BQ.R(145816);
                    if (wlw13.QX < 6)
                    {
                        num2 += wlw13.QX;
                    }
                    else if (wlw13.QX < 12)
                    {
                        num2 += wlw13.QX - 6;
                        text3 = BQ.R(680591);
                    }
                    else
                    {
                        num2 += wlw13.QX - 12;
                        text3 = BQ.R(680598);
                    }
                    form.FG(QNR.D(YNR.BK_st2, Convert.ToString(num2), text3));
                }
            }
            else if (command == BQ.R(529191))
            {
                if (data is WLW wlw14)
                {
                    UD.DT(wlw14.QX);
                }
            }
            else if (command == BQ.R(679832))
            {
                if (data is WLW wlw15)
                {
                    UD.XL(wlw15.QX);
                }
            }
            else if (command == BQ.R(679851))
            {
                if (data is WLW wlw16)
                {
                    UD.ZL(wlw16.QX);
                }
            }
            else if (command == BQ.R(679870))
            {
                UD.WT();
            }
            else if (command == BQ.R(679879))
            {
                UD.GL();
            }
            else if (command == BQ.R(679888))
            {
                UD.ST();
            }
            else if (command == BQ.R(679909))
            {
                UD.ET();
            }
            else if (command == BQ.R(679930))
            {
                form.NG();
            }
            else if (command == BQ.R(679947))
            {
                form.KG();
            }
            else if (command == BQ.R(679958))
            {
                // flag becomes false when the YG value, read as text, equals either of two values.
                // In that case neither the UD.GT loop nor the DL call runs.
                bool flag = true;
                string text4 = ((object)CurrentReturn.YG(BQ.R(14631), BQ.R(78278))).ToString();
                if (text4.Equals(BQ.R(367)) || text4.Equals(BQ.R(35028)))
                {
                    flag = false;
                }
                // text4 is reused for a second YG value from another form, and it must match
                // before UD.GT is called.
                text4 = ((object)CurrentReturn.YG(BQ.R(94559), BQ.R(78305))).ToString();
                if (text4.Equals(BQ.R(16469)) && flag)
                {
                    UD.GT();
                    // The loop repeats FG and UD.GT while the HG amount stays within IsZero's
                    // tolerance and the YG text lacks the given prefix. It ends only when UD.GT,
                    // or something it triggers, changes one of those two values.
                    while (XW.IsZero(CurrentReturn.HG(BQ.R(14631), BQ.R(66234))) && !((object)CurrentReturn.YG(BQ.R(14631), BQ.R(78320))).ToString().StartsWith(BQ.R(14902)))
                    {
                        form.FG(QNR.U(YNR.MI___));
                        UD.GT();
                    }
                }
                // DL runs whenever flag is true, whether or not the loop ran.
                if (flag)
                {
                    CurrentReturn.DL(BQ.R(21359));
                }
            }
            else if (command == BQ.R(679971))
            {
                form.TG();
            }
            else if (command == BQ.R(577192))
            {
                form.GG();
            }
            else if (command == BQ.R(679986))
            {
                UD.HL();
            }
            else if (command == BQ.R(680009))
            {
                if (data is WLW wlw17)
                {
                    // The guide is chosen from the line's JS as the form name and HS as the line
                    // name.
                    XW.OpenFormGuide(form, wlw17.JS, wlw17.HS);
                }
            }
            else if (command == BQ.R(243869))
            {
                XW.OpenFormGuide(form, BQ.R(14631), BQ.R(310268));
            }
            else if (command == BQ.R(680018))
            {
                UD.KL();
            }
            else if (command == BQ.R(680037))
            {
                UD.RL();
            }
            else if (command == BQ.R(680056))
            {
                UD.TL();
            }
            else if (command == BQ.R(680075))
            {
                UD.WL();
            }
            else if (command == BQ.R(680092))
            {
                UD.SL();
            }
            else if (command == BQ.R(680105))
            {
                UD.UL();
            }
            else if (command == BQ.R(416204))
            {
                if (data is WLW wlw18)
                {
                    // The branch dispatches on wlw18.HS, and any HS value other than the three
                    // checked here does nothing.
                    if (wlw18.HS.Equals(BQ.R(680605)))
                    {
                        // Two fields of form BQ.R(416204) are copied from form BQ.R(14631).
                        CurrentReturn.PL(BQ.R(416204), BQ.R(680620), CurrentReturn.YG(BQ.R(14631), BQ.R(309965)));
                        CurrentReturn.PL(BQ.R(416204), BQ.R(680631), CurrentReturn.YG(BQ.R(14631), BQ.R(309984)));
                    }
                    else if (wlw18.HS.Equals(BQ.R(680642)))
                    {
                        try
                        {
                            // The path is the tax file save directory plus a fixed name. If the
                            // file is missing, the import is skipped, but the field composition
                            // after it still runs inside the same try block.
                            string text5 = ZenleRex.TaxEngine.ApplicationStorage.TaxFileSaveDir + BQ.R(680653);
                            if (File.Exists(text5))
                            {
                                // Clone copies the T1013 schema without its rows, so ReadXml fills
                                // a table with T1013's columns.
                                DataTable dataTable = ((DataTable)CurrentReturn.ZT.T1013).Clone();
                                // DTD processing is prohibited and no resolver is set, so XML that
                                // carries a DTD throws, and the catch below absorbs the exception.
                                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                                using (XmlReader xmlReader = XmlReader.Create(text5, settings))
                                {
                                    dataTable.ReadXml(xmlReader);
                                }
                                // Only the first row read is used. A file with no rows makes
                                // Rows[0] throw, which also skips the composed field written
                                // below.
                                foreach (DataColumn dataColumn in dataTable.Columns)
                                {
                                    // Seven columns are excluded. They include the two fields just
                                    // copied from form BQ.R(14631) and the field composed below,
                                    // so the file cannot overwrite them.
                                    if (!dataColumn.ColumnName.Equals(BQ.R(47950)))
                                    {
                                        if (!dataColumn.ColumnName.Equals(BQ.R(21939)))
                                        {
                                            if (!dataColumn.ColumnName.Equals(BQ.R(22000)))
                                            {
                                                if (!dataColumn.ColumnName.Equals(BQ.R(680620)))
                                                {
                                                    if (!dataColumn.ColumnName.Equals(BQ.R(680631)))
                                                    {
                                                        if (!dataColumn.ColumnName.Equals(BQ.R(680698)))
                                                        {
                                                            if (!dataColumn.ColumnName.Equals(BQ.R(680711)))
                                                            {
                                                                if (!((DataRow)dataTable.Rows[0]).IsNull(dataColumn))
                                                                {
                                                                    // This PL overload takes no row index, unlike the
                                                                    // calls in R, T and L.
                                                                    CurrentReturn.PL(BQ.R(416204), dataColumn.ColumnName, dataTable.Rows[0][dataColumn]);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // An empty middle value becomes the separator alone; otherwise it is
                            // wrapped in separators, so "X" becomes separator, X, separator. That
                            // piece is then joined between two other fields of form BQ.R(14631).
                            string item = CurrentReturn.XG(BQ.R(14631), BQ.R(309710));
                            item = ((item.Length != 0) ? (BQ.R(14667) + item + BQ.R(14667)) : BQ.R(14667));
                            CurrentReturn.PL(BQ.R(416204), BQ.R(680698), CurrentReturn.XG(BQ.R(14631), BQ.R(14648)) + item + CurrentReturn.XG(BQ.R(14631), BQ.R(14670)));
                        }
                        catch (Exception)
                        {
                        }
                        // This check runs whether or not the try block succeeded. Only when both
                        // fields are empty are four fields filled from ApplicationStorage.C.
                        string text6 = CurrentReturn.XG(BQ.R(416204), BQ.R(680642));
                        // Assigning text2 here changes only this branch, because every other use
                        // of text2 sits in earlier branches of the chain.
                        text2 = CurrentReturn.XG(BQ.R(416204), BQ.R(680722));
                        if (text6.Length == 0 && text2.Length == 0)
                        {
                            CurrentReturn.PL(BQ.R(416204), BQ.R(680642), ZenleRex.TaxEngine.ApplicationStorage.C(BQ.R(680737)));
                            CurrentReturn.PL(BQ.R(416204), BQ.R(680748), ZenleRex.TaxEngine.ApplicationStorage.C(BQ.R(680763)));
                            CurrentReturn.PL(BQ.R(416204), BQ.R(680780), ZenleRex.TaxEngine.ApplicationStorage.C(BQ.R(680795)));
                            CurrentReturn.PL(BQ.R(416204), BQ.R(680722), ZenleRex.TaxEngine.ApplicationStorage.C(BQ.R(680812)));
                        }
                    }
                    else if (wlw18.HS.Equals(BQ.R(47950)))
                    {
                        // An HS equal to BQ.R(47950) calls form.WG instead of importing anything.
                        form.WG();
                    }
                }
            }
            else if (command == BQ.R(50389))
            {
                form.JG();
            }
            else if (command == BQ.R(680116))
            {
                form.XG();
            }
            else if (command == BQ.R(130277))
            {
                // data is passed to form.YG unchanged, whatever its type.
                form.YG(data);
            }
            else if (command == BQ.R(680127))
            {
                // If either amount is strictly positive, the command opens BQ.R(60109); otherwise
                // it opens the command's own name.
                if (CurrentReturn.HG(BQ.R(60109), BQ.R(76105)) > 0.0 || CurrentReturn.HG(BQ.R(680829), BQ.R(516694)) > 0.0)
                {
                    form.WL(BQ.R(60109));
                }
                else
                {
                    form.WL(BQ.R(680127));
                }
            }
            else if (command == BQ.R(680138))
            {
                form.EG();
            }
            else if (command == BQ.R(680147))
            {
                form.WL(BQ.R(48099));
            }
            else if (command == BQ.R(680154))
            {
                if (data is CRW crw)
                {
                    // DG runs only when data is a CRW, and receives its JS and HS.
                    form.DG(crw.JS, crw.HS);
                }
            }
            else if (command == BQ.R(50705))
            {
                CRW crw2 = data as CRW;
                // Only HS of the CRW is passed to form.BG.
                form.BG(crw2.HS);
            }
            else if (command == BQ.R(46853))
            {
                // The extra WL call happens only when DR equals BQ.R(9470). The WL call after it
                // runs in both cases, so the two forms open in that order.
                if (CurrentReturn.DR.Equals(BQ.R(9470)))
                {
                    form.WL(BQ.R(680838));
                }
                form.WL(BQ.R(207566));
            }
            else if (command == BQ.R(207583))
            {
                if (CurrentReturn.DR.Equals(BQ.R(9470)))
                {
                    form.WL(BQ.R(680855));
                }
                // command has not been reassigned in this branch, so WL receives the matched
                // command value.
                form.WL(command);
            }
            else if (command == BQ.R(680163))
            {
                // The HG argument depends on whether SOR.U is AAR.FORM_ION.
                if (SOR.U == AAR.FORM_ION)
                {
                    form.HG(BQ.R(680860));
                }
                else
                {
                    form.HG(BQ.R(681306));
                }
            }
            else
            {
                // Unmatched commands go to UD.PL first, and only when it returns false is the
                // command name passed to form.WL.
                if (!UD.PL(command))
                {
                    form.WL(command);
                }
            }
        }

        /// <summary>
        /// Each OpenGuide method picks one of two QG argument pairs. SOR.U equal to AAR.FORM_QUE
        /// takes the first pair, and every other value takes the second.
        /// </summary>
        private static void OpenGuide1(EW form)
        {
            if (SOR.U == AAR.FORM_QUE)
            {
                form.QG(BQ.R(223549), BQ.R(223590));
            }
            else
            {
                form.QG(BQ.R(225058), BQ.R(225087));
            }
        }

        private static void OpenGuide2(EW form)
        {
            if (SOR.U == AAR.FORM_QUE)
            {
                form.QG(BQ.R(226261), BQ.R(226292));
            }
            else
            {
                form.QG(BQ.R(227560), BQ.R(227581));
            }
        }

        private static void OpenGuide3(EW form)
        {
            if (SOR.U == AAR.FORM_QUE)
            {
                form.QG(BQ.R(229649), BQ.R(229678));
            }
            else
            {
                form.QG(BQ.R(230544), BQ.R(230563));
            }
        }

        private static void OpenGuide4(EW form)
        {
            if (SOR.U == AAR.FORM_QUE)
            {
                form.QG(BQ.R(231219), BQ.R(231258));
            }
            else
            {
                form.QG(BQ.R(231862), BQ.R(231895));
            }
        }

        private static void OpenGuide5(EW form)
        {
            if (SOR.U == AAR.FORM_QUE)
            {
                form.QG(BQ.R(232619), BQ.R(232696));
            }
            else
            {
                form.QG(BQ.R(233222), BQ.R(233281));
            }
        }

        private static void OpenGuide6(EW form)
        {
            if (SOR.U == AAR.FORM_QUE)
            {
                form.QG(BQ.R(233761), BQ.R(233848));
            }
            else
            {
                form.QG(BQ.R(234194), BQ.R(234257));
            }
        }

        /// <summary>
        /// Only form BQ.R(22049) checks lineName, opening guide 1 for one line name and nothing for
        /// any other. The other five form names ignore lineName, and an unknown form name opens no
        /// guide.
        /// </summary>
        private static void OpenFormGuide(EW form, string formName, string lineName)
        {
            if (formName == BQ.R(22049))
            {
                if (lineName == BQ.R(234618))
                {
                    OpenGuide1(form);
                }
            }
            else if (formName == BQ.R(234607))
            {
                OpenGuide2(form);
            }
            else if (formName == BQ.R(21449))
            {
                OpenGuide3(form);
            }
            else if (formName == BQ.R(21526))
            {
                OpenGuide4(form);
            }
            else if (formName == BQ.R(21045))
            {
                OpenGuide5(form);
            }
            else if (formName == BQ.R(14631))
            {
                OpenGuide6(form);
            }
        }
    }
}
