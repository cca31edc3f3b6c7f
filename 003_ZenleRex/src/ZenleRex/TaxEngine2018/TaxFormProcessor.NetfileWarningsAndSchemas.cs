/*
 * Builds the list of advisory warnings shown before a return is filed, by running a long series of
 * independent checks over the engine's cached tax data. That data comes from the user rows, from
 * form values read through GetValue, GetMultiValue and GetString, and, for linked returns, from
 * the spouse's engine. Each check that matches appends one localized message, so the order of the
 * messages follows the order of the checks. The file also assembles the XML schema set used to
 * validate the filed return from embedded resources. Two entry points produce the return XML
 * through FEDStateNetfileXML and differ only in the flag they pass.
 */
using System;
using System.Xml;
using System.Data;
using System.Xml.Schema;
using System.Reflection;
using System.Collections.Specialized;
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine2018;

namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    ///  Tax Form Processor base class
    /// </summary>
    public abstract partial class TaxFormProcessor : NetfileEfileHandlerInterface
    {
        #region Netfile warning check

        /// <summary>
        /// Collects the warnings shown to the user before the return is filed
        /// </summary>
        public StringCollection GetNetfileWarnings()
        {
            // warnings is the collection returned by NetfileWarnings, not a new one; this method
            // only appends and never clears, so anything already in it stays ahead of the messages
            // added below.
            StringCollection warnings = NetfileWarnings;

            // The notice-of-assessment messages are considered only when the product is not the
            // netfile version.
            if (!TaxApplication.IsProductVersionNetfile)
            {
                string noaOption = GetString(global::A.GS.C(5873), global::A.GS.C(5882));
                // Both branches test the same Contains, so neither fires when the marker is
                // absent. With the marker present, an email longer than five characters selects
                // the email message, and a null or shorter email (for example four characters)
                // falls through to the paper message.
                if (noaOption.Contains(global::A.GS.C(1821)) && !userInfo.IsEmailNull() && userInfo.Email.Length > 5)
                {
                    warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.NOAemail));
                }
                else if (noaOption.Contains(global::A.GS.C(1821)))
                {
                    warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.NOApaper));
                }
            }

            // Warns when the last-year field starts with the given prefix while Line316 is zero
            // this year; a null last-year field skips the test before StartsWith is reached.
            if (!userFederalTax.IsL316_lstYerNull() && userFederalTax.L316_lstYer.StartsWith(global::A.GS.C(889)) && Zero(userFederalTax.Line316))
            {
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.F316ClaimedLastYear));
            }

            // The cast to int truncates, so a value of 1.9 becomes 1 and does not warn; only
            // values of 2 or more add the message.
            if ((int)GetValue(global::A.GS.C(4845), global::A.GS.C(5889)) > 1)
            {
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.MINIMUM_TAX));
            }

            // foreign property
            if (!userIncome.IsPrevYF266Null() && userIncome.PrevYF266.StartsWith(global::A.GS.C(889)))
            {
                // At most one of the two foreign-property messages can appear. This one needs the
                // current answer to be null or different from the given value, while the next one
                // needs it to equal that value.
                if (userIncome.IsForeignPropertyNull() || !userIncome.ForeignProperty.Equals(global::A.GS.C(899)))
                {
                    warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.ForeignPropPrevYearSet));
                }
            }
            if (!userIncome.IsForeignPropertyNull() && userIncome.ForeignProperty.Equals(global::A.GS.C(899)))
            {
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.ForeignPropYes));
            }

            // GetMultiValue totals the field across the slip rows, so the warning is about the
            // summed amount being non-zero while the summed code is zero, not about any single
            // slip.
            if (Nzero(GetMultiValue(global::A.GS.C(1079), global::A.GS.C(1084))) && Zero(GetMultiValue(global::A.GS.C(1079), global::A.GS.C(4900))))
            {
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.AGENCY_INC_NO_CODE));
            }
            if (Nzero(GetMultiValue(global::A.GS.C(1079), global::A.GS.C(5896))))
            {
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.FIRE_FIGHTER_CREDIT));
            }

            // newcomer with partial year income
            if (GetString(global::A.GS.C(807), global::A.GS.C(3132)).Length >= 4)
            {
                if (Nzero(userIncome.Line113))
                    warnings.Add(TaxEngineNLS.ErrorMessage1(MSGID.NewComerPartialInc, global::A.GS.C(5909)));
                if (Nzero(userIncome.Line114))
                    warnings.Add(TaxEngineNLS.ErrorMessage1(MSGID.NewComerPartialInc, global::A.GS.C(5916)));
                if (Nzero(userIncome.Line115))
                    warnings.Add(TaxEngineNLS.ErrorMessage1(MSGID.NewComerPartialInc, global::A.GS.C(5923)));
                if (Nzero(userIncome.Line119))
                    warnings.Add(TaxEngineNLS.ErrorMessage1(MSGID.NewComerPartialInc, global::A.GS.C(5930)));
                if (Nzero(userIncome.Line126))
                    warnings.Add(TaxEngineNLS.ErrorMessage1(MSGID.NewComerPartialInc, global::A.GS.C(5937)));
                if (Nzero(userIncome.Line129))
                    warnings.Add(TaxEngineNLS.ErrorMessage1(MSGID.NewComerPartialInc, global::A.GS.C(5944)));
            }

            // linked spouse returns
            if (IsMaried && engMgr.IsLinkedReturns)
            {
                // ownAdjustment and spouseAdjustment are each the Sub of two net-income lines, and
                // they are added back on both sides of every comparison below.
                double ownAdjustment = Sub(userNetIncome.Line214, userNetIncome.Line235);
                double spouseBenefit = engMgr.GetValue(engMgr.SpouseReturnId, global::A.GS.C(5951), global::A.GS.C(5972));
                double spouseAdjustment = Sub(engMgr.GetValue(engMgr.SpouseReturnId, global::A.GS.C(5987), global::A.GS.C(6014)),
                                              engMgr.GetValue(engMgr.SpouseReturnId, global::A.GS.C(5987), global::A.GS.C(6029)));

                // Each side's income is taken with its benefit removed and its adjustment added.
                // Example: spouse net 50000, spouse benefit 0, adjustments 0, own Line236 40000
                // and own Line145 1000 give 50000 > 39000, so the claim on this return adds the
                // message. The second clause warns for the mirror case, where the spouse claims
                // and has the lower figure.
                if ((Nzero(userIncome.Line145) && userInfo.SpouceNetIncome - spouseBenefit + spouseAdjustment > userNetIncome.Line236 - userIncome.Line145 + ownAdjustment) ||
                    (Nzero(spouseBenefit) && userInfo.SpouceNetIncome - spouseBenefit + spouseAdjustment < userNetIncome.Line236 - userIncome.Line145 + ownAdjustment))
                {
                    warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.F145_NOT_ON_Higher_INC));
                }

                double ownBenefits = userIncome.Line117 + userIncome.Line145;
                double spouseBenefits = userInfo.SpouceUCCB + spouseBenefit;
                // The same comparison with the other benefit pair, but the directions are
                // reversed: it warns when this return's Line117 sits with the lower adjusted
                // income, or the spouse's amount sits with the higher one.
                if ((Nzero(userIncome.Line117) && userInfo.SpouceNetIncome - spouseBenefits + spouseAdjustment < userNetIncome.Line236 - ownBenefits + ownAdjustment) ||
                    (Nzero(userInfo.SpouceUCCB) && userInfo.SpouceNetIncome - spouseBenefits + spouseAdjustment > userNetIncome.Line236 - ownBenefits + ownAdjustment))
                {
                    warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.UCCB_NOT_ON_LOWER_INC));
                }

                double ownLimit = GetValue(global::A.GS.C(6044), global::A.GS.C(4924));
                double spouseLimit = engMgr.SpouseEngineMgr.GetValue(global::A.GS.C(6044), global::A.GS.C(4924));
                // Fires only when both returns report the same limit and the two claims together
                // exceed it by more than 0.5, a rounding tolerance. Example: limit 1000 with
                // claims 600 and 401 gives 1001 > 1000.5 and warns; 600 and 400.4 gives 1000.4 and
                // does not.
                if (DblEqual(ownLimit, spouseLimit) &&
                    GetValue(global::A.GS.C(6044), global::A.GS.C(4959)) + engMgr.SpouseEngineMgr.GetValue(global::A.GS.C(6044), global::A.GS.C(4959)) > ownLimit + 0.5)
                {
                    warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.Linked_F398_Sanity));
                }
            }

            if (Nzero(userTaxResult.Line449))
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.PS14_Claimed));
            if (Nzero(userIncome.Line117))
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.CCBAustinProof));

            // Line319 and Line324 are flagged as unneeded only when Line420 is zero.
            if (Zero(userNetFederalTax.Line420))
            {
                if (Nzero(userFederalTax.Line319))
                    warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.Line319NotNeeded));
                if (Nzero(userFederalTax.Line324))
                    warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.Line324NotNeeded));
            }

            if (Nzero(GetValue(global::A.GS.C(4147), global::A.GS.C(4162))) && Nzero(GetValue(global::A.GS.C(40), global::A.GS.C(4175), 6)))
            {
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.WARNING_3));
            }

            // UserAge() below 5 adds the age message.
            if (UserAge() < 5)
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.AGE_WARNING));

            if (Nzero(userIncome.Line115) && !IsChecked(global::A.GS.C(4445), global::A.GS.C(4456)) && IsMaried)
            {
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.SavingT1032));
            }

            if (Nzero(userFederalTax.Line330) && IsMaried && Zero(userFederalTax.Line330_TF) && Zero(userFederalTax.Line330_FS))
            {
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.SavingMedical));
            }

            // disability
            if (NzeroDol(userIncome.Line125))
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.DisabilityClaimWarning125));
            // Line125 is checked on its own, but Line316 and Line152 are chained: the Line152
            // message appears only when Line316 is zero in dollars.
            if (NzeroDol(userFederalTax.Line316))
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.DisabilityClaimWarning316));
            else if (NzeroDol(userIncome.Line152))
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.DisabilityLine152_316));

            // The Schedule 11 row is fetched by rowId with an as-cast, and its two lines are read
            // only when the condition below holds.
            TaxDataRep.UserSchedule11Row schedule11 = engMgr.DataCache.UserSchedule11.Rows[rowId] as TaxDataRep.UserSchedule11Row;
            if (Nzero(GetValue(global::A.GS.C(4800), global::A.GS.C(6053))) && Zero(GetValue(global::A.GS.C(4800), global::A.GS.C(6066))))
            {
                // Either line being non-zero is enough.
                if (schedule11.Line6_1 != 0 || schedule11.Line3_1 != 0)
                {
                    warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.T778_S11));
                }
            }

            // medical expenses of dependants under 18
            for (int index = 0; index < engMgr.DataCache.Dependant.Rows.Count; index++)
            {
                TaxDataRep.DependantRow dependant = engMgr.DataCache.Dependant.Rows[index] as TaxDataRep.DependantRow;
                // Rows that are not DependantRow are skipped.
                if (dependant == null)
                    continue;
                // An exception while checking one dependant is caught and ignored, so only that
                // dependant is skipped and the loop continues with the next index.
                try
                {
                    if (!dependant.IsMedClmNull() && dependant.MedClm.Equals(global::A.GS.C(393)) && NzeroDol(userFederalTax.Line331))
                    {
                        string birthDate = engMgr.GetString(global::A.GS.C(3583), global::A.GS.C(6079), index);
                        int age = 0;
                        // Age is derived from the first four characters of an eight-character
                        // birth date. For example, "20050314" with a TAX_YEAR of 2018 gives 13.
                        // When the length differs or the parse fails, age stays 0, which passes
                        // the under-18 test below.
                        if (birthDate.Length == 8 && int.TryParse(birthDate.Substring(0, 4), out age))
                        {
                            age = TaxEngineManager.TAX_YEAR - age;
                        }
                        if (age < 18)
                        {
                            string relation = engMgr.GetString(global::A.GS.C(3583), global::A.GS.C(6086), index);
                            // The relation has to match one of the eight listed codes before the
                            // warning is added.
                            bool isListedRelation = relation == global::A.GS.C(6097) || relation == global::A.GS.C(6114) ||
                                                    relation == global::A.GS.C(6125) || relation == global::A.GS.C(6132) ||
                                                    relation == global::A.GS.C(6141) || relation == global::A.GS.C(6168) ||
                                                    relation == global::A.GS.C(6193) || relation == global::A.GS.C(6210);
                            if (isListedRelation)
                            {
                                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.DEPEND331LS18));
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            // Warns once, on the first row whose expense is more than 100 times its board value.
            // Example: board 2 and expense 250 gives 250 > 200, the message is added and the loop
            // stops.
            foreach (DataRow row in engMgr.DataCache.DependExp.Rows)
            {
                TaxDataRep.DependExpRow expense = row as TaxDataRep.DependExpRow;
                if (!expense.IsboardNull() && !expense.IsexpNull() && expense.board > 0 && expense.exp > 100d * expense.board)
                {
                    warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.DEPENDBORDING_INC));
                    break;
                }
            }

            if (NzeroDol(GetValue(global::A.GS.C(4290), global::A.GS.C(6231))))
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.T3Box42));
            if (NzeroDol(userFederalTax.Line318))
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.DisabilityClaimWarning318));

            // pension splitting
            if (IsChecked(global::A.GS.C(4445), global::A.GS.C(4456)))
            {
                // The pension-splitting amount being zero on this return adds the message.
                if (Zero(GetValue(global::A.GS.C(4445), global::A.GS.C(4478))))
                    warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.T1032L6804));

                if (engMgr.IsLinkedReturns)
                {
                    int spouseId = engMgr.SpouseReturnId;
                    // A spouse id of -1 skips the comparison of the two returns' amounts.
                    if (spouseId != -1)
                    {
                        double spouseAmount = engMgr.GetValue(spouseId, global::A.GS.C(4445), global::A.GS.C(4478));
                        // The split amount must match on both linked returns; DblEqual is used
                        // rather than ==.
                        if (!DblEqual(spouseAmount, GetValue(global::A.GS.C(4445), global::A.GS.C(4478))))
                        {
                            warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.T1032L6804LNK));
                        }
                    }
                }
            }

            // Excluded for the province whose symbol is tested here.
            if (ZeroDol(GetMultiValue(global::A.GS.C(5193), global::A.GS.C(5200))) &&
                NzeroDol(GetMultiValue(global::A.GS.C(5193), global::A.GS.C(5211))) &&
                !ProvSymbol.Equals(global::A.GS.C(1108)))
            {
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_31_1));
            }

            // Warns when L5349 is non-zero but below 1% of L5350. Example: with L5350 at 10000 the
            // threshold is 100, so 50 warns and 150 does not.
            if (!ProvSymbol.Equals(global::A.GS.C(1108)) && Nzero(Netfile.L5349) && Netfile.L5349 < Netfile.L5350 * 0.01)
            {
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.F5349_F5350));
            }

            if ((Nzero(GetValue(global::A.GS.C(6244), global::A.GS.C(4865), 0)) || Nzero(GetValue(global::A.GS.C(6244), global::A.GS.C(4704), 0))) &&
                Zero(GetValue(global::A.GS.C(6244), global::A.GS.C(4717), 0)))
            {
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.T1MNotCompleted));
            }

            // The message is suggested when this return's box is unchecked. When this box is
            // checked and the returns are linked, the spouse's box state decides instead. In
            // either case CanClaimWITB must also hold.
            bool suggestSchedule6 = !IsChecked(global::A.GS.C(5359), global::A.GS.C(5350));
            if (!suggestSchedule6 && engMgr.IsLinkedReturns)
            {
                suggestSchedule6 = engMgr.SpouseEngineMgr.IsChecked(global::A.GS.C(5359), global::A.GS.C(5350));
            }
            if (suggestSchedule6 && CanClaimWITB)
            {
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.SavingS6));
            }

            if (HasSelfEmployment)
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.WARNING_6));

            // Uses two age thresholds: under 65 for the first field and under 60 for the second.
            if ((UserAge() < 65 && Nzero(GetMultiValue(global::A.GS.C(4234), global::A.GS.C(4704)))) ||
                (UserAge() < 60 && Nzero(GetMultiValue(global::A.GS.C(4234), global::A.GS.C(4255)))))
            {
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.WARNING_7));
            }

            if (Nzero(userIncome.Line141))
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.WARNING_8));

            // L9913 is compared with exactly 0d, not through Zero.
            if (Nzero(userNetIncome.Line221) && Netfile.L9913 == 0d)
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.WARNING_10));

            // eligible dependant for a single person
            if (!IsMaried && Zero(userFederalTax.Line303) && Zero(userFederalTax.Line305))
            {
                // Counts dependant rows that have both a birth date and a first name. Any non-zero
                // count adds a single message, not one per dependant.
                int dependantCount = 0;
                foreach (DataRow row in engMgr.DataCache.Dependant.Rows)
                {
                    TaxDataRep.DependantRow dependant = row as TaxDataRep.DependantRow;
                    if (row != null && !dependant.IsdobNull() && !dependant.IsfnameNull())
                    {
                        dependantCount++;
                    }
                }
                if (dependantCount != 0)
                {
                    warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.EligDependSaving));
                }
            }

            // Sums the field across all T4 rows and warns when the total is non-zero while the
            // other form value is zero.
            if (Nzero(GetMultiValue(engMgr.DataCache.T4, global::A.GS.C(6251))) && Zero(GetValue(global::A.GS.C(4970), global::A.GS.C(4210))))
            {
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.S7Transfers));
            }

            if (Nzero(userIncome.Line122))
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.WARNING_11));
            if (Nzero(userIncome.Line126))
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.WARNING_12));
            if (Nzero(userNetIncome.Line221))
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.WARNING_13));
            if (Nzero(userNetIncome.Line224) && Zero(GetValue(global::A.GS.C(4845), global::A.GS.C(6264))))
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.WARNING_14));
            if (Nzero(userNetIncome.Line232))
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.WARNING_15));

            // Skipped for four province symbols. Otherwise it warns when exactly one of the two
            // values is non-zero, which is an exclusive-or of the two tests.
            if (!ProvSymbol.Equals(global::A.GS.C(1108)) && !ProvSymbol.Equals(global::A.GS.C(5260)) &&
                !ProvSymbol.Equals(global::A.GS.C(5265)) && !ProvSymbol.Equals(global::A.GS.C(5143)))
            {
                if ((Nzero(GetValue(global::A.GS.C(6271), global::A.GS.C(4162))) && Zero(GetValue(global::A.GS.C(3195), global::A.GS.C(3224)))) ||
                    (Zero(GetValue(global::A.GS.C(6271), global::A.GS.C(4162))) && Nzero(GetValue(global::A.GS.C(3195), global::A.GS.C(3224)))))
                {
                    warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.WARNING_16));
                }
            }

            if (Nzero(userIncome.Line130) &&
                (Zero(GetValue(global::A.GS.C(4741), global::A.GS.C(4210))) || Zero(GetValue(global::A.GS.C(4741), global::A.GS.C(4761)))))
            {
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.WARNING_21));
            }

            // Warns when the linked spouse's field is empty while this return still carries a
            // spouse net income that is not zero in dollars.
            if (engMgr.IsLinkedReturns &&
                engMgr.SpouseEngineMgr.GetString(global::A.GS.C(807), global::A.GS.C(6280)).Length == 0 &&
                !ZeroDol(userInfo.SpouceNetIncome))
            {
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.LinkSpouceNetIncomeW));
            }

            // The same exclusive-or pattern as the earlier check, applied to another pair of
            // fields and skipped for one province.
            if ((Nzero(GetValue(global::A.GS.C(6271), global::A.GS.C(4924))) && Zero(GetValue(global::A.GS.C(3195), global::A.GS.C(4924)))) ||
                (Zero(GetValue(global::A.GS.C(6271), global::A.GS.C(4924))) && Nzero(GetValue(global::A.GS.C(3195), global::A.GS.C(4924)))))
            {
                if (!ProvSymbol.Equals(global::A.GS.C(1108)))
                {
                    warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.TUITION_CARRYFORWARD));
                }
            }

            // All three conditions must hold, including L5522 being exactly 1.
            if (GetInt(global::A.GS.C(4445), global::A.GS.C(5424)) == 0 &&
                Nzero(GetValue(global::A.GS.C(4445), global::A.GS.C(4489))) &&
                Netfile.L5522 == 1)
            {
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.L6803_6802));
            }

            // employment slips
            DataTable slips = engMgr.FindTable(global::A.GS.C(1079));
            // These five flags collect results across all slips, and each becomes at most one
            // message after the loop. The messages are added in a fixed order that does not follow
            // slip order.
            bool zeroIncomeCode11 = false;
            bool cppExempt = false;
            bool eiExempt = false;
            bool otherProvince = false;
            bool cppShortfall = false;
            if (slips != null)
            {
                for (int index = 0; index < slips.Rows.Count; index++)
                {
                    // An exception in one slip skips the rest of that slip's tests, but flags
                    // already set by earlier tests on the same slip stay set.
                    try
                    {
                        DataRow slip = slips.Rows[index];
                        // The direct (double) cast requires the column to hold a boxed double;
                        // DBNull or another type throws and is caught below.
                        double income = (double)slip[global::A.GS.C(4650)];
                        // Marks the slip when its code converts to 11 and its income is zero.
                        if (Convert.ToInt32(slip[global::A.GS.C(4900)]) == 11 && Zero(income))
                        {
                            zeroIncomeCode11 = true;
                        }

                        double amount = (double)slip[global::A.GS.C(6305)];
                        // The slip's province code is mapped through ProvicialSymbol and compared
                        // with the one province symbol; any other province with a non-zero amount
                        // sets the flag.
                        if (Nzero(amount) && !ProvicialSymbol(slip[global::A.GS.C(5435)].ToString()).Equals(global::A.GS.C(1108)))
                        {
                            otherProvince = true;
                        }

                        amount = (double)slip[global::A.GS.C(6318)];
                        bool cppExemptChecked = IsChecked(slip, global::A.GS.C(6331));
                        if (Nzero(amount) && cppExemptChecked)
                        {
                            cppExempt = true;
                        }
                        // The shortfall test runs only when the exemption box is unchecked.
                        // Example, assuming CppPensionableInc of 50000 and T2204MaxLine2 of 3500:
                        // income 60000 with an amount of 48000 is flagged, while income 30000 with
                        // an amount of 30000 is not.
                        if (!cppExemptChecked)
                        {
                            if ((income >= TaxProcessor.CppPensionableInc && DblLess(amount, TaxProcessor.CppPensionableInc)) ||
                                (income < TaxProcessor.CppPensionableInc && income > TaxProcessor.T2204MaxLine2 && DblLess(amount, income)))
                            {
                                cppShortfall = true;
                            }
                        }

                        amount = (double)slip[global::A.GS.C(3224)];
                        // A non-zero amount alongside a checked exemption box sets the flag.
                        if (Nzero(amount) && IsChecked(slip, global::A.GS.C(6348)))
                        {
                            eiExempt = true;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            if (cppShortfall)
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.Box26CPPWarning));
            if (zeroIncomeCode11)
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.WARNING_22));
            if (otherProvince)
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.T4PROVOK));
            if (cppExempt)
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.T4CPPExempt));
            if (eiExempt)
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.T4EIExempt));

            // Warns when the Netfile checkbox is checked.
            if (IsChecked(Netfile, global::A.GS.C(3997)))
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.L488_CHECKED));

            // Applies when Line232_2_1 exceeds 20. For one province the message is filled with the
            // extra note text; for every other province it gets an empty string.
            if (userNetIncome.Line232_2_1 > 20d)
            {
                if (!ProvSymbol.Equals(global::A.GS.C(1108)))
                {
                    warnings.Add(TaxEngineNLS.ErrorMessage1(MSGID.L232ForTaxExcessWarning, ""));
                }
                else
                {
                    string quebecNote = TaxEngineNLS.ErrorMessage(MSGID.QC250ForTaxExcessWarning);
                    warnings.Add(TaxEngineNLS.ErrorMessage1(MSGID.L232ForTaxExcessWarning, quebecNote));
                }
            }

            // Each of the two designations is checked separately, so both messages can appear.
            if (userNetIncome.Line208 > 0d && userIncome.Line129_2 > 0d)
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.HBPdesignatePayment));
            if (userNetIncome.Line208 > 0d && userIncome.Line129_3 > 0d)
                warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.LLPdesignatePayment));

            // medical travel
            DataTable travelTable = engMgr.FindTable(global::A.GS.C(6365));
            bool hasTravel = false;
            // travelDeduction adds two totals read through engMgr and is used only in the decision
            // after the scan.
            double travelDeduction = engMgr.GetMultiValue(global::A.GS.C(1079), global::A.GS.C(3914)) + engMgr.GetMultiValue(global::A.GS.C(4147), global::A.GS.C(6382));
            if (travelTable != null)
            {
                try
                {
                    // Scans T2222Att rows from index 8 on, up to the row count of travelTable,
                    // looking for the first row with a positive Col6 or Col7. An exception ends
                    // the scan and leaves hasTravel as it stood.
                    for (int index = 8; index < travelTable.Rows.Count; index++)
                    {
                        TaxDataRep.T2222AttRow attachment = engMgr.DataCache.T2222Att.Rows[index] as TaxDataRep.T2222AttRow;
                        if (attachment != null && (attachment.Col7 > 0d || attachment.Col6 > 0d))
                        {
                            hasTravel = true;
                            break;
                        }
                    }
                }
                catch (Exception)
                {
                }

                // Travel entries with no deduction give one message. No travel entries with a
                // deduction and a positive Line255 give the other. Neither is considered when
                // travelTable is not found.
                if (hasTravel)
                {
                    if (Zero(travelDeduction))
                        warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.T2222MedTravel));
                }
                else if (Nzero(travelDeduction) && userTaxableIncome.Line255 > 0d)
                {
                    warnings.Add(TaxEngineNLS.ErrorMessage(MSGID.T2222MedTravel2));
                }
            }

            // The returned collection is the same one obtained at the start, now with the new
            // messages appended.
            return warnings;
        }

        /// <summary>
        /// Returns the schema set used to validate the filed return
        /// </summary>
        public static XmlSchemaSet TED_XSD
        {

            // Every access builds a fresh XmlSchemaSet from resources embedded in the executing
            // assembly, named assemblyName plus the path shown.
            get
            {
                Assembly currentAssembly = Assembly.GetExecutingAssembly();

                // Schemas are added in order: return type and supporting documents first, then
                // common aggregates and common text, then the T1 and NETFILE return schemas, then
                // the T4A and T3 statement and slip schemas.
                XmlSchemaSet ted_Schema = new XmlSchemaSet();

                // R/3 — Return Type Code and Supporting Documents
                XmlTextReader reader = new XmlTextReader(currentAssembly.GetManifestResourceStream(assemblyName + ".NetFile.Returns.Schemas.ReturnTypeCodeAndSupportingDocumentation.xsd"));
                // Passing null as the namespace makes XmlSchemaSet take the target namespace
                // declared inside each schema file.
                XmlSchema xmlSchema = ted_Schema.Add(null, reader); // namespace from file

                // SET_CommonSetAggregates: Common Set Aggregates
                reader = new XmlTextReader(currentAssembly.GetManifestResourceStream(assemblyName + ".NetFile.Returns.Schemas.SET_CommonSetAggregates.xsd"));
                xmlSchema = ted_Schema.Add(null, reader); // namespace from file

                // Common
                reader = new XmlTextReader(currentAssembly.GetManifestResourceStream(assemblyName + ".NetFile.Returns.Schemas.Common.xsd"));
                // Unlike the other additions, the result of Add is not kept for these two schemas.
                ted_Schema.Add(null, reader);
                reader = new XmlTextReader(currentAssembly.GetManifestResourceStream(assemblyName + ".NetFile.Returns.Schemas.ReturnText.xsd"));
                ted_Schema.Add(null, reader);

                //SET_T1Tax — T1 Return Schema
                reader = new XmlTextReader(currentAssembly.GetManifestResourceStream(assemblyName + ".NetFile.Returns.Schemas.SET_T1Tax.xsd"));
                xmlSchema = ted_Schema.Add(null, reader); // namespace from file

                //SET_NETFILE — NETFILE Return Schema
                reader = new XmlTextReader(currentAssembly.GetManifestResourceStream(assemblyName + ".NetFile.Returns.Schemas.SET_NETFILE.xsd"));
                xmlSchema = ted_Schema.Add(null, reader); // namespace from file

                /*
                 T4A
                 */
                //SET_StatementOfPensionBenefits — SET T4A BENEFITS INFORMATION
                reader = new XmlTextReader(currentAssembly.GetManifestResourceStream(assemblyName + ".NetFile.Returns.Schemas.SET_StatementOfPensionBenefits.xsd"));
                xmlSchema = ted_Schema.Add(null, reader); // namespace from file
                //SET_StatementOfPensionBenefitsSlip — SET T4A Slip
                reader = new XmlTextReader(currentAssembly.GetManifestResourceStream(assemblyName + ".NetFile.Returns.Schemas.SET_StatementOfPensionBenefitsSlip.xsd"));
                xmlSchema = ted_Schema.Add(null, reader); // namespace from file

                /*
                 T3
                 */
                //SET_StatementOfTrustIncomeAllocationsAndDesignations — SET T3 T3 Slip Information
                reader = new XmlTextReader(currentAssembly.GetManifestResourceStream(assemblyName + ".NetFile.Returns.Schemas.SET_StatementOfTrustIncomeAllocationsAndDesignations.xsd"));
                xmlSchema = ted_Schema.Add(null, reader); // namespace from file
                //SET_StatementOfTrustIncomeAllocationsAndDesignationsSlip — SET T3 T3 Slip
                reader = new XmlTextReader(currentAssembly.GetManifestResourceStream(assemblyName + ".NetFile.Returns.Schemas.SET_StatementOfTrustIncomeAllocationsAndDesignationsSlip.xsd"));
                xmlSchema = ted_Schema.Add(null, reader); // namespace from file

                // The set is returned as built; nothing here calls Compile on it.
                return ted_Schema;
            }
        }

        /// <summary>
        /// A static flag backed by isMac, so every processor instance reads and writes the same
        /// value.
        /// </summary>
        public static bool IsMAC
        {
            get { return isMac; }
            set { isMac = value; }
        }


        public string GenXMLRefile(NetfileProgress progress)
        {
            // Refile and netfile output share FEDStateNetfileXML, and only the flag passed differs.
            return FEDStateNetfileXML(true, progress);
        }

        /// <summary>
        /// Same generator as the refile path, with the flag false; the progress object is passed
        /// through unchanged in both.
        /// </summary>
        public string GenXMLNetFile(NetfileProgress progress)
        {
            return FEDStateNetfileXML(false, progress);
        }

        #endregion


    }
}
