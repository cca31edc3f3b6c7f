/*
 * Computes a federal worksheet row, spouse transfer amounts on Schedule 2, totals on Schedule 4
 * and form fields for dependants, reading and writing engMgr.DataCache tables and the shared
 * userIncome, userNetIncome, userFederalTax and Netfile records. MII is the worksheet entry point:
 * it fills Line1 to Line5, then calls NFI, ProcessLine301, ProcessLine314,
 * ProcessDisabilityTransferLine, CFI, IFI and EFI in that order, and each of these loads the
 * UserFedWorkSheet row at rowId again. SFI handles Schedule 2: it copies the spouse's figures
 * through HII only for linked returns, then always checks limits and derives totals through KFI.
 * FY stores its result in YM, and RY returns that stored value.
 */
using System;
using ZenleRex.TaxEngine2018;
using System.Collections;
using System.Data;
using static ZenleRex.TaxEngine2018.TaxDataRep;
namespace A
{
  public abstract partial class LIS : PND
  {
    protected virtual double ZY
    {
      get
      {
        // Reads the amount named by GMD.N(7726) from the PS2 table through GetValue.
        return GetValue(engMgr.DataCache.PS2, GMD.N(7726));
      }
    }

    protected virtual bool RY
    {
      get
      {
        // Holds no logic of its own and returns whatever FY last stored in YM.
        return YM;
      }
    }

    private void CFI()
    {
      UserFedWorkSheetRow row = engMgr.DataCache.UserFedWorkSheet.Rows[rowId] as UserFedWorkSheetRow;
      try
      {
        double amount;
        // Calculates this block only when Line316 is set and equals GMD.N(995). Otherwise the else
        // below zeroes _2, _4, _5 and _6, and leaves _1 and _3 unchanged.
        if (!row.IsLine316Null() && row.Line316.Equals(GMD.N(995)))
        {
          if (UserAge() < 18)
          {
            // Under 18, the steps are _4 = max(0, _2 − _3), then _5 = max(0, _1 − _4), then _6 =
            // min(WS, _5 + HS). For example, _1 = 1000, _2 = 500 and _3 = 200 give _4 = 300, _5 =
            // 700 and _6 = min(WS, 700 + HS).
            amount = row.Line316_2 - row.Line316_3;
            row.Line316_4 = amount > 0.0 ? amount : 0.0;
            amount = row.Line316_1 - row.Line316_4;
            row.Line316_5 = amount > 0.0 ? amount : 0.0;
            amount = row.Line316_5 + HS;
            row.Line316_6 = amount > WS ? WS : amount;
          }
          else
          {
            // At 18 or older, the inputs _2, _4 and _5 are cleared and the full HS amount is used
            // without a cap.
            row.Line316_5 = row.Line316_4 = (row.Line316_2 = 0.0);
            row.Line316_6 = HS;
          }
          // NMI is applied after both branches, so the factor ProrateBankRuptFactor scales either the capped amount
          // or the flat HS.
          row.Line316_6 = DolMultiply(row.Line316_6, ProrateBankRuptFactor);
        }
        else
          row.Line316_5 = row.Line316_4 = (row.Line316_2 = (row.Line316_6 = 0.0));
      }
      catch (Exception ex)
      {
      }
    }

    private void IFI()
    {
      UserFedWorkSheetRow row = engMgr.DataCache.UserFedWorkSheet.Rows[rowId] as UserFedWorkSheetRow;
      // Zeroes the 3 × 7 grid of columns named GMD.N(14363) + i + GMD.N(12926) + j. Column j = 4
      // is skipped, so the _4 cells keep their earlier values.
      for (int index1 = 1; index1 < 4; ++index1)
      {
        for (int index2 = 1; index2 < 8; ++index2)
        {
          if (index2 != 4)
            row[GMD.N(14363) + index1.ToString() + GMD.N(12926) + index2.ToString()] = (object) 0.0;
        }
      }
      // Fixed band limits: the bands are up to 400, from 400 to 750, and from 750 to 1275. The
      // bases 300 and 475 are the results of the earlier bands at their upper limits, so the
      // credit has no jumps: 400 × 0.75 = 300 and (750 − 400) × 0.5 + 300 = 475.
      row.Line410_2_2 = 400.0;
      row.Line410_2_6 = 300.0;
      row.Line410_3_2 = 750.0;
      row.Line410_3_6 = 475.0;
      double amount = userNetFederalTax.Line409;
      // Only one band's cells are filled, and Line410 gets that band's result. For example,
      // Line409 = 300 gives 225, Line409 = 600 gives (600 − 400) × 0.5 + 300 = 400, and Line409 =
      // 1000 gives (1000 − 750) × 0.3333 + 475.
      if (amount > 0.0 && amount < 1275.0)
      {
        if (amount <= row.Line410_2_2)
        {
          row.Line410_1_1 = row.Line410_1_3 = amount;
          row.Line410_1_5 = row.Line410_1_7 = DolMultiply(row.Line410_1_3, 0.75);
          userNetFederalTax.Line410 = row.Line410_1_7;
        }
        else
        {
          if (amount > row.Line410_2_2 && amount <= row.Line410_3_2)
          {
            row.Line410_2_1 = amount;
            row.Line410_2_3 = row.Line410_2_1 - row.Line410_2_2;
            row.Line410_2_5 = DolMultiply(row.Line410_2_3, 0.5);
            row.Line410_2_7 = row.Line410_2_5 + row.Line410_2_6;
            userNetFederalTax.Line410 = row.Line410_2_7;
            return;
          }
          row.Line410_3_1 = amount;
          row.Line410_3_3 = row.Line410_3_1 - row.Line410_3_2;
          row.Line410_3_5 = DolMultiply(row.Line410_3_3, 0.3333);
          row.Line410_3_7 = row.Line410_3_5 + row.Line410_3_6;
          userNetFederalTax.Line410 = row.Line410_3_7;
          return;
        }
      }
      else if (amount >= 1275.0)
      {
        // At 1275, the top band already gives about 525 × 0.3333 + 475 ≈ 650, so from that point
        // on the amount is fixed at 650 and no cells are written. A zero or negative Line409 gives
        // 0.
        userNetFederalTax.Line410 = 650.0;
      }
      else
      {
        userNetFederalTax.Line410 = 0.0;
      }
    }

    private void EFI()
    {
      UserFedWorkSheetRow row = engMgr.DataCache.UserFedWorkSheet.Rows[rowId] as UserFedWorkSheetRow;
      double income = userIncome.Line101 + userIncome.Line104 - GetMultiValue(engMgr.DataCache.UserT4A, GMD.N(7789)) - userNetIncome.Line207 - userNetIncome.Line212 - userNetIncome.Line229 - userNetIncome.Line231;
      if (income < 0.0)
        income = 0.0;
      if (userIncome.Line135 > 0.0)
        income += userIncome.Line135;
      if (userIncome.Line137 > 0.0)
        income += userIncome.Line137;
      if (userIncome.Line139 > 0.0)
        income += userIncome.Line139;
      if (userIncome.Line141 > 0.0)
        income += userIncome.Line141;
      if (userIncome.Line143 > 0.0)
        income += userIncome.Line143;
      bool flag = !Netfile.IsL9905Null() && IsChecked(Netfile.L9905);
      // The first test already covers Line215 > 0 whenever Line332 is not negative. The full
      // calculation needs age 18 or older, income of at least LS and the L9905 box unchecked.
      // Failing any of these drops to the reset at the end.
      if (userNetIncome.Line215 + userFederalTax.Line332 > 0.0 || userNetIncome.Line215 > 0.0)
      {
        if (UserAge() >= 18 && income >= LS && !flag)
        {
          row.Line452_1 = Sub(userNetIncome.Line236TOSI, S3Line124Offset);
          if (IsChecked(Netfile, GMD.N(14380)))
            row.Line452_2 = 0.0;
          else
            row.Line452_2 = Sub(SpouseNetIncomeTOSI, Netfile.L5230);
          row.Line452_3 = row.Line452_1 + row.Line452_2;
          // Line452_4 is min(Line452_1, Line117). When Line117 is zero, it becomes min(SpouceUCCB,
          // Line452_2) instead.
          double credit = userIncome.Line117;
          if (row.Line452_1 < userIncome.Line117)
            credit = row.Line452_1;
          if (Zero(userIncome.Line117))
          {
            credit = userInfo.SpouceUCCB;
            if (row.Line452_2 < credit)
              credit = row.Line452_2;
          }
          row.Line452_4 = credit;
          row.Line452_5 = userIncome.Line125 + userInfo.SpouceRDSPI;
          row.Line452_6 = row.Line452_4 + row.Line452_5;
          // Line452_12 is read here but not set in this method. It reduces Line452_11 to give
          // Line452_13.
          row.Line452_7 = Sub(row.Line452_3, row.Line452_6);
          row.Line452_8 = userInfo.SpouceUCCR + userNetIncome.Line213;
          row.Line452_9 = userInfo.SpouceRDSPR + userNetIncome.Line232_9;
          row.Line452_10 = row.Line452_8 + row.Line452_9;
          row.Line452_11 = row.Line452_7 + row.Line452_10;
          row.Line452_13 = Sub(row.Line452_11, row.Line452_12);
          // 25% of Line215 + Line332, capped at BS. Minus 5% of Line452_13, through Sub. For
          // example, 2000 gives 500 (if BS ≥ 500), and a Line452_13 of 4000 gives 200 to subtract.
          row.Line452_14 = DolMultiply(userNetIncome.Line215 + userFederalTax.Line332, 0.25);
          if (row.Line452_14 > BS)
            row.Line452_14 = BS;
          row.Line452_15 = DolMultiply(row.Line452_13, 0.05);
          row.Line452_16 = Sub(row.Line452_14, row.Line452_15);
          return;
        }
      }
      // Line452_6, Line452_8 and Line452_12 are not in this reset, so they keep whatever values
      // they had.
      row.Line452_1 = row.Line452_2 = row.Line452_3 = row.Line452_4 = row.Line452_5 = row.Line452_7 = 0.0;
      row.Line452_9 = row.Line452_10 = row.Line452_11 = row.Line452_13 = row.Line452_14 = row.Line452_15 = row.Line452_16 = 0.0;
    }

    private void NFI()
    {
      UserFedWorkSheetRow row = engMgr.DataCache.UserFedWorkSheet.Rows[rowId] as UserFedWorkSheetRow;
      double value = 0.0;
      DataTable userT4E = engMgr.DataCache.UserT4E;
      // Stops at the first T4E row whose GMD.N(4982) value is 30. A row where that value is null
      // keeps the previous row's value. A row that throws is skipped without a message.
      for (int index = 0; index < userT4E.Rows.Count; ++index)
      {
        try
        {
          if (!userT4E.Rows[index].IsNull(userT4E.Columns[GMD.N(4982)]))
            value = (double) userT4E.Rows[index][GMD.N(4982)];
          if (DblEqual(value, 30.0))
            break;
        }
        catch (Exception ex)
        {
        }
      }
      double total = userNetIncome.Line234;
      // Adds T1206 L6836 to total only when the TOSI net income is larger than Line236. This step
      // reads the first T1206 row.
      if (DblGreater(userNetIncome.Line236TOSI, userNetIncome.Line236))
      {
        T1206Row detail = engMgr.DataCache.T1206.Rows[0] as T1206Row;
        total += detail.L6836;
      }
      // The repayment part is calculated only when a row matched 30, the GMD.N(3881) sum is
      // nonzero, and the adjusted total is above KN.
      if (DblEqual(value, 30.0) && (Nzero(GetMultiValue(engMgr.DataCache.UserT4E, GMD.N(3881))) && total - userIncome.Line117 - userIncome.Line125 + userNetIncome.Line213 + userNetIncome.Line232_9 > KN))
      {
        row.Line235_1_1 = Sub(GetMultiValue(engMgr.DataCache.UserT4E, GMD.N(3881)), GetMultiValue(engMgr.DataCache.UserT4E, GMD.N(13251)));
        row.Line235_1_2 = Sub(total, KN);
        row.Line235_1_2 = Sub(row.Line235_1_2, userIncome.Line117);
        row.Line235_1_2 = Sub(row.Line235_1_2, userIncome.Line125);
        row.Line235_1_3 = row.Line235_1_1;
        if (row.Line235_1_3 > row.Line235_1_2)
          row.Line235_1_3 = row.Line235_1_2;
        // 30% of min(Line235_1_1, Line235_1_2), using plain multiplication rather than
        // DolMultiply.
        row.Line235_1_4 = row.Line235_1_3 * 0.3;
      }
      else
        row.Line235_1_4 = row.Line235_1_3 = (row.Line235_1_1 = (row.Line235_1_2 = 0.0));
      row.Line235_1 = userIncome.Line113;
      row.Line235_2 = userIncome.Line146;
      row.Line235_3 = row.Line235_1 + row.Line235_2;
      row.Line235_4 = GetMultiValue(engMgr.DataCache.UserT4AOAS, GMD.N(4268)) + userNetIncome.Line232_7;
      row.Line235_5 = Sub(row.Line235_3, row.Line235_4);
      row.Line235_6 = Sub(total, S3Line124Offset);
      row.Line235_7 = row.Line235_1_4;
      row.Line235_8 = userIncome.Line117;
      row.Line235_9 = userIncome.Line125;
      row.Line235_10 = row.Line235_7 + row.Line235_8 + row.Line235_9;
      // Line235_16 is read here but not set in this method. It is taken off Line235_15 to give
      // Line235_17.
      row.Line235_11 = Sub(row.Line235_6, row.Line235_10);
      row.Line235_12 = userNetIncome.Line213;
      row.Line235_13 = userNetIncome.Line232_9;
      row.Line235_14 = row.Line235_12 + row.Line235_13;
      row.Line235_15 = row.Line235_11 + row.Line235_14;
      row.Line235_17 = Sub(row.Line235_15, row.Line235_16);
      row.Line235_18 = DolMultiply(row.Line235_17, 0.15);
      // min(15% of Line235_17, Line235_5). For example, Line235_17 = 10000 gives 1500, and a
      // Line235_5 of 1200 makes Line235_19 = 1200. Then the 30% part from Line235_7 is added.
      row.Line235_19 = row.Line235_18 <= row.Line235_5 ? row.Line235_18 : row.Line235_5;
      row.Line235_20 = row.Line235_7;
      row.Line235_21 = row.Line235_19 + row.Line235_20;
    }

    private void MII()
    {
      UserFedWorkSheetRow row = engMgr.DataCache.UserFedWorkSheet.Rows[rowId] as UserFedWorkSheetRow;
      if (row == null)
        return;
      row.Line1 = userTaxResult.Line435;
      row.Line2 = userTaxResult.Line482;
      row.Line3 = userTaxResult.Line448 + userTaxResult.Line450 + userTaxResult.Line457 + userTaxResult.Line476;
      // Line4 = max(0, Line2 − Line3) and Line5 = max(0, Line1 − Line4). For example, 482 = 900
      // and Line3 = 300 give Line4 = 600, and 435 = 1000 then gives Line5 = 400.
      double amount = row.Line2 - row.Line3;
      row.Line4 = amount > 0.0 ? amount : 0.0;
      amount = row.Line1 - row.Line4;
      row.Line5 = amount > 0.0 ? amount : 0.0;
      NFI();
      ProcessLine301();
      ProcessLine314();
      ProcessDisabilityTransferLine(row);
      CFI();
      IFI();
      EFI();
    }

    private void HII(UserSchedule2Row C, bool E)
    {
      // Copies the spouse's figures only when E is true and the GMD.N(14395) box on C is
      // unchecked. Otherwise the else clears Line1 to Line4, Line6, Line7 and L361, and leaves
      // Line5, Line8 and Line9 for KFI.
      if (E && !IsChecked(C, GMD.N(14395)))
      {
        float rate = engMgr.IsBankrupt ? ProrateBankRuptFactor : ProrateFactor;
        // All values come from SpouseEngMgr and the sp* records, so the spouse's return must
        // already be calculated.
        C.Line1 = SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.UserFedWorkSheet, GMD.N(14406));
        C.Line2 = spUserFederalTax.Line314;
        C.Line3 = spUserFederalTax.Line316;
        C.L361 = spUserFederalTax.Line367;
        if (SpouseEngMgr.GetString(SpouseEngMgr.DataCache.UserSchedule11, GMD.N(3343)).Equals(GMD.N(995)))
          C.Line4 = SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.UserSchedule11, GMD.N(3330));
        else
          C.Line4 = 0.0;
        // If the spouse's Line260 is above this return's Line3_2, it is replaced by the spouse's S
        // × 20/3. For example, S = 150 gives 1000. The TOSI amount is then added.
        double amount = spUserTaxableIncome.Line260;
        if (amount > userFederalTax.Line3_2)
          amount = DolMultiply(spUserFederalTax.S, 20.0 / 3.0);
        C.Line6 = amount + spUserTaxableIncome.Line260TOSI;
        C.Line7 = spUserFederalTax.Line300 + spUserFederalTax.Line308 + spUserFederalTax.Line310 + spUserFederalTax.Line312 + spUserFederalTax.Line317 + spUserFederalTax.Line362 + spUserFederalTax.Line395 + spUserFederalTax.Line363 + spUserFederalTax.Line369 + spUserFederalTax.Line398 + spUserFederalTax.Line313 + SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.UserSchedule11, GMD.N(4797)) + SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.RC269, GMD.N(13219));
        if (!YS)
          return;
        C.Line7 += spUserFederalTax.Line375 + spUserFederalTax.Line376 + spUserFederalTax.Line378;
      }
      else
        C.Line1 = (C.Line2 = (C.Line3 = (C.Line4 = (C.Line6 = (C.Line7 = (C.L361 = 0.0))))));
    }

    private void SFI()
    {
      UserSchedule2Row row = engMgr.DataCache.UserSchedule2.Rows[rowId] as UserSchedule2Row;
      if (row == null)
        return;
      // HII runs only for linked returns. KFI always runs, so limits and totals are also applied
      // to values typed in directly.
      if (engMgr.IsLinkedReturns)
        HII(row, true);
      KFI(row);
    }

    private bool MFI
    {
      get
      {
        // True only when IsMariedNo5522 is false, F5773 is false, and the marital status is not
        // GMD.N(481) or the Netfile field GMD.N(1157) is not GMD.N(499).
        if (!IsMariedNo5522)
        {
          if (!userInfo.MaritalStatus.Equals(GMD.N(481)) || !GetString(Netfile, GMD.N(1157)).Equals(GMD.N(499)))
            return !F5773;
        }
        return false;
      }
    }

    private void KFI(UserSchedule2Row C)
    {
      if (MFI)
      {
        // When MFI is true and not loading, the spouse amounts are cleared and the method returns
        // before the limit checks. During loading, it falls through to the checks below.
        if (!engMgr.Loading)
        {
          userInfo.SpouceUCCB = 0.0;
          userInfo.SpouceUCCR = 0.0;
          if (Nzero(C.Line9))
            C.Line5 = C.Line8 = (C.Line9 = 0.0);
          if (Nzero(C.Line1 + C.Line2 + C.Line3 + C.Line4) || Nzero(C.Line6 + C.Line7))
          {
            string message = GMD.N(14427);
            // Uses the French message when TaxEngineNLS.IsFrensh is set. The error is reported
            // only while GMD.N(5272) is the table being processed, but the clearing always
            // happens.
            if (TaxEngineNLS.IsFrensh)
              message = GMD.N(14464);
            if (ProcessingTableName.Equals(GMD.N(5272)))
              engMgr.ReportError1(TaxEngineSeverity.ERROR, MSGID.NotMarried, message);
            // Change notification is turned on just for these writes, and the caller's earlier
            // setting is put back afterward.
            bool saved = engMgr.EnableInMemDbNotification;
            engMgr.EnableInMemDbNotification = true;
            C.Line6 = C.Line7 = (C.Line4 = C.Line3 = C.Line2 = C.Line1 = 0.0);
            engMgr.EnableInMemDbNotification = saved;
          }
          return;
        }
      }
      // Line1 is cleared, with no error, when the spouse is under 65 and the GMD.N(14499) field is
      // not empty. Otherwise it is checked against IS with a tolerance of 0.0001.
      if (SpouseAge() < 65 && GetString(userInfo, GMD.N(14499)).Length != 0)
        C.Line1 = 0.0;
      else if (C.Line1 > IS + 0.0001)
      {
        if (ProcessingTableName.Equals(GMD.N(5272)))
          engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.Min_To_Max, GMD.N(208), Convert.ToString((int) IS));
        bool saved = engMgr.EnableInMemDbNotification;
        engMgr.EnableInMemDbNotification = true;
        C.Line1 = 0.0;
        engMgr.EnableInMemDbNotification = saved;
      }
      // Each amount over its limit is set to 0, not lowered to the limit. The error shows the
      // limit as a whole number.
      if (C.Line2 > GE)
      {
        if (ProcessingTableName.Equals(GMD.N(5272)))
          engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.Min_To_Max, GMD.N(208), Convert.ToString((int) GE));
        C.Line2 = 0.0;
      }
      // The limit for Line3 depends on the spouse's age: HS at 18 or older and WS under 18.
      if (C.Line3 > HS && SpouseAge() >= 18)
      {
        if (ProcessingTableName.Equals(GMD.N(5272)))
          engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.Min_To_Max, GMD.N(208), Convert.ToString((int) HS));
        C.Line3 = 0.0;
      }
      else if (C.Line3 > WS && SpouseAge() < 18)
      {
        if (ProcessingTableName.Equals(GMD.N(5272)))
          engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.Min_To_Max, GMD.N(208), Convert.ToString((int) WS));
        C.Line3 = 0.0;
      }
      if (C.Line4 > DN)
      {
        if (ProcessingTableName.Equals(GMD.N(5272)))
          engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.Min_To_Max, GMD.N(208), Convert.ToString((int) DN));
        C.Line4 = 0.0;
      }
      // Line9 = Sub(Line5, Line6 − Line7 via Sub). For example, Line5 = 3000, Line6 = 50000 and
      // Line7 = 48000 give Line8 = 2000 and Line9 = 1000.
      C.Line5 = C.Line1 + C.Line2 + C.Line3 + C.Line4 + C.L361;
      C.Line8 = Sub(C.Line6, C.Line7);
      C.Line9 = Sub(C.Line5, C.Line8);
    }

    public double DFI()
    {
      double total = 0.0;
      double deduction = 0.0;
      // If the table is missing, the result is 0.
      DataTable dataTable = engMgr.FindTable(GMD.N(14518));
      if (dataTable == null)
        return 0.0;
      IEnumerator enumerator = dataTable.Rows.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          DataRow current = (DataRow) enumerator.Current;
          try
          {
            // A row counts when its GMD.N(14529) text contains either GMD.N(14538) or
            // GMD.N(14559), or starts with GMD.N(7217).
            if (!current.IsNull(GMD.N(14529)) && ((current[GMD.N(14529)].ToString().Contains(GMD.N(14538)) || current[GMD.N(14529)].ToString().Contains(GMD.N(14559))) || current[GMD.N(14529)].ToString().StartsWith(GMD.N(7217))))
            {
              deduction = Convert.ToDouble(current[GMD.N(4268)]) + Convert.ToDouble(current[GMD.N(14578)]);
              // Each matching row adds Sub(GMD.N(4361), GMD.N(4268) + GMD.N(14578)). A row that
              // fails conversion is skipped and adds nothing.
              total += Sub(Convert.ToDouble(current[GMD.N(4361)]), deduction);
            }
          }
          catch (Exception ex)
          {
          }
        }
      }
      finally
      {
        // Disposes the enumerator in the same way a foreach loop would.
        if (enumerator is IDisposable)
          (enumerator as IDisposable).Dispose();
      }
      return total;
    }

    protected override void ProcessSchedule4()
    {
      UserSchedule4Row row = engMgr.DataCache.UserSchedule4.Rows[rowId] as UserSchedule4Row;
      if (row == null)
        return;
      row.N = GetT5Value(GMD.N(4316)) + GetMultiValue(engMgr.DataCache.UserT4PS, GMD.N(3833)) + GetMultiValue(engMgr.DataCache.T5013, GMD.N(14595)) + GetT3Value(GMD.N(5564));
      row.T = GetT5Value(GMD.N(3833)) + GetMultiValue(engMgr.DataCache.UserT4PS, GMD.N(13974)) + GetMultiValue(engMgr.DataCache.T5013, GMD.N(5623)) + GetT3Value(GMD.N(5600));
      row.R = row.N + row.M + row.D;
      userIncome.Line180 = row.R;
      row.L = row.R + row.T + row.W + row.P;
      Netfile.L9911 = GetT3Value(GMD.N(3833));
      // L9919 starts as the T3 amount beyond L9911. Below, it also gets Sub(slip totals, entered).
      Netfile.L9919 = 0.0;
      Netfile.L9919 = Sub(GetMultiValue(engMgr.DataCache.UserT3, GMD.N(3833)), Netfile.L9911);
      Netfile.L9909_1 = GetT5Value(GMD.N(4993));
      Netfile.L9909 = Netfile.L9909_1 + Netfile.L9909_2;
      Netfile.L9910 = GetT5Value(GMD.N(14608));
      Netfile.L9912 = GetT5Value(GMD.N(14625));
      double entered = Netfile.L9909_1 + Netfile.L9910 + Netfile.L9912 + GetT5Value(GMD.N(4756)) + GetT5Value(GMD.N(4797)) + GetT5Value(GMD.N(3881)) + GetT5Value(GMD.N(13251));
      double slips = GetMultiValue(engMgr.DataCache.T5, GMD.N(4993)) + GetMultiValue(engMgr.DataCache.T5, GMD.N(14608)) + GetMultiValue(engMgr.DataCache.T5, GMD.N(14625));
      NETFILERow person = Netfile;
      person.L9919 = person.L9919 + Sub(slips + GetMultiValue(engMgr.DataCache.T5, GMD.N(4756)) + GetMultiValue(engMgr.DataCache.T5, GMD.N(3881)), entered);
      // U adds the T5 amounts, L9911, the T3 and T5013 amounts and the DFI sum. GMD.N(4823) is
      // included only when IsPensionIncomeAge is false.
      row.U = entered + Netfile.L9911 + GetT3Value(GMD.N(3864)) + GetMultiValue(engMgr.DataCache.T5013, GMD.N(5600)) + GetMultiValue(engMgr.DataCache.T5013, GMD.N(3947)) + GetMultiValue(engMgr.DataCache.T5013, GMD.N(14642)) + DFI();
      if (!IsPensionIncomeAge())
        row.U += GetT5Value(GMD.N(4823));
      row.ZI = row.U + row.Line121_2 + row.Line121_3 + row.Line121_4 + row.Line121_5;
      userIncome.Line121 = row.ZI;
      if (!DblEqual(Netfile.Old121, row.ZI))
      {
        Netfile.L121S = GMD.N(576);
        Netfile.Old121 = row.ZI;
      }
      row.HI = GetMultiValue(engMgr.DataCache.T5013, GMD.N(14655)) + GetMultiValue(engMgr.DataCache.T5013, GMD.N(14668));
      row.TI = GetDetailedAmount(engMgr.DataCache.L221_2Details);
      row.WI = row.RI + row.TI + row.HI;
      userNetIncome.Line221 = row.WI;
    }

    /// <summary>
    /// C is 1-based, and 0 is returned for values below 1. For a birth date stored as yyyymmdd,
    /// such as 20050301, the age is TaxEngineManager.E - 2005.
    /// </summary>
    private int RFI(int C)
    {
      if (C < 1)
        return 0;
      // C − 1 selects the Dependant row. Only the first four characters of dob, taken as the year,
      // are used.
      DependantRow row = engMgr.DataCache.Dependant.Rows[C - 1] as DependantRow;
      if (!row.IsdobNull() && row.dob.Length == 8)
      {
        try
        {
          // If the year cannot be parsed, the exception is swallowed and the method returns 0.
          return TaxEngineManager.TAX_YEAR - Convert.ToInt32(row.dob.Substring(0, 4));
        }
        catch (Exception ex)
        {
        }
      }
      return 0;
    }

    private void FFI(string C, int E, int N)
    {
      // N is 1-based, like C in RFI. When E is 0 or less, the field names get no number suffix.
      int slipNo = N - 1;
      string text = "";
      if (E > 0)
        text = Convert.ToString(E);
      // Each value is copied from the Dependant row into table GMD.N(4148), row 0, under the field
      // name C + suffix + text.
      engMgr.SetData(GMD.N(4148), C + GMD.N(14681) + text, 0, engMgr.GetData(engMgr.DataCache.Dependant, GMD.N(6185), slipNo));
      engMgr.SetData(GMD.N(4148), C + GMD.N(14686) + text, 0, engMgr.GetData(engMgr.DataCache.Dependant, GMD.N(6192), slipNo));
      engMgr.SetData(GMD.N(4148), C + GMD.N(14691) + text, 0, engMgr.GetData(engMgr.DataCache.Dependant, GMD.N(3708), slipNo));
      engMgr.SetData(GMD.N(4148), C + GMD.N(14696) + text, 0, engMgr.GetData(engMgr.DataCache.Dependant, GMD.N(14701), slipNo));
      string address = engMgr.GetData(engMgr.DataCache.Dependant, GMD.N(14716), slipNo).ToString();
      if (address.Length > 25)
      {
        // An address over 25 characters is split at the first GMD.N(224) found from index 20 on.
        // If none is found, the whole address goes on the first line.
        int split = address.IndexOf(GMD.N(224), 20, address.Length - 20);
        // When no split point is found, the second address field is set to an empty string. When
        // one is found, the second part begins with the found text.
        if (split < 0)
          split = address.Length;
        engMgr.SetData(GMD.N(4148), C + GMD.N(14725) + text, 0, address.Substring(0, split));
        engMgr.SetData(GMD.N(4148), C + GMD.N(14732) + text, 0, address.Substring(split));
      }
      else
        engMgr.SetData(GMD.N(4148), C + GMD.N(14725) + text, 0, address);
    }

    private void TFI(int C, int E)
    {
      // Writes into row C of table GMD.N(14739), with the dependant taken from slip E − 1.
      int slipNo = E - 1;
      engMgr.SetData(GMD.N(14739), GMD.N(14754), C, engMgr.GetData(engMgr.DataCache.Dependant, GMD.N(6192), slipNo));
      string birth = engMgr.GetData(engMgr.DataCache.Dependant, GMD.N(6185), slipNo).ToString();
      // An 8-character birth date is cut to its first four characters. Any other length is written
      // as it is.
      if (birth.Length == 8)
        birth = birth.Substring(0, 4);
      engMgr.SetData(GMD.N(14739), GMD.N(14767), C, birth);
      string address = engMgr.GetData(engMgr.DataCache.Dependant, GMD.N(14716), slipNo).ToString();
      if (address.Length > 25)
      {
        // Splits the address with the same rule as FFI. A short address goes into the GMD.N(14799)
        // field, which is the field that holds the second part of a long address.
        int split = address.IndexOf(GMD.N(224), 20, address.Length - 20);
        if (split < 0)
          split = address.Length;
        engMgr.SetData(GMD.N(14739), GMD.N(14784), C, address.Substring(0, split));
        engMgr.SetData(GMD.N(14739), GMD.N(14799), C, address.Substring(split));
      }
      else
        engMgr.SetData(GMD.N(14739), GMD.N(14799), C, address);
    }

    protected virtual bool FY(string C)
    {
      DataRow row = engMgr.DataCache.UserFedWorkSheet.Rows[rowId];
      // C must be at least 4 characters long. Its first four characters are compared with TaxEngineManager.N.
      bool flag = Netfile.L5529 == 1 && !C.Substring(0, 4).Equals(TaxEngineManager.TAX_YEARST);
      // The result is saved in YM so that RY can return it later. It is true only when CK is set
      // and either flag is set or the marital status is neither GMD.N(475) nor GMD.N(478).
      this.YM = this.CK && (flag || (!userInfo.MaritalStatus.Equals(GMD.N(475)) && !userInfo.MaritalStatus.Equals(GMD.N(478))));
      return this.YM;
    }

    private bool AFI(int[] C, int E)
    {
      // Linear search that returns true at the first element equal to E. An empty array returns
      // false, and a null array throws.
      int[] numArray = C;
      int index = 0;
      while (index < numArray.Length)
      {
        if (numArray[index] == E)
          return true;
        checked { ++index; }
      }
      return false;
    }
  }
}
