/*
 * Holds the shared provincial credit logic that concrete province processors build on by
 * overriding its virtual amounts and abstract members. ProcessProvincialTax and
 * HandleProvincialTax drive MII (PWS worksheet lines), SII (PS2 through HII and ApplyLimits), KII
 * (PS11) and the abstract ProcessP428/ProcessP479 steps. The protected fields AQ, HQ, WQ and the
 * double amounts are limits and rates these methods read, while GQ and YQ carry totals from KCE
 * and DCE to their callers. Most methods walk the Dependant rows, take the first four characters
 * of an eight-character dob as the birth year, and compare the resulting age against
 * TaxEngineManager.TAX_YEAR.
 */
using System;
using ZenleRex.TaxEngine2018;
using System.Collections.Specialized;

namespace A {
    public abstract class RND : ProvincialTaxProcessor {
        /// <summary>
        /// Bracket table read only by ACE. K, R and C are the upper bounds of the three brackets
        /// and N, K and R are the amounts subtracted from income in them. S, D and T are the rates
        /// and M, Z and A are the amounts added back. E is the flat result when income is above C.
        /// </summary>
        protected RND.KND AQ;

        /// <summary>
        /// ApplyLimits caps PS2 amounts with this. PS2.N is zeroed when it exceeds E, and PS2.S is
        /// clamped down to N.
        /// </summary>
        protected RND.DND HQ;

        /// <summary>
        /// N is the ceiling for PS2.K in ApplyLimits, for PS11.KI in KII, and is the value YX
        /// returns. C and E are the per-count multipliers OII applies to PS11.M and PS11.R.
        /// </summary>
        protected RND.ZND WQ;

        /// <summary>
        /// Per-dependant ceiling for Line5820_3 in MII. It is scaled by the prorate factor only
        /// when the return is not bankrupt.
        /// </summary>
        protected double OQ;

        /// <summary>
        /// Per-dependant ceiling for Line5840_3 in MII. It is scaled by the prorate factor for new
        /// immigrants whether or not the return is bankrupt.
        /// </summary>
        protected double BQ;

        protected double LQ;

        /// <summary>
        /// Base amount SY writes to PS14.M for every eligible return.
        /// </summary>
        protected double JQ;

        /// <summary>
        /// Amount SY writes to PS14.K when IsMariedNo5522 holds and the candidate and date checks
        /// pass.
        /// </summary>
        protected double UQ;

        /// <summary>
        /// Amount SY writes to PS14.R for the first minor dependant when IsMariedNo5522 is false.
        /// It is written as zero if PS14.Z is checked.
        /// </summary>
        protected double QQ;

        /// <summary>
        /// Amount per remaining counted dependant. SY multiplies it by PS14.T to get PS14.W.
        /// </summary>
        protected double VQ;

        /// <summary>
        /// Running total built by KCE. KCE resets it to zero on entry, so its value reflects only
        /// the latest call.
        /// </summary>
        protected double GQ;

        /// <summary>
        /// Running total built by DCE and reset there. ZCE copies it into P428.MN when the
        /// eligibility test passes.
        /// </summary>
        protected double YQ;

        /// <summary>
        /// Upper age limit for dependants who are not in the infirm branch of KCE. DCE uses the
        /// literal 16 instead of this field, so changing XQ affects only KCE.
        /// </summary>
        protected int XQ = 16;

        /// <summary>
        /// Registers this instance on the engine as XI and sets O.ZN from ProvSymbol.
        /// </summary>
        public RND(TaxEngineManager engine, int index) : base(engine, index) {
            // The base constructor has already run at this point. The engine's Processor is
            // pointed at this instance, and the ProvSymbol from the base is copied onto the
            // manager.
            engine.Processor = this;
            engMgr.ProvSymbol = ProvSymbol;
        }

        /// <summary>
        /// Exposes the same WQ.N ceiling that ApplyLimits and KII use for their K and KI caps.
        /// </summary>
        public override double YX {
            get {
                return WQ.N;
            }
        }

        /// <summary>
        /// Forwards the flag unchanged to ClaimCredits.
        /// </summary>
        public override void LX(bool value) {
            ClaimCredits(value);
        }

        /// <summary>
        /// Writes FS2.Line2 into PS2.S when include is true and zero otherwise. HII calls it before
        /// filling the other PS2 columns, so S is set first on both paths.
        /// </summary>
        protected virtual void NII(bool include) {
            ZenleRex.TaxEngine2018.TaxDataRep.PS2Row row = PS2;
            double value;
            if (!include) {
                value = 0;
            }
            else {
                value = FS2.Line2;
            }
            row.S = value;
        }

        /// <summary>
        /// Returns the spouse's PS11 value when the spouse's PS11 text field equals GMD.N(995), and
        /// zero otherwise. HII stores the result in PS2.K.
        /// </summary>
        protected virtual double IEI() {
            if (SpouseEngMgr.GetString(SpouseEngMgr.DataCache.PS11, GMD.N(8247)).Equals(GMD.N(995))) {
                return SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.PS11, GMD.N(4268));
            }
            return 0;
        }

        /// <summary>
        /// By default the getter returns zero and the setter discards its value. ApplyLimits adds
        /// this into PS2.D and assigns zero to it when XM is false, so an override only matters if
        /// it stores the value.
        /// </summary>
        protected virtual double WII {
            get {
                return 0;
            }
            set {
            }
        }

        /// <summary>
        /// Same contract as WII: it is added into PS2.D by ApplyLimits and reset there when XM is
        /// false. The default neither returns nor keeps anything.
        /// </summary>
        protected virtual double CEI {
            get {
                return 0;
            }
            set {
            }
        }

        /// <summary>
        /// Fills the PS2 row from the abstract HCI, WCI, IEI, OCI and PCI only when calculate is
        /// true and the UserSchedule2 box is unchecked. Every other case clears S through NII and
        /// zeroes N, M, K, Z and R. Nothing is left over from a previous run.
        /// </summary>
        protected virtual void HII(ZenleRex.TaxEngine2018.TaxDataRep.PS2Row row, bool calculate) {
            if (calculate) {
                if (!IsChecked(engMgr.DataCache.UserSchedule2, GMD.N(14395))) {
                    NII(true);
                    var test = ProrateFactor;
                    row.N = HCI();
                    row.M = WCI();
                    row.K = IEI();
                    row.Z = OCI();
                    row.R = PCI();
                    return;
                }
            }

            NII(false);
            row.N = 0;
            row.M = 0;
            row.K = 0;
            row.Z = 0;
            row.R = 0;
        }

        /// <summary>
        /// Assigns YE only when DblEqual reports a difference. An equal value is left untouched, so
        /// the row is not rewritten with the same amount.
        /// </summary>
        protected void CCE(ZenleRex.TaxEngine2018.TaxDataRep.P428Row row, double value) {
            if (!DblEqual(row.YE, value)) {
                row.YE = value;
            }
        }

        /// <summary>
        /// Runs only on linked returns. It reads the first row of the spouse's P428 table, so that
        /// table must hold a row. It adds a formatted total error to errors when the two YE values
        /// together exceed GetProvAdoptionExpenses.
        /// </summary>
        protected void ICE(StringCollection errors) {
            if (!engMgr.IsLinkedReturns) {
                return;
            }
            ZenleRex.TaxEngine2018.TaxDataRep.P428Row previous = SpouseEngMgr.DataCache.P428.Rows[0] as ZenleRex.TaxEngine2018.TaxDataRep.P428Row;
            double limit = GetProvAdoptionExpenses();
            // Warns when this year's YE plus the previous return's YE exceeds the dependants'
            // total capped at AdoptionExpenseMax each.
            if ((P428.YE + previous.YE) > limit) {
                errors.Add(TaxEngineNLS.ErrorMessage2(MSGID.L5833TotalError, string.Format(GMD.N(3430), P428.YE + previous.YE), string.Format(GMD.N(3430), limit)));
            }
        }

        /// <summary>
        /// Gets the PS2 row at rowId through an as cast and returns quietly when that yields null.
        /// On linked returns HII recomputes the row before ApplyLimits caps it. Unlinked returns
        /// keep whatever the row already holds and are only capped.
        /// </summary>
        protected virtual void SII() {
            ZenleRex.TaxEngine2018.TaxDataRep.PS2Row row = engMgr.DataCache.PS2.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.PS2Row;
            if (row == null) {
                return;
            }
            if (engMgr.IsLinkedReturns) {
                HII(row, true);
            }
            ApplyLimits(row);
        }

        /// <summary>
        /// True when the Netfile box named by GMD.N(385729) is checked.
        /// </summary>
        protected bool NCE {
            get {
                return IsChecked(Netfile, GMD.N(385729));
            }
        }

        /// <summary>
        /// Splits the Line120 amount between two rates. If Line120 is nonzero and Line180 is zero,
        /// the whole amount uses firstRate and the split lines are zeroed. Otherwise Line180 uses
        /// secondRate and the remainder from Sub uses firstRate. With plain subtraction and
        /// multiplication, Line120 1000, Line180 400 and rates 0.10 and 0.05 give 20 + 60 = 80. A
        /// zero Line120 also takes the split path.
        /// </summary>
        protected double SCE(double firstRate, double secondRate) {
            if (!Zero(userIncome.Line120)) {
                if (Zero(userIncome.Line180)) {
                    PWS.Line6152_5 = PWS.Line6152_3 = PWS.Line6152_2 = PWS.Line6152_4 = 0;
                    PWS.Line6152_1 = DolMultiply(userIncome.Line120, firstRate);
                    return PWS.Line6152_1;
                }
            }

            // Split path: Line6152_1 is cleared so only _3, _2, _4 and _5 carry the result.
            PWS.Line6152_1 = 0;
            PWS.Line6152_3 = DolMultiply(userIncome.Line180, secondRate);
            PWS.Line6152_2 = Sub(userIncome.Line120, userIncome.Line180);
            PWS.Line6152_4 = DolMultiply(PWS.Line6152_2, firstRate);
            PWS.Line6152_5 = PWS.Line6152_3 + PWS.Line6152_4;
            return PWS.Line6152_5;
        }

        /// <summary>
        /// Zeroes a fixed set of P428 columns in one chained assignment. Columns not in this list
        /// keep their values.
        /// </summary>
        protected void MCE() {
            P428.M = P428.D = P428.Z = P428.T = P428.W = P428.P =
            P428.B = P428.U = P428.V = P428.II = P428.EI = P428.MI =
            P428.KI = P428.ZI = P428.RI = P428.TI = P428.HI = P428.OI =
            P428.PI = P428.JI = P428.UI = P428.VI = P428.YI = P428.GI = 0;
        }

        /// <summary>
        /// Validates and caps a PS2 row, then derives D, T and A. When IsMariedNo5522 is false and
        /// the return is not excluded, every amount is cleared and an error may be reported.
        /// Otherwise each input is either copied from UserSchedule2, when useSpouseValues is true,
        /// or zeroed or clamped against HQ, WQ and the PWS limits.
        /// </summary>
        private void ApplyLimits(ZenleRex.TaxEngine2018.TaxDataRep.PS2Row row) {
            bool excluded = engMgr.IsChecked(GMD.N(7283), GMD.N(7711)) && !engMgr.IsChecked(GMD.N(7283), GMD.N(7582));
            bool useSpouseValues = ProvSymbol.Equals(GMD.N(5361)) && IsChecked(P479, GMD.N(7604));
            // The clearing branch runs only when not loading. During a load, control falls through
            // to the capping code below so stored values are not wiped.
            if (!IsMariedNo5522 && !excluded) {
                if (!engMgr.Loading) {
                    if (!IsChecked(engMgr.DataCache.NETFILE, GMD.N(7582))) {
                        // The NotMarried error is raised only if some amount is nonzero, the
                        // NETFILE box is clear, and the current table matches GMD.N(5254). The
                        // French text is chosen through TaxEngineNLS.IsFrensh.
                        if (Nzero(row.N + row.S + row.M + row.K) || Nzero(row.Z + row.R)) {
                            var strFix = GMD.N(388471);
                            if (TaxEngineNLS.IsFrensh) {
                                strFix = GMD.N(388514);
                            }

                            if (ProcessingTableName.Equals(GMD.N(5254))) {
                                engMgr.ReportError1(TaxEngineSeverity.ERROR, MSGID.NotMarried, strFix);
                            }
                        }
                    }

                    // Clears all nine PS2 amounts and returns, so the caps below never run for
                    // this case.
                    row.T = row.D = row.A =
                    row.N = row.S = row.M = row.K =
                    row.R = row.Z = 0;
                    return;
                }
            }

            // N survives only when the spouse is 65 or more or has no usable eight-character DOB.
            // A spouse under 65 with a valid DOB always gets zero. Exceeding HQ.E zeroes N rather
            // than clamping it.
            if (SpouseAge() >= 65 || userInfo.IsSpouseDOBNull() || userInfo.SpouseDOB.Length != 8) {
                if (useSpouseValues) {
                    row.N = userSchedule2.Line1;
                }
                else if (row.N > HQ.E) {
                    row.N = 0;
                }
            }
            else {
                row.N = 0;
            }

            // Unlinked returns take S straight from UserSchedule2.Line2. Linked returns keep the
            // value HII produced through NII.
            if (!engMgr.IsLinkedReturns) {
                row.S = userSchedule2.Line2;
            }

            // Unlike N, M and K, S is clamped to HQ.N rather than zeroed. For example, with HQ.N
            // 1000 an input of 1500 becomes 1000. Spouse values skip the clamp.
            if (row.S > HQ.N && !useSpouseValues) {
                row.S = HQ.N;
            }

            if (useSpouseValues) {
                row.M = userSchedule2.Line3;
            }
            else {
                // A spouse aged 1 to 17 is tested against Line5844_M2, and everyone else against
                // Line5844_M1. SpouseAge() of zero falls into the adult branch. An M above its
                // limit becomes zero.
                if (SpouseAge() < 18 && SpouseAge() != 0) {
                    if (row.M > PWS.Line5844_M2) {
                        row.M = 0;
                    }
                }
                else {
                    if (row.M > PWS.Line5844_M1) {
                        row.M = 0;
                    }
                }
            }

            if (row.K > WQ.N) {
                row.K = 0;
            }

            // D totals the four capped amounts plus the WII and CEI hooks. T is Sub of Z and R,
            // and A is Sub of D and T. These run after every cap, so they reflect capped values.
            row.D = row.N + row.S + row.M + row.K + WII + CEI;
            row.T = Sub(row.Z, row.R);
            row.A = Sub(row.D, row.T);

            // When XM is false, all computed columns and both hook properties are reset,
            // discarding the work above.
            if (!XM) {
                row.N = row.S = row.M = row.K = row.T = row.D =
                row.Z = row.R = row.A = 0;
                WII = CEI = 0;
            }
        }

        /// <summary>
        /// Thin wrapper that returns engMgr.GetInt for the given section and key.
        /// </summary>
        private int GetOptionIndex(string section, string key) {
            return engMgr.GetInt(section, key);
        }

        /// <summary>
        /// Per-dependant cap KCE applies to each EI amount. Overrides change the limit while the
        /// 500 added for EI of 100 or more stays fixed.
        /// </summary>
        protected virtual double YII {
            get {
                return 500;
            }
        }

        /// <summary>
        /// Rebuilds GQ from the Dependant rows. Rows without an eight-character dob are skipped. A
        /// dependant with the GMD.N(478) infirm code aged 18 or less adds min(EI, YII), plus 500
        /// when EI is at least 100. Any other dependant aged XQ or less adds min(EI, YII). With YII
        /// 500, an infirm child with EI 700 adds 1000, and a 12-year-old with EI 300 adds 300.
        /// </summary>
        protected void KCE() {
            GQ = 0;
            bool eligible = !IsMaried || !engMgr.IsLinkedReturns || userNetIncome.Line236 > userInfo.SpouceNetIncome;
            var total = 0d;
            var maximum = YII;
            foreach (ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dependant in engMgr.DataCache.Dependant.Rows) {
                if (dependant.IsdobNull()) {
                    continue;
                }

                if (dependant.dob.Length != 8) {
                    continue;
                }

                var birthYear = Convert.ToInt32(dependant.dob.Substring(0, 4));
                if (!dependant.IsinfirmNull()) {
                    // The infirm branch allows ages up to 18 and always ends in continue, so it
                    // never reaches the XQ age test below.
                    if (dependant.infirm.Equals(GMD.N(478)) && TaxEngineManager.TAX_YEAR - birthYear <= 18) {
                        if (dependant.IsEINull()) {
                            continue;
                        }

                        if (dependant.EI <= maximum) {
                            total += dependant.EI;
                        }
                        else {
                            total += maximum;
                        }

                        if (dependant.EI >= 100) {
                            total += 500;
                        }

                        if (dependant.EI <= maximum) {
                            GQ += dependant.EI;
                        }
                        else {
                            GQ += maximum;
                        }

                        if (dependant.EI < 100) {
                            continue;
                        }

                        GQ += 500;
                        continue;
                    }
                }

                // Dependants older than XQ (16 by default) are dropped here. A non-infirm
                // 17-year-old therefore adds nothing.
                if (TaxEngineManager.TAX_YEAR - birthYear > XQ) {
                    continue;
                }

                if (dependant.IsEINull()) {
                    continue;
                }

                if (dependant.EI <= maximum) {
                    total += dependant.EI;
                }
                else {
                    total += maximum;
                }

                if (dependant.EI <= maximum) {
                    GQ += dependant.EI;
                }
                else {
                    GQ += maximum;
                }
            }
        }

        /// <summary>
        /// Rebuilds YQ with the same filters as KCE but on NI, using fixed limits. Each qualifying
        /// amount adds min(NI, 500). An infirm dependant aged 18 or less also gets 500 more when NI
        /// is 100 or more. For example, infirm NI 80 adds 80, and infirm NI 600 adds 1000.
        /// </summary>
        protected void DCE() {
            bool eligible = !IsMaried || !engMgr.IsLinkedReturns || userNetIncome.Line236 > userInfo.SpouceNetIncome;
            var total = 0d;
            YQ = 0;
            foreach (ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dependant in engMgr.DataCache.Dependant.Rows) {
                if (dependant.IsdobNull()) {
                    continue;
                }

                if (dependant.dob.Length != 8) {
                    continue;
                }

                var birthYear = Convert.ToInt32(dependant.dob.Substring(0, 4));
                if (!dependant.IsinfirmNull()) {
                    if (dependant.infirm.Equals(GMD.N(478)) && TaxEngineManager.TAX_YEAR - birthYear <= 18) {
                        if (dependant.IsNINull()) {
                            continue;
                        }

                        if (dependant.NI <= 250) {
                            total += dependant.NI;
                        }
                        else {
                            total += 250;
                        }

                        if (dependant.NI <= 500) {
                            YQ += dependant.NI;
                        }
                        else {
                            YQ += 500;
                        }

                        if (dependant.NI < 100) {
                            continue;
                        }

                        total += 500;
                        YQ += 500;
                        continue;
                    }
                }

                if (TaxEngineManager.TAX_YEAR - birthYear > 16) {
                    continue;
                }

                if (dependant.IsNINull()) {
                    continue;
                }

                if (dependant.NI <= 250) {
                    total += dependant.NI;
                }
                else {
                    total += 250;
                }

                if (dependant.NI <= 500) {
                    YQ += dependant.NI;
                }
                else {
                    YQ += 500;
                }
            }
        }

        /// <summary>
        /// Only when P428.KN is absent or unchecked does it recompute YQ through DCE and store it
        /// in P428.MN. It stores zero instead when the return is married, linked, and this filer's
        /// Line236 is not above the spouse's net income. With KN checked it only checks for the
        /// warning.
        /// </summary>
        protected void ZCE() {
            if (P428.IsKNNull() || !IsChecked(P428.KN)) {
                bool eligible = !IsMaried || !engMgr.IsLinkedReturns || userNetIncome.Line236 > userInfo.SpouceNetIncome;
                DCE();
                var amount = YQ;
                // In-memory database notification is forced on around the MN write and then
                // restored to the saved setting, so the caller's setting is unchanged afterwards.
                var saved = engMgr.EnableInMemDbNotification;
                engMgr.EnableInMemDbNotification = true;
                if (eligible) {
                    if (!DblEqual(P428.MN, amount)) {
                        P428.MN = amount;
                    }
                }
                else {
                    if (!DblEqual(P428.MN, 0)) {
                        P428.MN = 0;
                    }
                }

                engMgr.EnableInMemDbNotification = saved;
                return;
            }

            // Raises the maximum-claimed notice once, then clears ProcessingColName so it is not raised again.
            if (P428.MN > 0 && ProcessingColName.Equals(GMD.N(388604))) {
                engMgr.ReportError2(TaxEngineSeverity.Warning, MSGID.FitnessArtMaxClaimed, GMD.N(385516), GMD.N(388613));
                ProcessingColName = "";
            }
        }

        /// <summary>
        /// Fills up to four numbered slots in the MBDep row with named dependants aged 6 or less
        /// who have no address. Unused slots are then blanked. With validate, each slot's claimed
        /// count is read back and checked against the allowed months. The summed claims are
        /// returned. Without validate, the dependant's Z is copied into the slot and the number of
        /// filled slots is returned. A null MBDep or UserT778 row returns 0.
        /// </summary>
        protected int RCE(bool validate) {
            ZenleRex.TaxEngine2018.TaxDataRep.MBDepRow row = engMgr.DataCache.MBDep.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.MBDepRow;
            ZenleRex.TaxEngine2018.TaxDataRep.UserT778Row userRow = engMgr.DataCache.UserT778.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.UserT778Row;
            var formRow = engMgr.DataCache.FS5.Rows[rowId];
            if (userRow == null || row == null) {
                return 0;
            }

            var total = 0;
            var index = 1;
            foreach (ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dependant in engMgr.DataCache.Dependant.Rows) {
                if (dependant.IsfnameNull()) {
                    continue;
                }

                if (dependant.IsfnameNull()) {
                    continue;
                }

                if (dependant.fname.Length == 0) {
                    continue;
                }

                if (dependant.D.Length == 0) {
                    continue;
                }

                if (dependant.IsdobNull()) {
                    continue;
                }

                if (dependant.dob.Length != 8) {
                    continue;
                }

                var birthYear = Convert.ToInt32(dependant.dob.Substring(0, 4));
                if (TaxEngineManager.TAX_YEAR - birthYear > 6) {
                    continue;
                }

                // Once four slots are filled, index is 5 and every later dependant is skipped.
                if (index > 4) {
                    continue;
                }

                // Only dependants whose addr is null or empty are placed. A dependant with an
                // address is skipped.
                if (!(dependant.IsaddrNull() || dependant.addr.Length == 0)) {
                    continue;
                }

                var suffix = Convert.ToString(index++);
                row[GMD.N(10189) + suffix] = dependant.S;
                row[GMD.N(385528) + suffix] = dependant.dob.Substring(0, 4);
                row[GMD.N(385533) + suffix] = dependant.dob.Substring(4, 2);
                row[GMD.N(385538) + suffix] = dependant.dob.Substring(6, 2);
                row[GMD.N(24341) + suffix] = dependant.IsrelatNull() ? "" : dependant.relat;
                if (validate) {
                    try {
                        var months = 12;
                        if ((TaxEngineManager.TAX_YEAR == birthYear)) {
                            // For a child born in TaxEngineManager.E, months run from the birth month to
                            // December inclusive; for example, a birth month of 03 gives 10.
                            months = 12 - Convert.ToInt32(dependant.dob.Substring(4, 2)) + 1;
                        }

                        var claimed = 0;
                        if (!row.IsNull(GMD.N(388618) + suffix)) {
                            claimed = Convert.ToInt32(row[GMD.N(388618) + suffix]);
                        }

                        // A month of 00 would give 13 from the birth-year formula. The clamp
                        // brings it back to 12.
                        if (months > 12) {
                            months = 12;
                        }

                        // An over-long claim raises Min_To_Max with the allowed months and clears
                        // the slot's column. Any parse or conversion failure in this block is
                        // swallowed, so that slot adds nothing to total.
                        if ((claimed > months)) {
                            engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.Min_To_Max, GMD.N(208), Convert.ToString(months));
                            row[GMD.N(388618) + suffix] = 0;
                        }

                        total += claimed;
                    }
                    catch (Exception) {
                    }
                }
                else {
                    row[GMD.N(388618) + suffix] = dependant.IsZNull() ? "" : dependant.Z;
                    total++;
                }
            }

            // Blanks every slot from the next unused index through 4, so slots from an earlier,
            // longer list do not linger.
            for (int i = index; i <= 4; i++) {
                var strNumber = Convert.ToString(i);
                row[GMD.N(10189) + strNumber] = "";
                row[GMD.N(385528) + strNumber] = "";
                row[GMD.N(385533) + strNumber] = "";
                row[GMD.N(385538) + strNumber] = "";
                row[GMD.N(24341) + strNumber] = "";
                row[GMD.N(388618) + strNumber] = "";
            }

            return total;
        }

        /// <summary>
        /// Counts dependants with the GMD.N(478) infirm code. Because &amp;&amp; binds tighter than
        /// ||, the condition reads as not married, or linked and CTI. Any other case returns -1
        /// rather than a count.
        /// </summary>
        protected int FCE {
            get {
                if (!IsMaried || engMgr.IsLinkedReturns && CTI) {
                    int count = 0;
                    foreach (ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dependant in engMgr.DataCache.Dependant.Rows) {
                        if (dependant.IsinfirmNull()) {
                            continue;
                        }

                        if (!dependant.infirm.Equals(GMD.N(478))) {
                            continue;
                        }

                        count++;
                    }

                    return count;
                }

                return -1;
            }
        }

        /// <summary>
        /// Same eligibility rule and -1 result as FCE, but it also counts dependants whose infirm
        /// code is GMD.N(475).
        /// </summary>
        protected int TCE {
            get {
                if (!IsMaried || engMgr.IsLinkedReturns && CTI) {
                    var count = 0;
                    foreach (ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dependant in engMgr.DataCache.Dependant.Rows) {
                        if (dependant.IsinfirmNull()) {
                            continue;
                        }

                        if (!(dependant.infirm.Equals(GMD.N(478)) || dependant.infirm.Equals(GMD.N(475)))) {
                            continue;
                        }

                        count++;
                    }

                    return count;
                }

                return -1;
            }
        }

        /// <summary>
        /// Converts the 1-based column to a 0-based index and reads four amounts. It writes their
        /// sum after capping the first at 10000 (unless the no-limit box is checked), the second at
        /// 5000 and the third at 2000. The fourth is never capped. For example, 12000, 6000, 1000
        /// and 300 give 16300.
        /// </summary>
        protected override void TY(int column) {
            var index = column - 1;
            var noLimit = IsChecked(GMD.N(3689), GMD.N(385960), index);
            var first = GetValue(GMD.N(3689), GMD.N(385973), index);
            var second = GetValue(GMD.N(3689), GMD.N(385982), index);
            var third = GetValue(GMD.N(3689), GMD.N(385991), index);
            var fourth = GetValue(GMD.N(3689), GMD.N(386000), index);

            if (!noLimit) {
                if (first > 10000) {
                    first = 10000;
                }
            }

            if (second > 5000) {
                second = 5000;
            }

            if (third > 2000) {
                third = 2000;
            }

            SetValue(GMD.N(3689), GMD.N(386009), index, first + second + third + fourth);
        }

        /// <summary>
        /// Accumulates Line5848_9 over dependants who have a last name D, a first name, the
        /// GMD.N(478) infirm code and O equal to GMD.N(499). Lines _2 through _8 are overwritten on
        /// each pass, so they show only the last qualifying dependant. _9 is the running total.
        /// </summary>
        private void CalculateDependantAmounts(ZenleRex.TaxEngine2018.TaxDataRep.PWSRow row) {
            var userRow = engMgr.DataCache.UserT778.Rows[rowId];
            row.Line5848_9 = 0;
            double baseFactor = 1;
            var amountFactor = 1d;
            // Only one factor applies: with O.UE the result is scaled by ProrateBankRuptFactor, otherwise the base
            // is scaled by ProrateFactor.
            if (engMgr.IsBankrupt) {
                amountFactor = ProrateBankRuptFactor;
            }
            else {
                baseFactor = ProrateFactor;
            }

            // EII is scaled by baseFactor only for new immigrants. On a bankrupt return baseFactor
            // stays 1.
            row.Line5848_1 = DolMultiply(EII, (!IsNewImmigrant ? 1 : baseFactor));
            var baseAmount = row.Line5848_1;
            foreach (ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dependant in engMgr.DataCache.Dependant.Rows) {
                if (dependant is null) {
                    continue;
                }

                if (dependant.IsDNull()) {
                    continue;
                }

                if (dependant.IsfnameNull()) {
                    continue;
                }

                if (dependant.IsinfirmNull()) {
                    continue;
                }

                if (!dependant.infirm.Equals(GMD.N(478))) {
                    continue;
                }

                if (dependant.IsONull()) {
                    continue;
                }

                if (!dependant.O.Equals(GMD.N(499))) {
                    continue;
                }

                var amount = dependant.VI;
                var extra = dependant.XI;
                // Income adds CE to SE scaled by T1206LineCol2/T1206LineCol3; a T1206LineCol3 of zero gives infinity or NaN in
                // double arithmetic, not an exception.
                var income = dependant.CE + dependant.SE * T1206LineCol2 / T1206LineCol3;
                if (!dependant.IsdobNull()) {
                    if (dependant.dob.Length > 4) {
                        var birthYear = Convert.ToInt32(dependant.dob.Substring(0, 4));
                        // Amount is zeroed for dependants aged 18 or more in TaxEngineManager.E; extra still
                        // applies.
                        if (TaxEngineManager.TAX_YEAR - birthYear >= 18) {
                            amount = 0;
                        }
                    }
                }

                // allowed is the smaller of subtotal and the positive part of subtotal plus extra
                // minus income. For example, base 2000, amount 1000, extra 500 and income 1200
                // give subtotal 3000, total 3500, excess 2300 and allowed 2300.
                var subtotal = baseAmount + amount;
                var total = subtotal + extra;
                var difference = total - income;
                var excess = difference > 0 ? difference : 0;
                var allowed = subtotal < excess ? subtotal : excess;
                row.Line5848_9 += DolMultiply(allowed, amountFactor);
                row.Line5848_2 = amount;
                row.Line5848_3 = subtotal;
                row.Line5848_4 = extra;
                row.Line5848_5 = total;
                row.Line5848_6 = income;
                row.Line5848_7 = excess;
                row.Line5848_8 = allowed;
            }
        }

        /// <summary>
        /// Amount subtracted as Line5820_4 and Line5840_4 when a dependant's names match formRow's
        /// L305FN and L305LN. Zero by default.
        /// </summary>
        protected virtual double YCI {
            get {
                return 0;
            }
        }

        /// <summary>
        /// Base amount for Line5808_1 in MII. Zero by default.
        /// </summary>
        protected virtual double VCI {
            get {
                return 0;
            }
        }

        /// <summary>
        /// Income threshold placed in Line5808_3 and subtracted from income in MII. Zero by
        /// default.
        /// </summary>
        protected virtual double GCI {
            get {
                return 0;
            }
        }

        /// <summary>
        /// Base amount for Line5816_1 in MII. Zero by default.
        /// </summary>
        protected virtual double XCI {
            get {
                return 0;
            }
        }

        /// <summary>
        /// Base amount for Line5820_1 in MII. Zero by default.
        /// </summary>
        protected virtual double CII {
            get {
                return 0;
            }
        }

        /// <summary>
        /// Base amount for Line5840_1 in MII. Zero by default.
        /// </summary>
        protected virtual double III {
            get {
                return 0;
            }
        }

        /// <summary>
        /// Base amount for Line5848_1 in CalculateDependantAmounts. Zero by default.
        /// </summary>
        protected virtual double EII {
            get {
                return 0;
            }
        }

        /// <summary>
        /// When true, MII's Line5840 loop skips dependants whose NE starts with GMD.N(995), the
        /// same prefix the Line5820 loop requires.
        /// </summary>
        protected virtual bool PII {
            get {
                return true;
            }
        }

        /// <summary>
        /// When true, the infirm-code requirement in MII's Line5840 loop also applies to dependants
        /// aged 65 or more.
        /// </summary>
        protected virtual bool BII {
            get {
                return false;
            }
        }

        /// <summary>
        /// Hook MII calls before any worksheet line is computed, passing the same prorate and
        /// bankruptcy factors MII uses.
        /// </summary>
        protected virtual void ZII(double factor, double otherFactor) {
        }

        /// <summary>
        /// Hook MII calls after Line5808 is computed for a filer aged 65 or more.
        /// </summary>
        protected virtual void FII(double factor, double otherFactor) {
        }

        /// <summary>
        /// Hook MII calls in place of the Line5808 reduction when the filer is under 65.
        /// </summary>
        protected virtual void RII() {
        }

        /// <summary>
        /// Hook MII calls instead of the built-in Line5816 computation when TII is true.
        /// </summary>
        protected virtual void AII(double factor, double otherFactor) {
        }

        /// <summary>
        /// When true, Line5816 is left to AII and the built-in computation is skipped.
        /// </summary>
        protected virtual bool TII {
            get {
                return false;
            }
        }

        /// <summary>
        /// Income MII uses for the Line5808 reduction. By default it is userNetIncome.Line236TOSI.
        /// </summary>
        protected virtual double DII {
            get {
                return userNetIncome.Line236TOSI;
            }
        }

        /// <summary>
        /// Fills the PWS worksheet. It works through the age reduction (5808), the 5816 amount, the
        /// per-dependant 5820 and 5840 amounts, the under-18 5844 lines, then
        /// CalculateDependantAmounts and ACE. SII and KII read results from here. A bankrupt return
        /// scales results by ProrateBankRuptFactor; otherwise new immigrants scale base amounts by
        /// ProrateFactor.
        /// </summary>
        protected virtual void MII() {
            ZenleRex.TaxEngine2018.TaxDataRep.FS5Row formRow = engMgr.DataCache.FS5.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.FS5Row;
            ZenleRex.TaxEngine2018.TaxDataRep.PWSRow row = engMgr.DataCache.PWS.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.PWSRow;
            if (row == null) {
                return;
            }

            var temp = 0d;
            var factor = 1d;
            var otherFactor = 1d;
            var useOtherFactor = engMgr.IsBankrupt;
            if (useOtherFactor) {
                otherFactor = ProrateBankRuptFactor;
            }
            else {
                factor = ProrateFactor;
            }

            ZII(factor, otherFactor);
            row.Line5808_1 = DolMultiply(VCI, (!IsNewImmigrant ? 1 : factor));
            row.Line5808_3 = DolMultiply(GCI, !IsNewImmigrant ? 1 : factor);
            row.Line5808_4 = row.Line5808_7 = row.Line5808_6 = row.Line5808_2 = 0;
            // The reduction applies only at 65 or more: income above the GCI threshold is
            // multiplied by Line5808_5, a rate read from the row and not set here. For example,
            // VCI 5000, threshold 36000, income 40000 and rate 0.15 give a reduction of 600 and a
            // Line5808_7 of 4400.
            if (UserAge() >= 65) {
                row.Line5808_2 = Sub(DII + userInfo.PostBankruptInc, S3Line124Offset);
                temp = row.Line5808_2 - row.Line5808_3;
                row.Line5808_4 = temp < 0 ? 0 : temp;
                row.Line5808_6 = row.Line5808_4 * row.Line5808_5;
                temp = row.Line5808_1 - row.Line5808_6;
                row.Line5808_7 = DolMultiply(temp < 0 ? 0 : temp, otherFactor);
                FII(factor, otherFactor);
            }
            else {
                RII();
            }

            if (TII) {
                AII(factor, otherFactor);
            }
            else {
                row.Line5816_3 = row.Line5816_2 = 0;
                try {
                    row.Line5816_1 = DolMultiply(XCI, (!IsNewImmigrant ? 1 : factor));
                    // Line5816_2 and _3 are filled only when formRow names an L305 first name, RY
                    // holds, and PAI accepts that name. Exceptions in this block are swallowed,
                    // leaving whatever was assigned before the failure.
                    if (!formRow.IsL305FNNull() && formRow.L305FN.Length != 0 && RY && PAI(engMgr, formRow.L305FN)) {
                        row.Line5816_2 = formRow.CI;
                        row.Line5816_3 = DolMultiply(Sub(row.Line5816_1, row.Line5816_2), otherFactor);
                    }
                    else {
                        row.Line5816_2 = 0;
                        row.Line5816_3 = 0;
                    }
                }
                catch (Exception) {
                }
            }

            try {
                if (!useOtherFactor) {
                    row.Line5820_1 = DolMultiply(CII, !IsNewImmigrant ? 1 : factor);
                }
                else {
                    row.Line5820_1 = CII;
                }

                row.Line5820_2 = row.Line5820_3 = row.Line5820_5 = row.Line5820_4 = 0;
                var index = 0;
                // Each dependant aged 18 or more whose NE starts with GMD.N(995) adds max(0,
                // min(Line5820_1 - MI, limit) - YCI-if-name-matches) to Line5820_5. Lines _2 to _4
                // hold the last such dependant. On a bankrupt return the total is scaled once
                // after the loop.
                while ((index < engMgr.DataCache.Dependant.Rows.Count)) {
                    ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dependant = engMgr.DataCache.Dependant.Rows[index] as ZenleRex.TaxEngine2018.TaxDataRep.DependantRow;
                    if (dependant != null) {
                        var age = 0;
                        if (!dependant.IsdobNull()) {
                            if (dependant.dob.Length == 8) {
                                age = TaxEngineManager.TAX_YEAR - Convert.ToInt32(dependant.dob.Substring(0, 4));
                            }
                        }

                        if (!dependant.IsNENull()) {
                            if (dependant.NE.StartsWith(GMD.N(995)) && age >= 18) {
                                row.Line5820_2 = dependant.MI;
                                row.Line5820_4 = 0;
                                try {
                                    if (dependant.fname.Equals(formRow.L305FN)) {
                                        if (dependant.D.Equals(formRow.L305LN)) {
                                            row.Line5820_4 = YCI;
                                        }
                                    }
                                }
                                catch (Exception) {
                                }

                                // A bankrupt return uses OQ unscaled. Otherwise OQ is scaled for
                                // new immigrants.
                                var limit = OQ;
                                if (!useOtherFactor) {
                                    limit = DolMultiply(OQ, (!IsNewImmigrant ? 1 : factor));
                                }

                                temp = row.Line5820_1 - row.Line5820_2;
                                temp = temp > limit ? limit : temp;
                                row.Line5820_3 = temp < 0 ? 0 : temp;
                                temp = row.Line5820_3 - row.Line5820_4;
                                row.Line5820_5 += temp < 0 ? 0 : temp;
                            }
                        }
                    }

                    index++;
                }

                if (useOtherFactor) {
                    row.Line5820_5 = DolMultiply(row.Line5820_5, otherFactor);
                }
            }
            catch (Exception) {
            }

            try {
                if (!useOtherFactor) {
                    row.Line5840_1 = DolMultiply(III, !IsNewImmigrant ? 1 : factor);
                }
                else {
                    row.Line5840_1 = III;
                }

                row.Line5840_4 = row.Line5840_5 = row.Line5840_3 = row.Line5840_2 = 0;
                // Only dependants with IE checked and aged 18 or more are counted. Those under 65,
                // or any age when BII holds, must also carry infirm code GMD.N(475) or GMD.N(478).
                // Each adds the floored, BQ-capped difference less any YCI match to Line5840_5,
                // which is not bankruptcy-scaled afterwards.
                foreach (ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dependant in engMgr.DataCache.Dependant.Rows) {
                    if (dependant == null) {
                        continue;
                    }

                    if (dependant.IsIENull()) {
                        continue;
                    }

                    if (!IsChecked(dependant.IE)) {
                        continue;
                    }

                    var age = 0;
                    if (!dependant.IsdobNull()) {
                        if (dependant.dob.Length == 8) {
                            age = TaxEngineManager.TAX_YEAR - Convert.ToInt32(dependant.dob.Substring(0, 4));
                        }
                    }

                    if (PII && !dependant.IsNENull() && dependant.NE.StartsWith(GMD.N(995))) {
                        continue;
                    }

                    if (age < 18) {
                        continue;
                    }

                    if ((age < 65 || BII)) {
                        var strTestRelation = !dependant.IsinfirmNull() ? dependant.infirm : "";
                        if (string.IsNullOrEmpty(strTestRelation)) {
                            continue;
                        }

                        if (!(strTestRelation.Equals(GMD.N(475)) || strTestRelation.Equals(GMD.N(478)))) {
                            continue;
                        }
                    }

                    row.Line5840_2 = dependant.MI;
                    row.Line5840_4 = 0;
                    try {
                        if (!formRow.IsL305FNNull()) {
                            if (!formRow.IsL305LNNull()) {
                                if (dependant.fname.Equals(formRow.L305FN)) {
                                    if (dependant.D.Equals(formRow.L305LN)) {
                                        row.Line5840_4 = YCI;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception) {
                    }

                    temp = row.Line5840_1 - row.Line5840_2;
                    temp = temp < 0 ? 0 : temp;
                    var limit = DolMultiply(BQ, !IsNewImmigrant ? 1 : factor);
                    row.Line5840_3 = temp > limit ? limit : temp;
                    temp = Sub(row.Line5840_3, row.Line5840_4);
                    row.Line5840_5 += temp < 0 ? 0 : temp;
                }
            }
            catch (Exception) {
            }

            try {
                // When the GMD.N(12888) field equals GMD.N(995) and the filer is under 18,
                // Line5844_4 and _5 are derived as floored differences of the row's own _1 to _3.
                // Otherwise _2, _4 and _5 are zeroed while _1 and _3 keep their values.
                if (GetString(GMD.N(16479), GMD.N(12888)).ToString().Equals(GMD.N(995))) {
                    if (UserAge() < 18) {
                        temp = row.Line5844_2 - row.Line5844_3;
                        row.Line5844_4 = temp < 0 ? 0 : temp;
                        temp = row.Line5844_1 - row.Line5844_4;
                        row.Line5844_5 = temp < 0 ? 0 : temp;
                    }
                    else {
                        row.Line5844_2 = row.Line5844_4 = row.Line5844_5 = row.Line5844_5 = 0;
                    }
                }
                else {
                    row.Line5844_2 = row.Line5844_4 = row.Line5844_5 = row.Line5844_5 = 0;
                }
            }
            catch (Exception) {
            }

            // CalculateDependantAmounts and ACE run last, so Line20 uses the income from the
            // abstract ACI after all worksheet lines above are set.
            CalculateDependantAmounts(row);
            var income = ACI;
            ACE(row, income);
        }

        /// <summary>
        /// Zeroes the three-by-six grid of bracket columns, each named by joining a prefix, the
        /// line number, a separator and the column number. It then fills only the bracket that
        /// income falls in, leaving the other two at zero. Income above AQ.C sets Line20 to AQ.E
        /// and fills no grid line.
        /// </summary>
        protected void ACE(ZenleRex.TaxEngine2018.TaxDataRep.PWSRow row, double income) {
            for (int line = 1; line < 4; line++) {
                for (int column = 1; column < 7; column++) {
                    row[GMD.N(386098) + line.ToString() + GMD.N(12926) + column.ToString()] = 0;
                }
            }

            // First bracket: (income - AQ.N) * AQ.S + AQ.M. For example, AQ.N 10000, AQ.S 0.05,
            // AQ.M 100 and income 15000 give 350. Income below AQ.N makes Line20_1_3 negative.
            if (income <= AQ.K) {
                row.Line20_1_1 = income;
                row.Line20_1_2 = AQ.N;
                row.Line20_1_3 = row.Line20_1_1 - row.Line20_1_2;
                row.Line20_1_4 = row.Line20_1_3 * AQ.S;
                row.Line20_1_5 = AQ.M;
                row.Line20 = row.Line20_1_6 = row.Line20_1_4 + row.Line20_1_5;
                return;
            }

            if (income > AQ.K && income <= AQ.R) {
                row.Line20_2_1 = income;
                row.Line20_2_2 = AQ.K;
                row.Line20_2_3 = row.Line20_2_1 - row.Line20_2_2;
                row.Line20_2_4 = row.Line20_2_3 * AQ.D;
                row.Line20_2_5 = AQ.Z;
                row.Line20 = row.Line20_2_6 = row.Line20_2_4 + row.Line20_2_5;
                return;
            }

            if (income > AQ.R && income <= AQ.C) {
                row.Line20_3_1 = income;
                row.Line20_3_2 = AQ.R;
                row.Line20_3_3 = row.Line20_3_1 - row.Line20_3_2;
                row.Line20_3_4 = row.Line20_3_3 * AQ.T;
                row.Line20_3_5 = AQ.A;
                row.Line20 = row.Line20_3_6 = row.Line20_3_4 + row.Line20_3_5;
                return;
            }

            row.Line20 = AQ.E;
        }

        /// <summary>
        /// Multiplies the two PS11 counts by WQ's rates: M by WQ.C into Z, and R by WQ.E into W.
        /// KII calls it after clamping those counts.
        /// </summary>
        protected virtual void OII(ZenleRex.TaxEngine2018.TaxDataRep.PS11Row row) {
            row.Z = row.M * WQ.C;
            row.W = row.R * WQ.E;
        }

        /// <summary>
        /// Upper bound KII applies to PS11.M, PS11.R and their sum.
        /// </summary>
        protected virtual int LII {
            get {
                return 12;
            }
        }

        /// <summary>
        /// Amount KII subtracts from UserSchedule11.S through Sub.
        /// </summary>
        protected virtual double JII {
            get {
                return 0;
            }
        }

        /// <summary>
        /// Amount KII subtracts from UserSchedule11.Line3_1 to get PS11.M.
        /// </summary>
        protected virtual int UII {
            get {
                return 0;
            }
        }

        /// <summary>
        /// Amount KII subtracts from UserSchedule11.Line6_1 to get PS11.R.
        /// </summary>
        protected virtual int QII {
            get {
                return 0;
            }
        }

        /// <summary>
        /// Builds the PS11 row from UserSchedule11. It clamps the two counts and converts them to
        /// amounts through OII. It then applies the available room (LCI minus BCI) first to N and
        /// then to O, and limits RI. Only the PS11 row is null-checked.
        /// </summary>
        protected virtual void KII() {
            var row = engMgr.DataCache.PS11.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.PS11Row;
            var userRow = engMgr.DataCache.UserSchedule11.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.UserSchedule11Row;
            if (row == null) {
                return;
            }

            row.S = Sub(userRow.S, JII);
            row.M = userRow.Line3_1 - UII;
            if (row.M < 0) {
                row.M = 0;
            }

            row.R = userRow.Line6_1 - QII;
            if (row.R < 0) {
                row.R = 0;
            }

            var temp = 0d;
            var maxMonths = LII;
            if (row.R > maxMonths) {
                row.R = maxMonths;
            }

            if (row.M > maxMonths) {
                row.M = maxMonths;
            }

            // With VI checked, the M count is folded into R, re-clamped to 0..LII, and M is
            // zeroed.
            if (!userRow.IsVINull()) {
                if (IsChecked(userRow.VI)) {
                    row.R += userRow.Line3_1 - UII;
                    if (row.R > maxMonths) {
                        row.R = maxMonths;
                    }

                    if (row.R < 0) {
                        row.R = 0;
                    }

                    row.M = 0;
                }
            }

            // R takes priority over M. For example, with LII 12, R 8 and M 7, M becomes 4.
            if (row.R + row.M > maxMonths) {
                row.M = maxMonths - row.R;
            }

            OII(row);
            row.O = row.S + row.Z + row.W;
            row.P = row.N + row.O;
            row.B = LCI;
            row.L = BCI();
            // U is the room left after BCI. Q takes up to N of it, and CI takes what remains up to
            // O. For example, B 5000, L 3000, N 1500 and O 800 give U 2000, Q 1500, CI 500 and II
            // 2000.
            temp = row.B - row.L;
            row.U = temp > 0 ? temp : 0;
            row.Q = row.N > row.U ? row.U : row.N;
            temp = row.U - row.Q;
            row.V = temp > 0 ? temp : 0;
            row.CI = row.V > row.O ? row.O : row.V;
            row.II = row.Q + row.CI;
            row.EI = row.P;
            row.NI = row.II;
            temp = row.EI - row.NI;
            row.MI = temp > 0 ? temp : 0;
            temp = row.O;
            row.KI = temp > WQ.N ? WQ.N : temp;
            row.DI = row.CI;
            temp = row.KI - row.DI;
            row.ZI = temp > 0 ? temp : 0;
            // The amount left after DI is scaled by ProrateBankRuptFactor to give the ceiling for RI; that ceiling
            // is skipped when O.FS is true.
            temp = DolMultiply(row.ZI, ProrateBankRuptFactor);
            if (!engMgr.Loading) {
                if (row.RI > temp) {
                    row.RI = temp;
                }
            }

            row.FI = Sub(row.MI, row.RI);
        }

        /// <summary>
        /// True as soon as one dependant with an eight-character dob is 6 or younger in TAX_YEAR.
        /// </summary>
        protected bool HCE {
            get {
                var count = 0;
                foreach (ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dependant in engMgr.DataCache.Dependant.Rows) {
                    if (dependant.IsdobNull()) {
                        continue;
                    }

                    if (dependant.dob.Length != 8) {
                        continue;
                    }

                    var birthYear = Convert.ToInt32(dependant.dob.Substring(0, 4));
                    if (TaxEngineManager.TAX_YEAR - birthYear <= 6) {
                        count++;
                    }
                }

                return count > 0;
            }
        }

        /// <summary>
        /// Counts dependants with an eight-character dob aged 4 through 17 inclusive in TAX_YEAR.
        /// </summary>
        protected int WCE {
            get {
                var count = 0;
                foreach (ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dependant in engMgr.DataCache.Dependant.Rows) {
                    if (dependant.IsdobNull()) {
                        continue;
                    }

                    if (dependant.dob.Length != 8) {
                        continue;
                    }

                    var birthYear = Convert.ToInt32(dependant.dob.Substring(0, 4));
                    var age = TaxEngineManager.TAX_YEAR - birthYear;
                    if (age >= 4 && age < 18) {
                        count++;
                    }
                }

                return count;
            }
        }

        /// <summary>
        /// MII must run before SII and KII, which read its results. ProcessP428 runs after SII and again
        /// after KII to refresh derived totals. A step that fails is reported and the next runs.
        /// </summary>
        protected override void ProcessProvincialTax() {
            Step(MII);
            Step(SII);
            Step(ProcessP428);
            Step(KII);
            Step(ProcessP428);
            Step(ProcessP479);
        }

        /// <summary>
        /// Sums Z over every PS12Att row, not only those for rowId, into PS12.S, with the part
        /// whose N exceeds 15 going into PS12.N. It subtracts M and caps the result at 10000, then
        /// subtracts D. For example, attachments of 3000 (N 10) and 2000 (N 20) give N 2000 and S
        /// 5000.
        /// </summary>
        protected double TXI() {
            ZenleRex.TaxEngine2018.TaxDataRep.PS12Row row = engMgr.DataCache.PS12.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.PS12Row;
            if (row == null) {
                return 0;
            }

            double total = 0;
            double overAge = 0;
            foreach (ZenleRex.TaxEngine2018.TaxDataRep.PS12AttRow attachment in engMgr.DataCache.PS12Att.Rows) {
                total += attachment.Z;
                if (attachment.N > 15) {
                    overAge += attachment.Z;
                }
            }

            row.N = overAge;
            row.S = total;
            row.K = Sub(row.S, row.M);
            if (row.K > 10000) {
                row.K = 10000;
            }

            row.Z = Sub(row.K, row.D);
            return row.Z;
        }

        /// <summary>
        /// Counts dependants under 18 with an eight-character dob whose relat is either null or
        /// accepted by GAI.
        /// </summary>
        private int MinorDependantCount {
            get {
                var count = 0;
                foreach (ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dependant in engMgr.DataCache.Dependant.Rows) {
                    if (dependant.IsdobNull()) {
                        continue;
                    }

                    if (dependant.dob.Length != 8) {
                        continue;
                    }

                    if (!dependant.IsrelatNull() && !GAI(dependant.relat)) {
                        continue;
                    }

                    var birthYear = Convert.ToInt32(dependant.dob.Substring(0, 4));
                    if (TaxEngineManager.TAX_YEAR - birthYear < 18) {
                        count++;
                    }
                }

                return count;
            }
        }

        /// <summary>
        /// Zeroes PS14's computed amounts and returns 0 so SY can return the call directly. T is
        /// kept when A is checked, preserving a count entered by hand.
        /// </summary>
        private double ClearRow(ZenleRex.TaxEngine2018.TaxDataRep.PS14Row row) {
            row.M = row.K = row.R = row.W = row.O = row.B = row.L = 0;
            if (row.IsANull() || !IsChecked(row.A)) {
                row.T = 0;
            }

            return 0;
        }

        /// <summary>
        /// Computes PS14 and returns its total L. It clears the row and returns 0 for these cases:
        /// the S box or bankruptcy, a single filer under 18 without RY, an entry date or FE, a
        /// death date before the cutoff, failed eligibility, or the GMD.N(15022) Netfile box.
        /// Otherwise it adds the base, spouse, first-minor and per-dependant amounts, plus 10
        /// percent when P equals GMD.N(475).
        /// </summary>
        protected virtual double SY() {
            ZenleRex.TaxEngine2018.TaxDataRep.PS14Row row = engMgr.DataCache.PS14.Rows[0] as ZenleRex.TaxEngine2018.TaxDataRep.PS14Row;
            if ((!row.IsSNull() && IsChecked(row.S)) || (engMgr.IsBankrupt)) {
                return ClearRow(row);
            }

            if (UserAge() < 18 && !IsMaried && !RY) {
                return ClearRow(row);
            }

            if ((!userInfo.IsEntryDateNull() && userInfo.EntryDate.Length >= 4) || (!userInfo.IsFENull() && userInfo.FE.Length >= 4)) {
                return ClearRow(row);
            }

            // The cutoff is a yyyymmdd-style integer one year past TaxEngineManager.E with 332 added, compared
            // directly against the eight-character date strings; a parsed date below it clears the
            // whole row.
            var cutoff = (TaxEngineManager.TAX_YEAR + 1) * 10000 + 332;
            string dateValue;
            if (userInfo.IsDateOfDeathNull() || userInfo.DateOfDeath.Length != 8) {
                dateValue = "";
            }
            else {
                dateValue = userInfo.DateOfDeath;
            }

            var date = dateValue;
            if (date.Length != 0) {
                var parsed = 0;
                if (int.TryParse(date, out parsed) && parsed < cutoff) {
                    return ClearRow(row);
                }
            }

            var eligible = false;
            // Unmarried and unlinked-married returns are eligible. On linked returns, a checked N
            // makes this return eligible. If N is unset or the spouse's N is unset or clear,
            // higher net income wins, with ties going to the larger SIN. A checked N on the spouse
            // alone leaves this return ineligible unless the spouse's S is checked.
            if (!IsMaried) {
                eligible = true;
            }
            else if (engMgr.IsLinkedReturns) {
                ZenleRex.TaxEngine2018.TaxDataRep.PS14Row previousRow = SpouseEngMgr.DataCache.PS14.Rows[0] as ZenleRex.TaxEngine2018.TaxDataRep.PS14Row;
                // While the user is editing this N column in the GMD.N(5702) table, a checked N
                // pushes GMD.N(27248) into the spouse's same column.
                if (!row.IsNNull() && ProcessingColName.Equals(GMD.N(5490)) && ProcessingTableName.Equals(GMD.N(5702)) && IsChecked(row.N)) {
                    SpouseEngMgr.SetData(GMD.N(5702), GMD.N(5490), GMD.N(27248));
                }

                if (!row.IsNNull() && IsChecked(row.N)) {
                    eligible = true;
                }
                else if (row.IsNNull() || previousRow.IsNNull() || !IsChecked(previousRow.N)) {
                    double income = userNetIncome.Line236;
                    double threshold = SpouseNetIncome;
                    bool above = income > threshold;
                    if (!above) {
                        above = DblEqual(threshold, income) && userInfo.SIN > userInfo.SpouseSIN;
                    }

                    eligible = above;
                }

                if (!previousRow.IsSNull()) {
                    if (IsChecked(previousRow.S)) {
                        eligible = true;
                    }
                }
            }
            else {
                eligible = true;
            }

            if (!eligible || IsChecked(Netfile, GMD.N(15022))) {
                return ClearRow(row);
            }

            row.M = JQ;
            var count = MinorDependantCount;
            string otherDateValue;
            if (userInfo.IsGINull() || userInfo.GI.Length != 8) {
                otherDateValue = "";
            }
            else {
                otherDateValue = userInfo.GI;
            }

            var otherDate = otherDateValue;
            row.K = 0;
            // The spouse amount UQ is given only when the spouse is not marked incarcerated, the
            // GMD.N(15037) box and row.D are clear, and any parseable GI date is after the cutoff.
            // An empty or unparseable GI leaves the candidate result unchanged.
            if (IsMariedNo5522) {
                bool candidate;
                if ((Netfile.IsSpIncarNull() || !IsChecked(Netfile.SpIncar)) && !IsChecked(Netfile, GMD.N(15037))) {
                    candidate = row.IsDNull() || !IsChecked(row.D);
                }
                else {
                    candidate = false;
                }

                var qualifies = candidate;
                if (qualifies) {
                    if (otherDate.Length != 0) {
                        var parsed = 0;
                        if (int.TryParse(otherDate, out parsed)) {
                            qualifies = parsed > cutoff;
                        }
                    }
                }

                if (qualifies) {
                    row.K = UQ;
                }
            }
            else if (count > 0) {
                row.R = !row.IsZNull() && IsChecked(row.Z) ? 0 : QQ;
                count--;
            }

            if (row.IsANull() || !IsChecked(row.A)) {
                row.T = count;
            }

            row.W = row.T * VQ;
            row.O = row.M + row.K + row.R + row.W;
            // B is 10 percent of O only when P equals GMD.N(475). For example, JQ 10000, R 8000
            // and W 1000 give O 19000, B 1900 and L 20900.
            row.B = !row.IsPNull() && row.P.Equals(GMD.N(475)) ? row.B = DolMultiply(row.O, 0.1) : 0;
            row.L = row.O + row.B;
            return row.L;
        }

        /// <summary>
        /// Maps a section name to the matching calculation. MII for GMD.N(16289), SII for
        /// GMD.N(5254), KII for GMD.N(6377), and MII then ProcessP479 for either of the other two
        /// names. An unmatched section runs nothing and returns false.
        /// </summary>
        public override bool HandleProvincialTax(string section) {
            bool handled = false;
            if (section == GMD.N(16289)) {
                MII();
                handled = true;
            }
            else if (section == GMD.N(5254)) {
                SII();
                handled = true;
            }
            else if (section == GMD.N(6377)) {
                KII();
                handled = true;
            }
            else if (section == GMD.N(5428) || section == GMD.N(32943)) {
                MII();
                ProcessP479();
                handled = true;
            }

            // After any handled section, ProcessP428 and VTI refresh the dependent values.
            if (handled) {
                ProcessP428();
                VTI();
            }

            return handled;
        }

        /// <summary>
        /// Each override completes the P428 processing. ProcessProvincialTax and
        /// HandleProvincialTax call it after the PS2 and PS11 work.
        /// </summary>
        protected abstract override void ProcessP428();

        protected abstract override void ProcessP479();

        /// <summary>
        /// Income ACE places into the bracket table at the end of MII.
        /// </summary>
        protected abstract double ACI { get; }

        /// <summary>
        /// Supplies PS2.N when HII fills the row.
        /// </summary>
        protected abstract double HCI();

        /// <summary>
        /// Supplies PS2.M when HII fills the row.
        /// </summary>
        protected abstract double WCI();

        /// <summary>
        /// Supplies PS2.Z when HII fills the row.
        /// </summary>
        protected abstract double OCI();

        /// <summary>
        /// Supplies PS2.R when HII fills the row.
        /// </summary>
        protected abstract double PCI();

        /// <summary>
        /// Amount KII subtracts from LCI to get the PS11 room U.
        /// </summary>
        protected abstract double BCI();

        /// <summary>
        /// Amount KII stores in PS11.B as the start of the room calculation.
        /// </summary>
        protected abstract double LCI { get; }

        /// <summary>
        /// Type of HQ. ApplyLimits reads E as the zeroing ceiling for PS2.N and N as the clamp for
        /// PS2.S.
        /// </summary>
        protected struct DND {
            public double C;

            public double E;

            public double N;
        }

        /// <summary>
        /// Type of AQ, the three-bracket table ACE reads. Each bracket is reached only when its
        /// bound is above the previous one.
        /// </summary>
        protected struct KND {
            public double C;

            public double E;

            public double N;

            public double S;

            public double M;

            public double K;

            public double D;

            public double Z;

            public double R;

            public double T;

            public double A;
        }

        /// <summary>
        /// Type of WQ. N is a ceiling, and C and E are the multipliers OII applies.
        /// </summary>
        protected struct ZND {
            public double C;

            public double E;

            public double N;
        }
    }
}
