/*
 * Computes three tax schedule worksheets and their supporting values inside the partial
 * TaxProcessor. ProcessSchedule6 builds the W row from income, spouse and dependant data, picks
 * province-specific constants, and writes its final amount to userTaxResult.Line453.
 * ProcessSchedule7 caps repayments and deductions on the schedule 7 row, then publishes results
 * into userIncome and userNetIncome. ProcessQCSchedule8 derives contribution lines on the FS8Q row
 * and sets Line222, Line308, Line310 and Line448. ClearSchedule8 and ClearRC381 zero their rows
 * except one kept column. All of them work on engMgr.DataCache rows selected by rowId and on the
 * shared user records, so they read whatever those records hold when called.
 */
using System;
using System.Data;

namespace ZenleRex.TaxEngine2018 {

    public abstract partial class TaxProcessor : T5013ProcessorBase {

        /// <summary>
        /// Eligibility starts from non-bankruptcy and can only be switched off afterwards, by an
        /// early death date or by any entry or departure date; an ineligible return has its four
        /// text lines blanked. Column totals are then built, the province switch overrides the
        /// default constants, and the chk_S6T3 and chk_S6T3_T5 boxes decide which sections are
        /// computed. Both exit paths write userTaxResult.Line453 and zero Netfile.L5532 when W.L15
        /// exceeds on6Line6Max.
        /// </summary>
        void ProcessSchedule6(TaxDataRep.FS6Row W) {
            // Default cap that W.L15 is compared against at each exit; the AB, BC, SK and QC cases
            // replace it.
            double on6Line6Max = 36464; // schedule6 line 6 constant value
            double on6Line1 = SelfEmploymentNetIncome;
            bool ff_eligibility = !engMgr.IsBankrupt;
            if (IsDeceased) {
                // not eligible when deceased on or before June 30
                string deathDate = engMgr.GetString(engMgr.DataCache.UserInfo, UserInfoFields.DateOfDeath);
                // The date string must hold at least 8 characters, or Substring throws; characters
                // 4–5 are the month and 6–7 the day, e.g. "20180415" gives month 4, day 15.
                int deathMonth = Convert.ToInt32(deathDate.Substring(4, 2));
                int deathDay = Convert.ToInt32(deathDate.Substring(6, 2));
                // Only month and day are compared, placed in TAX_YEAR, so the year in the string
                // is ignored; a death on 30 June still counts (<=), while 1 July keeps
                // eligibility.
                if (new DateTime(TaxEngineManager.TAX_YEAR, deathMonth, deathDay) <= new DateTime(TaxEngineManager.TAX_YEAR, 6, 30))
                    ff_eligibility = false;
            }
            if (ff_eligibility) {
                // not eligible when entering or leaving the country during the year
                string entryDate = string.Empty;
                string departureDate = string.Empty;
                if (!userInfo.IsEntryDateNull())
                    entryDate = GetString(userInfo, UserInfoFields.EntryDate);
                if (!userInfo.IsDepartureDateNull())
                    departureDate = GetString(userInfo, UserInfoFields.DepartureDate);
                // A null date field is treated as empty, so any non-empty entry or departure date
                // makes the return ineligible.
                ff_eligibility = entryDate.Length == 0 && departureDate.Length == 0;
            }
            if (!ff_eligibility) {
                W.L382 = string.Empty;
                W.L381 = string.Empty;
                W.L391 = string.Empty;
                W.L392 = string.Empty;
            }
            double FS11T1 = GetInt(engMgr.DataCache.UserSchedule11, Schedule_11T1Fields.S11T1A);
            // L392 becomes "0" only when it is null, empty or starts with "0", and Nzero holds for
            // Line316.
            if (W.IsL392Null() || W.L392.Length == 0 || W.L392.StartsWith("0")) {
                if (Nzero(userFederalTax.Line316))
                    W.L392 = "0";
            }
            // Suppressed while engMgr.Loading is set, so loaded values are not blanked by the
            // block below.
            bool is_OnJobOne_yes = FS11T1 > 3 && !engMgr.Loading;
            // Any of three conditions blanks the four lines: age under 19 while unmarried and
            // without children; FS11T1 over 3 when not loading and chk_L392_NA unchecked; or
            // Netfile chk_T1S11 checked. Values already set to "NA" are kept.
            if ((UserAge() < 19 && !IsMaried && !HasChildrens) || (is_OnJobOne_yes && !IsChecked(W, FS6_Fields.chk_L392_NA)) || IsChecked(Netfile, NetfileFields.chk_T1S11)) //FF pers exc prov amt
            {
                if (!W.IsL382Null()) {
                    if (W.L382 != "NA")
                        W.L382 = string.Empty;
                }
                if (!W.IsL381Null()) {
                    if (W.L381 != "NA")
                        W.L381 = string.Empty;
                }
                if (!W.IsL391Null()) {
                    if (W.L391 != "NA")
                        W.L391 = string.Empty;
                }
                if (!W.IsL392Null()) {
                    if (W.L392 != "NA")
                        W.L392 = string.Empty;
                }
            }
            // Stays false for unmarried returns and for married returns whose L382 is already
            // "NA", which sends both to the stale-data cleanup below.
            bool spouseHandled = false;
            if (IsMaried) {
                if (!(!W.IsL382Null() && W.L382 == "NA")) {
                    if (GetString(Netfile, NetfileFields.A105900) == "0")
                        W.L382 = "NA";
                    // By De Morgan, L382 and L394 are set to "NA" only when status is neither CL
                    // nor CI, DeceasedTaxpayer is checked and LivingSeperate is unchecked.
                    if (!(userInfo.MaritalStatus == "CL" || userInfo.MaritalStatus == "CI" || !IsChecked(Netfile, NetfileFields.DeceasedTaxpayer) || IsChecked(Netfile, NetfileFields.LivingSeperate))) { // do not populate NA automatically, if Living Separated
                        W.L382 = "NA";
                        W.L394 = "NA";
                    }
                    spouseHandled = true;
                }
            }
            // A "0" in L382 is blanked here, and L394 is cleared on this path, including for a
            // married return whose L382 was already "NA".
            if (!spouseHandled) {
                // Remove Stale Data.
                if (!W.IsL382Null() && W.L382 == "0")
                    W.L382 = string.Empty;
                W.L394 = string.Empty;
            }
            // Selects how the spouse column is filled and which SK and QC rates apply.
            bool isUsingOTFF = IsChecked(W, "S6T3");
            // kids 18 FF elegible
            if (W.IsL381Null() || W.L381 != "NA") {
                // Stays 99 when no row reaches TryParse; the loop takes the year from the first
                // four dob characters and stops at the first dependant whose age is under 19. E.g.
                // a dob year of TAX_YEAR − 18 gives 18 and breaks. Any exception is swallowed,
                // keeping the value reached so far.
                int kid18Age = 99;
                try {
                    foreach (DataRow row in engMgr.DataCache.Dependant.Rows) {
                        if (row is TaxDataRep.DependantRow dependantRow) {
                            if (!dependantRow.IsdobNull()) {
                                if (dependantRow.dob.Length == 8) {
                                    if (int.TryParse(dependantRow.dob.Substring(0, 4), out kid18Age)) {
                                        kid18Age = TaxEngineManager.TAX_YEAR - kid18Age;
                                        if (kid18Age < 19)
                                            break;
                                    }
                                }
                            }
                        }
                    }
                } catch (Exception) {
                }
                // An under-19 dependant sets L381 to "0"; otherwise only a leftover "0" is
                // removed, leaving other entries alone.
                if (kid18Age < 19)
                    W.L381 = "0";
                // Remove Stale Data
                else if (!W.IsL381Null()) {
                    if (W.L381 == "0")
                        W.L381 = string.Empty;
                }
            }
            // on5NotElig is true only when neither S6T3 nor S6T5 is checked; it selects the
            // first-case constants for L21, L24 and L36.
            bool on5OTOF = IsChecked(W, "S6T5");
            bool on5NotElig = !isUsingOTFF && !on5OTOF;
            W.L1_3 = userIncome.Line101 + userIncome.Line104;
            // The row at rowId in UserT1Line130 supplies L383 from its L105_T.
            var t1L130 = engMgr.DataCache.UserT1Line130.Rows[rowId] as TaxDataRep.UserT1Line130Row;
            W.L383 = t1L130.L105_T;
            W.L1_5 = on6Line1;
            W.L1_9 = Sub(userNetIncome.Line236TOSI, S3Line124Offset);
            W.L1_11 = userNetIncome.Line213 + userNetIncome.Line232_9;
            W.L1_13 = userIncome.Line117 + userIncome.Line125;
            // For linked returns the spouse columns are filled by FillSpouseWorkingIncome. For unlinked returns they
            // come from the spouse fields on the user record.
            if (isUsingOTFF) {
                if (engMgr.IsLinkedReturns) {
                    FillSpouseWorkingIncome(W);
                } else {
                    W.L2_9 = Sub(SpouseNetIncomeTOSI, Netfile.L5230);
                    W.L2_11 = userInfo.SpouceUCCR + userInfo.SpouceRDSPR;
                    W.L2_13 = userInfo.SpouceUCCB + userInfo.SpouceRDSPI;
                }
            } else {
                // Without S6T3 every computed spouse input is zeroed, so L387 sums only zeros and
                // L390 is Sub(0, 0).
                W.L2_3 = 0.0;
                W.L384 = 0.0;
                W.L2_5 = 0.0;
                W.L386 = 0.0;
                W.L2_9 = 0.0;
                W.L389 = 0.0;
                W.L2_11 = 0.0;
                W.L2_13 = 0.0;
            }
            // L385 and L388 are not set in this method; their stored values enter the totals. E.g.
            // L1_3 20000, L383 0, L1_5 5000 and L385 0 give L1_7 25000, and with a zero spouse
            // column L8 is also 25000.
            W.L1_7 = W.L1_3 + W.L383 + W.L1_5 + W.L385;
            W.L387 = W.L2_3 + W.L384 + W.L2_5 + W.L386;
            W.L8 = W.L1_7 + W.L387;
            W.L1_12 = W.L1_9 + W.L388 + W.L1_11;
            W.L1_14 = Sub(W.L1_12, W.L1_13);
            W.L2_12 = W.L2_9 + W.L389 + W.L2_11;
            W.L390 = Sub(W.L2_12, W.L2_13);
            W.L15 = W.L1_14 + W.L390;
            // kids 18 elig L17
            W.L17 = 3000;
            W.L30 = 1150;
            // Defaults used by any province symbol the switch does not list; the "case 1/case 2"
            // pairs are chosen later by chk_L378_1STE or on5NotElig.
            double line19b = 25; // 19B case 1
            double line21b = 25; // 19B case 2
            double line26b = 15; // 26B case 1
            double line26b2 = 15; // 26B case 2
            double line32 = 0.25; // Line 32 multiply factor
            double line21 = 1059; // Line 21 constantValue case 1 & 2
            double line21_case3 = 1922; // Line 21 constantValue case 3
            double line24 = 12016; // line 24 constantvalue case1
            double line24_case3 = 16593; // line 24 constantvalue case2
            double line36 = 19073; // line36 constantValue case 1
            double line36_case3 = 29410; // line36 constantValue case 2
            double line38 = 7.5; // line38 constantValue case 1
            double line38_case2 = 15; // line38 constant case 2
            double line34 = 529; // line34 constant leftside minValue
            var provSymbol = ProvSymbol;
            // Only AB, BC, SK and QC override values; every other symbol keeps the defaults above.
            switch (provSymbol) {
                case AB:
                    on6Line6Max = 36952;
                    W.L17 = 4750;
                    W.L30 = 2295;
                    line19b = line21b = 19.4;
                    line21 = 1218;
                    line21_case3 = 1932;
                    line24 = 13160;
                    line24_case3 = 17737;
                    line26b = line26b2 = 15.7;
                    line32 = 0.21;
                    line34 = 589;
                    line36 = 20901;
                    line36_case3 = 30022;
                    line38 = 8.5;
                    line38_case2 = 17;
                    break;
                case BC:            // British Columbia            
                    on6Line6Max = 35776;
                    W.L17 = 2760;
                    W.L30 = 910;
                    line19b = line21b = 19.7;
                    line21 = 1139;
                    line21_case3 = 1708;
                    line24 = 12588;
                    line24_case3 = 17165;
                    line26b = line26b2 = 14.8;
                    line32 = 0.25;
                    line34 = 529;
                    line36 = 20293;
                    line36_case3 = 28723;
                    line38 = 7.5;
                    line38_case2 = 15;
                    break;
                case SK:            // Saskatchewan   
                    on6Line6Max = 50201;
                    W.L17 = 6000;
                    W.L30 = 4800;
                    // Either the S6T3 or the S6T5 box gives the higher SK rates (10 and 8); with
                    // neither checked the rates are 5 and 4.
                    if (isUsingOTFF || on5OTOF) {
                        line19b = 10;
                        line21b = 10;
                        line26b = 8;
                        line26b2 = 8;
                    } else {
                        line19b = 5;
                        line21b = 5;
                        line26b = 4;
                        line26b2 = 4;
                    }
                    line21 = 665;
                    line21_case3 = 1330;
                    line24 = 22887;
                    line24_case3 = 29181;
                    line32 = 0.25;
                    line34 = 332;
                    line36 = 39480;
                    line36_case3 = 45774;
                    line38 = 7.5;
                    line38_case2 = 15;
                    break;
                // QC picks one of four constant sets by the S6T3/S6T5 combination, and each branch
                // assigns the same value to the case-1 and case-3 variants, so on5NotElig has no
                // effect on L21, L24 or L36 here. Only the S6-only branch raises line32 to 0.4,
                // and QC is the only case that writes W.L32.
                case QC:
                    on6Line6Max = 29024.15;
                    line32 = 0.2;
                    line24 = line24_case3 = 18538.15;
                    if (isUsingOTFF && on5OTOF) {
                        W.L17 = 3600;
                        line19b = line21b = 8;
                        line21_case3 = 1020.48;
                        line21 = 1020.48;
                        line24_case3 = 18538.15;
                        line24 = 18538.15;
                        line36_case3 = 23640.55;
                        line36 = 23640.55;
                    } else if (isUsingOTFF) {
                        W.L17 = 3600;
                        line19b = line21b = 20.5;
                        line21_case3 = 2614.98;
                        line21 = 2614.98;
                        line24_case3 = 18509.6;
                        line24 = 18509.6;
                        line36_case3 = 31584.5;
                        line36 = 31584.5;
                    } else if (on5OTOF) {
                        W.L17 = 2400;
                        line19b = line21b = 12;
                        line21_case3 = 980.88;
                        line21 = 980.88;
                        line24_case3 = 12064.12;
                        line24 = 12064.12;
                        line36_case3 = 16968.52;
                        line36 = 16968.52;
                    } else {                // On6 Only
                        W.L17 = 2400;
                        line19b = line21b = 20.5;
                        line21_case3 = 1675.67;
                        line21 = 1675.67;
                        line24_case3 = 12048.62;
                        line24 = 12048.62;
                        line32 = 0.4;
                        line36_case3 = 20426.97;
                        line36 = 20426.97;
                    }
                    W.L30 = 1200;
                    W.L32 = line32;
                    line26b = 20;
                    line26b2 = 20;
                    line34 = 538.36;
                    line38 = 10;
                    line38_case2 = 20;
                    break;
            }
            // L19 and L26 come out equal whichever way the box is set, since every branch assigns
            // both variants alike; L38 differs, with the unchecked case using twice the rate in
            // every branch (7.5 vs 15, 8.5 vs 17, 10 vs 20).
            W.L19 = IsChecked(W, FS6_Fields.chk_L378_1STE) ? line19b : line21b;                 // 19B case 1
            W.L26 = IsChecked(W, FS6_Fields.chk_L378_1STE) ? line26b : line26b2;                 // 26B case 1
            W.L38 = IsChecked(W, FS6_Fields.chk_L378_1STE) ? line38 : line38_case2;                 //38 case 1
            // Section 3: L18 is Sub(L8, L17), L20 applies the L19 percentage, L22 is L20 capped at
            // L21, L25 is Sub(L15, L24), L27 applies the L26 percentage, and L28 is Sub(L22, L27).
            // E.g. with defaults and no S6T5, an L20 of 5500 is capped to 1059.
            if (IsChecked(W, FS6_Fields.chk_S6T3)) {
                W.L16 = W.L8;
                W.L18 = Sub(W.L16, W.L17);
                W.L20 = DolMultiply(W.L18, W.L19 / 100);
                if (on5NotElig) {
                    W.L21 = line21;
                    W.L24 = line24;
                } else {
                    W.L21 = line21_case3;
                    W.L24 = line24_case3;
                }
                W.L22 = W.L20;
                if (W.L22 > W.L21)
                    W.L22 = W.L21;
                W.L23 = W.L15;
                W.L25 = Sub(W.L23, W.L24);
                W.L27 = DolMultiply(W.L25, W.L26 / 100);
                W.L28 = Sub(W.L22, W.L27);
            } else {
                // Unchecked, every section-3 line is zeroed and L392 cleared, so L28 contributes 0
                // to both exits.
                W.L16 = W.L18 = W.L20 = W.L21 = W.L24 = W.L22 = W.L23 = W.L25 = W.L27 = W.L28 = 0.0;
                W.L392 = string.Empty;
            }
            // Without section T5, its lines are zeroed and Line453 takes L28 alone before
            // returning early; the cap check on L15 is repeated here because the final lines are
            // skipped.
            if (!IsChecked(W, FS6_Fields.chk_S6T3_T5)) {
                W.L29 = 0.0;
                W.L31 = 0.0;
                W.L33 = 0.0;
                W.L34 = 0.0;
                W.L35 = 0.0;
                W.L36 = 0.0;
                W.L37 = 0.0;
                W.L39 = 0.0;
                W.L40 = 0.0;
                W.L41 = 0.0;
                W.L42 = 0.0;
                userTaxResult.Line453 = W.L28;
                if (W.L15 > on6Line6Max)
                    Netfile.L5532 = 0.0;
                return;
            }
            // Section 5 bases L29 on the user's own column total L1_7, not on the combined L8.
            W.L29 = W.L1_7;
            W.L31 = Sub(W.L29, W.L30);
            W.L33 = DolMultiply(W.L31, line32);
            // L34 is the smaller of the province minimum and L33.
            W.L34 = line34;
            if (W.L34 > W.L33)
                W.L34 = W.L33;
            W.L35 = W.L15;
            // The same on5NotElig choice made for L21 and L24 in section 3 picks the line36
            // threshold.
            W.L36 = on5NotElig ? line36 : line36_case3;
            W.L37 = Sub(W.L35, W.L36);
            W.L39 = DolMultiply(W.L37, W.L38 / 100);
            W.L40 = Sub(W.L34, W.L39);
            W.L41 = W.L28;
            // L42 adds the section-5 result to the section-3 result carried over in L41.
            W.L42 = W.L40 + W.L41;
            userTaxResult.Line453 = W.L42;
            if (W.L15 > on6Line6Max)
                Netfile.L5532 = 0.0;
        }
        /// <summary>
        /// Returns at once when the row at rowId is not a UserSchedule7Row. Otherwise it totals
        /// contributions, limits the two repayments to Line5 with Line6 taking priority, caps the
        /// Line10 deduction by remaining room and LimitT, and can zero Line11 and report S7Line240.
        /// Results go to userIncome.Line129_2, Line129_3 and userNetIncome.Line208.
        /// </summary>
        void ProcessSchedule7() {
            TaxDataRep.UserSchedule7Row schedule7_ = engMgr.DataCache.UserSchedule7.Rows[rowId] as TaxDataRep.UserSchedule7Row;
            if (schedule7_ == null)
                return;
            double line9 = 0.0;
            // Detail amounts count only when the user is at most 71, or is married with a spouse
            // at most 71, or Nzero holds for Line11; otherwise Line2 and Line3 are zeroed.
            if ((UserAge() <= 71) || (IsMaried && SpouseAge() <= 71) || Nzero(schedule7_.Line11)) {
                schedule7_.Line2 = GetDetailedAmount(engMgr.DataCache.RRSP1Details);
                schedule7_.Line3 = GetDetailedAmount(engMgr.DataCache.RRSP2Details);
            } else {
                schedule7_.Line2 = 0;
                schedule7_.Line3 = 0;
            }
            // Supplementary contributions, each capped at 6000
            double tMaxAmtSuppl = 0.0;
            if (schedule7_.Line3_1 > 6000)
                tMaxAmtSuppl += 6000;
            else
                tMaxAmtSuppl += schedule7_.Line3_1;
            if (schedule7_.Line3_2 > 6000)
                tMaxAmtSuppl += 6000;
            else
                tMaxAmtSuppl += schedule7_.Line3_2;
            // E.g. Line3_1 8000 and Line3_2 2500 add 6000 + 2500 = 8500 on top of Line2 and Line3.
            schedule7_.Line4 = schedule7_.Line2 + schedule7_.Line3 + tMaxAmtSuppl;

            schedule7_.Line5_1 = schedule7_.Line1 + schedule7_.Line4;

            // Unlike Line5_1, Line5 leaves out Line4's supplementary part, so the repayment caps
            // below ignore it.
            schedule7_.Line5 = schedule7_.Line1 + schedule7_.Line2 + schedule7_.Line3;
            // Line6 is capped first and Line7 is cut to what remains. E.g. Line5 1000, Line6 600,
            // Line7 700: Line8 1300 exceeds 1000, so Line7 becomes Sub(1000, 600) and Line8 is
            // recomputed.
            if (schedule7_.Line6 > schedule7_.Line5)
                schedule7_.Line6 = schedule7_.Line5;
            schedule7_.Line8 = schedule7_.Line6 + schedule7_.Line7;
            if (schedule7_.Line8 > schedule7_.Line5) {
                schedule7_.Line7 = Sub(schedule7_.Line5, schedule7_.Line6); ;
                schedule7_.Line8 = schedule7_.Line6 + schedule7_.Line7;
            }
            // The figures sent to income are each minimum less the amount applied against it.
            userIncome.Line129_2 = Sub(schedule7_.HBPmin, schedule7_.Line6);
            userIncome.Line129_3 = Sub(schedule7_.LLPmin, schedule7_.Line7);
            line9 = schedule7_.Line5 - schedule7_.Line8;
            // Floored at zero explicitly.
            schedule7_.Line9 = line9 > 0 ? line9 : 0;
            schedule7_.LimitT = Sub(schedule7_.Limit, userNetIncome.Line205);

            // The room for Line10 is Sub(Line9, Line11), further capped by LimitT; while loading,
            // an oversized Line10 is left as stored.
            double LL = Sub(schedule7_.Line9, schedule7_.Line11);
            if (LL > schedule7_.LimitT)
                LL = schedule7_.LimitT;
            if (schedule7_.Line10 > LL) {
                if (!engMgr.Loading)
                    schedule7_.Line10 = LL;
            }
            schedule7_.Line12 = schedule7_.Line10 + schedule7_.Line11;
            schedule7_.Line13 = schedule7_.Line12 < schedule7_.Line9 ? schedule7_.Line12 : schedule7_.Line9;
            // Line11 above Line13 is reset to 0 with in-memory notifications forced on for that
            // write only, the previous flag restored, Line12 and Line13 recomputed, and then the
            // error reported.
            if (schedule7_.Line11 > schedule7_.Line13) {
                bool oldState = engMgr.EnableInMemDbNotification;
                engMgr.EnableInMemDbNotification = true;
                schedule7_.Line11 = 0;
                engMgr.EnableInMemDbNotification = oldState;
                schedule7_.Line12 = schedule7_.Line10 + schedule7_.Line11;
                schedule7_.Line13 = schedule7_.Line12 < schedule7_.Line9 ? schedule7_.Line12 : schedule7_.Line9;
                engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.S7Line240);
            }
            // Adding Supplemental-Workout
            schedule7_.Line13 += tMaxAmtSuppl;
            // Line208 includes the supplementary amount, but Line14 subtracts it back out, so
            // Line14 is Line9 less the non-supplementary deduction, floored at zero.
            userNetIncome.Line208 = schedule7_.Line13;
            schedule7_.Line14 = schedule7_.Line9 - (schedule7_.Line13 - tMaxAmtSuppl);
            if (schedule7_.Line14 < 0)
                schedule7_.Line14 = 0;

            // Both are totals over the UserT4RSP rows, from columns C and A respectively.
            schedule7_.Line15 = GetMultiValue(engMgr.DataCache.UserT4RSP, UserT4RSPFields.LineC);
            schedule7_.Line17 = GetMultiValue(engMgr.DataCache.UserT4RSP, UserT4RSPFields.LineA);

        }
        /// <summary>
        /// The four outputs are reset first so each branch writes them from scratch. Line2_2 being
        /// zero selects the part-3 path; otherwise part 4 runs, and hasSelfEmployment decides
        /// whether Line308 is capped, whether Line448 is allowed and whether the part-4 reduction
        /// is applied.
        /// </summary>
        protected void ProcessQCSchedule8(bool hasSelfEmployment) {
            TaxDataRep.FS8QRow fs8q_ = (TaxDataRep.FS8QRow)engMgr.DataCache.FS8Q.Rows[rowId];
            userNetIncome.Line222 = 0.0;
            userFederalTax.Line310 = 0.0;
            userTaxResult.Line421 = 0.0;
            userTaxResult.Line448 = 0.0;
            // Line2_3 ends as the smaller of Line2_1 and Line2_2.
            fs8q_.Line2_3 = fs8q_.Line2_1;
            var t4 = engMgr.DataCache.T4;
            if (fs8q_.Line2_3 > fs8q_.Line2_2)
                fs8q_.Line2_3 = fs8q_.Line2_2;
            // Prorated by LineA twelfths; a LineA of 12 leaves T2204MaxLine2 whole.
            fs8q_.Line2_4 = DolMultiply(T2204MaxLine2, fs8q_.LineA / 12);
            fs8q_.Line2_5 = Sub(fs8q_.Line2_3, fs8q_.Line2_4);
            // The same T4 total is stored in both Netfile.L5033 and Line2_6.
            Netfile.L5033 = fs8q_.Line2_6 = engMgr.GetMultiValue(t4, T4Fields.s4LineA);
            fs8q_.Line2_7 = DolMultiply(fs8q_.Line2_5, QppRate);
            fs8q_.Line2_8 = Sub(fs8q_.Line2_6, fs8q_.Line2_7);
            userFederalTax.Line308 = fs8q_.Line2_6;
            fs8q_.L373 = GetValue(UserT4Fields.TABLE_NAME, UserT4Fields.LineU);
            // Line308 is limited to Line2_7 only without self-employment and when Zero holds for
            // L373.
            if (userFederalTax.Line308 > fs8q_.Line2_7 && !hasSelfEmployment) {
                if (Zero(fs8q_.L373))
                    userFederalTax.Line308 = fs8q_.Line2_7;
            }
            if (!engMgr.IsBankrupt && !hasSelfEmployment) {
                if (Zero(fs8q_.L373))
                    userTaxResult.Line448 = fs8q_.Line2_8;
                else
                    userTaxResult.Line448 = 0.0;
            } else
                userTaxResult.Line448 = 0.0;
            // Amounts under 0.02 are dropped to zero before Line448 is copied to schedule 5 line
            // L446.
            if (userTaxResult.Line448 < 0.02)
                userTaxResult.Line448 = 0;
            SetValue(Schedule5.TableName, Schedule5.Fields.L446, userTaxResult.Line448);
            // EMPYEE EI
            double t4Line14 = GetMultiValue(t4, T4Fields.s4LineE);
            // The user's T4 LineA less the T4 s4LineE total, prorated by LineA twelfths and
            // floored at zero; L373 is then re-read.
            fs8q_.L371 = DolMultiply(GetValue(UserT4Fields.TABLE_NAME, UserT4Fields.LineA) - t4Line14, fs8q_.LineA / 12);
            if (fs8q_.L371 < 0)
                fs8q_.L371 = 0;
            fs8q_.L373 = GetValue(UserT4Fields.TABLE_NAME, UserT4Fields.LineU);
            Netfile.L371 = fs8q_.L371;
            Netfile.L373 = fs8q_.L373;
            // Part 3: L371 + L373, capped at the prorated CppPensionableInc, less the prorated
            // maximum, times QppSelfEmployedRate; half of that goes to both Line222 and Line310.
            if (Zero(fs8q_.Line2_2)) {
                fs8q_.Line3_3 = fs8q_.L371 + fs8q_.L373;
                double dou = DolMultiply(CppPensionableInc, fs8q_.LineA / 12);
                if (fs8q_.Line3_3 > dou) {
                    fs8q_.Line3_3 = dou;
                }
                fs8q_.Line3_4 = DolMultiply(T2204MaxLine2, fs8q_.LineA / 12);
                fs8q_.Line3_5 = Sub(fs8q_.Line3_3, fs8q_.Line3_4);
                fs8q_.Line3_7 = DolMultiply(fs8q_.Line3_5, QppSelfEmployedRate);
                fs8q_.Line3_8 = DolMultiply(fs8q_.Line3_7, 0.5);
                userNetIncome.Line222 = fs8q_.Line3_8;
                userFederalTax.Line310 = fs8q_.Line3_8;
            } else {
                fs8q_.Line4_3 = fs8q_.L371 + fs8q_.L373;
                fs8q_.Line4_4 = fs8q_.Line2_6;
                fs8q_.Line4_7 = Sub(fs8q_.Line2_6, fs8q_.Line2_7);
                fs8q_.Line4_8 = Sub(fs8q_.Line4_4, fs8q_.Line4_7);
                // Line4_9 and Line4_13 receive the same value.
                fs8q_.Line4_13 = fs8q_.Line4_9 = DolMultiply(fs8q_.Line4_8, QppEarningsFactor);
                fs8q_.Line4_12 = Sub(fs8q_.Line2_1, fs8q_.Line2_4);
                fs8q_.Line4_14 = Sub(fs8q_.Line4_12, fs8q_.Line4_13);
                fs8q_.Line4_15 = fs8q_.Line4_3;
                if (fs8q_.Line4_15 > fs8q_.Line4_14)
                    fs8q_.Line4_15 = fs8q_.Line4_14;
                fs8q_.Line4_16 = Sub(fs8q_.Line2_4, fs8q_.Line2_2);
                fs8q_.Line4_17 = Sub(fs8q_.Line4_3, fs8q_.Line4_12);
                fs8q_.Line4_18 = Sub(fs8q_.Line4_16, fs8q_.Line4_17);
                fs8q_.Line4_19 = Sub(fs8q_.Line4_15, fs8q_.Line4_18);
                fs8q_.Line4_20 = DolMultiply(fs8q_.Line4_19, QppSelfEmployedRate);
                fs8q_.Line4_21 = DolMultiply(fs8q_.Line2_8, 2);
                fs8q_.Line4_22 = Sub(fs8q_.Line4_20, fs8q_.Line4_21);
                // Half of Sub(Line4_21, Line4_20) is written to schedule 5 line L446 and taken off
                // Line308, only when not bankrupt and with self-employment.
                if (!engMgr.IsBankrupt & hasSelfEmployment) {
                    double reduceVal = DolMultiply(Sub(fs8q_.Line4_21, fs8q_.Line4_20), 0.50);
                    SetValue(UserSchedule5Fields.TABLE_NAME, UserSchedule5Fields.L446, reduceVal);
                    userFederalTax.Line308 = Sub(userFederalTax.Line308, reduceVal);
                }
                // As in part 3, half of the part-4 amount goes to both Line222 and Line310.
                fs8q_.Line4_23 = DolMultiply(fs8q_.Line4_22, 0.5);
                userNetIncome.Line222 = fs8q_.Line4_23;
                userFederalTax.Line310 = fs8q_.Line4_23;
            }
            return;
        }
        /// <summary>
        /// Sums six income lines and subtracts the T4 s4LineE total; ProcessSchedule6 uses it as
        /// L1_5.
        /// </summary>
        double SelfEmploymentNetIncome {
            get {
                var t4 = engMgr.DataCache.T4;
                double t2Line104 = GetMultiValue(t4, T4Fields.s4LineE);
                return userIncome.Line122 + userIncome.Line135 + userIncome.Line137 + userIncome.Line139 + userIncome.Line141 + userIncome.Line143 - t2Line104;
            }
        }
        public bool IsUsingRC381 => usingRC381;
        /// <summary>
        /// Each row is zeroed only if one of its trigger lines is positive (FS8: Line3_2, L373,
        /// L399; FS8Q: Line2_2, L371, L373), and Line5_1 keeps its value in both.
        /// </summary>
        protected void ClearSchedule8() {
            TaxDataRep.FS8Row fs8 = (TaxDataRep.FS8Row)engMgr.DataCache.FS8.Rows[rowId];
            TaxDataRep.FS8QRow fs8q = (TaxDataRep.FS8QRow)engMgr.DataCache.FS8Q.Rows[rowId];
            if (fs8.Line3_2 > 0 || (fs8.L373 > 0 || fs8.L399 > 0)) {
                foreach (DataColumn dc in engMgr.DataCache.FS8.Columns)
                    if (!dc.ColumnName.Equals(FS8Fields.Line5_1))
                        fs8[dc] = 0.0;
            }
            if (fs8q.Line2_2 > 0 || (fs8q.L371 > 0 || fs8q.L373 > 0)) {
                foreach (DataColumn dc in engMgr.DataCache.FS8Q.Columns)
                    if (!dc.ColumnName.Equals(Schedule_FS8_Fields.Line5_1))
                        fs8q[dc] = 0.0;
            }
        }
        /// <summary>
        /// Returns early when Line1_3, Line1_4, Line3_4 and Line4_3 are all zero or below;
        /// otherwise every column but Line5 is set to 0.
        /// </summary>
        protected void ClearRC381() {
            TaxDataRep.RC381Row rc381 = (TaxDataRep.RC381Row)engMgr.DataCache.RC381.Rows[rowId];
            if (rc381.Line1_3 <= 0 && rc381.Line1_4 <= 0 && rc381.Line3_4 <= 0 && rc381.Line4_3 <= 0)
                return;
            foreach (DataColumn dc in engMgr.DataCache.RC381.Columns)
                if (!dc.ColumnName.Equals(RC381Fields.Line5))
                    rc381[dc] = 0.0;
        }
    }
}
