/*
 * Runs a long series of consistency checks over one return's data and gathers a message for each
 * failed check into a StringCollection, which TO returns. The target collection comes from QO when
 * the flag K is true and from ZO otherwise. TO only appends to it, so anything already there
 * stays. Most checks read row Q of tables under B.XT, values of the linked return through B and
 * B.WR, and helper methods on this class, then build the text through SGG from a JGG key. When
 * B.AN holds, TO returns before the per-schedule messages and the T2017, slip and T2091 checks are
 * added.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using static ZenleRex.TaxEngine2018.TaxDataRep;

namespace A
{
    public abstract partial class WVR : JFW
    {
        #region Validation Methods

        // Validate the tax return.
        public StringCollection TO(bool K)
        {
            // TO works on the collection read from QO when K is true and from ZO otherwise. No
            // entries are removed, so messages are appended after whatever the collection already
            // held.
            StringCollection errors = this.ZO;
            if (K)
            {
                errors = this.QO;
            }
            else
            {
                errors = this.ZO;
            }

            // The B.AN value is captured here and gates the bankruptcy checks in the line-amount
            // section. Later code also reads B.AN directly, for the alternative-option checks and
            // for the early return before the schedule messages.
            bool isBankrupt = B.AN;
            string date = KF.WF;
            // The birth date is taken as an 8-character yyyyMMdd string. Any other length skips
            // the day-of-month check. Non-digits, a year below 1 or a month outside 1 to 12 are
            // reported as not valid.
            if (date.Length == 8)
            {
                int birthMonth, birthDay, birthYear;
                // The conditions short-circuit left to right, so DaysInMonth runs only after the
                // year is at least 1 and the month lies in 1 to 12. DaysInMonth throws for values
                // outside those ranges. Example: month 02 with day 30 gives a month length of 28
                // or 29, so the day is too large and DOB_NOT_VALID is added.
                if (!int.TryParse(date.Substring(4, 2), out birthMonth) || !int.TryParse(date.Substring(6, 2), out birthDay)
                    || !int.TryParse(date.Substring(0, 4), out birthYear) || birthYear < 1 || birthMonth < 1 || birthMonth > 12
                    || birthDay > System.DateTime.DaysInMonth(birthYear, birthMonth))
                {
                    errors.Add(SGG.E(JGG.DOB_NOT_VALID));
                }
            }

            PIL t183Row;
            // The T183 check runs only when BFW.ZF is false. When BFW.ZF is true, the
            // direct-deposit check further down runs instead.
            if (!BFW.ZF)
            {
                t183Row = B.XT.T183.Rows[Q] as PIL;
                // NOAEmpty is added when JF() holds on row Q of T183 or when its R is empty. The
                // block that follows tests JF() again before reading R, so R is compared only when
                // that guard is false.
                if (t183Row.JF() || t183Row.R.Length == 0)
                {
                    errors.Add(SGG.E(JGG.NOAEmpty));
                }

                if (!t183Row.JF())
                {
                    // When R equals the string from SRW.R(478), KF.UR must be filled: EH() holding
                    // or an empty UR adds T183Error.
                    if (t183Row.R.Equals(SRW.R(478)))
                    {
                        if (KF.EH() || KF.UR.Length == 0)
                        {
                            errors.Add(SGG.E(JGG.T183Error));
                        }
                    }
                }
            }
            // Both checks in this block run only when HLF holds. They are independent, so a return
            // can receive ERROR_1 and WorldSPIncError together.
            if (this.HLF)
            {
                // ERROR_1 is skipped when the KF value under SRW.R(655) starts with SRW.R(995).
                // Otherwise GTF applied to KF.VF decides.
                if (!this.NTF(KF, SRW.R(655)).StartsWith(SRW.R(995)))
                {
                    if (this.GTF(KF.VF))
                    {
                        errors.Add(SGG.E(JGG.ERROR_1));
                    }
                }
                if (this.NTF(SRW.R(913), SRW.R(3238)).Length >= 4)
                {
                    // KF.VF must lie within half a unit of FF.YR plus FF.BR. Example: with FF.YR
                    // 800 and FF.BR 200 the band is 999.5 to 1000.5, so 1000.4 passes and 999.4
                    // adds WorldSPIncError. The test applies only when the value under SRW.R(913)
                    // and SRW.R(3238) has at least 4 characters.
                    if (KF.VF < FF.YR + FF.BR - 0.5 || KF.VF > FF.YR + FF.BR + 0.5)
                    {
                        errors.Add(SGG.E(JGG.WorldSPIncError));
                    }
                }
            }
            // The checks in this block compare this return with the linked one reached through
            // B.WR, and run only when B.NR holds.
            if (B.NR)
            {
                // The sum of this.A.MN and the linked value is capped at 5000. Example: 3000 plus
                // 2500 gives 5500 and adds Line369Error, while 3000 plus 2000 gives exactly 5000
                // and passes, because the test is strictly greater.
                if (this.A.MN + B.WR.JG(SRW.R(3257), SRW.R(3286)) > 5000)
                {
                    errors.Add(SGG.E(JGG.Line369Error));
                }
                // Line303_326S11Tr needs three conditions in turn: TTF on MF.IF or MF.DR, TTF on
                // the FTF value, and XLF failing on the NTF text read under the same key
                // SRW.R(3301).
                if (this.TTF(MF.IF) || this.TTF(MF.DR))
                {
                    if (this.TTF(this.FTF(SRW.R(3301), SRW.R(3330))))
                    {
                        if (!this.XLF(this.NTF(SRW.R(3301), SRW.R(3343))))
                        {
                            errors.Add(SGG.E(JGG.Line303_326S11Tr));
                        }
                    }
                }
                if (this.XLF(this.A, SRW.R(3360)) || this.XLF(B.WR.XT.UserFederalTax, SRW.R(3360)))
                {
                    // claimedAmount adds this return's worksheet value to the linked return's
                    // value, both under SRW.R(3379). totalAmount adds this.A.FR to the linked JG
                    // value. The claim falls short when the total exceeds it by more than 0.5.
                    double claimedAmount = this.VTF(B.XT.UserFedWorkSheet, SRW.R(3379)) + B.WR.AG(B.WR.XT.UserFedWorkSheet, SRW.R(3379));
                    double ownAmount = this.A.FR;
                    double spouseAmount = B.WR.JG(SRW.R(3257), SRW.R(3398));
                    double totalAmount = ownAmount + spouseAmount;
                    // Example: a total of 1200 against a claim of 1199.6 differs by 0.4 and
                    // passes. Against a claim of 1199 it differs by 1 and, unless GTF holds for
                    // the total, adds Line318Error with the claimed amount formatted through
                    // SRW.R(3413).
                    if (totalAmount - claimedAmount > 0.5)
                    {
                        if (!this.GTF(totalAmount))
                        {
                            errors.Add(SGG.D(JGG.Line318Error, string.Format(SRW.R(3413), claimedAmount)));
                        }
                    }
                }
                // ARF supplies the limit for the combined this.A.AN and MF.AN. Example: 4000 plus
                // 3000 is 7000, and against a limit of 5000 L313TotalError is added, carrying both
                // 7000 and 5000 formatted with SRW.R(3430).
                double transferLimit = this.ARF();
                if (this.A.AN + MF.AN > transferLimit)
                {
                    errors.Add(SGG.Z(JGG.L313TotalError, string.Format(SRW.R(3430), this.A.AN + MF.AN), string.Format(SRW.R(3430), transferLimit)));
                }
            }
            int linkedIndex;
            double linkedAmount;
            if (B.NR)
            {
                linkedIndex = B.GR;
                // B.GR gives the index of the linked row. A value of -1 skips the lookup, so JG is
                // never called with it. Line453LNK needs TTF on both C.WF and the linked amount.
                if (linkedIndex != -1)
                {
                    linkedAmount = B.JG(linkedIndex, SRW.R(3447), SRW.R(3474));
                    if (this.TTF(C.WF))
                    {
                        if (this.TTF(linkedAmount))
                        {
                            errors.Add(SGG.E(JGG.Line453LNK));
                        }
                    }
                }
            }
            // Ten fixed strings are rejected as phone numbers even when they parse as digits. The
            // home and work checks below share this list and the phoneNumber variable, which
            // serves only as the TryParse target.
            StringCollection invalidPhones = new StringCollection();

            invalidPhones.AddRange(new string[] {
                SRW.R(619),
                SRW.R(3489),
                SRW.R(3510),
                SRW.R(3531),
                SRW.R(3552),
                SRW.R(3573),
                SRW.R(3594),
                SRW.R(3615),
                SRW.R(3636),
                SRW.R(3657)});
            string phone = this.NTF(KF, SRW.R(581));
            long phoneNumber = 0L;
            // Only a 10-character value is validated, so shorter, longer or empty values add no
            // HOME_PHONE_ERROR here. A value that Int64.TryParse rejects, or that appears in the
            // list, adds the error.
            if (phone.Length == 10)
            {
                if (!Int64.TryParse(phone, out phoneNumber) || invalidPhones.Contains(phone))
                {
                    errors.Add(SGG.E(JGG.HOME_PHONE_ERROR));
                }
            }

            // The value under SRW.R(600) follows the same rule and is reported as
            // WORK_PHONE_ERROR, so both phone messages can appear together.
            phone = this.NTF(KF, SRW.R(600));
            if (phone.Length == 10)
            {
                if (!Int64.TryParse(phone, out phoneNumber) || invalidPhones.Contains(phone))
                {
                    errors.Add(SGG.E(JGG.WORK_PHONE_ERROR));
                }
            }
            // address collects every part that is present, so that one emptiness test further down
            // can tell whether any address text was entered. Its content is not otherwise
            // examined.
            string address = "";
            // NTF is called twice with the same arguments, once to test the value and once to read
            // it. The value under SRW.R(3678) starts the address when it is non-empty.
            if (this.NTF(KF, SRW.R(3678)).Length != 0)
            {
                address = this.NTF(KF, SRW.R(3678));
            }

            // KF.D is appended only together with a non-empty KF.P. When TT() holds or D is empty,
            // P alone is appended if JT() is false and P has text. When D is present but P is
            // empty or JT() holds, neither is appended.
            if (!KF.TT() && KF.D.Length > 0)
            {
                if (!KF.JT() && KF.P.Length > 0)
                {
                    address += KF.D;
                    address += KF.P;
                }
            }
            else if (!KF.JT())
            {
                if (KF.P.Length > 0)
                {
                    address += KF.P;
                }
            }
            // KF.M and KF.C pass through HGF before they are appended, each only when its guard is
            // false and it has text.
            if (!KF.ZT())
            {
                if (KF.M.Length != 0)
                {
                    address += this.HGF(KF.M);
                }
            }
            if (!KF.FL())
            {
                if (KF.C.Length != 0)
                {
                    address += this.HGF(KF.C);
                }
            }
            // D, P and V are each tested only when the field's guard is false and the field is
            // non-empty. Any one of them starting with SRW.R(2149) adds a single ADDRESS_INV_CHAR.
            if ((!KF.TT() && KF.D.Length > 0 && KF.D.StartsWith(SRW.R(2149))) ||
                (!KF.JT() && KF.P.Length > 0 && KF.P.StartsWith(SRW.R(2149))) ||
                (!KF.TL() && KF.V.Length > 0 && KF.V.StartsWith(SRW.R(2149))))
            {
                errors.Add(SGG.E(JGG.ADDRESS_INV_CHAR));
            }

            // ADDRESS_INVALID is added when none of the parts above added text. KF.V is tested
            // separately for the city message, with no guard method.
            if (string.IsNullOrEmpty(address))
            {
                errors.Add(SGG.E(JGG.ADDRESS_INVALID));
            }
            if (string.IsNullOrEmpty(KF.V))
            {
                errors.Add(SGG.E(JGG.ADDRESS_CITY_ERROR));
            }

            // The first branch catches a null or empty value, a length other than 6, and a value
            // that YTF rejects. Only a value that passes all three reaches BTF, which checks it
            // against KF.KF, so at most one of the two postal messages is added.
            if (string.IsNullOrEmpty(KF.FF) || (KF.FF.Length != 6 || !this.YTF(KF.FF)))
            {
                errors.Add(SGG.E(JGG.ADDRESS_CP_ERROR));
            }
            else
            {
                if (!this.BTF(KF.KF, KF.FF))
                {
                    errors.Add(SGG.E(JGG.InvalidPCForProv));
                }
            }
            // The two tests overlap. Example: with FF.L 1000, FF.S 600 and FF.W 500, the first
            // test passes, but 1100 exceeds 1000 and adds LINE103_102_101. With FF.S 1200, both
            // messages are added.
            if (FF.S > FF.L)
            {
                errors.Add(SGG.E(JGG.LINE103_101));
            }

            if (FF.S + FF.W > FF.L)
            {
                errors.Add(SGG.E(JGG.LINE103_102_101));
            }
            if (this.TTF(FF.O))
            {
                // The int casts truncate toward zero, so an FF.Q of 0.7 counts as 0 and adds no
                // LINE185_2. Likewise, in the next test an FF.O of 100.9 and an FF.B of 100.2 both
                // become 100, which passes.
                if ((int)FF.Q != 0)
                {
                    errors.Add(SGG.E(JGG.LINE185_2));
                }
                if ((int)FF.O > (int)FF.B)
                {
                    errors.Add(SGG.E(JGG.LINE185_3));
                }
                // KF.PF equal to either SRW.R(475) or SRW.R(478) adds LINE185_4. All three checks
                // here run only when TTF holds for FF.O.
                if (KF.PF.Equals(SRW.R(475)) || KF.PF.Equals(SRW.R(478)))
                {
                    errors.Add(SGG.E(JGG.LINE185_4));
                }
            }

            // A negative value in any of the listed M fields adds one F232Error, however many
            // fields are negative.
            if (M.BF < 0 || M.PF < 0 || M.AF < 0 || M.MF < 0 || M.XF < 0 || M.ZF < 0 || M.QF < 0 || M.BF < 0 || M.OF < 0 || M.CF < 0 || M.VF < 0)
            {
                errors.Add(SGG.E(JGG.F232Error));
            }
            OYL fs5Row;
            int dependantIndex;
            double dependantIncome;
            // The dependant-income check runs when LTF holds for this.A.CF or WF.B, and row Q of
            // FS5 names a dependant through a non-empty O and A, with GR() and FR() both false.
            if (this.LTF(this.A.CF) || this.LTF(WF.B))
            {
                fs5Row = B.XT.FS5.Rows[Q] as OYL;
                if (!fs5Row.GR())
                {
                    if (!fs5Row.FR())
                    {
                        if (fs5Row.O.Length != 0)
                        {
                            if (fs5Row.A.Length != 0)
                            {
                                // QRF returns a position that is used minus one as the row index
                                // for both the FTF and the NTF read, so both values come from the
                                // same dependant row of the SRW.R(3689) table.
                                dependantIndex = QRF(fs5Row.O, fs5Row.A);
                                dependantIncome = FTF(SRW.R(3689), SRW.R(3708), dependantIndex - 1);
                                // Income counts as nil when it lies strictly between -0.001 and
                                // 0.01. Example: 0.005 counts as nil, while 0.01 does not and adds
                                // nothing. A nil income adds DEPEND_INC_NIL unless the text under
                                // SRW.R(3715) starts with SRW.R(995).
                                if (dependantIncome < 0.01 && dependantIncome > -0.001)
                                {
                                    if (!NTF(SRW.R(3689), SRW.R(3715), dependantIndex - 1).StartsWith(SRW.R(995)))
                                    {
                                        errors.Add(SGG.E(JGG.DEPEND_INC_NIL));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // CLF() is tested once for the B.AN case and again for the B.QN case, so a return
            // where both hold gets both messages.
            if (B.AN)
            {
                if (CLF())
                {
                    errors.Add(SGG.E(JGG.BankrupNoDD));
                }
            }
            if (B.QN)
            {
                if (CLF())
                {
                    errors.Add(SGG.E(JGG.DeceasedNoDD));
                }
                if (!this.GTF(C.WF))
                {
                    // The date of death is read as yyyyMMdd only when it has at least 8
                    // characters. The day is parsed but only the month is used.
                    date = KF.UF;
                    if (date.Length >= 8)
                    {
                        int deathMonth = Convert.ToInt32(date.Substring(4, 2));
                        int deathDay = Convert.ToInt32(date.Substring(6, 2));

                        // A month of 6 or less adds DeceasedNo453: month 06 gives the message and
                        // month 07 does not. The check runs only when B.QN holds and GTF does not
                        // hold for C.WF.
                        if (deathMonth <= 6)
                        {
                            errors.Add(SGG.E(JGG.DeceasedNo453));
                        }
                    }
                }
            }
            NML rc269 = B.XT.RC269.Rows[Q] as NML;
            // && binds tighter than ||, so this test has three alternatives: WTF holds for T but
            // not for Z, it holds for Z but not for T, or Z exceeds T. Any one of them adds
            // RC269_L5118_L5119.
            if (this.WTF(rc269.T) && !this.WTF(rc269.Z) || !this.WTF(rc269.T) && this.WTF(rc269.Z) || rc269.Z > rc269.T)
            {
                errors.Add(SGG.E(JGG.RC269_L5118_L5119));
            }
            if (this.WTF(rc269.A))
            {
                // When WTF holds for rc269.A, RC269_L5122_Zero is added if Z exceeds P or if WTF
                // fails for B.
                if (rc269.Z > rc269.P || !this.WTF(rc269.B))
                {
                    errors.Add(SGG.E(JGG.RC269_L5122_Zero));
                }
            }
            // The two blocks add the same JGG key with different argument strings, SRW.R(3728) and
            // SRW.R(3737), so both messages can appear. Each needs WTF on Z and on B, while WTF
            // fails on A or on TF respectively.
            if (!this.WTF(rc269.A))
            {
                if (this.WTF(rc269.Z))
                {
                    if (this.WTF(rc269.B))
                    {
                        errors.Add(SGG.D(JGG.RC269_L5122_L5123_NotZero, SRW.R(3728)));
                    }
                }
            }
            if (!this.WTF(rc269.TF))
            {
                if (this.WTF(rc269.Z))
                {
                    if (this.WTF(rc269.B))
                    {
                        errors.Add(SGG.D(JGG.RC269_L5122_L5123_NotZero, SRW.R(3737)));
                    }
                }
            }
            FML rc268 = B.XT.RC268.Rows[Q] as FML;
            if (!this.WTF(rc268.V))
            {
                if (this.WTF(rc268.L))
                {
                    errors.Add(SGG.E(JGG.RC268_L5123_5125));
                }
            }
            KML rc267 = B.XT.RC267.Rows[Q] as KML;
            // RC267_L5124_5122 is added when WTF holds for exactly one of L and W.
            if (!this.WTF(rc267.L) && this.WTF(rc267.W) || this.WTF(rc267.L) && !this.WTF(rc267.W))
            {
                errors.Add(SGG.E(JGG.RC267_L5124_5122));
            }
            if (!this.WTF(rc267.E))
            {
                if (this.WTF(rc267.L))
                {
                    errors.Add(SGG.E(JGG.RC267_L5123_5124));
                }
            }
            AYL fs13 = B.XT.FS13.Rows[Q] as AYL;
            // fs13.S may not exceed FF.L, and fs13.U may not exceed BF.YN. The two tests are
            // independent.
            if (fs13.S > FF.L)
            {
                errors.Add(SGG.E(JGG.FS13_Line101));
            }

            if (fs13.U > BF.YN)
            {
                errors.Add(SGG.E(JGG.FS13_Line5363));
            }
            // selfEmploymentIncome sums six FF fields. The FS13_Line5355 check applies GTF to that
            // total, so the six values are judged together rather than one by one.
            double selfEmploymentIncome = 0;
            selfEmploymentIncome += FF.KF;
            selfEmploymentIncome += FF.ZF;
            selfEmploymentIncome += FF.QF;
            selfEmploymentIncome += FF.IF;
            selfEmploymentIncome += FF.OF;
            selfEmploymentIncome += FF.FN;
            if (this.TTF(fs13.L) && this.GTF(selfEmploymentIncome))
            {
                // The negated comparison adds the message for any P of 1 or less, when TTF holds
                // for fs13.L and GTF for the total.
                if (!(fs13.P > 1))
                {
                    errors.Add(SGG.E(JGG.FS13_Line5355));
                }
            }
            HAL t2209 = B.XT.T2209.Rows[Q] as HAL;
            // lineNumber is the label passed into the foreign-tax messages. It starts as
            // SRW.R(3746) and switches to SRW.R(3771) when BFW.U equals LFW.N. The second round
            // further down repeats this pattern with its own pair of labels.
            string lineNumber = SRW.R(3746);
            if (BFW.U == LFW.N)
            {
                lineNumber = SRW.R(3771);
            }

            // Three field pairs of t2209 are tested, with TTF on the first field and GTF on the
            // second. The next test reverses the roles and reports ForeignIncNoTax. Each message
            // is added at most once, however many pairs match.
            if (this.TTF(t2209.AF) && this.GTF(t2209.IF) || this.TTF(t2209.TN) && this.GTF(t2209.RN) || this.TTF(t2209.DN) && this.GTF(t2209.EN))
            {
                errors.Add(SGG.Z(JGG.ForeignTaxNoInc, SRW.R(3822), lineNumber));
            }
            if (this.GTF(t2209.ZN) && this.TTF(t2209.IF) || this.GTF(t2209.YN) && this.TTF(t2209.RN) || this.GTF(t2209.MN) && this.TTF(t2209.EN))
            {
                errors.Add(SGG.Z(JGG.ForeignIncNoTax, SRW.R(3822), lineNumber));
            }
            // A non-empty TN adds ForeignTaxNoInc with TN as its first argument in place of
            // SRW.R(3822).
            if (this.TN.Length != 0)
            {
                errors.Add(SGG.Z(JGG.ForeignTaxNoInc, this.TN, lineNumber));
            }
            string slipsWithoutCountry = "";
            // The results of CNF from five slip tables are concatenated as returned, with no
            // separator added here, so all listed slips land in one ForeignTslipTaxNoCountry2
            // message. Empty results add nothing.
            string slipList = this.CNF(B.XT.UserT3, SRW.R(3833), SRW.R(3846), SRW.R(3859));
            if (slipList.Length > 0)
            {
                slipsWithoutCountry += slipList;
            }

            slipList = this.CNF(B.XT.UserT3, SRW.R(3864), SRW.R(3846), SRW.R(3859));
            if (slipList.Length > 0)
            {
                slipsWithoutCountry += slipList;
            }

            slipList = this.CNF(B.XT.T5, SRW.R(3881), SRW.R(3894), SRW.R(3907));
            if (slipList.Length > 0)
            {
                slipsWithoutCountry += slipList;
            }

            slipList = this.CNF(B.XT.UserT4PS, SRW.R(3912), SRW.R(3925), SRW.R(3938));
            if (slipList.Length > 0)
            {
                slipsWithoutCountry += slipList;
            }

            slipList = this.CNF(B.XT.T5013, SRW.R(3947), SRW.R(1190), SRW.R(135));
            if (slipList.Length > 0)
            {
                slipsWithoutCountry += slipList;
            }

            if (slipsWithoutCountry.Length > 0)
            {
                errors.Add(SGG.Z(JGG.ForeignTslipTaxNoCountry2, lineNumber, slipsWithoutCountry));
            }

            lineNumber = SRW.R(3960);
            if (BFW.U == LFW.N)
            {
                lineNumber = SRW.R(3977);
            }

            if (this.TTF(t2209.JR) && this.GTF(t2209.WR) || this.TTF(t2209.UR) && this.GTF(t2209.HR) || this.TTF(t2209.DR) && this.GTF(t2209.ER))
            {
                errors.Add(SGG.Z(JGG.ForeignTaxNoInc, SRW.R(3822), lineNumber));
            }
            if (this.GTF(t2209.JR) && this.TTF(t2209.WR) || this.GTF(t2209.UR) && this.TTF(t2209.HR) || this.GTF(t2209.DR) && this.TTF(t2209.ER))
            {
                errors.Add(SGG.Z(JGG.ForeignIncNoTax, SRW.R(3822), lineNumber));
            }

            // slipsWithoutCountry is reset before the second round, so the second message lists
            // only the UserT3 result for this pair of keys.
            slipsWithoutCountry = "";
            slipList = this.CNF(B.XT.UserT3, SRW.R(3330), SRW.R(4020), SRW.R(3859));
            if (slipList.Length > 0)
            {
                slipsWithoutCountry += slipList;
            }

            if (slipsWithoutCountry.Length > 0)
            {
                errors.Add(SGG.Z(JGG.ForeignTslipTaxNoCountry2, lineNumber, slipsWithoutCountry));
            }
            // F5529_F5522 needs both BF.GF and BF.XF to equal 1.
            if (BF.GF == 1)
            {
                if (BF.XF == 1)
                {
                    errors.Add(SGG.E(JGG.F5529_F5522));
                }
            }
            string optionValue;
            if (BFW.PF != 0)
            {
                // hasDiscount is read before optionValue. Both checks run only when BFW.PF is
                // nonzero.
                bool hasDiscount = this.TTF(this.FTF(SRW.R(455), SRW.R(464)));
                optionValue = this.NTF(SRW.R(4033), SRW.R(4052));
                // Only a 2-character optionValue that differs from SRW.R(683) is checked. It then
                // adds AltBankrupt when B.AN holds and AltDead when B.QN holds, possibly both.
                if (optionValue.Length == 2 && !optionValue.Equals(SRW.R(683)))
                {
                    if (B.AN)
                    {
                        errors.Add(SGG.E(JGG.AltBankrupt));
                    }
                    if (B.QN)
                    {
                        errors.Add(SGG.E(JGG.AltDead));
                    }
                }
                if (hasDiscount)
                {
                    // BFW.S is tested for null before Q is read, so a null S adds
                    // DiscountNumbEmpty without throwing. Q must be exactly 8 characters long.
                    if (BFW.S == null || BFW.S.Q.Length != 8)
                    {
                        errors.Add(SGG.E(JGG.DiscountNumbEmpty));
                    }
                    // The three NTF values must have lengths 4, 2 and 2. Any other length in any
                    // of them adds one DiscountSignDt.
                    if (this.NTF(SRW.R(455), SRW.R(1546)).Length != 4 || this.NTF(SRW.R(455), SRW.R(1559)).Length != 2 || this.NTF(SRW.R(455), SRW.R(1572)).Length != 2)
                    {
                        errors.Add(SGG.E(JGG.DiscountSignDt));
                    }
                }
            }
            double childAmount, childReduction, dependantIncomeTotal, dependantOtherTotal;
            if (B.NR)
            {
                childAmount = 0;
                childReduction = 0;
                dependantIncomeTotal = 0;
                dependantOtherTotal = 0;
                foreach (SYL dependant in B.XT.Dependant.Rows)
                {
                    if (!dependant.ZN())
                    {
                        if (dependant.L.Length == 8)
                        {
                            int dependantBirthYear = Convert.ToInt32(dependant.L.Substring(0, 4));
                            if (!dependant.JR() && dependant.P.Equals(SRW.R(478)) && TNW.N - dependantBirthYear <= 18)
                            {
                                childAmount += 1500;
                                childReduction += 1000;
                            }
                            else if (TNW.N - dependantBirthYear <= 16)
                            {
                                childAmount += 1000;
                                childReduction += 500;
                            }
                        }

                    }
                    if (!dependant.KT())
                    {
                        dependantIncomeTotal += dependant.KF;
                    }

                    if (!dependant.AR())
                    {
                        dependantOtherTotal += dependant.C;
                    }
                }
            }
            // CLF() holding while BFW.ZF is true adds haveDirectDeposit. This is the case where
            // the T183 check near the top was skipped.
            if (BFW.ZF)
            {
                if (CLF())
                {
                    errors.Add(SGG.E(JGG.haveDirectDeposit));
                }
            }
            // JG() holding, or a ZF that matches neither SRW.R(640) nor SRW.R(4059), adds
            // Language_missing. FF.R in the next test follows the same two-value rule with its own
            // strings.
            if (KF.JG() || (!KF.ZF.Equals(SRW.R(640)) && !KF.ZF.Equals(SRW.R(4059))))
            {
                errors.Add(SGG.E(JGG.Language_missing));
            }
            if (FF.WT() || (!FF.R.Equals(SRW.R(1005)) && !FF.R.Equals(SRW.R(4076))))
            {
                errors.Add(SGG.E(JGG.ForeignProprerty_missing));
            }
            // A birth year after the tax year, or an age over 120, is reported. The birth year
            // is read only when WF has at least 4 characters.
            if ((KF.WF.Length >= 4 && Convert.ToInt32(KF.WF.Substring(0, 4)) > TNW.N) || MRF() > 120)
            {
                errors.Add(SGG.E(JGG.AGE_ERROR));
            }

            if (this.XLF(BF, SRW.R(4103)))
            {
                if (this.GTF(C.MF))
                {
                    errors.Add(SGG.E(JGG.ERROR_3));
                }
            }

            if (this.DTF(FF.W, FF.L))
            {
                errors.Add(SGG.E(JGG.ERROR_4));
            }

            // ERROR_5 needs the value under SRW.R(913) and SRW.R(4112) to equal SRW.R(499), while
            // neither BF value, under SRW.R(4133) or SRW.R(1157), equals it. The ERROR_6 check
            // further down reuses the same two BF tests with a different trigger.
            if (this.NTF(SRW.R(913), SRW.R(4112)).Equals(SRW.R(499)))
            {
                if (!this.NTF(BF, SRW.R(4133)).Equals(SRW.R(499)))
                {
                    if (!this.NTF(BF, SRW.R(1157)).Equals(SRW.R(499)))
                    {
                        errors.Add(SGG.E(JGG.ERROR_5));
                    }
                }
            }
            if (this.LTF(this.FTF(SRW.R(4148), SRW.R(4155))))
            {
                if (this.LTF(this.FTF(SRW.R(4148), SRW.R(4166))))
                {
                    errors.Add(SGG.E(JGG.L5109_5110));
                }
            }
            // A nonzero RTF value under SRW.R(4184) needs a pension: WTF on FF.D or a zero BF.DT
            // adds L372_NoPension. This test runs for every age, unlike the block that follows.
            if (this.RTF(SRW.R(4177), SRW.R(4184)) != 0)
            {
                if (this.WTF(FF.D) || BF.DT == 0)
                {
                    errors.Add(SGG.E(JGG.L372_NoPension));
                }
            }
            int age = MRF();
            // The block runs for MRF() ages 65 through 69. The bounds come from the two
            // comparisons, so an age of 70 falls outside.
            if (age >= 65 && age < 70)
            {
                bool isSelfEmployed = ITF;
                KBL cpt30 = B.XT.FS8.Rows[Q] as KBL;
                // Both years default to TNW.N. Each is replaced only by the year of an 8-character
                // date, and a non-numeric year becomes 0.
                int electionYear = TNW.N;
                int revocationYear = TNW.N;
                if (!cpt30.WT() && cpt30.FF.Length == 8)
                {
                    if (!Int32.TryParse(cpt30.FF.Substring(0, 4), out electionYear))
                    {
                        electionYear = 0;
                    }
                }
                if (!cpt30.HT())
                {
                    if (cpt30.RF.Length == 8)
                    {
                        if (!Int32.TryParse(cpt30.RF.Substring(0, 4), out revocationYear))
                        {
                            revocationYear = 0;
                        }
                    }
                }
                // The this-year flags compare the year text with TNW.R as strings, while the
                // prior-year flags use the parsed numbers.
                bool electedThisYear = (!cpt30.WT() && cpt30.FF.Length == 8) ? cpt30.FF.Substring(0, 4).Equals(TNW.R) : false;
                bool revokedThisYear = (!cpt30.HT() && cpt30.RF.Length == 8) ? cpt30.RF.Substring(0, 4).Equals(TNW.R) : false;
                // A prior election needs a parsed year from 2012 up to but not including TNW.N. A
                // prior revocation needs a year from 2013 up to but not including TNW.N. A failed
                // parse leaves 0, which fails the lower bound, so such a date never counts as
                // prior. An election year equal to TNW.N counts as this year, not as prior.
                bool electedPriorYear = !cpt30.WT() && cpt30.FF.Length == 8 && (electionYear >= 2012 && electionYear < TNW.N);
                bool revokedPriorYear = !cpt30.HT() && cpt30.RF.Length == 8 && (revocationYear >= 2013 && revocationYear < TNW.N);
                if (electedThisYear && revokedThisYear)
                {
                    errors.Add(SGG.E(JGG.CPT30ElecRevoke));
                }
                if (electedPriorYear && revokedPriorYear)
                {
                    errors.Add(SGG.E(JGG.CPT30PriorElecRevoke));
                }
                // The contribution checks below are skipped when OO equals SRW.R(1214). The two
                // CPT30 conflict checks above still run.
                if (!this.OO.Equals(SRW.R(1214)))
                {
                    int employeeContribution = this.RTF(SRW.R(4177), SRW.R(4184));
                    // employeeContribution and selfEmployedContribution come from two RTF fields
                    // of the same table. Without ITF, either one being nonzero adds its own
                    // message, and both being nonzero together also adds L372And374.
                    if (!isSelfEmployed && employeeContribution != 0)
                    {
                        errors.Add(SGG.E(JGG.L372NoSelfEmplNoEmpl));
                    }
                    int selfEmployedContribution = this.RTF(SRW.R(4177), SRW.R(4193));
                    if (!isSelfEmployed && selfEmployedContribution != 0)
                    {
                        errors.Add(SGG.E(JGG.L374NoSelfEmplNoEmpl));
                    }
                    if (electedPriorYear && !revokedThisYear && selfEmployedContribution != 0)
                    {
                        errors.Add(SGG.E(JGG.L374WithElecNoRevoc));
                    }
                    if (selfEmployedContribution != 0 && employeeContribution != 0)
                    {
                        errors.Add(SGG.E(JGG.L372And374));
                    }
                    // cpt30.O and cpt30.V may not exceed 12. Each adds the same JGG key with its
                    // own argument, SRW.R(4202) or SRW.R(4209).
                    if (cpt30.O > 12)
                    {
                        errors.Add(SGG.D(JGG.L372L374GT12, SRW.R(4202)));
                    }
                    if (cpt30.V > 12)
                    {
                        errors.Add(SGG.D(JGG.L372L374GT12, SRW.R(4209)));
                    }
                    if (BF.HN == 5)
                    {
                        // && binds tighter than ||, so electedThisYear alone adds
                        // CPT30ElecRevokeL5030, while revokedThisYear also needs GTF on BF.GT. The
                        // test applies only when BF.HN is 5.
                        if (electedThisYear || revokedThisYear && this.GTF(BF.GT))
                        {
                            errors.Add(SGG.E(JGG.CPT30ElecRevokeL5030));
                        }
                    }
                    // Any 8-character revocation date whose year text differs from TNW.R adds
                    // CPT30InvalidRevocation. A prior-year revocation therefore gets this message
                    // as well as any prior-revocation message.
                    if (!cpt30.HT())
                    {
                        if (cpt30.RF.Length == 8)
                        {
                            if (!cpt30.RF.Substring(0, 4).Equals(TNW.R))
                            {
                                errors.Add(SGG.E(JGG.CPT30InvalidRevocation));
                            }
                        }
                    }
                    // The RTF values are read again here rather than taken from the locals. A
                    // prior election, by flag or by date, forbids the SRW.R(4184) amount. With no
                    // prior election, a nonzero SRW.R(4193) amount adds L374_NoPrevElec.
                    if (this.XLF(SRW.R(4177), SRW.R(4216)) || electedPriorYear)
                    {
                        if (this.RTF(SRW.R(4177), SRW.R(4184)) != 0)
                        {
                            errors.Add(SGG.E(JGG.L372_AndPrevElec));
                        }
                    }
                    else if (this.RTF(SRW.R(4177), SRW.R(4193)) != 0)
                    {
                        errors.Add(SGG.E(JGG.L374_NoPrevElec));
                    }

                    if (this.XLF(SRW.R(4177), SRW.R(4216)))
                    {
                        if (this.XLF(SRW.R(4177), SRW.R(4227)))
                        {
                            errors.Add(SGG.E(JGG.PrevElecAndPrevRevoc));
                        }
                    }

                    if (this.RTF(SRW.R(4177), SRW.R(4193)) != 0)
                    {
                        if (this.XLF(SRW.R(4177), SRW.R(4227)) || revokedPriorYear)
                        {
                            errors.Add(SGG.E(JGG.L374_WithPrevRevoc));
                        }
                    }

                    // The slip scan runs only when no election dates from this year and the
                    // employee contribution is nonzero. When B.MT returns null, no slip is read
                    // and no message is added.
                    if (!electedThisYear && employeeContribution != 0)
                    {
                        bool hasNonQuebecSlip = false;
                        DataTable employmentSlips = B.MT(SRW.R(1185));
                        if (employmentSlips != null)
                        {
                            for (int slipIndex = 0; slipIndex < employmentSlips.Rows.Count; slipIndex++)
                            {
                                // Each row is read inside its own try, so a row that throws is
                                // skipped and the scan goes on. A slip counts when TTF holds for U
                                // or for Q with that field's guard false, and its province is
                                // empty by CN() or maps through OTF to anything other than
                                // SRW.R(1214).
                                try
                                {
                                    EAL slip = employmentSlips.Rows[slipIndex] as EAL;
                                    if (slip != null)
                                    {
                                        if (!slip.KR() && this.TTF(slip.U) || !slip.YR() && this.TTF(slip.Q))
                                        {
                                            if (slip.CN() || !this.OTF(slip.S).Equals(SRW.R(1214)))
                                            {
                                                hasNonQuebecSlip = true;
                                            }
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        // The flag collapses all matching slips into a single L372NoElection.
                        if (hasNonQuebecSlip)
                        {
                            errors.Add(SGG.E(JGG.L372NoElection));
                        }
                    }
                }
            }
            // Any non-empty text under SRW.R(4148) and SRW.R(4238) triggers the same BF tests as
            // for ERROR_5, reported here as ERROR_6.
            if (!this.NTF(SRW.R(4148), SRW.R(4238)).Equals(""))
            {
                if (!this.NTF(BF, SRW.R(4133)).Equals(SRW.R(499)))
                {
                    if (!this.NTF(BF, SRW.R(1157)).Equals(SRW.R(499)))
                    {
                        errors.Add(SGG.E(JGG.ERROR_6));
                    }
                }
            }
            if (this.TTF(this.FTF(SRW.R(4253), SRW.R(4268))))
            {
                if (this.GTF(this.FTF(SRW.R(146), SRW.R(4281), 6)))
                {
                    errors.Add(SGG.E(JGG.ERROR_7));
                }
            }
            // A this.A.KN above 22 adds F366_F352, while 22 itself passes.
            if (this.A.KN > 22)
            {
                errors.Add(SGG.E(JGG.F366_F352));
            }
            // F5354_F122_F126 needs TTF on the VTF total and GTF on both FF.KF and FF.TF.
            if (this.TTF(this.VTF(SRW.R(135), SRW.R(3330))))
            {
                if (this.GTF(FF.KF))
                {
                    if (this.GTF(FF.TF))
                    {
                        errors.Add(SGG.E(JGG.F5354_F122_F126));
                    }
                }
            }

            // Each of the four VTF totals is tested for a negative value. Every negative one adds
            // F5013L24 with its own pair of argument strings, so up to four such messages can
            // appear.
            if (this.VTF(SRW.R(135), SRW.R(3330)) < 0)
            {
                errors.Add(SGG.Z(JGG.F5013L24, SRW.R(4292), SRW.R(135)));
            }
            if (this.VTF(SRW.R(4297), SRW.R(4316)) < 0)
            {
                errors.Add(SGG.Z(JGG.F5013L24, SRW.R(357), SRW.R(4329)));
            }
            if (this.VTF(SRW.R(4340), SRW.R(4361)) < 0)
            {
                errors.Add(SGG.Z(JGG.F5013L24, SRW.R(4374), SRW.R(4379)));
            }
            if (this.VTF(SRW.R(4396), SRW.R(4361)) < 0)
            {
                errors.Add(SGG.Z(JGG.F5013L24, SRW.R(4374), SRW.R(3859)));
            }
            // FF.U and FF.PF each add NegativeAmountLine, with their own first argument and a
            // shared SRW.R(4416).
            if (FF.U < 0)
            {
                errors.Add(SGG.Z(JGG.NegativeAmountLine, SRW.R(4409), SRW.R(4416)));
            }
            if (FF.PF < 0)
            {
                errors.Add(SGG.Z(JGG.NegativeAmountLine, SRW.R(4435), SRW.R(4416)));
            }
            // The VLF() table drives a data-defined series of negative-amount checks. Each row
            // gives the two arguments passed to VTF or FTF, a mode, a selector choosing between
            // VTF and FTF, and a label used both in the message and in the YGF test. Rows whose
            // SRW.R(4442) cell is empty are skipped. A mode that matches neither SRW.R(4458) nor
            // SRW.R(4461) adds nothing.
            foreach (DataRow lineRow in this.VLF().Rows)
            {
                if (lineRow[SRW.R(4442)].ToString().Length != 0)
                {
                    double amount;
                    string checkMode = lineRow[SRW.R(4449)].ToString();
                    if (checkMode == SRW.R(4458))
                    {
                        if (lineRow[SRW.R(4468)].Equals(SRW.R(4489)))
                        {
                            amount = this.VTF(lineRow[SRW.R(4498)].ToString(), lineRow[SRW.R(4442)].ToString());
                        }
                        else
                        {
                            amount = this.FTF(lineRow[SRW.R(4498)].ToString(), lineRow[SRW.R(4442)].ToString());
                        }
                        // The amount is rounded to two decimals before the sign test. In this mode
                        // the int cast must also be nonzero: -0.75 truncates to 0 and passes,
                        // while -1.20 becomes -1 and adds NegativeAmountLine2 unless YGF holds for
                        // the label.
                        amount = System.Math.Round(amount, 2);
                        if ((int)amount != 0 && amount < 0 && !this.YGF(lineRow[SRW.R(4509)].ToString()))
                        {
                            errors.Add(SGG.D(JGG.NegativeAmountLine2, lineRow[SRW.R(4509)].ToString()));
                        }
                    }
                    else if (checkMode == SRW.R(4461))
                    {
                        if (lineRow[SRW.R(4468)].Equals(SRW.R(4489)))
                        {
                            amount = this.VTF(lineRow[SRW.R(4498)].ToString(), lineRow[SRW.R(4442)].ToString());
                        }
                        else
                        {
                            amount = this.FTF(lineRow[SRW.R(4498)].ToString(), lineRow[SRW.R(4442)].ToString());
                        }
                        amount = System.Math.Round(amount, 2);
                        // This mode applies TTF to the rounded amount instead of the int cast, so
                        // small negative amounts are judged by TTF.
                        if (this.TTF(amount) && amount < 0)
                        {
                            if (!this.YGF(lineRow[SRW.R(4509)].ToString()))
                            {
                                errors.Add(SGG.D(JGG.NegativeAmountLine2, lineRow[SRW.R(4509)].ToString()));
                            }
                        }
                    }
                }
            }
            // isBankrupt holds the B.AN value read at the top. Each of the three tests adds its
            // own message.
            if (isBankrupt)
            {
                if (this.TTF(FF.SF))
                {
                    errors.Add(SGG.E(JGG.BankRupt_HBP));
                }
                if (this.TTF(FF.UF))
                {
                    errors.Add(SGG.E(JGG.BankRupt_LPP));
                }
                if (this.XLF(BF, SRW.R(4103)))
                {
                    errors.Add(SGG.E(JGG.BankRupt_L488));
                }
            }
            // TTF on BF.TF without ITF adds L5507NoSelfEmployment.
            if (this.TTF(BF.TF))
            {
                if (!ITF)
                {
                    errors.Add(SGG.E(JGG.L5507NoSelfEmployment));
                }
            }
            if (this.DTF(V.C, FF.GF))
            {
                // The condition parses as !B.QN || (FF.GF < 0 && V.C > 0). A return without B.QN
                // gets Line127_253 whenever DTF holds. A return with B.QN gets it only when FF.GF
                // is negative and V.C is positive.
                if (!B.QN || FF.GF < 0 && V.C > 0)
                {
                    errors.Add(SGG.P(JGG.Line127_253, SRW.R(4520), SRW.R(4537), SRW.R(4544)));
                }
            }
            if (this.TTF(FF.Z) || this.TTF(M.D))
            {
                // When TTF holds for FF.Z or M.D, KF.MG() holding or a zero KF.MF adds
                // T1032SpouceSinMissing.
                if (KF.MG() || KF.MF == 0)
                {
                    errors.Add(SGG.E(JGG.T1032SpouceSinMissing));
                }
            }
            int spouseAge;
            if (this.XLF(SRW.R(4551), SRW.R(4562)))
            {
                // GTF on the SRW.R(4575) value adds T1032NoPensionToSplit and skips the equality
                // test in the else branch.
                if (this.GTF(this.FTF(SRW.R(4551), SRW.R(4575))))
                {
                    errors.Add(SGG.E(JGG.T1032NoPensionToSplit));
                }
                else if ((int)this.FTF(SRW.R(4551), SRW.R(4584)) != 0)
                {
                    // Both sides are truncated to int before they are compared, and equality adds
                    // T1032L6802L6804. Example: 100.6 plus 200.2 plus 0 is 300.8, which casts to
                    // 300. An SRW.R(4584) value of 300.9 also casts to 300, so the message is
                    // added.
                    if ((int)this.FTF(SRW.R(4551), SRW.R(4584)) ==
                        (int)(this.FTF(SRW.R(4551), SRW.R(4595)) +
                        this.FTF(SRW.R(4551), SRW.R(4606)) +
                        this.FTF(SRW.R(4551), SRW.R(4617))))
                    {
                        errors.Add(SGG.E(JGG.T1032L6802L6804));
                    }
                }
                if (!this.XLF(SRW.R(4551), SRW.R(4628)))
                {
                    // T1032L6806L130 needs XLF to fail for SRW.R(4628), the SRW.R(4595) value to
                    // truncate to 0, and the truncated SRW.R(4606) value to exceed FF.PF.
                    if ((int)this.FTF(SRW.R(4551), SRW.R(4595)) == 0)
                    {
                        if ((int)this.FTF(SRW.R(4551), SRW.R(4606)) > FF.PF)
                        {
                            errors.Add(SGG.E(JGG.T1032L6806L130));
                        }
                    }
                }

                int taxpayerAge = MRF();
                spouseAge = IRF();

                // The taxpayer check pairs with M.D and the spouse check pairs with FF.Z. Each
                // adds its own message when its age, from MRF() or IRF(), is below 65 and TTF
                // holds for the SRW.R(4606) or the SRW.R(4617) value.
                if (taxpayerAge < 65)
                {
                    if (this.TTF(M.D))
                    {
                        if (this.TTF(this.FTF(SRW.R(4551), SRW.R(4606))) || this.TTF(this.FTF(SRW.R(4551), SRW.R(4617))))
                        {
                            errors.Add(SGG.E(JGG.T1032L6806_L6807Age65));
                        }
                    }
                }

                if (spouseAge < 65)
                {
                    if (this.TTF(FF.Z))
                    {
                        if (this.TTF(this.FTF(SRW.R(4551), SRW.R(4606))) || this.TTF(this.FTF(SRW.R(4551), SRW.R(4617))))
                        {
                            errors.Add(SGG.E(JGG.T1032L6806_L6807SpAge65));
                        }
                    }
                }
            }

            double slipAmount;
            // slipAmount sums two FTF values, and the total may not exceed FF.PF. The variable is
            // reassigned further down for the ERROR_14 check.
            slipAmount = this.FTF(SRW.R(4635), SRW.R(4662)) + this.FTF(SRW.R(4635), SRW.R(4673));
            if (slipAmount > FF.PF)
            {
                errors.Add(SGG.E(JGG.Line130OtherError));
            }
            if (this.TTF(BF.PN))
            {
                if (this.GTF(this.FTF(SRW.R(4684), SRW.R(4711))))
                {
                    if (this.GTF(FF.PF))
                    {
                        // ERROR_8 is reached only when TTF holds for BF.PN, GTF holds for both the
                        // FTF value and FF.PF, none of the listed FF amounts is positive, and GTF
                        // holds for C.D.
                        if (FF.XF <= 0 && FF.BF <= 0 && FF.MF <= 0 && FF.AF <= 0 && FF.AF <= 0 && this.GTF(C.D))
                        {
                            errors.Add(SGG.E(JGG.ERROR_8));
                        }
                    }
                }
            }
            if (!K)
            {
                // This check runs only when K is false: a non-empty value under SRW.R(4724) must
                // equal KF.RF, or ERROR_9 is added. The same key is read again for the
                // SelfProvMissing test near the end, which runs for either value of K.
                if (this.NTF(KF, SRW.R(4724)).Length != 0)
                {
                    if (!this.NTF(KF, SRW.R(4724)).Equals(KF.RF))
                    {
                        errors.Add(SGG.E(JGG.ERROR_9));
                    }
                }
            }
            // Each VTF total is paired with a KLF count from the same SRW.R(4739) table. A GTF
            // total with a nonzero count adds ERROR_10_16 or ERROR_10_14.
            if (this.GTF(this.VTF(SRW.R(4739), SRW.R(4756))))
            {
                if (this.KLF(SRW.R(4739), SRW.R(4769)) != 0)
                {
                    errors.Add(SGG.E(JGG.ERROR_10_16));
                }
            }
            if (this.GTF(this.VTF(SRW.R(4739), SRW.R(3894))))
            {
                if (this.KLF(SRW.R(4739), SRW.R(4361)) != 0)
                {
                    errors.Add(SGG.E(JGG.ERROR_10_14));
                }
            }

            DataTable t4Slips = B.MT(SRW.R(4739));
            if (t4Slips != null)
            {
                // The total adds the two named columns of every row, and null cells add nothing.
                // Each row has its own try, so a cell that Convert.ToInt32 rejects ends only that
                // row, and any value already added from it is kept. Example: rows holding 5 and 8
                // give 13, which exceeds 12 and adds T4AP_B21GT12, while a total of 12 passes.
                int insurableWeeks = 0;
                for (int rowIndex = 0; rowIndex < t4Slips.Rows.Count; rowIndex++)
                {
                    try
                    {
                        if (!t4Slips.Rows[rowIndex].IsNull(t4Slips.Columns[SRW.R(4361)]))
                        {
                            insurableWeeks += System.Convert.ToInt32(t4Slips.Rows[rowIndex][SRW.R(4361)]);
                        }
                        if (!t4Slips.Rows[rowIndex].IsNull(t4Slips.Columns[SRW.R(4769)]))
                        {
                            insurableWeeks += System.Convert.ToInt32(t4Slips.Rows[rowIndex][SRW.R(4769)]);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                if (insurableWeeks > 12)
                {
                    errors.Add(SGG.E(JGG.T4AP_B21GT12));
                }
            }

            foreach (SYL dependantRow in B.XT.Dependant.Rows)
            {
                if (!dependantRow.YN())
                {
                    // Only dependants with a non-blank W after trimming are checked. The first one
                    // with ZN() true or an L that is not 8 characters long adds DEP_DOB_NOT naming
                    // that W, and the break stops the loop, so at most one such message appears.
                    if (dependantRow.W.Trim().Length != 0)
                    {
                        if (dependantRow.ZN() || dependantRow.L.Length != 8)
                        {
                            errors.Add(SGG.D(JGG.DEP_DOB_NOT, dependantRow.W));
                            break;
                        }
                    }
                }
            }

            slipAmount = this.VTF(SRW.R(4739), SRW.R(4268));
            // ERROR_11 through ERROR_13_B14 pair an amount with its counterpart: either an amount
            // that passes TTF whose partner passes GTF, or a zero KLF count next to an amount that
            // passes TTF.
            if (this.TTF(FF.HN))
            {
                if (this.GTF(FF.D))
                {
                    errors.Add(SGG.E(JGG.ERROR_11));
                }
            }
            if (this.TTF(this.VTF(SRW.R(4739), SRW.R(4756))))
            {
                if (this.GTF(FF.D))
                {
                    errors.Add(SGG.E(JGG.ERROR_12));
                }
            }
            if (this.KLF(SRW.R(4739), SRW.R(4361)) == 0)
            {
                if (this.TTF(FF.HN))
                {
                    errors.Add(SGG.E(JGG.ERROR_13_B16));
                }
            }
            if (this.KLF(SRW.R(4739), SRW.R(4769)) == 0)
            {
                if (this.TTF(this.VTF(SRW.R(4739), SRW.R(4756))))
                {
                    errors.Add(SGG.E(JGG.ERROR_13_B14));
                }
            }
            // t4eTotal sums three fields of the SRW.R(4782) table. ETF applied to that table's
            // SRW.R(4756) total and t4eTotal decides T4EB14_INVALID.
            double t4eTotal = this.VTF(SRW.R(4782), SRW.R(3881)) + this.VTF(SRW.R(4782), SRW.R(4797)) + this.VTF(SRW.R(4782), SRW.R(4020));
            if (this.ETF(this.VTF(SRW.R(4782), SRW.R(4756)), t4eTotal))
            {
                errors.Add(SGG.E(JGG.T4EB14_INVALID));
            }
            double t4Total = this.VTF(SRW.R(4739), SRW.R(4756)) + this.VTF(SRW.R(4739), SRW.R(3881)) + this.VTF(SRW.R(4739), SRW.R(3894)) + this.VTF(SRW.R(4739), SRW.R(4797)) + this.VTF(SRW.R(4739), SRW.R(4810)) + this.VTF(SRW.R(4739), SRW.R(4823));
            // The ERROR_14 check applies only when the B.DG value at index 0 or index 1 starts
            // with SRW.R(995).
            if (B.DG(SRW.R(4739), SRW.R(4836), 0).StartsWith(SRW.R(995)) || B.DG(SRW.R(4739), SRW.R(4836), 1).StartsWith(SRW.R(995)))
            {
                // The first alternative compares truncated values before asking DTF. Example: a
                // slipAmount of 499.9 becomes 499 and a t4Total of 500.2 becomes 500, so 499 < 500
                // holds and DTF decides. The second alternative adds the message when GTF holds
                // for t4Total and TTF holds for slipAmount.
                if (((int)slipAmount < (int)t4Total && this.DTF(t4Total, slipAmount)) || (this.GTF(t4Total) && this.TTF(slipAmount)))
                {
                    errors.Add(SGG.E(JGG.ERROR_14));
                }
            }

            // Both sides are truncated. Example: an FF.V of 999.9 becomes 999 and BF values
            // summing to 1000.1 become 1000, so ERROR_15 is added. An FF.V of 1000.4 would become
            // 1000 and pass.
            if ((int)FF.V < (int)(BF.Z + BF.P + BF.Q + BF.B))
            {
                errors.Add(SGG.E(JGG.ERROR_15));
            }
            // ERROR_16 through ERROR_24 share one pattern: LTF holds on one FTF value, then every
            // listed counterpart must pass WTF before the message is added. ERROR_17 has six
            // counterparts, so a single one failing WTF suppresses it.
            if (this.LTF(this.FTF(SRW.R(4847), SRW.R(4856))))
            {
                if (this.WTF(M.DF))
                {
                    if (this.WTF(FF.AF))
                    {
                        if (this.WTF(FF.KN))
                        {
                            errors.Add(SGG.E(JGG.ERROR_16));
                        }
                    }
                }
            }
            if (this.LTF(this.FTF(SRW.R(4847), SRW.R(4316))))
            {
                if (this.WTF(FF.D))
                {
                    if (this.WTF(FF.P))
                    {
                        if (this.WTF(FF.PF))
                        {
                            if (this.WTF(FF.AF))
                            {
                                if (this.WTF(FF.KN))
                                {
                                    if (this.WTF(V.D))
                                    {
                                        errors.Add(SGG.E(JGG.ERROR_17));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (this.LTF(this.FTF(SRW.R(4847), SRW.R(4867))))
            {
                if (this.WTF(FF.PF))
                {
                    errors.Add(SGG.E(JGG.ERROR_18));
                }
            }
            if (this.LTF(this.FTF(SRW.R(4847), SRW.R(4880))))
            {
                if (this.WTF(this.FTF(SRW.R(1369), SRW.R(4889))))
                {
                    errors.Add(SGG.E(JGG.ERROR_19));
                }
            }
            // ERROR_20 needs DTF to hold for M.A against both FTF values of the SRW.R(4906) table.
            if (this.DTF(M.A, this.FTF(SRW.R(4906), SRW.R(4923))))
            {
                if (this.DTF(M.A, this.FTF(SRW.R(4906), SRW.R(4936))))
                {
                    errors.Add(SGG.E(JGG.ERROR_20));
                }
            }
            if (this.LTF(this.FTF(SRW.R(4951), SRW.R(1922))))
            {
                if (this.WTF(M.RF))
                {
                    if (this.WTF(M.DF))
                    {
                        errors.Add(SGG.E(JGG.ERROR_21));
                    }
                }
            }
            // V.A must be nonzero for either alternative. The message is then added when FF.AF is
            // at most 0.0001 or when DTF holds for V.A against FF.AF.
            if (V.A != 0 && FF.AF <= 0.0001 || (V.A != 0 && this.DTF(V.A, FF.AF)))
            {
                errors.Add(SGG.E(JGG.L5496_L141));
            }
            if (this.DTF(V.R, FF.L))
            {
                errors.Add(SGG.E(JGG.ERROR_22));
            }
            if (this.LTF(this.FTF(SRW.R(4960), SRW.R(4971))))
            {
                if (this.WTF(this.FTF(SRW.R(4960), SRW.R(4982))))
                {
                    errors.Add(SGG.E(JGG.ERROR_23));
                }
            }
            if (this.LTF(this.FTF(SRW.R(4960), SRW.R(4993))))
            {
                if (this.WTF(this.FTF(SRW.R(4960), SRW.R(4867))))
                {
                    errors.Add(SGG.E(JGG.ERROR_24));
                }
            }

            // TaxDeductedAndNoIncome needs TTF on C.D and GTF on each of the nine values in the
            // chain. Any one value failing GTF stops the message.
            if (this.TTF(C.D))
            {
                if (this.GTF(FF.L))
                {
                    if (this.GTF(FF.E))
                    {
                        if (this.GTF(FF.D))
                        {
                            if (this.GTF(FF.P))
                            {
                                if (this.GTF(FF.Z))
                                {
                                    if (this.GTF(FF.M) && this.GTF(FF.JF))
                                    {
                                        if (this.GTF(BF.PN))
                                        {
                                            if (this.GTF(BF.IN))
                                            {
                                                errors.Add(SGG.E(JGG.TaxDeductedAndNoIncome));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The age window of 18 to 70 includes both ends, and MRF() is called separately for
            // each bound.
            if (this.TTF(this.VTF(SRW.R(1185), SRW.R(3894))) || this.TTF(this.VTF(SRW.R(1185), SRW.R(4797))))
            {
                if (this.GTF(BF.KN))
                {
                    if (MRF() >= 18)
                    {
                        if (MRF() <= 70)
                        {
                            errors.Add(SGG.E(JGG.ERROR_25));
                        }
                    }
                }
            }
            if (this.TTF(this.VTF(SRW.R(1185), SRW.R(4810))) && this.GTF(BF.EN))
            {
                // EI_AND_NO_INC also needs GTF on C.RF and the same age window as ERROR_25.
                if (this.GTF(C.RF) && MRF() >= 18)
                {
                    if (MRF() <= 70)
                    {
                        errors.Add(SGG.E(JGG.EI_AND_NO_INC));
                    }
                }
            }
            // AGENCY_INC_NO_CODE needs TTF on the SRW.R(1190) total, GTF on the SRW.R(5006) total
            // and on FF.L, and TTF on this.A.WN.
            if (this.TTF(this.VTF(SRW.R(1185), SRW.R(1190))))
            {
                if (this.GTF(this.VTF(SRW.R(1185), SRW.R(5006))))
                {
                    if (this.GTF(FF.L))
                    {
                        if (this.TTF(this.A.WN))
                        {
                            errors.Add(SGG.E(JGG.AGENCY_INC_NO_CODE));
                        }
                    }
                }
            }
            // The three T1206 tests run independently, so row Q can produce up to three messages.
            SIL t1206 = B.XT.T1206.Rows[Q] as SIL;
            if (this.DTF(t1206.D, FF.A))
            {
                errors.Add(SGG.E(JGG.T1206_F6835));
            }
            if (this.DTF(t1206.B, FF.C))
            {
                errors.Add(SGG.E(JGG.T1206_F6834));
            }
            if (this.DTF(t1206.B, t1206.D))
            {
                errors.Add(SGG.E(JGG.T1206_F6835_F6834));
            }
            GIL t1170 = B.XT.T1170.Rows[Q] as GIL;
            // Each pair adds its message when TTF holds for one member and GTF holds for the
            // other, in either order.
            if (this.TTF(t1170.L) && this.GTF(t1170.W) || this.TTF(t1170.W) && this.GTF(t1170.L))
            {
                errors.Add(SGG.E(JGG.T1170_F6822_F6823));
            }
            if (this.TTF(t1170.S) && this.GTF(t1170.U) || this.TTF(t1170.U) && this.GTF(t1170.S))
            {
                errors.Add(SGG.E(JGG.T1170_F6824_F6825));
            }
            if (this.DTF(this.FTF(SRW.R(5019), SRW.R(5030)) + this.FTF(SRW.R(5019), SRW.R(4316)), this.VTF(SRW.R(4253), SRW.R(5041))))
            {
                errors.Add(SGG.E(JGG.T1172));
            }

            if (this.LTF(this.FTF(SRW.R(5054), SRW.R(5065))))
            {
                if (this.WTF(this.FTF(SRW.R(1302), SRW.R(1333))))
                {
                    errors.Add(SGG.E(JGG.ERROR_27));
                }
            }

            // The outer DTF test against 0 guards the comparison with FF.P plus FF.JF plus the LLF
            // result over FF.PF and an FTF value.
            if (this.DTF(this.FTF(SRW.R(5076), SRW.R(4316)), 0))
            {
                if (this.DTF(this.FTF(SRW.R(5076), SRW.R(4316)), FF.P + FF.JF + this.LLF(FF.PF, this.FTF(SRW.R(4847), SRW.R(4316)))))
                {
                    errors.Add(SGG.E(JGG.ERROR_28));
                }
            }
            BOL schedule3 = B.XT.UserSchedule3.Rows[Q] as BOL;
            // capitalGainsTotal sums nine row fields and one FTF value. Both sides are truncated
            // before DTF, and only a reportedGains that passes TTF is compared. Example: a total
            // of 1500.99 becomes 1500, so a reportedGains of 1500 is compared against 1500.
            double capitalGainsTotal = schedule3.Z + schedule3.ZF + schedule3.UN + this.FTF(SRW.R(1302), SRW.R(5103)) + schedule3.XR + schedule3.IT + schedule3.YL + schedule3.YG + schedule3.WG + schedule3.JL;
            int reportedGains = (int)this.FTF(SRW.R(5118), SRW.R(5145));
            if (this.TTF(reportedGains) && this.DTF(reportedGains, (int)capitalGainsTotal))
            {
                errors.Add(SGG.D(JGG.ERROR_29, SRW.R(5160)));
            }

            // FS9L354 is added when the SRW.R(5167) value exceeds the sum of the two other values
            // from the same table.
            if (this.FTF(SRW.R(5118), SRW.R(5167)) > this.FTF(SRW.R(5118), SRW.R(5182)) + this.FTF(SRW.R(5118), SRW.R(5197)))
            {
                errors.Add(SGG.E(JGG.FS9L354));
            }

            int spouseIndex;
            double spouseDonation;
            if (B.NR)
            {
                spouseIndex = B.GR;
                double ownDonation = this.FTF(SRW.R(5118), SRW.R(5212));
                spouseDonation = B.JG(spouseIndex, SRW.R(5118), SRW.R(5212));
                // The own and linked values under SRW.R(5212) share a cap of 1000. Example: 600
                // and 450 make 1050 and add FS9L343, while 600 and 400 make exactly 1000 and pass.
                if (ownDonation + spouseDonation > 1000)
                {
                    errors.Add(SGG.E(JGG.FS9L343));
                }
            }
            if (this.FTF(B.XT.RC383, SRW.R(5227)) + this.FTF(B.XT.RC383, SRW.R(5238)) > BF.YN)
            {
                errors.Add(SGG.E(JGG.RC383L5363));
            }

            double provincialAmount = 0;
            // provincialAmount reads SRW.R(5065) when OO equals SRW.R(5249), and SRW.R(5261)
            // otherwise. The comparison below is skipped when OO equals SRW.R(1214).
            if (this.OO.Equals(SRW.R(5249)))
            {
                provincialAmount = this.FTF(SRW.R(5254), SRW.R(5065));
            }
            else
            {
                provincialAmount = this.FTF(SRW.R(5254), SRW.R(5261));
            }

            if (!this.OO.Equals(SRW.R(1214)))
            {
                // ERROR_30 is added when LTF holds for one side and WTF for the other, in either
                // order.
                if (this.LTF(provincialAmount) && this.WTF(this.FTF(SRW.R(5272), SRW.R(5261))) ||
                    this.WTF(provincialAmount) && this.LTF(this.FTF(SRW.R(5272), SRW.R(5261))))
                {
                    errors.Add(SGG.E(JGG.ERROR_30));
                }
            }
            DataTable slipTable;
            DataTable rl1Table;
            int rowCount;
            int rowNumber;
            EAL slipRow;
            SML rl1Row;
            string rl1Code;
            string slipCode;
            // When OO differs from SRW.R(1214), the SRW.R(5299) totals are checked. When OO equals
            // it, the slips are compared row by row with the SRW.R(5299) rows instead.
            if (!this.OO.Equals(SRW.R(1214)))
            {
                if (this.LTF(this.VTF(SRW.R(5299), SRW.R(5306))))
                {
                    // ERROR_31 and ERROR_32 compare totals of the SRW.R(5299) table. ERROR_32
                    // needs TTF on both totals and DTF between the first total and the sum of the
                    // second and third.
                    if (this.WTF(this.VTF(SRW.R(5299), SRW.R(5317))))
                    {
                        errors.Add(SGG.E(JGG.ERROR_31));
                    }
                }
                if (this.TTF(this.VTF(SRW.R(5299), SRW.R(5306))))
                {
                    if (this.TTF(this.VTF(SRW.R(5299), SRW.R(5317))))
                    {
                        if (this.DTF(this.VTF(SRW.R(5299), SRW.R(5306)), this.VTF(SRW.R(5299), SRW.R(5317)) + this.VTF(SRW.R(5299), SRW.R(5328))))
                        {
                            errors.Add(SGG.E(JGG.ERROR_32));
                        }
                    }
                }
            }
            else
            {
                try
                {
                    slipTable = B.MT(SRW.R(1185));
                    rl1Table = B.MT(SRW.R(5299));
                    // The loop pairs rows of the two tables by position and runs over the RL1 row
                    // count, reading the slip row at the same index. The whole loop sits in one
                    // try, so any exception, such as an index beyond the slip rows, ends all
                    // remaining pairs without a message.
                    for (rowCount = rl1Table.Rows.Count, rowNumber = 0; rowNumber < rowCount; rowNumber++)
                    {
                        slipRow = slipTable.Rows[rowNumber] as EAL;
                        rl1Row = rl1Table.Rows[rowNumber] as SML;

                        if (!slipRow.CN())
                        {
                            if (this.OTF(slipRow.S.ToString()).Equals(SRW.R(1214)))
                            {
                                // When a guard method holds, the code is replaced by the empty
                                // string. Codes that differ add a message only when one of them
                                // starts with SRW.R(995), and the message carries the row number
                                // counted from 1.
                                rl1Code = !rl1Row.GR() ? rl1Row.M : "";
                                slipCode = !slipRow.DL() ? slipRow.PF : "";

                                if (!rl1Code.Equals(slipCode))
                                {
                                    if (rl1Code.StartsWith(SRW.R(995)) || slipCode.StartsWith(SRW.R(995)))
                                    {
                                        errors.Add(SGG.D(JGG.T4RL1_LineG_1, Convert.ToString(rowNumber + 1)));
                                    }
                                }

                                // The second pair, V against BF, follows the same rule and reports
                                // T4RL1_LineI_1.
                                rl1Code = !rl1Row.ZR() ? rl1Row.V : "";
                                slipCode = !slipRow.YL() ? slipRow.BF : "";

                                if (!rl1Code.Equals(slipCode))
                                {
                                    if (rl1Code.StartsWith(SRW.R(995)) || slipCode.StartsWith(SRW.R(995)))
                                    {
                                        errors.Add(SGG.D(JGG.T4RL1_LineI_1, Convert.ToString(rowNumber + 1)));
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
            // The second provincialAmount uses the same selection with SRW.R(5339) and
            // SRW.R(5350), and is compared against the SRW.R(5350) value of the SRW.R(5272) table.
            if (this.OO.Equals(SRW.R(5249)))
            {
                provincialAmount = this.FTF(SRW.R(5254), SRW.R(5339));
            }
            else
            {
                provincialAmount = this.FTF(SRW.R(5254), SRW.R(5350));
            }

            if (!this.OO.Equals(SRW.R(1214)))
            {
                if (this.LTF(provincialAmount) && this.WTF(this.FTF(SRW.R(5272), SRW.R(5350))) ||
                    this.WTF(provincialAmount) && this.LTF(this.FTF(SRW.R(5272), SRW.R(5350))))
                {
                    errors.Add(SGG.E(JGG.ERROR_33));
                }
            }
            // ERROR_34 applies only when OO equals SRW.R(5249). ERROR_35 applies for two other OO
            // values.
            if (this.OO.Equals(SRW.R(5249)))
            {
                if (this.LTF(HF.QR))
                {
                    if (this.LTF(this.FTF(SRW.R(5254), SRW.R(5030))))
                    {
                        errors.Add(SGG.E(JGG.ERROR_34));
                    }
                }
            }

            if (this.OO.Equals(SRW.R(5361)) || this.OO.Equals(SRW.R(5366)))
            {
                if (this.TTF(HF.YG))
                {
                    if (this.TTF(HF.SG))
                    {
                        errors.Add(SGG.E(JGG.ERROR_35));
                    }
                }
            }
            if (this.OO.Equals(SRW.R(5371)) || this.OO.Equals(SRW.R(678)) || this.OO.Equals(SRW.R(908)))
            {
                // For the three OO values, a BF.YF equal to 1 forbids any text under the three JF
                // keys, and one ERROR_54 covers all three.
                if (BF.YF == 1)
                {
                    if (this.NTF(JF, SRW.R(5376)).Length != 0 || this.NTF(JF, SRW.R(5387)).Length != 0 ||
                        this.NTF(JF, SRW.R(5398)).Length != 0)
                    {
                        errors.Add(SGG.E(JGG.ERROR_54));
                    }
                }
            }
            bool hasSelfEmploymentIncome;
            // hasSelfEmploymentIncome is true when TTF holds for any of five FF amounts, and
            // otherwise takes the result of TTF on FF.KN.
            if (!this.TTF(FF.KF) && !this.TTF(FF.XF) && !this.TTF(FF.BF) && !this.TTF(FF.MF) && !this.TTF(FF.AF))
            {
                hasSelfEmploymentIncome = this.TTF(FF.KN);
            }
            else
            {
                hasSelfEmploymentIncome = true;
            }
            bool selfEmployed = hasSelfEmploymentIncome;
            if (this.OO.Equals(SRW.R(678)))
            {
                // WARNING_18 goes into the same collection as the errors. It is added when T
                // holds, TTF holds for FF.TN and C.PF, and the JF text under SRW.R(5409) is empty.
                if (this.T)
                {
                    if (this.TTF(FF.TN))
                    {
                        if (this.TTF(C.PF))
                        {
                            if (this.NTF(JF, SRW.R(5409)).Length == 0)
                            {
                                errors.Add(SGG.E(JGG.WARNING_18));
                            }
                        }
                    }
                }
                if (!this.HLF)
                {
                    if (this.GTF(FF.TN))
                    {
                        // ERROR_55 requires the FTF value to equal exactly 1 whenever HLF is false
                        // and GTF holds for FF.TN.
                        if (this.FTF(SRW.R(5428), SRW.R(5437)) != 1)
                        {
                            errors.Add(SGG.E(JGG.ERROR_55));
                        }
                    }
                }
                if (this.TTF(JF.GR))
                {
                    if (this.GTF(JF.WR))
                    {
                        errors.Add(SGG.E(JGG.ERROR_50_1));
                    }
                }

                // MB6131_NOSELFEMP needs selfEmployed to be false and TTF to hold on JF.KT.
                if (!selfEmployed)
                {
                    if (this.TTF(JF.KT))
                    {
                        errors.Add(SGG.E(JGG.MB6131_NOSELFEMP));
                    }
                }

                if (this.TTF(JF.HT))
                {
                    // MBBookCreditsNoSelfEmpl needs TTF on JF.HT and GTF on each of FF.KF, FF.ZF
                    // and FF.QF.
                    if (this.GTF(FF.KF) && this.GTF(FF.ZF) && this.GTF(FF.QF))
                    {
                        errors.Add(SGG.E(JGG.MBBookCreditsNoSelfEmpl));
                    }
                }
            }
            // FS6 is read at row 0, not at row Q as most other tables are.
            VYL fs6 = B.XT.FS6.Rows[0] as VYL;
            if (this.TTF(fs6.U))
            {
                if (this.GTF(fs6.O))
                {
                    errors.Add(SGG.E(JGG.L385_388));
                }
            }
            string quebecValue;
            // The three checks in this block run only when XLF holds for fs6 under SRW.R(5456).
            if (this.XLF(fs6, SRW.R(5456)))
            {
                if (this.TTF(BF.YN))
                {
                    if (this.GTF(fs6.U))
                    {
                        errors.Add(SGG.E(JGG.L5363_385));
                    }
                }
                if (this.TTF(BF.OR))
                {
                    if (!this.DTF(fs6.O, fs6.U))
                    {
                        errors.Add(SGG.E(JGG.L5378_385));
                    }
                }
                quebecValue = this.NTF(SRW.R(5465), SRW.R(5472));
                // quebecValue must equal SRW.R(499) or SRW.R(576). Any other value adds LQ382.
                if (!quebecValue.Equals(SRW.R(499)))
                {
                    if (!quebecValue.Equals(SRW.R(576)))
                    {
                        errors.Add(SGG.E(JGG.LQ382));
                    }
                }
            }
            if (B.NR)
            {
                bool ownClaim = this.XLF(SRW.R(5465), SRW.R(5456));
                bool spouseClaim = B.WR.FR(SRW.R(5465), SRW.R(5456));
                // BothReturnsClmS6 is added when both this return and the linked one claim under
                // SRW.R(5456).
                if (ownClaim && spouseClaim)
                {
                    errors.Add(SGG.E(JGG.BothReturnsClmS6));
                }
            }

            // One pass over the slip rows sets six flags, and the messages are added after the
            // loop, so each appears at most once. provinceSet starts true and can only turn false,
            // while the other flags start false and can only turn true.
            DataTable t4Table = B.MT(SRW.R(1185));
            bool box81Missing = false;
            bool hasBox81 = false;
            bool box14Extra = false;
            bool provinceSet = true;
            bool box17NonQuebec = false;
            bool hasOtherCode = false;
            if (t4Table != null)
            {
                for (int t4Index = 0; t4Index < t4Table.Rows.Count; t4Index++)
                {
                    // Each row has its own try, so an exception skips the rest of that row only.
                    // One example is a cell whose value is not a boxed double, which fails the
                    // (double) casts.
                    try
                    {
                        EAL t4Row = t4Table.Rows[t4Index] as EAL;
                        if (t4Row != null)
                        {
                            // A row lacks a province when TTF holds for BF.QF or BF.MF, one of its
                            // amounts U, E or D is set with that field's guard false, and CN()
                            // holds or S is empty.
                            if (this.TTF(BF.QF) || this.TTF(BF.MF))
                            {
                                if (!t4Row.KR() && this.TTF(t4Row.U) ||
                                    !t4Row.NR() && this.TTF(t4Row.E) ||
                                    !t4Row.WR() && this.TTF(t4Row.D))
                                {
                                    if (t4Row.CN() || t4Row.S.Length == 0)
                                    {
                                        provinceSet = false;
                                    }
                                }
                            }
                        }
                        int codeValue = Convert.ToInt32(t4Table.Rows[t4Index][SRW.R(5006)]);
                        // Only code 11 sets the box flags. GTF on the SRW.R(1190) value sets
                        // box81Missing; otherwise hasBox81 is set, and TTF on SRW.R(4756) also
                        // sets box14Extra. Different code-11 rows can set both box81Missing and
                        // hasBox81.
                        if (codeValue == 11)
                        {
                            if (this.GTF((double)t4Table.Rows[t4Index][SRW.R(1190)]))
                            {
                                box81Missing = true;
                            }
                            else
                            {
                                hasBox81 = true;
                                if (this.TTF((double)t4Table.Rows[t4Index][SRW.R(4756)]))
                                {
                                    box14Extra = true;
                                }
                            }
                        }
                        if (codeValue != 0)
                        {
                            // Once hasOtherCode is true it stays true. Until then, each row with a
                            // nonzero code replaces it with the result of TTF on that row's
                            // SRW.R(4810) value.
                            if (!hasOtherCode)
                            {
                                hasOtherCode = this.TTF((double)t4Table.Rows[t4Index][SRW.R(4810)]);
                            }
                        }
                        if (!t4Row.WR())
                        {
                            if (this.TTF(t4Row.D))
                            {
                                if (t4Row.CN() || !this.OTF(t4Row.S.ToString()).Equals(SRW.R(1214)))
                                {
                                    box17NonQuebec = true;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            if (box81Missing)
            {
                errors.Add(SGG.E(JGG.T4L81Missing));
            }
            if (box14Extra)
            {
                errors.Add(SGG.E(JGG.T4C11L14Extra));
            }

            // F5355Missing needs a row with a nonzero code and a set SRW.R(4810) value, XLF
            // holding under SRW.R(5490), and GTF on the SRW.R(5501) value.
            if (hasOtherCode)
            {
                if (this.XLF(SRW.R(5481), SRW.R(5490)))
                {
                    if (this.GTF(this.FTF(SRW.R(5481), SRW.R(5501))))
                    {
                        errors.Add(SGG.E(JGG.F5355Missing));
                    }
                }
            }
            if (!provinceSet)
            {
                errors.Add(SGG.E(JGG.F5548_5549_Prov));
            }
            if (box17NonQuebec)
            {
                errors.Add(SGG.E(JGG.Box17SetNonQC));
            }
            MML t1032 = B.XT.T1032.Rows[Q] as MML;
            if (this.TTF(FF.Z))
            {
                if (this.TTF(M.D))
                {
                    errors.Add(SGG.P(JGG.LINES_MISSMATCH, SRW.R(4551), SRW.R(5516), SRW.R(5523)));
                }
            }
            // linkedValue comes from the text of B.PG for the linked index. Text that does not
            // parse becomes 0, and that 0 is compared against t1032.JF.
            if (B.NR)
            {
                int linkedReturnIndex = B.GR;
                int linkedValue = 0;
                if (!Int32.TryParse(B.PG(linkedReturnIndex, SRW.R(4551), SRW.R(5530)).ToString(), out linkedValue))
                {
                    linkedValue = 0;
                }
                if (t1032.JF != linkedValue)
                {
                    errors.Add(SGG.E(JGG.Linked_L6803));
                }
            }
            // Returning here leaves out everything below: the schedule messages, the T2017 and
            // slip checks, and the T2091 designation checks.
            if (B.AN)
            {
                // if bankrupt, stop here.
                return errors;
            }
            int scheduleCount = QLF;
            bool hasProvincialErrors = false;
            bool hasSelfEmploymentErrors = false;
            // A QLF above 6 adds ERROR_57, with the count as text.
            if (scheduleCount > 6)
            {
                errors.Add(SGG.D(JGG.ERROR_57, Convert.ToString(scheduleCount)));
            }
            WVR schedule;
            // Five groups of schedule objects are fetched from B.LW by key and index: 24 under
            // SRW.R(146), 6 under SRW.R(161), one under SRW.R(120), INW.OA under SRW.R(176) and 3
            // under SRW.R(189). Null entries are skipped. Each schedule's ZO messages are copied
            // in, whatever the value of K.
            for (int index = 0; index < 24; index++)
            {
                schedule = B.LW(SRW.R(146), index);
                if (schedule != null)
                {
                    // Messages are copied only when DO holds. A schedule in this group sets both
                    // flags, which later govern SelfProvMissing and T4box81SfdError.
                    if (schedule.DO)
                    {
                        hasProvincialErrors = true;
                        hasSelfEmploymentErrors = true;
                        foreach (string message in schedule.ZO)
                        {
                            errors.Add(message);
                        }
                    }
                }
            }
            for (int index = 0; index < 6; index++)
            {
                schedule = B.LW(SRW.R(161), index);
                if (schedule != null)
                {
                    // Schedules in this group, and the single SRW.R(120) schedule, set only
                    // hasProvincialErrors.
                    if (schedule.DO)
                    {
                        hasProvincialErrors = true;
                        foreach (string message in schedule.ZO)
                        {
                            errors.Add(message);
                        }
                    }
                }
            }
            schedule = B.LW(SRW.R(120), 0);
            if (schedule != null)
            {
                if (schedule.DO)
                {
                    hasProvincialErrors = true;
                    foreach (string message in schedule.ZO)
                    {
                        errors.Add(message);
                    }
                }
            }
            for (int index = 0; index < INW.OA; index++)
            {
                schedule = B.LW(SRW.R(176), index);
                if (schedule != null)
                {
                    if (schedule.DO)
                    {
                        foreach (string message in schedule.ZO)
                        {
                            errors.Add(message);
                        }
                    }
                }
            }
            for (int index = 0; index < 3; index++)
            {
                // This group copies ZO without testing DO and sets neither flag.
                schedule = B.LW(SRW.R(189), index);
                if (schedule != null)
                {
                    foreach (string message in schedule.ZO)
                    {
                        errors.Add(message);
                    }
                }
            }
            if (hasProvincialErrors)
            {
                if (NTF(KF, SRW.R(4724)).Length == 0)
                {
                    errors.Add(SGG.E(JGG.SelfProvMissing));
                }
            }
            // The single & evaluates both operands, which gives the same result here because both
            // are plain flags. T4box81SfdError is added when a code-11 slip had a value and no
            // SRW.R(146) schedule had DO.
            if (!hasSelfEmploymentErrors & hasBox81)
            {
                errors.Add(SGG.E(JGG.T4box81SfdError));
            }
            AIL t2017 = B.XT.T2017.Rows[Q] as AIL;
            BOL capitalGains = B.XT.UserSchedule3.Rows[Q] as BOL;
            // The T2017 tests come in sets over two parallel field groups: S, W and SF with
            // capitalGains.CF, and GF, TF and UF with capitalGains.KF. Error1 and Error5 need the
            // same S test and differ only in GTF versus TTF on CF. Error7 checks SF for any S
            // above W.
            if (t2017.S > 0)
            {
                if (t2017.S > t2017.W)
                {
                    if (this.GTF(capitalGains.CF))
                    {
                        errors.Add(SGG.E(JGG.T2017Error1));
                    }
                }
            }
            if (t2017.GF > 0)
            {
                if (t2017.GF > t2017.TF)
                {
                    if (this.GTF(capitalGains.KF))
                    {
                        errors.Add(SGG.E(JGG.T2017Error2));
                    }
                }
            }
            // SF may not exceed S, and UF may not exceed GF. These tests run whatever the sign of
            // the values.
            if (t2017.SF > t2017.S)
            {
                errors.Add(SGG.E(JGG.T2017Error3));
            }
            if (t2017.UF > t2017.GF)
            {
                errors.Add(SGG.E(JGG.T2017Error4));
            }
            if (t2017.S > 0)
            {
                if (t2017.S > t2017.W)
                {
                    if (this.TTF(capitalGains.CF))
                    {
                        if (this.GTF(t2017.SF))
                        {
                            errors.Add(SGG.E(JGG.T2017Error5));
                        }
                    }
                }
            }
            if (t2017.GF > 0)
            {
                if (t2017.GF > t2017.TF)
                {
                    if (this.TTF(capitalGains.KF))
                    {
                        if (this.GTF(t2017.UF))
                        {
                            errors.Add(SGG.E(JGG.T2017Error6));
                        }
                    }
                }
            }
            if (t2017.S > 0 && t2017.S > t2017.W)
            {
                if (this.GTF(t2017.SF))
                {
                    errors.Add(SGG.E(JGG.T2017Error7));
                }
            }
            if (t2017.GF > 0)
            {
                if (t2017.GF > t2017.TF)
                {
                    if (this.GTF(t2017.UF))
                    {
                        errors.Add(SGG.E(JGG.T2017Error8));
                    }
                }
            }
            // T2017Error9 needs a positive D and GTF on capitalGains.AF.
            if (t2017.D > 0)
            {
                if (this.GTF(capitalGains.AF))
                {
                    errors.Add(SGG.E(JGG.T2017Error9));
                }
            }

            // F5363F114 is added when WTF fails for M.OF and holds for FF.D.
            if (!this.WTF(M.OF))
            {
                if (this.WTF(FF.D))
                {
                    errors.Add(SGG.E(JGG.F5363F114));
                }
            }

            bool slipError;
            string slipMessage;
            // The slip search stops at the first row for which ONF returns true. It tries T5 rows,
            // then UserT3, then T5013, and searches each later table only if no hit was found yet.
            // At most one message is added, taken from the out value of the hit. Any exception
            // inside the try ends the search with no message.
            try
            {
                T5DataTable t5Table = B.XT.T5;
                slipError = false;
                slipMessage = "";
                foreach (DataRow t5Row in t5Table.Rows)
                {
                    // The second ONF call runs only when the first returns false, because ||
                    // short-circuits, and its out value replaces slipMessage. The assignment
                    // inside the condition keeps the result in slipError for the tests after the
                    // loop.
                    if ((slipError = this.ONF(t5Row, SRW.R(5541), SRW.R(4316), SRW.R(3907), SRW.R(5554), SRW.R(357), out slipMessage)) ||
                        (slipError = this.ONF(t5Row, SRW.R(3330), SRW.R(3833), SRW.R(3907), SRW.R(4292), SRW.R(5559), out slipMessage)))
                    {
                        break;
                    }
                }
                if (!slipError)
                {
                    foreach (DataRow t3Row in B.XT.UserT3.Rows)
                    {
                        if (slipError = this.ONF(t3Row, SRW.R(4769), SRW.R(5564), SRW.R(3859), SRW.R(5577), SRW.R(5582), out slipMessage))
                        {
                            break;
                        }

                        if (slipError = this.ONF(t3Row, SRW.R(5587), SRW.R(5600), SRW.R(3859), SRW.R(5613), SRW.R(5618), out slipMessage))
                        {
                            break;
                        }
                    }
                }
                if (!slipError)
                {
                    foreach (DataRow t5013Row in B.XT.T5013.Rows)
                    {
                        if (slipError = this.ONF(t5013Row, SRW.R(1333), SRW.R(5623), SRW.R(135), SRW.R(5636), SRW.R(5643), out slipMessage))
                        {
                            break;
                        }
                    }
                }
                if (slipError)
                {
                    errors.Add(slipMessage);
                }
            }
            catch (Exception)
            {
            }
            foreach (DataRow row in B.XT.T5013.Rows)
            {
                YAL partnershipRow = row as YAL;
                // Rows where GTF holds for TN and ETF holds for QN against 0 are skipped.
                // Otherwise, an absolute QN larger than the absolute TN adds T5013L156 and ends
                // the loop, so the message appears at most once. Example: a QN of -300 and a TN of
                // 200 compare 300 against 200 and add it.
                if (this.GTF(partnershipRow.TN) && this.ETF(partnershipRow.QN, 0))
                {
                    continue;
                }

                if (System.Math.Abs(partnershipRow.QN) > System.Math.Abs(partnershipRow.TN))
                {
                    errors.Add(SGG.E(JGG.T5013L156));
                    break;
                }
            }
            int propertyCount = 0;
            for (int propertyIndex = 0; propertyIndex < B.XT.T2091.Rows.Count; propertyIndex++)
            {
                RAL property = B.XT.T2091.Rows[propertyIndex] as RAL;
                if (property != null)
                {
                    // A property row counts as entered when GTF fails for Z, or when D has exactly
                    // 4 characters with TT() false, or when M is nonzero. propertyCount counts
                    // only entered rows and feeds the designation rules below.
                    bool isEntered = !this.GTF(property.Z) ||
                        ((!property.TT() && property.D.Length == 4) || property.M != 0);
                    if (isEntered)
                    {
                        propertyCount++;
                        // Each entered row is checked for its required fields, with one
                        // T2091Error1 per row, and W must be exactly 2 characters. Messages carry
                        // the row number counted from 1.
                        if (property.QR() ||
                        property.L.Length == 0 || property.IR() || property.W.Length != 2 ||
                        property.VR() || property.U.Length == 0 ||
                        property.FT() || property.E.Length == 0 ||
                        property.OR() || property.S.Length == 0)
                        {
                            errors.Add(SGG.D(JGG.T2091Error1, Convert.ToString(propertyIndex + 1)));
                        }
                        // TWF applied to E must return exactly 3 characters. The message also
                        // shows E as entered.
                        if (this.TWF(property.E).Length != 3)
                        {
                            errors.Add(SGG.Z(JGG.T2091Error3, Convert.ToString(propertyIndex + 1), property.E));
                        }
                        // T2091Error2 applies only when K is false. It repeats the entry test in
                        // negated form, so every part of that test is now required.
                        if (!K)
                        {
                            if (this.GTF(property.Z) || property.TT() ||
                            property.D.Length != 4 || property.M == 0)
                            {
                                errors.Add(SGG.D(JGG.T2091Error2, Convert.ToString(propertyIndex + 1)));
                            }
                        }
                    }
                }
            }
            BOL designation = B.XT.UserSchedule3.Rows[0] as BOL;
            int designationCode = 0;
            // designationCode stays 0 when UM() holds, when EW is empty, or when EW does not
            // parse, because Int32.TryParse sets its out value to 0 on failure.
            if (!designation.UM())
            {
                if (designation.EW.Length != 0)
                {
                    Int32.TryParse(designation.EW, out designationCode);
                }
            }
            // The rules are: entered properties need a nonzero code, a positive code needs a
            // property, a code of 2 or less allows at most one property, and code 3 may not have
            // exactly one. Example: code 0 with two properties adds L179T2091_2 and L179T2091_3,
            // and code 3 with one property adds L179T2091_4.
            if (propertyCount > 0 && designationCode == 0)
            {
                errors.Add(SGG.E(JGG.L179T2091_2));
            }
            if (propertyCount == 0 && designationCode > 0)
            {
                errors.Add(SGG.E(JGG.L179T2091_1));
            }
            if (designationCode <= 2 && propertyCount > 1)
            {
                errors.Add(SGG.E(JGG.L179T2091_3));
            }
            if (designationCode == 3 && propertyCount == 1)
            {
                errors.Add(SGG.E(JGG.L179T2091_4));
            }
            // The same collection is returned whether or not any message was added.
            return errors;
        }
        #endregion
    }
}
