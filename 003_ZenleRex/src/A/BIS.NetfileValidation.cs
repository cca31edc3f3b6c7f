/*
 * Runs a long series of validation checks over one filing and collects a message string for each
 * check that fails. KG picks the BG or GG collection by its secondary flag and appends to it
 * through VZK calls keyed by UZK codes. The checks read data through O, the row index P and
 * accessors such as XNI, VSI, YNI and CSI, and most of them add a message without stopping the
 * run. When O.UE is set the method returns early, before the slip checks that copy messages from
 * other BIS instances fetched through O.UK and before the T2017, T5 and T2091 checks.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using static ZenleRex.TaxEngine2018.TaxDataRep;

namespace A
{
    public abstract partial class BIS : UND
    {
        /// <summary>
        /// Messages go into an existing collection, BG when secondary is false and GG when it is
        /// true, so entries already in it stay and are returned with the new ones. The caller gets
        /// that same collection back, not a new one. The secondary flag also turns off the CI.EI
        /// comparison near the end and the T2091Error2 check.
        /// </summary>
        public StringCollection KG(bool secondary)
        {
            StringCollection retVal = BG;
            if (!secondary)
            {
                retVal = BG;
            }
            else
            {
                retVal = GG;
            }
            // bankrupt keeps O.UE for the BankRupt_ checks further down. O.UE also drives the
            // early return before the slip-instance checks.
            bool bankrupt = O.UE;
            // yyyymmdd is reused later to hold the death date CI.FI.
            string yyyymmdd = CI.KI;

            // Only an 8-character yyyymmdd value is checked. Non-digits, a year below 1 or a month
            // outside 1 to 12 are reported as invalid. Otherwise only the day is compared:
            // 20180230 fails because 30 > 28.
            if (yyyymmdd.Length == 8)
            {
                int month, day, year;
                // The short-circuit order matters. Month, day and year must all parse, and the
                // year and month must pass the range tests, before DateTime.DaysInMonth runs,
                // because that call throws for a month outside 1 to 12 or a year below 1.
                if (!int.TryParse(yyyymmdd.Substring(4, 2), out month) || !int.TryParse(yyyymmdd.Substring(6, 2), out day)
                    || !int.TryParse(yyyymmdd.Substring(0, 4), out year) || year < 1 || month < 1 || month > 12
                    || day > DateTime.DaysInMonth(year, month))
                    retVal.Add(VZK.R(UZK.DOB_NOT_VALID));
            }

            NXM fs1;
            // The NOA checks run only when SSD.HI is false. They read the T183 row at index P.
            if (!SSD.HI)
            {
                fs1 = O.TS.T183.Rows[P] as NXM;
                if (fs1.DI() || fs1.N.Length == 0) retVal.Add(VZK.R(UZK.NOAEmpty));
                // Because of the DI() guard, N is compared only when DI() is false. A DI() row has
                // already been reported as NOAEmpty on the line above.
                if (!fs1.DI())
                    if (fs1.N.Equals(GMD.N(478)))
                    {
                        if (CI.ER() || CI.KN.Length == 0)
                            retVal.Add(VZK.R(UZK.T183Error));
                    }
            }

            // Both checks here need KMI. The first skips the NSI test whenever the YNI value
            // starts with the GMD.N(995) prefix.
            if (KMI)
            {
                if (!YNI(CI, GMD.N(655)).StartsWith(GMD.N(995)))
                {
                    if (NSI(CI.XI))
                        retVal.Add(VZK.R(UZK.ERROR_1));
                }
                if (YNI(GMD.N(913), GMD.N(3238)).Length >= 4)
                {
                    // The tolerance is half a unit on each side. If II.TN + II.AN is 1000, CI.XI
                    // passes from 999.5 through 1000.5, and 999.4 or 1000.6 adds WorldSPIncError.
                    if (CI.XI < II.TN + II.AN - .5 || CI.XI > (II.TN + II.AN + .5))
                        retVal.Add(VZK.R(UZK.WorldSPIncError));
                }
            }

            if (O.YE)
            {
                // This adds the local L.BE to the linked return's O.IN.VM value. For example, 3000
                // + 2500 = 5500 exceeds 5000 and adds Line369Error, while a total of exactly 5000
                // passes.
                if (L.BE + O.IN.VM(GMD.N(3257), GMD.N(3286)) > 5000)
                {
                    retVal.Add(VZK.R(UZK.Line369Error));
                }

                // The three conditions nest: one of JI.UI or JI.ZN, then the XNI value, then the
                // YNI value that TMI must accept. Line303_326S11Tr is added only when the first
                // two hold and TMI returns false.
                if (ISI(JI.UI) || ISI(JI.ZN))
                {
                    if (ISI(XNI(GMD.N(3301), GMD.N(3330))))
                    {
                        if (!TMI(YNI(GMD.N(3301), GMD.N(3343))))
                            retVal.Add(VZK.R(UZK.Line303_326S11Tr));
                    }
                }

                if (TMI(L, GMD.N(3360)) || TMI(O.IN.TS.UserFederalTax, GMD.N(3360)))
                {
                    // The worksheet total joins this return's VSI value with the linked return's
                    // RK value for the same field. The claimed total does the same with L.XE and
                    // O.IN.VM.
                    double worksheetAmount = VSI(O.TS.UserFedWorkSheet, GMD.N(3379)) + O.IN.RK(O.IN.TS.UserFedWorkSheet, GMD.N(3379));
                    double claimedAmount = L.XE + O.IN.VM(GMD.N(3257), GMD.N(3398));
                    // A claim above the worksheet by more than .5 is reported unless NSI holds for
                    // the claim. With a claim of 1200.75 and a worksheet of 1200, the gap is .75
                    // and Line318Error is added with the worksheet amount formatted into it. A gap
                    // of .5 or less passes.
                    if (claimedAmount - worksheetAmount > .5)
                    {
                        if (!NSI(claimedAmount))
                            retVal.Add(VZK.T(UZK.Line318Error, String.Format(GMD.N(3413), worksheetAmount)));
                    }
                }

                // JNI supplies the limit. The combined L.UE + JI.UE and the limit are both
                // formatted with the same GMD.N(3430) pattern into L313TotalError.
                double limit = JNI();
                if (L.UE + JI.UE > limit)
                    retVal.Add(VZK.A(UZK.L313TotalError, String.Format(GMD.N(3430), L.UE + JI.UE), String.Format(GMD.N(3430), limit)));
            }

            if (O.YE)
            {
                int spouseIndex = O.CN;
                // An O.CN of -1 skips the linked-row lookup entirely. Otherwise the amount is read
                // from that row through O.VM.
                if (spouseIndex != -1)
                {
                    double linkedAmount = O.VM(spouseIndex, GMD.N(3447), GMD.N(3474));
                    if (ISI(Q.KI))
                    {
                        if (ISI(linkedAmount))
                            retVal.Add(VZK.R(UZK.Line453LNK));
                    }
                }
            }

            // The ten listed values are rejected for both phone numbers even though they parse as
            // numbers.
            StringCollection invalidPhones = new StringCollection();
            invalidPhones.AddRange(new string[] { GMD.N(619), GMD.N(3489), GMD.N(3510), GMD.N(3531), GMD.N(3552), GMD.N(3573), GMD.N(3594), GMD.N(3615), GMD.N(3636), GMD.N(3657) });

            //Home phone number
            String phnHome = YNI(CI, GMD.N(581));
            long test = 0;
            // Only a value of exactly 10 characters is checked. It is reported when Int64.TryParse
            // fails or when it equals one of the listed values. Shorter, longer and empty values
            // add nothing here, and test holds only the parse result.
            if (phnHome.Length == 10)
            {
                if ((!Int64.TryParse(phnHome, out test) || invalidPhones.Contains(phnHome)))
                    retVal.Add(VZK.R(UZK.HOME_PHONE_ERROR));
            }

            //Work/Cell phone number
            phnHome = YNI(CI, GMD.N(600));
            // phnHome is reused for the work or cell number, and the same 10-character rule
            // applies with WORK_PHONE_ERROR.
            if (phnHome.Length == 10)
            {
                if ((!Int64.TryParse(phnHome, out test) || invalidPhones.Contains(phnHome)))
                    retVal.Add(VZK.R(UZK.WORK_PHONE_ERROR));
            }

            // adrsStrg is built only to be tested for emptiness further down. It starts from the
            // GMD.N(3678) field and then picks up whichever of T, W, B and Q the branches below
            // allow.
            String adrsStrg = "";
            if (YNI(CI, GMD.N(3678)).Length != 0)
            {
                adrsStrg = YNI(CI, GMD.N(3678));
            }

            // In this branch T is appended only together with W. A T with an empty W adds nothing,
            // so a lone T still leaves adrsStrg empty. The else branch appends W alone.
            if (!CI.CS() && CI.T.Length > 0)
            {
                if (!CI.MS())
                {
                    if (CI.W.Length > 0)
                    {
                        adrsStrg += CI.T;
                        adrsStrg += CI.W;
                    }
                }
            }
            else
            {
                if (!CI.MS())
                {
                    if (CI.W.Length > 0)
                    {
                        adrsStrg += CI.W;
                    }
                }
            }

            // B and Q pass through KKI before being appended, and each needs its own AS() or LS()
            // check to be false.
            if (!CI.AS() && CI.B.Length != 0)
                adrsStrg += KKI(CI.B);
            if (!CI.LS())
            {
                if (CI.Q.Length != 0)
                    adrsStrg += KKI(CI.Q);
            }

            // Each of T, W and V is tested only when its own CS, MS or QS check is false and the
            // value is non-empty. A match on one or more of them still adds ADDRESS_INV_CHAR only
            // once.
            if ((!CI.CS() && CI.T.Length > 0 && CI.T.StartsWith(GMD.N(2149)))
                || (!CI.MS() && CI.W.Length > 0 && CI.W.StartsWith(GMD.N(2149)))
                || (!CI.QS() && CI.V.Length > 0 && CI.V.StartsWith(GMD.N(2149))))
                retVal.Add(VZK.R(UZK.ADDRESS_INV_CHAR));

            // This is the only use of adrsStrg. If the GMD.N(3678) field and every part the
            // branches allow are empty, ADDRESS_INVALID is added.
            if (String.IsNullOrEmpty(adrsStrg))
                retVal.Add(VZK.R(UZK.ADDRESS_INVALID));

            if (String.IsNullOrEmpty(CI.V))
                retVal.Add(VZK.R(UZK.ADDRESS_CITY_ERROR));

            // The postal code must be non-empty, exactly 6 characters and pass WSI before OSI
            // checks it against CI.CI. The else-if means a badly formatted code adds only
            // ADDRESS_CP_ERROR, never InvalidPCForProv as well.
            if (String.IsNullOrEmpty(CI.II) || CI.II.Length != 6 || !WSI(CI.II))
                retVal.Add(VZK.R(UZK.ADDRESS_CP_ERROR));
            else if (!OSI(CI.CI, CI.II))
                retVal.Add(VZK.R(UZK.InvalidPCForProv));

            // The two checks can fire separately. With D 500, K 600 and M 1000, the first passes,
            // but 1100 > 1000 adds LINE103_102_101.
            if (II.D > II.M)
                retVal.Add(VZK.R(UZK.LINE103_101));

            if ((II.D + II.K) > II.M)
                retVal.Add(VZK.R(UZK.LINE103_102_101));

            // The int casts truncate before comparing. With U at 10.9 and O at 10.2, both become
            // 10, so LINE185_3 is not added.
            if (ISI(II.U))
            {
                if ((int)II.P != 0)
                    retVal.Add(VZK.R(UZK.LINE185_2));
                if ((int)II.U > (int)II.O)
                    retVal.Add(VZK.R(UZK.LINE185_3));
                if (CI.WI.Equals(GMD.N(475)) || CI.WI.Equals(GMD.N(478)))
                    retVal.Add(VZK.R(UZK.LINE185_4));
            }

            // A negative value in any of the listed B fields adds a single F232Error, however many
            // are negative.
            if (B.PI < 0 || B.WI < 0 || B.QI < 0 || B.JI < 0 || B.AI < 0 || B.HI < 0 || B.BI < 0
                || B.PI < 0 || B.VI < 0 || B.GI < 0 || B.XI < 0)
            {
                retVal.Add(VZK.R(UZK.F232Error));
            }

            FUM fs5;
            // The dependant-income check reads the FS5 row at P and needs CN() and XE() false and
            // both U and L non-empty before PNI is called.
            if (ESI(L.GI) || ESI(KI.O))
            {
                fs5 = O.TS.FS5.Rows[P] as FUM;
                if (!fs5.CN())
                {
                    if (!fs5.XE())
                    {
                        if (fs5.U.Length != 0 && fs5.L.Length != 0)
                        {
                            int depIndex = PNI(fs5.U, fs5.L);
                            // The index from PNI is passed to XNI and YNI as depIndex - 1.
                            double depIncome = XNI(GMD.N(3689), GMD.N(3708), depIndex - 1);
                            // The band from -0.001 to .01 (both excluded) counts as nil. For
                            // example, 0.005 and -0.0005 are nil, while 0.01 is not. A YNI value
                            // starting with the GMD.N(995) prefix suppresses the message.
                            if (depIncome < .01 && depIncome > -0.001 && !YNI(GMD.N(3689), GMD.N(3715), depIndex - 1).StartsWith(GMD.N(995)))
                                retVal.Add(VZK.R(UZK.DEPEND_INC_NIL));
                        }
                    }
                }
            }

            // QMI is also tested for the O.WE case and under SSD.HI below, each adding its own
            // message code.
            if (O.UE)
            {
                if (QMI())
                {
                    retVal.Add(VZK.R(UZK.BankrupNoDD));
                }
            }

            if (O.WE)
            {
                if (QMI())
                {
                    retVal.Add(VZK.R(UZK.DeceasedNoDD));
                }

                // Only the death date's month is read here, and only when NSI does not hold for
                // Q.KI.
                if (!NSI(Q.KI))
                {
                    yyyymmdd = CI.FI;
                    // A death date shorter than 6 characters is not checked. A death in
                    // January through June, with month ≤ 6, raises the message.
                    if (yyyymmdd.Length >= 6 && Convert.ToInt32(yyyymmdd.Substring(4, 2)) <= 6)
                    {
                        retVal.Add(VZK.R(UZK.DeceasedNo453));
                    }
                }
            }

            OVM rc269 = O.TS.RC269.Rows[P] as OVM;
            // RC269_L5118_L5119 is added when SSI holds for exactly one of S and A, or when A is
            // larger than S. When SSI holds for both and A is at most S, nothing is added.
            if ((SSI(rc269.S) && !SSI(rc269.A)) || (!SSI(rc269.S) && SSI(rc269.A)) || (rc269.A > rc269.S))
            {
                retVal.Add(VZK.R(UZK.RC269_L5118_L5119));
            }

            // Under SSI(L), an A above W, or SSI failing for O, adds RC269_L5122_Zero.
            if (SSI(rc269.L))
            {
                if (rc269.A > rc269.W || !SSI(rc269.O))
                {
                    retVal.Add(VZK.R(UZK.RC269_L5122_Zero));
                }
            }
            // This check and the one under the NI test below add the same
            // RC269_L5122_L5123_NotZero code with different arguments, GMD.N(3728) or GMD.N(3737).
            // Both can be added for the same row.
            if (!SSI(rc269.L))
            {
                if (SSI(rc269.A))
                {
                    if (SSI(rc269.O))
                    {
                        retVal.Add(VZK.T(UZK.RC269_L5122_L5123_NotZero, GMD.N(3728)));
                    }
                }
            }
            if (!SSI(rc269.NI) && SSI(rc269.A))
            {
                if (SSI(rc269.O))
                {
                    retVal.Add(VZK.T(UZK.RC269_L5122_L5123_NotZero, GMD.N(3737)));
                }
            }

            WVM rc268 = O.TS.RC268.Rows[P] as WVM;
            if (!SSI(rc268.V))
            {
                if (SSI(rc268.M))
                    retVal.Add(VZK.R(UZK.RC268_L5123_5125));
            }

            HVM rc267 = O.TS.RC267.Rows[P] as HVM;
            // This adds a message when SSI holds for exactly one of M and K.
            if ((!SSI(rc267.M) && SSI(rc267.K)) || (SSI(rc267.M) && !SSI(rc267.K)))
            {
                retVal.Add(VZK.R(UZK.RC267_L5124_5122));
            }
            if (!SSI(rc267.R) && SSI(rc267.M))
            {
                retVal.Add(VZK.R(UZK.RC267_L5123_5124));
            }

            RUM fs13 = O.TS.FS13.Rows[P] as RUM;
            // The FS13 row at P is checked against II.M and PI.HE.
            if (fs13.D > II.M)
            {
                retVal.Add(VZK.R(UZK.FS13_Line101));
            }

            if (fs13.Z > PI.HE)
            {
                retVal.Add(VZK.R(UZK.FS13_Line5363));
            }

            // amt adds six II fields into one total used only by the FS13_Line5355 check.
            double amt = 0;
            amt += II.CI;
            amt += II.HI;
            amt += II.BI;
            amt += II.UI;
            amt += II.VI;
            amt += II.CE;

            if (ISI(fs13.M))
            {
                // The message needs NSI to hold for the total and fs13.W to be at most 1. A W of 2
                // or more suppresses it.
                if (NSI(amt) && !(fs13.W > 1))
                    retVal.Add(VZK.R(UZK.FS13_Line5355));
            }

            VXM t2209 = O.TS.T2209.Rows[P] as VXM;
            // taxType defaults to GMD.N(3746) and switches to GMD.N(3771) when SSD.Z equals BND.E.
            // It is passed as an argument to each message up to the first
            // ForeignTslipTaxNoCountry2 and is reassigned further down for the second group.
            String taxType = GMD.N(3746);
            if (SSD.Z == BND.E)
            {
                taxType = GMD.N(3771);
            }

            // Each pair is tested in one direction, ISI on the first field and NSI on the second.
            // Several matching pairs still add ForeignTaxNoInc only once.
            if ((ISI(t2209.QI) && NSI(t2209.UI)) ||
                (ISI(t2209.EE) && NSI(t2209.IE)) ||
                (ISI(t2209.RE) && NSI(t2209.ZE)))
            {
                retVal.Add(VZK.A(UZK.ForeignTaxNoInc, GMD.N(3822), taxType));
            }

            // This mirrors the previous check with the NSI and ISI roles swapped, except that the
            // first field of each pair here is TE, HE or BE rather than QI, EE or RE.
            if ((NSI(t2209.TE) && ISI(t2209.UI)) ||
                (NSI(t2209.HE) && ISI(t2209.IE)) ||
                (NSI(t2209.BE) && ISI(t2209.ZE)))
            {
                retVal.Add(VZK.A(UZK.ForeignIncNoTax, GMD.N(3822), taxType));
            }

            // A non-empty EE string adds a second ForeignTaxNoInc that carries EE itself instead
            // of GMD.N(3822).
            if (EE.Length != 0)
            {
                retVal.Add(VZK.A(UZK.ForeignTaxNoInc, EE, taxType));
            }
            // QEI is asked about five slip sources. Each non-empty result is appended to msgGrp5,
            // and the combined text goes into one ForeignTslipTaxNoCountry2 message. When all five
            // return empty strings, nothing is added.
            String msgGrp5 = "";
            string s5 = QEI(O.TS.UserT3, GMD.N(3833), GMD.N(3846), GMD.N(3859));
            if (s5.Length > 0)
                msgGrp5 += s5;
            s5 = QEI(O.TS.UserT3, GMD.N(3864), GMD.N(3846), GMD.N(3859));
            if (s5.Length > 0)
                msgGrp5 += s5;
            s5 = QEI(O.TS.T5, GMD.N(3881), GMD.N(3894), GMD.N(3907));
            if (s5.Length > 0)
                msgGrp5 += s5;
            s5 = QEI(O.TS.UserT4PS, GMD.N(3912), GMD.N(3925), GMD.N(3938));
            if (s5.Length > 0)
                msgGrp5 += s5;
            s5 = QEI(O.TS.T5013, GMD.N(3947), GMD.N(1190), GMD.N(135));
            if (s5.Length > 0)
                msgGrp5 += s5;
            if (msgGrp5.Length > 0)
                retVal.Add(VZK.A(UZK.ForeignTslipTaxNoCountry2, taxType, msgGrp5));

            // taxType is reassigned for the second group of checks, with the same SSD.Z switch.
            // These checks use the EN/IN, KN/MN and ZN/DN pairs of t2209.
            taxType = GMD.N(3960);
            if (SSD.Z == BND.E)
            {
                taxType = GMD.N(3977);
            }
            if ((ISI(t2209.EN) && NSI(t2209.IN)) || (ISI(t2209.KN) && NSI(t2209.MN)) || (ISI(t2209.ZN) && NSI(t2209.DN)))
            {
                retVal.Add(VZK.A(UZK.ForeignTaxNoInc, GMD.N(3822), taxType));
            }

            if ((NSI(t2209.EN) && ISI(t2209.IN)) || (NSI(t2209.KN) && ISI(t2209.MN)) || (NSI(t2209.ZN) && ISI(t2209.DN)))
            {
                retVal.Add(VZK.A(UZK.ForeignIncNoTax, GMD.N(3822), taxType));
            }

            // msgGrp5 is reset before the single UserT3 lookup, so the earlier group's text is not
            // carried into this message.
            msgGrp5 = "";
            s5 = QEI(O.TS.UserT3, GMD.N(3330), GMD.N(4020), GMD.N(3859));
            if (s5.Length > 0)
                msgGrp5 += s5;
            if (msgGrp5.Length > 0)
                retVal.Add(VZK.A(UZK.ForeignTslipTaxNoCountry2, taxType, msgGrp5));

            if (PI.MI == 1)
            {
                if (PI.AI == 1)
                    retVal.Add(VZK.R(UZK.F5529_F5522));
            }

            // This whole group runs only when the int-truncated SSD.WI is nonzero.
            if ((int)SSD.WI != 0)
            {
                bool neqC = ISI(XNI(GMD.N(455), GMD.N(464)));
                string prvstr = YNI(GMD.N(4033), GMD.N(4052));
                // A two-character YNI value other than GMD.N(683) turns on the AltBankrupt and
                // AltDead checks. The two checks are independent, so both can be added.
                if (prvstr.Length == 2 && !(prvstr.Equals(GMD.N(683))))
                {
                    if (O.UE)
                    {
                        retVal.Add(VZK.R(UZK.AltBankrupt));
                    }
                    if (O.WE)
                    {
                        retVal.Add(VZK.R(UZK.AltDead));
                    }
                }
                if (neqC)
                {
                    // The null test comes first, so SSD.D.P is read only when SSD.D exists. A
                    // missing D and a P that is not exactly 8 characters both add
                    // DiscountNumbEmpty.
                    if (SSD.D == null || SSD.D.P.Length != 8)
                    {
                        retVal.Add(VZK.R(UZK.DiscountNumbEmpty));
                    }
                    // The three date parts must be exactly 4, 2 and 2 characters long. One wrong
                    // length adds DiscountSignDt once.
                    if (YNI(GMD.N(455), GMD.N(1546)).Length != 4 || (YNI(GMD.N(455), GMD.N(1559)).Length != 2 || YNI(GMD.N(455), GMD.N(1572)).Length != 2))
                    {
                        retVal.Add(VZK.R(UZK.DiscountSignDt));
                    }
                }
            }

            if (SSD.HI)
            {
                if (QMI())
                    retVal.Add(VZK.R(UZK.haveDirectDeposit));
            }

            // Language_missing is added when VM() holds, or when HI is neither GMD.N(640) nor
            // GMD.N(4059).
            if (CI.VM() || (!CI.HI.Equals(GMD.N(640)) && !CI.HI.Equals(GMD.N(4059))))
                retVal.Add(VZK.R(UZK.Language_missing));

            if (II.SS() || (!II.N.Equals(GMD.N(1005)) && !II.N.Equals(GMD.N(4076))))
                retVal.Add(VZK.R(UZK.ForeignProprerty_missing));

            // A KI shorter than four characters is reported. Otherwise its first four characters
            // must be digits. The age bound is above 120.
            if (CI.KI.Length < 4 || Convert.ToInt32(CI.KI.Substring(0, 4)) > PSD.E || BNI() > 120)
                retVal.Add(VZK.R(UZK.AGE_ERROR));

            // When TMI accepts PI for GMD.N(4103), NSI on Q.JI adds ERROR_3. The same TMI test
            // drives BankRupt_L488 in the bankrupt block.
            if (TMI(PI, GMD.N(4103)))
            {
                if (NSI(Q.JI))
                    retVal.Add(VZK.R(UZK.ERROR_3));
            }

            if (FSI(II.K, II.M))
                retVal.Add(VZK.R(UZK.ERROR_4));

            // ERROR_5 needs the GMD.N(913) field to equal GMD.N(499) and both of PI's GMD.N(4133)
            // and GMD.N(1157) values to differ from it. The ERROR_6 check further down repeats the
            // PI part under a different trigger.
            if (YNI(GMD.N(913), GMD.N(4112)).Equals(GMD.N(499)))
            {
                if (!YNI(PI, GMD.N(4133)).Equals(GMD.N(499)))
                {
                    if (!YNI(PI, GMD.N(1157)).Equals(GMD.N(499)))
                        retVal.Add(VZK.R(UZK.ERROR_5));
                }
            }

            if (ESI(XNI(GMD.N(4148), GMD.N(4155))))
            {
                if (ESI(XNI(GMD.N(4148), GMD.N(4166))))
                    retVal.Add(VZK.R(UZK.L5109_5110));
            }

            // CSI is an int count here. Any nonzero value with SSI on II.T, or with PI.FS at 0,
            // adds L372_NoPension.
            if (CSI(GMD.N(4177), GMD.N(4184)) != 0)
            {
                if (SSI(II.T) || PI.FS == 0)
                    retVal.Add(VZK.R(UZK.L372_NoPension));
            }

            // The election block runs only for BNI ages 65 through 69. An age of 70 is excluded.
            int age = BNI();
            if (age >= 65 && age < 70)
            {
                bool selfEmployed = LSI;
                HUM fs8 = O.TS.FS8.Rows[P] as HUM;
                // Both years default to PSD.E. An absent date, or one that is not exactly 8
                // characters, leaves the default, so the "before" flags stay false because they
                // need a year below PSD.E. A failed parse sets the year to 0, which also fails the
                // lower bound.
                int electionYear = PSD.E;
                int revocationYear = PSD.E;
                if (!fs8.SS())
                {
                    if (fs8.II.Length == 8)
                    {
                        if (!int.TryParse(fs8.II.Substring(0, 4), out electionYear))
                            electionYear = 0;
                    }
                }
                if (!fs8.KS())
                {
                    if (fs8.EI.Length == 8)
                    {
                        if (!int.TryParse(fs8.EI.Substring(0, 4), out revocationYear))
                            revocationYear = 0;
                    }
                }

                // The "this year" flags compare the date's first four characters with the PSD.N
                // string. The "before" flags use the parsed year. If PSD.E were 2018, an election
                // date starting 2015 would set electedBefore, and a revocation starting 2012 would
                // not set revokedBefore, because its lower bound is 2013.
                bool electedThisYear = !fs8.SS() && fs8.II.Length == 8 && fs8.II.Substring(0, 4).Equals(PSD.N);
                bool revokedThisYear = !fs8.KS() && fs8.EI.Length == 8 && fs8.EI.Substring(0, 4).Equals(PSD.N);
                bool electedBefore = !fs8.SS() && fs8.II.Length == 8 && electionYear >= 2012 && electionYear < PSD.E;
                bool revokedBefore = !fs8.KS() && fs8.EI.Length == 8 && revocationYear >= 2013 && revocationYear < PSD.E;

                // The single & evaluates both flags, but for bools the result is the same as &&.
                if (electedThisYear & revokedThisYear)
                    retVal.Add(VZK.R(UZK.CPT30ElecRevoke));
                if (electedBefore & revokedBefore)
                    retVal.Add(VZK.R(UZK.CPT30PriorElecRevoke));

                // The CPP election rules below are skipped when IX equals GMD.N(1214).
                if (!IX.Equals(GMD.N(1214)))
                {
                    int line372 = CSI(GMD.N(4177), GMD.N(4184));
                    if (!selfEmployed && line372 != 0)
                        retVal.Add(VZK.R(UZK.L372NoSelfEmplNoEmpl));
                    int line374 = CSI(GMD.N(4177), GMD.N(4193));
                    if (!selfEmployed && line374 != 0)
                        retVal.Add(VZK.R(UZK.L374NoSelfEmplNoEmpl));
                    if (electedBefore && !revokedThisYear && line374 != 0)
                        retVal.Add(VZK.R(UZK.L374WithElecNoRevoc));
                    if (line374 != 0 && line372 != 0)
                        retVal.Add(VZK.R(UZK.L372And374));
                    // The two month counts share one message code and differ only in the
                    // GMD.N(4202) or GMD.N(4209) argument, so each count over 12 adds its own
                    // entry.
                    if (fs8.U > 12)
                        retVal.Add(VZK.T(UZK.L372L374GT12, GMD.N(4202)));
                    if (fs8.V > 12)
                        retVal.Add(VZK.T(UZK.L372L374GT12, GMD.N(4209)));
                    if (PI.KE == 5)
                    {
                        // This check needs PI.KE to be exactly 5. An election this year alone, or
                        // a revocation this year with NSI on PI.ES, adds CPT30ElecRevokeL5030.
                        if (electedThisYear || (revokedThisYear && NSI(PI.ES)))
                            retVal.Add(VZK.R(UZK.CPT30ElecRevokeL5030));
                    }
                    // Any 8-character revocation date whose year is not PSD.N adds
                    // CPT30InvalidRevocation, which covers every earlier year as well.
                    if (!fs8.KS())
                    {
                        if (fs8.EI.Length == 8)
                        {
                            if (!fs8.EI.Substring(0, 4).Equals(PSD.N))
                                retVal.Add(VZK.R(UZK.CPT30InvalidRevocation));
                        }
                    }
                    if (TMI(GMD.N(4177), GMD.N(4216)) | electedBefore)
                    {
                        if (CSI(GMD.N(4177), GMD.N(4184)) != 0)
                            retVal.Add(VZK.R(UZK.L372_AndPrevElec));
                    }
                    else if (CSI(GMD.N(4177), GMD.N(4193)) != 0)
                    {
                        retVal.Add(VZK.R(UZK.L374_NoPrevElec));
                    }
                    if (TMI(GMD.N(4177), GMD.N(4216)))
                    {
                        if (TMI(GMD.N(4177), GMD.N(4227)))
                            retVal.Add(VZK.R(UZK.PrevElecAndPrevRevoc));
                    }
                    if (CSI(GMD.N(4177), GMD.N(4193)) != 0)
                    {
                        if (TMI(GMD.N(4177), GMD.N(4227)) | revokedBefore)
                            retVal.Add(VZK.R(UZK.L374_WithPrevRevoc));
                    }
                    if (!electedThisYear && line372 != 0)
                    {
                        bool missingElection = false;
                        DataTable slips = O.WS(GMD.N(1185));
                        if (slips != null)
                        {
                            for (int row = 0; row < slips.Rows.Count; row++)
                            {
                                // Each row sits in its own try, so a row that throws is skipped
                                // and the scan goes on. A match sets missingElection, which stays
                                // true for the rest of the loop.
                                try
                                {
                                    YXM slip = slips.Rows[row] as YXM;
                                    if (slip != null)
                                    {
                                        if ((!slip.GE() && ISI(slip.Z)) || (!slip.TN() && ISI(slip.P)))
                                        {
                                            if (slip.QE() || !USI(slip.D).Equals(GMD.N(1214)))
                                                missingElection = true;
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        if (missingElection)
                            retVal.Add(VZK.R(UZK.L372NoElection));
                    }
                }
            }

            // Any non-empty GMD.N(4238) value sets off the same PI comparison as the ERROR_5 check
            // above, here with ERROR_6.
            if (!YNI(GMD.N(4148), GMD.N(4238)).Equals(""))
            {
                if (!YNI(PI, GMD.N(4133)).Equals(GMD.N(499)))
                {
                    if (!YNI(PI, GMD.N(1157)).Equals(GMD.N(499)))
                        retVal.Add(VZK.R(UZK.ERROR_6));
                }
            }

            if (ISI(XNI(GMD.N(4253), GMD.N(4268))))
            {
                // XNI is given 6 as its third argument here.
                if (NSI(XNI(GMD.N(146), GMD.N(4281), 6)))
                    retVal.Add(VZK.R(UZK.ERROR_7));
            }

            if (L.YI > 22)
                retVal.Add(VZK.R(UZK.F366_F352));

            if (ISI(VSI(GMD.N(135), GMD.N(3330))))
            {
                if (NSI(II.CI))
                {
                    if (NSI(II.NI))
                        retVal.Add(VZK.R(UZK.F5354_F122_F126));
                }
            }

            // Each of the four VSI fields that is below zero adds its own F5013L24 with a
            // different pair of arguments. A zero value is not reported.
            if (VSI(GMD.N(135), GMD.N(3330)) < 0)
                retVal.Add(VZK.A(UZK.F5013L24, GMD.N(4292), GMD.N(135)));
            if (VSI(GMD.N(4297), GMD.N(4316)) < 0)
                retVal.Add(VZK.A(UZK.F5013L24, GMD.N(357), GMD.N(4329)));
            if (VSI(GMD.N(4340), GMD.N(4361)) < 0)
                retVal.Add(VZK.A(UZK.F5013L24, GMD.N(4374), GMD.N(4379)));
            if (VSI(GMD.N(4396), GMD.N(4361)) < 0)
                retVal.Add(VZK.A(UZK.F5013L24, GMD.N(4374), GMD.N(3859)));

            // Only strictly negative II.Z and II.WI are reported. Both share NegativeAmountLine
            // with different labels.
            if (II.Z < 0)
                retVal.Add(VZK.A(UZK.NegativeAmountLine, GMD.N(4409), GMD.N(4416)));
            if (II.WI < 0)
                retVal.Add(VZK.A(UZK.NegativeAmountLine, GMD.N(4435), GMD.N(4416)));

            // VMI supplies a table of line definitions. Rows with an empty GMD.N(4442) field are
            // skipped, and only the two kinds GMD.N(4458) and GMD.N(4461) are checked.
            foreach (DataRow lineRow in VMI().Rows)
            {
                if (lineRow[GMD.N(4442)].ToString().Length == 0)
                    continue;

                string kind = lineRow[GMD.N(4449)].ToString();
                bool strict = kind == GMD.N(4458);
                if (strict || kind == GMD.N(4461))
                {
                    double lineAmount;
                    // The GMD.N(4468) column picks whether the amount is read through VSI or XNI.
                    // Both are given the table and field names stored in the row.
                    if (lineRow[GMD.N(4468)].Equals(GMD.N(4489)))
                        lineAmount = VSI(lineRow[GMD.N(4498)].ToString(), lineRow[GMD.N(4442)].ToString());
                    else
                        lineAmount = XNI(lineRow[GMD.N(4498)].ToString(), lineRow[GMD.N(4442)].ToString());
                    // Rounding to cents comes before the sign test, so a value such as -0.004
                    // rounds to 0 and is not negative.
                    lineAmount = Math.Round(lineAmount, 2);

                    // In strict mode the int cast truncates, so -0.75 becomes 0 and passes, while
                    // -1.2 becomes -1 and is negative. The other kind relies on ISI plus the sign.
                    // A negative amount is reported with its label unless WKI accepts that label.
                    bool negative = strict ? ((int)lineAmount != 0 && lineAmount < 0) : (ISI(lineAmount) && lineAmount < 0);
                    if (negative && !WKI(lineRow[GMD.N(4509)].ToString()))
                        retVal.Add(VZK.T(UZK.NegativeAmountLine2, lineRow[GMD.N(4509)].ToString()));
                }
            }

            // These checks use the O.UE value captured at the start. The same flag triggers the
            // early return further down.
            if (bankrupt)
            {
                if (ISI(II.RI))
                    retVal.Add(VZK.R(UZK.BankRupt_HBP));
                if (ISI(II.FI))
                    retVal.Add(VZK.R(UZK.BankRupt_LPP));
                if (TMI(PI, GMD.N(4103)))
                    retVal.Add(VZK.R(UZK.BankRupt_L488));
            }

            if (ISI(PI.NI) && !LSI)
                retVal.Add(VZK.R(UZK.L5507NoSelfEmployment));

            if (FSI(V.Q, II.MI))
            {
                // Once FSI holds for V.Q against II.MI, the message is added unless O.WE is set.
                // When O.WE is set, it is added only if MI is negative while Q is positive.
                if (!O.WE || (II.MI < 0 && V.Q > 0))
                    retVal.Add(VZK.W(UZK.Line127_253, GMD.N(4520), GMD.N(4537), GMD.N(4544)));
            }

            if (ISI(II.A) || ISI(B.T))
            {
                if (CI.DK() || CI.JI == 0)
                    retVal.Add(VZK.R(UZK.T1032SpouceSinMissing));
            }

            // The pension-split checks run only when TMI accepts GMD.N(4562) on the GMD.N(4551)
            // form.
            if (TMI(GMD.N(4551), GMD.N(4562)))
            {
                if (NSI(XNI(GMD.N(4551), GMD.N(4575))))
                {
                    retVal.Add(VZK.R(UZK.T1032NoPensionToSplit));
                }
                else if ((int)XNI(GMD.N(4551), GMD.N(4584)) != 0)
                {
                    // Both sides are truncated to int, and the sum is truncated once after adding.
                    // For example, 100.7 against 60.4 + 40.3 + 0 gives 100 == 100 and adds
                    // T1032L6802L6804.
                    if ((int)XNI(GMD.N(4551), GMD.N(4584)) == (int)(XNI(GMD.N(4551), GMD.N(4595)) + XNI(GMD.N(4551), GMD.N(4606)) + XNI(GMD.N(4551), GMD.N(4617))))
                        retVal.Add(VZK.R(UZK.T1032L6802L6804));
                }

                if (!TMI(GMD.N(4551), GMD.N(4628)))
                {
                    if ((int)XNI(GMD.N(4551), GMD.N(4595)) == 0)
                    {
                        if ((int)XNI(GMD.N(4551), GMD.N(4606)) > II.WI)
                            retVal.Add(VZK.R(UZK.T1032L6806L130));
                    }
                }

                int taxpayerAge = BNI();
                int spouseAge = LNI();
                // Each partner's age is tested separately. The taxpayer under 65 is checked
                // through B.T and the spouse under 65 through II.A, and both use the same two
                // split fields.
                if (taxpayerAge < 65)
                {
                    if (ISI(B.T))
                    {
                        if (ISI(XNI(GMD.N(4551), GMD.N(4606))) || ISI(XNI(GMD.N(4551), GMD.N(4617))))
                            retVal.Add(VZK.R(UZK.T1032L6806_L6807Age65));
                    }
                }
                if (spouseAge < 65)
                {
                    if (ISI(II.A))
                    {
                        if (ISI(XNI(GMD.N(4551), GMD.N(4606))) || ISI(XNI(GMD.N(4551), GMD.N(4617))))
                            retVal.Add(VZK.R(UZK.T1032L6806_L6807SpAge65));
                    }
                }
            }

            // The two XNI values are added and compared with II.WI. A sum equal to II.WI passes.
            double otherAmount = XNI(GMD.N(4635), GMD.N(4662)) + XNI(GMD.N(4635), GMD.N(4673));
            if (otherAmount > II.WI)
                retVal.Add(VZK.R(UZK.Line130OtherError));

            if (ISI(PI.AE))
            {
                if (NSI(XNI(GMD.N(4684), GMD.N(4711))))
                {
                    if (NSI(II.WI))
                    {
                        // ERROR_8 needs all four II fields to be zero or below as well as every
                        // enclosing condition.
                        if (II.AI <= 0 && II.PI <= 0 && II.JI <= 0 && II.QI <= 0)
                        {
                            if (NSI(Q.T))
                                retVal.Add(VZK.R(UZK.ERROR_8));
                        }
                    }
                }
            }

            if (!secondary)
            {
                // This skips an empty YNI value. A non-empty one must equal CI.EI exactly, and the
                // check does not run when secondary is true.
                if (YNI(CI, GMD.N(4724)).Length != 0)
                {
                    if (!YNI(CI, GMD.N(4724)).Equals(CI.EI))
                        retVal.Add(VZK.R(UZK.ERROR_9));
                }
            }

            if (NSI(VSI(GMD.N(4739), GMD.N(4756))))
            {
                if (GSI(GMD.N(4739), GMD.N(4769)) != 0)
                    retVal.Add(VZK.R(UZK.ERROR_10_16));
            }

            if (NSI(VSI(GMD.N(4739), GMD.N(3894))))
            {
                if (GSI(GMD.N(4739), GMD.N(4361)) != 0)
                    retVal.Add(VZK.R(UZK.ERROR_10_14));
            }

            // Month counts from two columns are totalled across every row of the GMD.N(4739)
            // table. A total above 12 adds one T4AP_B21GT12. For example, 8 and 5 on two rows make
            // 13.
            DataTable t4a = O.WS(GMD.N(4739));
            if (t4a != null)
            {
                int months = 0;
                for (int row = 0; row < t4a.Rows.Count; row++)
                {
                    try
                    {
                        // DBNull cells are skipped with IsNull. A value that Convert.ToInt32
                        // rejects throws into the catch and ends that row only, and a first column
                        // already added stays in the total.
                        if (!t4a.Rows[row].IsNull(t4a.Columns[GMD.N(4361)]))
                            months += Convert.ToInt32(t4a.Rows[row][GMD.N(4361)]);
                        if (!t4a.Rows[row].IsNull(t4a.Columns[GMD.N(4769)]))
                            months += Convert.ToInt32(t4a.Rows[row][GMD.N(4769)]);
                    }
                    catch (Exception)
                    {
                    }
                }
                if (months > 12)
                    retVal.Add(VZK.R(UZK.T4AP_B21GT12));
            }

            foreach (DataRow depRow in O.TS.Dependant.Rows)
            {
                GJM dependant = depRow as GJM;
                // Only dependants with a non-blank K are checked. The loop stops at the first one
                // whose date check fails, so at most one DEP_DOB_NOT is added, naming that
                // dependant's K.
                if (!dependant.HE() && dependant.K.Trim().Length != 0)
                {
                    if (dependant.TE() || dependant.M.Length != 8)
                    {
                        retVal.Add(VZK.T(UZK.DEP_DOB_NOT, dependant.K));
                        break;
                    }
                }
            }

            // t4aAmount is used later in the ERROR_14 check together with the box total.
            double t4aAmount = VSI(GMD.N(4739), GMD.N(4268));

            if (ISI(II.KE))
            {
                if (NSI(II.T))
                    retVal.Add(VZK.R(UZK.ERROR_11));
            }

            if (ISI(VSI(GMD.N(4739), GMD.N(4756))))
            {
                if (NSI(II.T))
                    retVal.Add(VZK.R(UZK.ERROR_12));
            }

            // Each count check reads GSI on a different column of the same table, 4361 here and
            // 4769 for ERROR_13_B14. A count of exactly 0 together with an amount that ISI accepts
            // adds the message.
            if (GSI(GMD.N(4739), GMD.N(4361)) == 0)
            {
                if (ISI(II.KE))
                    retVal.Add(VZK.R(UZK.ERROR_13_B16));
            }

            if (GSI(GMD.N(4739), GMD.N(4769)) == 0)
            {
                if (ISI(VSI(GMD.N(4739), GMD.N(4756))))
                    retVal.Add(VZK.R(UZK.ERROR_13_B14));
            }

            // The three T4E boxes are added and passed to RSI with box 4756.
            double t4eBoxes = VSI(GMD.N(4782), GMD.N(3881)) + VSI(GMD.N(4782), GMD.N(4797)) + VSI(GMD.N(4782), GMD.N(4020));
            if (RSI(VSI(GMD.N(4782), GMD.N(4756)), t4eBoxes))
                retVal.Add(VZK.R(UZK.T4EB14_INVALID));

            double t4aBoxes = VSI(GMD.N(4739), GMD.N(4756)) + VSI(GMD.N(4739), GMD.N(3881)) + VSI(GMD.N(4739), GMD.N(3894))
                + VSI(GMD.N(4739), GMD.N(4797)) + VSI(GMD.N(4739), GMD.N(4810)) + VSI(GMD.N(4739), GMD.N(4823));
            // Only the first two rows' GMD.N(4836) values are looked at. One starting with the
            // GMD.N(995) prefix makes the box comparison run.
            if (O.CK(GMD.N(4739), GMD.N(4836), 0).StartsWith(GMD.N(995)) || O.CK(GMD.N(4739), GMD.N(4836), 1).StartsWith(GMD.N(995)))
            {
                // Truncation decides the first case. With 100.9 against 101.2, the comparison is
                // 100 < 101, so FSI then decides. The second case catches a box total for which
                // NSI holds while ISI accepts the amount.
                if (((int)t4aAmount < (int)t4aBoxes && FSI(t4aBoxes, t4aAmount)) || (NSI(t4aBoxes) && ISI(t4aAmount)))
                    retVal.Add(VZK.R(UZK.ERROR_14));
            }

            // All four PI fields are added before the int cast, and II.V is truncated on its own.
            if ((int)II.V < (int)(PI.A + PI.W + PI.P + PI.O))
                retVal.Add(VZK.R(UZK.ERROR_15));

            if (ESI(XNI(GMD.N(4847), GMD.N(4856))))
            {
                if (SSI(B.TI) && SSI(II.QI) && SSI(II.YI))
                    retVal.Add(VZK.R(UZK.ERROR_16));
            }

            if (ESI(XNI(GMD.N(4847), GMD.N(4316))) && SSI(II.T))
            {
                if (SSI(II.W) && SSI(II.WI) && SSI(II.QI) && SSI(II.YI) && SSI(V.T))
                    retVal.Add(VZK.R(UZK.ERROR_17));
            }

            if (ESI(XNI(GMD.N(4847), GMD.N(4867))))
            {
                if (SSI(II.WI))
                    retVal.Add(VZK.R(UZK.ERROR_18));
            }

            if (ESI(XNI(GMD.N(4847), GMD.N(4880))))
            {
                if (SSI(XNI(GMD.N(1369), GMD.N(4889))))
                    retVal.Add(VZK.R(UZK.ERROR_19));
            }

            if (FSI(B.L, XNI(GMD.N(4906), GMD.N(4923))))
            {
                if (FSI(B.L, XNI(GMD.N(4906), GMD.N(4936))))
                    retVal.Add(VZK.R(UZK.ERROR_20));
            }

            if (ESI(XNI(GMD.N(4951), GMD.N(1922))))
            {
                if (SSI(B.EI) && SSI(B.TI))
                    retVal.Add(VZK.R(UZK.ERROR_21));
            }

            // A nonzero V.L is reported when II.QI is at most 0.0001, which treats tiny positive
            // values as zero, or when FSI holds for V.L against II.QI.
            if ((V.L != 0 && II.QI <= 0.0001) || (V.L != 0 && FSI(V.L, II.QI)))
                retVal.Add(VZK.R(UZK.L5496_L141));

            if (FSI(V.N, II.M))
                retVal.Add(VZK.R(UZK.ERROR_22));

            if (ESI(XNI(GMD.N(4960), GMD.N(4971))))
            {
                if (SSI(XNI(GMD.N(4960), GMD.N(4982))))
                    retVal.Add(VZK.R(UZK.ERROR_23));
            }

            if (ESI(XNI(GMD.N(4960), GMD.N(4993))))
            {
                if (SSI(XNI(GMD.N(4960), GMD.N(4867))))
                    retVal.Add(VZK.R(UZK.ERROR_24));
            }

            if (ISI(Q.T))
            {
                if (NSI(II.M) && NSI(II.R) && NSI(II.T) && NSI(II.W) && NSI(II.A) && NSI(II.B)
                    && NSI(II.DI) && NSI(PI.AE) && NSI(PI.JE))
                    retVal.Add(VZK.R(UZK.TaxDeductedAndNoIncome));
            }

            if (ISI(VSI(GMD.N(1185), GMD.N(3894))) || ISI(VSI(GMD.N(1185), GMD.N(4797))))
            {
                if (NSI(PI.YI) && BNI() >= 18 && BNI() <= 70)
                    retVal.Add(VZK.R(UZK.ERROR_25));
            }

            if (ISI(VSI(GMD.N(1185), GMD.N(4810))))
            {
                if (NSI(PI.ZE) && NSI(Q.EI))
                {
                    if (BNI() >= 18 && BNI() <= 70)
                        retVal.Add(VZK.R(UZK.EI_AND_NO_INC));
                }
            }

            if (ISI(VSI(GMD.N(1185), GMD.N(1190))))
            {
                if (NSI(VSI(GMD.N(1185), GMD.N(5006))) && NSI(II.M))
                {
                    if (ISI(L.SE))
                        retVal.Add(VZK.R(UZK.AGENCY_INC_NO_CODE));
                }
            }

            GGM t1206 = O.TS.T1206.Rows[P] as GGM;
            if (FSI(t1206.T, II.L))
                retVal.Add(VZK.R(UZK.T1206_F6835));
            if (FSI(t1206.O, II.Q))
                retVal.Add(VZK.R(UZK.T1206_F6834));
            if (FSI(t1206.O, t1206.T))
                retVal.Add(VZK.R(UZK.T1206_F6835_F6834));

            JGM t1170 = O.TS.T1170.Rows[P] as JGM;
            if ((ISI(t1170.M) && NSI(t1170.K)) || (ISI(t1170.K) && NSI(t1170.M)))
                retVal.Add(VZK.R(UZK.T1170_F6822_F6823));
            if ((ISI(t1170.D) && NSI(t1170.Z)) || (ISI(t1170.Z) && NSI(t1170.D)))
                retVal.Add(VZK.R(UZK.T1170_F6824_F6825));

            // The two GMD.N(5019) amounts are added before FSI compares them with the single VSI
            // value.
            if (FSI(XNI(GMD.N(5019), GMD.N(5030)) + XNI(GMD.N(5019), GMD.N(4316)), VSI(GMD.N(4253), GMD.N(5041))))
                retVal.Add(VZK.R(UZK.T1172));

            if (ESI(XNI(GMD.N(5054), GMD.N(5065))))
            {
                if (SSI(XNI(GMD.N(1302), GMD.N(1333))))
                    retVal.Add(VZK.R(UZK.ERROR_27));
            }

            if (FSI(XNI(GMD.N(5076), GMD.N(4316)), 0))
            {
                // EMI combines II.WI with the XNI value, and its result is added to II.W and II.DI
                // before the comparison.
                if (FSI(XNI(GMD.N(5076), GMD.N(4316)), II.W + II.DI + EMI(II.WI, XNI(GMD.N(4847), GMD.N(4316)))))
                    retVal.Add(VZK.R(UZK.ERROR_28));
            }

            MCK schedule3 = O.TS.UserSchedule3.Rows[P] as MCK;
            // The total adds nine schedule3 fields and one XNI value. The int-truncated total is
            // compared with the int-truncated fs9Amount, and only when ISI accepts fs9Amount.
            double schedule3Total = schedule3.A + schedule3.HI + schedule3.DE + XNI(GMD.N(1302), GMD.N(5103)) + schedule3.RN
                + schedule3.OS + schedule3.ZM + schedule3.NK + schedule3.QM + schedule3.XS;
            int fs9Amount = (int)XNI(GMD.N(5118), GMD.N(5145));
            if (ISI(fs9Amount))
            {
                if (FSI(fs9Amount, (int)schedule3Total))
                    retVal.Add(VZK.T(UZK.ERROR_29, GMD.N(5160)));
            }

            // The message is added when the first amount exceeds the sum of the other two. Equal
            // values pass.
            if (XNI(GMD.N(5118), GMD.N(5167)) > XNI(GMD.N(5118), GMD.N(5182)) + XNI(GMD.N(5118), GMD.N(5197)))
                retVal.Add(VZK.R(UZK.FS9L354));

            if (O.YE)
            {
                int spouseRow = O.CN;
                double ownAmount = XNI(GMD.N(5118), GMD.N(5212));
                double spouseAmount = O.VM(spouseRow, GMD.N(5118), GMD.N(5212));
                // This adds this return's amount to the linked return's, read through O.CN. For
                // example, 600 + 500 = 1100 is over 1000 and adds FS9L343.
                if (ownAmount + spouseAmount > 1000)
                    retVal.Add(VZK.R(UZK.FS9L343));
            }

            if (XNI(O.TS.RC383, GMD.N(5227)) + XNI(O.TS.RC383, GMD.N(5238)) > PI.HE)
                retVal.Add(VZK.R(UZK.RC383L5363));

            // provAmount is read from one of two fields depending on whether IX equals
            // GMD.N(5249). It is reassigned the same way further down for the ERROR_33 check.
            double provAmount = 0;
            if (IX.Equals(GMD.N(5249)))
                provAmount = XNI(GMD.N(5254), GMD.N(5065));
            else
                provAmount = XNI(GMD.N(5254), GMD.N(5261));

            if (!IX.Equals(GMD.N(1214)))
            {
                // ERROR_30 is added when ESI holds for one side and SSI for the other, in either
                // order, comparing provAmount with the GMD.N(5272) value.
                if ((ESI(provAmount) && SSI(XNI(GMD.N(5272), GMD.N(5261)))) || (SSI(provAmount) && ESI(XNI(GMD.N(5272), GMD.N(5261)))))
                    retVal.Add(VZK.R(UZK.ERROR_30));
            }

            if (!IX.Equals(GMD.N(1214)))
            {
                if (ESI(VSI(GMD.N(5299), GMD.N(5306))))
                {
                    if (SSI(VSI(GMD.N(5299), GMD.N(5317))))
                        retVal.Add(VZK.R(UZK.ERROR_31));
                }
                if (ISI(VSI(GMD.N(5299), GMD.N(5306))) && ISI(VSI(GMD.N(5299), GMD.N(5317))))
                {
                    // This runs only when ISI accepts both amounts. It then compares the first
                    // with the sum of the second and third through FSI.
                    if (FSI(VSI(GMD.N(5299), GMD.N(5306)), VSI(GMD.N(5299), GMD.N(5317)) + VSI(GMD.N(5299), GMD.N(5328))))
                        retVal.Add(VZK.R(UZK.ERROR_32));
                }
            }
            else
            {
                try
                {
                    // When IX equals GMD.N(1214), the RL rows are walked and each is paired with
                    // the T4 row at the same index. The single try covers the whole loop, so an
                    // exception such as a missing T4 row at that index ends the remaining
                    // comparisons, and messages already added stay.
                    DataTable t4Table = O.WS(GMD.N(1185));
                    DataTable rl1Table = O.WS(GMD.N(5299));
                    int count = rl1Table.Rows.Count;
                    for (int row = 0; row < count; row++)
                    {
                        YXM t4 = t4Table.Rows[row] as YXM;
                        GVM rl1 = rl1Table.Rows[row] as GVM;
                        if (!t4.QE() && USI(t4.D.ToString()).Equals(GMD.N(1214)))
                        {
                            // An absent value becomes an empty string, so two absent values
                            // compare equal. A mismatch is reported only when one side starts with
                            // the GMD.N(995) prefix. The row number in the message is 1-based (row
                            // + 1).
                            string rl1Value = !rl1.CN() ? rl1.B : "";
                            string t4Value = !t4.NM() ? t4.WI : "";
                            if (!rl1Value.Equals(t4Value))
                            {
                                if (rl1Value.StartsWith(GMD.N(995)) || t4Value.StartsWith(GMD.N(995)))
                                    retVal.Add(VZK.T(UZK.T4RL1_LineG_1, Convert.ToString(row + 1)));
                            }
                            rl1Value = !rl1.FN() ? rl1.V : "";
                            t4Value = !t4.ZM() ? t4.PI : "";
                            if (!rl1Value.Equals(t4Value))
                            {
                                if (rl1Value.StartsWith(GMD.N(995)) || t4Value.StartsWith(GMD.N(995)))
                                    retVal.Add(VZK.T(UZK.T4RL1_LineI_1, Convert.ToString(row + 1)));
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            if (IX.Equals(GMD.N(5249)))
                provAmount = XNI(GMD.N(5254), GMD.N(5339));
            else
                provAmount = XNI(GMD.N(5254), GMD.N(5350));

            if (!IX.Equals(GMD.N(1214)))
            {
                if ((ESI(provAmount) && SSI(XNI(GMD.N(5272), GMD.N(5350)))) || (SSI(provAmount) && ESI(XNI(GMD.N(5272), GMD.N(5350)))))
                    retVal.Add(VZK.R(UZK.ERROR_33));
            }

            if (IX.Equals(GMD.N(5249)))
            {
                if (ESI(ZI.HN) && ESI(XNI(GMD.N(5254), GMD.N(5030))))
                    retVal.Add(VZK.R(UZK.ERROR_34));
            }

            if (IX.Equals(GMD.N(5361)) || IX.Equals(GMD.N(5366)))
            {
                if (ISI(ZI.NK) && ISI(ZI.XM))
                    retVal.Add(VZK.R(UZK.ERROR_35));
            }

            // ERROR_54 needs one of three IX values, PI.OI equal to 1, and at least one of three
            // non-empty DI fields.
            if (IX.Equals(GMD.N(5371)) || IX.Equals(GMD.N(678)) || IX.Equals(GMD.N(908)))
            {
                if (PI.OI == 1)
                {
                    if (YNI(DI, GMD.N(5376)).Length != 0 || YNI(DI, GMD.N(5387)).Length != 0 || YNI(DI, GMD.N(5398)).Length != 0)
                        retVal.Add(VZK.R(UZK.ERROR_54));
                }
            }

            // hasSelfEmployment is true when ISI accepts any of six II fields. It feeds only the
            // MB6131_NOSELFEMP check in the GMD.N(678) block.
            bool hasSelfEmployment = ISI(II.CI) || ISI(II.AI) || ISI(II.PI) || ISI(II.JI) || ISI(II.QI) || ISI(II.YI);
            if (IX.Equals(GMD.N(678)))
            {
                if (S)
                {
                    if (ISI(II.EE) && ISI(Q.WI))
                    {
                        if (YNI(DI, GMD.N(5409)).Length == 0)
                            retVal.Add(VZK.R(UZK.WARNING_18));
                    }
                }
                // ERROR_55 runs only when KMI is false and NSI holds for II.EE. Any XNI value
                // other than exactly 1 adds it.
                if (!KMI)
                {
                    if (NSI(II.EE))
                    {
                        if (XNI(GMD.N(5428), GMD.N(5437)) != 1)
                            retVal.Add(VZK.R(UZK.ERROR_55));
                    }
                }
                if (ISI(DI.CN))
                {
                    if (NSI(DI.IN))
                        retVal.Add(VZK.R(UZK.ERROR_50_1));
                }
                if (!hasSelfEmployment)
                {
                    if (ISI(DI.GN))
                        retVal.Add(VZK.R(UZK.MB6131_NOSELFEMP));
                }
                if (ISI(DI.KS))
                {
                    if (NSI(II.CI) && NSI(II.HI) && NSI(II.BI))
                        retVal.Add(VZK.R(UZK.MBBookCreditsNoSelfEmpl));
                }
            }

            AUM fs6;
            // FS6 is read from its first row, index 0, rather than from P as most other tables in
            // this method are.
            fs6 = O.TS.FS6.Rows[0] as AUM;
            if (ISI(fs6.Z))
            {
                if (NSI(fs6.U))
                {
                    retVal.Add(VZK.R(UZK.L385_388));
                }
            }

            if (TMI(fs6, GMD.N(5456)))
            {
                if (ISI(PI.HE))
                {
                    if (NSI(fs6.Z))
                    {
                        retVal.Add(VZK.R(UZK.L5363_385));
                    }
                }

                if (ISI(PI.UN))
                {
                    // The L5378_385 message is added when FSI does not hold for U against Z.
                    if (!FSI(fs6.U, fs6.Z))
                    {
                        retVal.Add(VZK.R(UZK.L5378_385));
                    }
                }

                string acc32 = YNI(GMD.N(5465), GMD.N(5472));
                // The acc32 value must equal one of GMD.N(499) or GMD.N(576). Any other value adds
                // LQ382.
                if (!acc32.Equals(GMD.N(499)))
                {
                    if (!acc32.Equals(GMD.N(576)))
                    {
                        retVal.Add(VZK.R(UZK.LQ382));
                    }
                }
            }

            if (O.YE)
            {
                bool ownClaim = TMI(GMD.N(5465), GMD.N(5456));
                bool spouseClaim = O.IN.XE(GMD.N(5465), GMD.N(5456));
                // The message is added only when both this return and the linked return (checked
                // through O.IN.XE) claim the same item.
                if (ownClaim & spouseClaim)
                {
                    retVal.Add(VZK.R(UZK.BothReturnsClmS6));
                }
            }

            // These flags gather facts across every slip row in one pass, and the messages are
            // added after the loop. all starts true and can only be cleared. The others start
            // false and can only be set, and tpsp stops being re-evaluated once it is true.
            DataTable fs5a;
            bool bt = false;
            bool inc = false;
            bool nonqc = false;
            bool all = true;
            bool fill89 = false;
            bool tpsp = false;

            fs5a = O.WS(GMD.N(1185));
            if (fs5a != null)
            {
                for (int i = 0; i < fs5a.Rows.Count; i++)
                {
                    try
                    {
                        YXM fsa = fs5a.Rows[i] as YXM;
                        if (fsa != null)
                        {
                            // A slip with Z, R or T amounts but with QE() set or an empty D clears
                            // all, and this is tested only when ISI accepts PI.BI or PI.JI.
                            if (ISI(PI.BI) || ISI(PI.JI))
                            {
                                if ((!fsa.GE() && ISI(fsa.Z)) || (!fsa.YE() && ISI(fsa.R)) || (!fsa.IN() && ISI(fsa.T)))
                                {
                                    if (fsa.QE() || fsa.D.Length == 0)
                                    {
                                        all = false;
                                    }
                                }
                            }
                        }

                        // A slip type that Convert.ToInt32 can't handle, such as DBNull, throws
                        // into the catch. The rest of that row's flags are then skipped, but any
                        // change to all made above it stays.
                        int slpTyp = Convert.ToInt32(fs5a.Rows[i][GMD.N(5006)]);

                        // For type 11, a GMD.N(1190) amount for which NSI holds sets bt. Otherwise
                        // inc is set, and nonqc too when ISI accepts the GMD.N(4756) amount.
                        if (slpTyp == 11)
                        {
                            if (NSI((double)fs5a.Rows[i][GMD.N(1190)]))
                            {
                                bt = true;
                            }
                            else
                            {
                                inc = true;
                                if (ISI((double)fs5a.Rows[i][GMD.N(4756)]))
                                {
                                    nonqc = true;
                                }
                            }
                        }
                        // Once a row with a nonzero type sets tpsp, the guard stops later rows
                        // from clearing it.
                        if (slpTyp != 0
                            && !tpsp)
                        {
                            tpsp = ISI((double)fs5a.Rows[i][GMD.N(4810)]);
                        }

                        if (!fsa.IN())
                        {
                            if (ISI(fsa.T))
                            {
                                // fill89 is set by a T amount that ISI accepts on a slip with QE()
                                // set or a USI(D) other than GMD.N(1214), the same test used in
                                // the election scan above.
                                if (fsa.QE() || !USI(fsa.D.ToString()).Equals(GMD.N(1214)))
                                {
                                    fill89 = true;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            if (bt)
            {
                retVal.Add(VZK.R(UZK.T4L81Missing));
            }

            if (nonqc)
            {
                retVal.Add(VZK.R(UZK.T4C11L14Extra));
            }

            if (tpsp)
            {
                // F5355Missing needs tpsp, TMI to accept GMD.N(5490), and NSI to hold for the
                // GMD.N(5501) amount.
                if (TMI(GMD.N(5481), GMD.N(5490)))
                {
                    if (NSI(XNI(GMD.N(5481), GMD.N(5501))))
                        retVal.Add(VZK.R(UZK.F5355Missing));
                }
            }
            if (!all)
            {
                retVal.Add(VZK.R(UZK.F5548_5549_Prov));
            }

            if (fill89)
            {
                retVal.Add(VZK.R(UZK.Box17SetNonQC));
            }

            DGM fs7 = O.TS.T1032.Rows[P] as DGM;

            // This adds LINES_MISSMATCH when ISI accepts both II.A and B.T.
            if (ISI(II.A))
            {
                if (ISI(B.T))
                {
                    retVal.Add(VZK.W(UZK.LINES_MISSMATCH, GMD.N(4551), GMD.N(5516), GMD.N(5523)));
                }
            }

            if (O.YE)
            {
                int rowid = O.CN;
                int tmp = 0;

                // The linked return's value is parsed from its string form, and a failed parse
                // counts as 0. The T1032 DI must match it exactly, or Linked_L6803 is added.
                if (!int.TryParse(O.EK(rowid, GMD.N(4551), GMD.N(5530)).ToString(), out tmp))
                    tmp = 0;

                if (fs7.DI != tmp)
                {
                    retVal.Add(VZK.R(UZK.Linked_L6803));
                }
            }

            // When O.UE is set, everything below is skipped, including the messages copied from
            // other instances, the T2017, T5 and T5013 checks, and the T2091 checks.
            if (O.UE)
            {
                return retVal;
            }

            int c1 = PMI;
            bool bSPP = false;
            bool bLPP = false;
            // A PMI count above 6 adds ERROR_57 with the count as text. For example, 7 gives "7".
            if (c1 > 6)
                retVal.Add(VZK.T(UZK.ERROR_57, Convert.ToString(c1)));

            BIS testm;
            // Up to 24 instances are fetched for GMD.N(146). Any instance with OG set has every
            // string in its BG copied in and sets both bSPP and bLPP, which feed the two checks
            // after these loops.
            for (int i = 0; i < 24; i++)
            {
                testm = O.UK(GMD.N(146), i);
                if (testm != null && testm.OG)
                {
                    bSPP = true;
                    bLPP = true;
                    foreach (string cd in testm.BG)
                        retVal.Add(cd);
                }
            }

            // The six GMD.N(161) instances and the single GMD.N(120) instance set only bLPP. The
            // ZMD.YV loop sets neither flag.
            for (int i = 0; i < 6; i++)
            {
                testm = O.UK(GMD.N(161), i);
                if (testm != null)
                    if (testm.OG)
                    {
                        bLPP = true;
                        foreach (string cd in testm.BG)
                            retVal.Add(cd);
                    }
            }

            testm = O.UK(GMD.N(120), 0);
            if (testm != null)
                if (testm.OG)
                {
                    bLPP = true;
                    foreach (string cd in testm.BG)
                        retVal.Add(cd);
                }

            for (int i = 0; i < ZMD.YV; i++)
            {
                testm = O.UK(GMD.N(176), i);
                if (testm != null)
                    if (testm.OG)
                    {
                        foreach (string cd in testm.BG)
                            retVal.Add(cd);
                    }
            }

            // Unlike the loops above, these three instances have their BG copied whenever they
            // exist, whether or not OG is set.
            for (int i = 0; i < 3; i++)
            {
                testm = O.UK(GMD.N(189), i);
                if (testm != null)
                    foreach (string cd in testm.BG)
                        retVal.Add(cd);
            }

            if (bLPP)
            {
                // When any copied instance set bLPP, the CI GMD.N(4724) field must be non-empty.
                if (YNI(CI, GMD.N(4724)).Length == 0)
                {
                    retVal.Add(VZK.R(UZK.SelfProvMissing));
                }
            }
            // T4box81SfdError is added when a type-11 slip set inc and no GMD.N(146) instance set
            // bSPP.
            if (!bSPP & inc)
            {
                retVal.Add(VZK.R(UZK.T4box81SfdError));
            }

            RXM t2017 = O.TS.T2017.Rows[P] as RXM;
            // tut3 reads the same UserSchedule3 row at P as schedule3 above.
            MCK tut3 = O.TS.UserSchedule3.Rows[P] as MCK;

            // With D above 0 and above K, NSI on tut3.GI adds T2017Error1. If NSI also holds for
            // RI, the last D block adds T2017Error7 too, so one row can produce both.
            if (t2017.D > 0)
            {
                if (t2017.D > t2017.K)
                {
                    if (NSI(tut3.GI))
                    {
                        retVal.Add(VZK.R(UZK.T2017Error1));
                    }
                }
            }

            if (t2017.MI > 0)
            {
                if (t2017.MI > t2017.NI && NSI(tut3.CI))
                {
                    retVal.Add(VZK.R(UZK.T2017Error2));
                }
            }

            // RI above D and FI above MI are checked with no positivity guard, unlike the
            // neighbouring blocks.
            if (t2017.RI > t2017.D)
            {
                retVal.Add(VZK.R(UZK.T2017Error3));
            }

            if (t2017.FI > t2017.MI)
            {
                retVal.Add(VZK.R(UZK.T2017Error4));
            }

            // Under the same D conditions, T2017Error5 covers the case where ISI accepts tut3.GI
            // but NSI holds for RI. The MI, NI and FI blocks below repeat this pattern with
            // tut3.CI.
            if (t2017.D > 0)
            {
                if (t2017.D > t2017.K)
                {
                    if (ISI(tut3.GI))
                    {
                        if (NSI(t2017.RI))
                        {
                            retVal.Add(VZK.R(UZK.T2017Error5));
                        }
                    }
                }
            }

            if (t2017.MI > 0)
            {
                if (t2017.MI > t2017.NI)
                {
                    if (ISI(tut3.CI))
                    {
                        if (NSI(t2017.FI))
                        {
                            retVal.Add(VZK.R(UZK.T2017Error6));
                        }
                    }
                }
            }

            if (t2017.D > 0)
            {
                if (t2017.D > t2017.K)
                {
                    if (NSI(t2017.RI))
                    {
                        retVal.Add(VZK.R(UZK.T2017Error7));
                    }
                }
            }

            if (t2017.MI > 0 && t2017.MI > t2017.NI)
            {
                if (NSI(t2017.FI))
                {
                    retVal.Add(VZK.R(UZK.T2017Error8));
                }
            }

            if (t2017.T > 0 && NSI(tut3.QI))
            {
                retVal.Add(VZK.R(UZK.T2017Error9));
            }

            // F5363F114 is added when SSI fails for B.VI and holds for II.T.
            if (!SSI(B.VI))
            {
                if (SSI(II.T))
                {
                    retVal.Add(VZK.R(UZK.F5363F114));
                }
            }

            try
            {
                // The search goes through T5, then UserT3, then T5013, and stops at the first row
                // where UEI returns true, taking only that row's message. Any exception leaves the
                // search with nothing added.
                T5DataTable fStbl = O.TS.T5;
                bool found = false;
                msgGrp5 = String.Empty;
                foreach (DataRow drTmp in fStbl.Rows)
                {
                    // The assignment inside the if records the UEI result in found. A true result
                    // both breaks the loop and stops the later tables from being searched.
                    if (found = UEI(drTmp, GMD.N(5541), GMD.N(4316), GMD.N(3907), GMD.N(5554), GMD.N(357), out msgGrp5))
                    {
                        break;
                    }
                    if (found = UEI(drTmp, GMD.N(3330), GMD.N(3833), GMD.N(3907), GMD.N(4292), GMD.N(5559), out msgGrp5))
                    {
                        break;
                    }
                }

                if (!found)
                {
                    foreach (DataRow drTmp in O.TS.UserT3.Rows)
                    {
                        if (found = UEI(drTmp, GMD.N(4769), GMD.N(5564), GMD.N(3859), GMD.N(5577), GMD.N(5582), out msgGrp5))
                        {
                            break;
                        }
                        if (found = UEI(drTmp, GMD.N(5587), GMD.N(5600), GMD.N(3859), GMD.N(5613), GMD.N(5618), out msgGrp5))
                        {
                            break;
                        }
                    }
                }

                if (!found)
                {
                    foreach (DataRow drTmp in O.TS.T5013.Rows)
                    {
                        if (found = UEI(drTmp, GMD.N(1333), GMD.N(5623), GMD.N(135), GMD.N(5636), GMD.N(5643), out msgGrp5))
                        {
                            break;
                        }
                    }
                }

                if (found)
                {
                    retVal.Add(msgGrp5);
                }
            }
            catch (Exception)
            {
            }

            foreach (DataRow drTmp in O.TS.T5013.Rows)
            {
                SYM fstbl5013 = drTmp as SYM;
                // The loop stops at the first T5013 row where WE's absolute value exceeds EE's and
                // NSI fails for EE or RSI fails for WE against 0, so at most one T5013L156 is
                // added.
                if ((!NSI(fstbl5013.EE) || !RSI(fstbl5013.WE, 0))
                    && Math.Abs(fstbl5013.WE) > Math.Abs(fstbl5013.EE))
                {
                    retVal.Add(VZK.R(UZK.T5013L156));
                    break;
                }
            }

            int t2091Count = 0;
            for (int row = 0; row < O.TS.T2091.Rows.Count; row++)
            {
                PXM taxi = O.TS.T2091.Rows[row] as PXM;

                if (taxi != null)
                {
                    // A T2091 row counts toward t2091Count when NSI fails for A, or it has a
                    // 4-character T, or B is nonzero. Only counted rows are checked, and their
                    // messages carry a 1-based row number.
                    if (!NSI(taxi.A) || (!taxi.CS() && taxi.T.Length == 4) || taxi.B != 0)
                    {
                        t2091Count++;
                        if (taxi.HN() || taxi.M.Length == 0 || taxi.PN() || taxi.K.Length != 2 || taxi.VN() || taxi.Z.Length == 0
                            || taxi.XN() || taxi.R.Length == 0 || taxi.UN() || taxi.D.Length == 0)
                            retVal.Add(VZK.T(UZK.T2091Error1, Convert.ToString(row + 1)));
                        // T2091Error3 is added when IDI applied to R does not give exactly 3
                        // characters. The message carries the row number and the raw R value.
                        if (IDI(taxi.R).Length != 3)
                            retVal.Add(VZK.A(UZK.T2091Error3, Convert.ToString(row + 1), taxi.R));
                        if (!secondary)
                        {
                            if (NSI(taxi.A) || taxi.CS() || taxi.T.Length != 4 || taxi.B == 0)
                                retVal.Add(VZK.T(UZK.T2091Error2, Convert.ToString(row + 1)));
                        }
                    }
                }
            }

            MCK tut71 = O.TS.UserSchedule3.Rows[P] as MCK;
            int designated = 0;
            // designated stays 0 when ED is absent or empty, and also when int.TryParse fails,
            // since a failed TryParse sets its out value to 0.
            if (!tut71.BU())
            {
                if (tut71.ED.Length != 0)
                    int.TryParse(tut71.ED, out designated);
            }

            // The count and designation must agree. For example, two rows with designated 0 add
            // L179T2091_2 and also L179T2091_3. No rows with designated 1 adds L179T2091_1. One
            // row with designated 3 adds L179T2091_4.
            if (t2091Count > 0 && designated == 0)
                retVal.Add(VZK.R(UZK.L179T2091_2));

            if (t2091Count == 0 && designated > 0)
                retVal.Add(VZK.R(UZK.L179T2091_1));

            if (designated <= 2 && t2091Count > 1)
                retVal.Add(VZK.R(UZK.L179T2091_3));

            if (designated == 3 && t2091Count == 1)
            {
                retVal.Add(VZK.R(UZK.L179T2091_4));
            }

            // This is the same BG or GG collection chosen at the start, now including every
            // message added by the checks above.
            return retVal;
        }
    }
}
