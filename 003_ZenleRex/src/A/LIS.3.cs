using System;
using System.Collections;
using System.Data;
using static ZenleRex.TaxEngine2018.TaxDataRep;
namespace A
{
  public abstract partial class LIS : PND
  {
    /// <summary>
    /// Virtual so a derived year or province class can supply its own value; the base reads it from
    /// the user's worksheet through XNI.
    /// </summary>
    protected virtual double ZY
    {
      get
      {
        return XNI(O.TS.PS2, GMD.N(7726));
      }
    }

    protected virtual bool RY
    {
      get
      {
        return YM;
      }
    }

    /// <summary>
    /// Fills the worksheet row for the caregiver amount. When the row flag matches and the person
    /// is under 18, the amount is reduced by DE, and FE is capped at WS. Any other case zeroes
    /// every line.
    /// </summary>
    private void CFI()
    {
      VYM row = O.TS.UserFedWorkSheet.Rows[P] as VYM;
      try
      {
        double amount;
        if (!row.TZ() && row.SE.Equals(GMD.N(995)))
        {
          if (BNI() < 18)
          {
            // Negative intermediate results are clamped to zero so a large DE or ZE cannot push
            // the final amount below the base HS.
            amount = row.KE - row.DE;
            row.ZE = amount > 0.0 ? amount : 0.0;
            amount = row.ME - row.ZE;
            row.RE = amount > 0.0 ? amount : 0.0;
            amount = row.RE + HS;
            row.FE = amount > WS ? WS : amount;
          }
          else
          {
            row.RE = row.ZE = (row.KE = 0.0);
            row.FE = HS;
          }
          // NMI is applied after both branches, so the factor GZI scales either the capped amount
          // or the flat HS.
          row.FE = NMI(row.FE, GZI);
        }
        else
          row.RE = row.ZE = (row.KE = (row.FE = 0.0));
      }
      catch (Exception ex)
      {
      }
    }

    /// <summary>
    /// Computes U.V from U.Q in three tiers. Example: 600 gives (600-400)*0.5+300 = 400, and 1000
    /// gives (1000-750)*0.3333+475 ≈ 558.3. Anything at or above 1275 is fixed at 650, and zero or
    /// negative gives 0.
    /// </summary>
    private void IFI()
    {
      VYM row = O.TS.UserFedWorkSheet.Rows[P] as VYM;
      // Clears the generated tier columns 1..3 by 1..7 so values from a previous run do not
      // survive when a different tier applies. Column 4 of each group is left untouched.
      for (int index1 = 1; index1 < 4; ++index1)
      {
        for (int index2 = 1; index2 < 8; ++index2)
        {
          if (index2 != 4)
            row[GMD.N(14363) + index1.ToString() + GMD.N(12926) + index2.ToString()] = (object) 0.0;
        }
      }
      // These thresholds must keep RN < PN < 1275, or the tier tests below overlap.
      row.RN = 400.0;
      row.AN = 300.0;
      row.PN = 750.0;
      row.QN = 475.0;
      double amount = U.Q;
      if (amount > 0.0 && amount < 1275.0)
      {
        if (amount <= row.RN)
        {
          row.CN = row.EN = amount;
          row.MN = row.DN = NMI(row.EN, 0.75);
          U.V = row.DN;
        }
        else
        {
          if (amount > row.RN && amount <= row.PN)
          {
            row.ZN = amount;
            row.FN = row.ZN - row.RN;
            row.TN = NMI(row.FN, 0.5);
            row.HN = row.TN + row.AN;
            U.V = row.HN;
            return;
          }
          row.WN = amount;
          row.JN = row.WN - row.PN;
          row.UN = NMI(row.JN, 0.3333);
          row.VN = row.UN + row.QN;
          U.V = row.VN;
          return;
        }
      }
      else if (amount >= 1275.0)
      {
        U.V = 650.0;
      }
      else
      {
        U.V = 0.0;
      }
    }

    private void EFI()
    {
      VYM row = O.TS.UserFedWorkSheet.Rows[P] as VYM;
      // Net income starts from II.M plus II.Z less the excluded slip box and the B deductions. It
      // is floored at zero before the positive add-backs, so a loss never offsets them.
      double income = II.M + II.Z - VSI(O.TS.UserT4A, GMD.N(7789)) - B.M - B.A - B.ZI - B.FI;
      if (income < 0.0)
        income = 0.0;
      if (II.AI > 0.0)
        income += II.AI;
      if (II.PI > 0.0)
        income += II.PI;
      if (II.JI > 0.0)
        income += II.JI;
      if (II.QI > 0.0)
        income += II.QI;
      if (II.YI > 0.0)
        income += II.YI;
      bool flag = !PI.YS() && TMI(PI.S);
      // The first test already covers the second whenever L.FS is not negative, so in that case
      // the outcome depends only on B.U + L.FS.
      if (B.U + L.FS > 0.0 || B.U > 0.0)
      {
        if (BNI() >= 18 && income >= LS && !flag)
        {
          row.GN = EMI(B.ME, QRI);
          if (TMI(PI, GMD.N(14380)))
            row.XN = 0.0;
          else
            row.XN = EMI(TZI, PI.VE);
          row.YN = row.GN + row.XN;
          double credit = II.P;
          if (row.GN < II.P)
            credit = row.GN;
          if (NSI(II.P))
          {
            credit = CI.YI;
            if (row.XN < credit)
              credit = row.XN;
          }
          row.CS = credit;
          row.IS = II.II + CI.IE;
          row.ES = row.CS + row.IS;
          row.SS = EMI(row.YN, row.ES);
          row.MS = CI.CE + B.B;
          row.KS = CI.EE + B.GI;
          row.ZS = row.MS + row.KS;
          row.RS = row.SS + row.ZS;
          row.TS = EMI(row.RS, row.FS);
          // The credit is 25% of B.U + L.FS, capped at BS, then reduced by 5% of the adjusted
          // income TS. For example, with a base of 4000 the amount is 1000, and with TS of 30000
          // the reduction is 1500, which leaves WS at 0 through EMI.
          row.AS = NMI(B.U + L.FS, 0.25);
          if (row.AS > BS)
            row.AS = BS;
          row.HS = NMI(row.TS, 0.05);
          row.WS = EMI(row.AS, row.HS);
          return;
        }
      }
      // Any return that fails the age, income or flag tests gets every computed line zeroed rather
      // than left stale.
      row.GN = row.XN = row.YN = row.CS = row.IS = row.SS = 0.0;
      row.KS = row.ZS = row.RS = row.TS = row.AS = row.HS = row.WS = 0.0;
    }

    private void NFI()
    {
      VYM row = O.TS.UserFedWorkSheet.Rows[P] as VYM;
      double value = 0.0;
      DataTable userT4E = O.TS.UserT4E;
      // Scans the T4E rows until one makes MSI(value, 30.0) true. A row that fails to read is
      // skipped, and value keeps the last one read.
      for (int index = 0; index < userT4E.Rows.Count; ++index)
      {
        try
        {
          if (!userT4E.Rows[index].IsNull(userT4E.Columns[GMD.N(4982)]))
            value = (double) userT4E.Rows[index][GMD.N(4982)];
          if (MSI(value, 30.0))
            break;
        }
        catch (Exception ex)
        {
        }
      }
      double total = B.IE;
      if (FSI(B.ME, B.NE))
      {
        GGM detail = O.TS.T1206.Rows[0] as GGM;
        total += detail.P;
      }
      // The repayment lines are filled only when that match was found, a box amount is present,
      // and the adjusted total exceeds threshold KN.
      if (MSI(value, 30.0) && (ISI(VSI(O.TS.UserT4E, GMD.N(3881))) && total - II.P - II.II + B.B + B.GI > KN))
      {
        row.FI = EMI(VSI(O.TS.UserT4E, GMD.N(3881)), VSI(O.TS.UserT4E, GMD.N(13251)));
        row.TI = EMI(total, KN);
        row.TI = EMI(row.TI, II.P);
        row.TI = EMI(row.TI, II.II);
        row.AI = row.FI;
        if (row.AI > row.TI)
          row.AI = row.TI;
        // The figure is 30% of the lesser of the net box amount and the income above KN.
        row.HI = row.AI * 0.3;
      }
      else
        row.HI = row.AI = (row.FI = (row.TI = 0.0));
      row.Z = II.R;
      row.R = II.NE;
      row.T = row.Z + row.R;
      row.A = VSI(O.TS.UserT4AOAS, GMD.N(4268)) + B.QI;
      row.W = EMI(row.T, row.A);
      row.O = EMI(total, QRI);
      row.P = row.HI;
      row.B = II.P;
      row.L = II.II;
      row.U = row.P + row.B + row.L;
      row.Q = EMI(row.O, row.U);
      row.V = B.B;
      row.CI = B.GI;
      row.II = row.V + row.CI;
      row.EI = row.Q + row.II;
      row.MI = EMI(row.EI, row.NI);
      // The figure is 15% of the excess over NI, capped at W, the sum of R and NE less A.
      row.KI = NMI(row.MI, 0.15);
      row.DI = row.KI <= row.W ? row.KI : row.W;
      row.ZI = row.P;
      row.RI = row.DI + row.ZI;
    }

    /// <summary>
    /// Fills the top lines, then runs the dependent worksheets. NFI must come first because later
    /// steps read II and B totals.
    /// </summary>
    private void MII()
    {
      VYM row = O.TS.UserFedWorkSheet.Rows[P] as VYM;
      if (row == null)
        return;
      row.N = Q.R;
      row.S = Q.OI;
      row.M = Q.Q + Q.CI + Q.FI + Q.HI;
      double amount = row.S - row.M;
      row.K = amount > 0.0 ? amount : 0.0;
      amount = row.N - row.K;
      row.D = amount > 0.0 ? amount : 0.0;
      NFI();
      GRI();
      YRI();
      URI(row);
      CFI();
      IFI();
      EFI();
    }

    private void HII(SCK C, bool E)
    {
      if (E && !TMI(C, GMD.N(14395)))
      {
        // The rate depends on O.UE and is chosen before any amount is computed.
        float rate = O.UE ? GZI : XZI;
        C.N = DZI.VM(DZI.TS.UserFedWorkSheet, GMD.N(14406));
        C.S = JI.QE;
        C.M = JI.VE;
        C.W = JI.EE;
        if (DZI.CK(DZI.TS.UserSchedule11, GMD.N(3343)).Equals(GMD.N(995)))
          C.K = DZI.VM(DZI.TS.UserSchedule11, GMD.N(3330));
        else
          C.K = 0.0;
        double amount = UI.AI;
        // When AI exceeds L.W, it is replaced by JI.S times 20/3.
        if (amount > L.W)
          amount = NMI(JI.S, 20.0 / 3.0);
        C.Z = amount + UI.WI;
        C.R = JI.PI + JI.SE + JI.KE + JI.DE + JI.ZE + JI.RE + JI.TE + JI.HE + JI.BE + JI.JS + JI.UE + DZI.VM(DZI.TS.UserSchedule11, GMD.N(4797)) + DZI.VM(DZI.TS.RC269, GMD.N(13219));
        // The additional amounts from JI.PS, JI.BS and JI.LS are added to C.R only when YS is set.
        if (!YS)
          return;
        C.R += JI.PS + JI.BS + JI.LS;
      }
      else
        C.N = (C.S = (C.M = (C.K = (C.Z = (C.R = (C.W = 0.0))))));
    }

    private void SFI()
    {
      SCK row = O.TS.UserSchedule2.Rows[P] as SCK;
      if (row == null)
        return;
      if (O.YE)
        HII(row, true);
      KFI(row);
    }

    private bool MFI
    {
      get
      {
        if (!DMI)
        {
          if (!CI.WI.Equals(GMD.N(481)) || !YNI(PI, GMD.N(1157)).Equals(GMD.N(499)))
            return !FMI;
        }
        return false;
      }
    }

    /// <summary>
    /// When MFI holds and O.FS is off, the transfer lines are cleared with a warning. Otherwise
    /// each entered amount is checked against its yearly limit and zeroed with a warning when it
    /// exceeds that limit.
    /// </summary>
    private void KFI(SCK C)
    {
      if (MFI)
      {
        if (!O.FS)
        {
          CI.YI = 0.0;
          CI.CE = 0.0;
          if (ISI(C.A))
            C.D = C.T = (C.A = 0.0);
          if (ISI(C.N + C.S + C.M + C.K) || ISI(C.Z + C.R))
          {
            string message = GMD.N(14427);
            if (VZK.M)
              message = GMD.N(14464);
            if (HK.Equals(GMD.N(5272)))
              O.QK(JZK.N, UZK.NotMarried, message);
            // O.YS is set to true around the zeroing and then restored, so the flag is unchanged
            // afterwards.
            bool saved = O.YS;
            O.YS = true;
            C.Z = C.R = (C.K = C.M = C.S = C.N = 0.0);
            O.YS = saved;
          }
          return;
        }
      }
      if (LNI() < 65 && YNI(CI, GMD.N(14499)).Length != 0)
        C.N = 0.0;
      else if (C.N > IS + 0.0001)
      {
        if (HK.Equals(GMD.N(5272)))
          O.VK(JZK.N, UZK.Min_To_Max, GMD.N(208), Convert.ToString((int) IS));
        bool saved = O.YS;
        O.YS = true;
        C.N = 0.0;
        O.YS = saved;
      }
      if (C.S > GE)
      {
        if (HK.Equals(GMD.N(5272)))
          O.VK(JZK.N, UZK.Min_To_Max, GMD.N(208), Convert.ToString((int) GE));
        C.S = 0.0;
      }
      if (C.M > HS && LNI() >= 18)
      {
        if (HK.Equals(GMD.N(5272)))
          O.VK(JZK.N, UZK.Min_To_Max, GMD.N(208), Convert.ToString((int) HS));
        C.M = 0.0;
      }
      else if (C.M > WS && LNI() < 18)
      {
        if (HK.Equals(GMD.N(5272)))
          O.VK(JZK.N, UZK.Min_To_Max, GMD.N(208), Convert.ToString((int) WS));
        C.M = 0.0;
      }
      if (C.K > DN)
      {
        if (HK.Equals(GMD.N(5272)))
          O.VK(JZK.N, UZK.Min_To_Max, GMD.N(208), Convert.ToString((int) DN));
        C.K = 0.0;
      }
      C.D = C.N + C.S + C.M + C.K + C.W;
      C.T = EMI(C.Z, C.R);
      // C.A is the total amount minus the income-based reduction, passed through EMI.
      C.A = EMI(C.D, C.T);
    }

    public double DFI()
    {
      double total = 0.0;
      double deduction = 0.0;
      DataTable dataTable = O.WS(GMD.N(14518));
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
            // Only rows whose type text matches one of the three patterns are summed. A row with
            // bad data is skipped without stopping the total.
            if (!current.IsNull(GMD.N(14529)) && ((current[GMD.N(14529)].ToString().Contains(GMD.N(14538)) || current[GMD.N(14529)].ToString().Contains(GMD.N(14559))) || current[GMD.N(14529)].ToString().StartsWith(GMD.N(7217))))
            {
              deduction = Convert.ToDouble(current[GMD.N(4268)]) + Convert.ToDouble(current[GMD.N(14578)]);
              total += EMI(Convert.ToDouble(current[GMD.N(4361)]), deduction);
            }
          }
          catch (Exception ex)
          {
          }
        }
      }
      finally
      {
        if (enumerator is IDisposable)
          (enumerator as IDisposable).Dispose();
      }
      return total;
    }

    private void ZFI()
    {
      KCK row = O.TS.UserSchedule4.Rows[P] as KCK;
      if (row == null)
        return;
      row.N = GNI(GMD.N(4316)) + VSI(O.TS.UserT4PS, GMD.N(3833)) + VSI(O.TS.T5013, GMD.N(14595)) + UNI(GMD.N(5564));
      row.T = GNI(GMD.N(3833)) + VSI(O.TS.UserT4PS, GMD.N(13974)) + VSI(O.TS.T5013, GMD.N(5623)) + UNI(GMD.N(5600));
      row.R = row.N + row.M + row.D;
      II.Q = row.R;
      row.L = row.R + row.T + row.W + row.P;
      PI.O = UNI(GMD.N(3833));
      PI.Q = 0.0;
      PI.Q = EMI(VSI(O.TS.UserT3, GMD.N(3833)), PI.O);
      PI.R = GNI(GMD.N(4993));
      PI.A = PI.R + PI.T;
      PI.W = GNI(GMD.N(14608));
      PI.P = GNI(GMD.N(14625));
      double entered = PI.R + PI.W + PI.P + GNI(GMD.N(4756)) + GNI(GMD.N(4797)) + GNI(GMD.N(3881)) + GNI(GMD.N(13251));
      double slips = VSI(O.TS.T5, GMD.N(4993)) + VSI(O.TS.T5, GMD.N(14608)) + VSI(O.TS.T5, GMD.N(14625));
      HQM person = PI;
      person.Q = person.Q + EMI(slips + VSI(O.TS.T5, GMD.N(4756)) + VSI(O.TS.T5, GMD.N(3881)), entered);
      row.U = entered + PI.O + UNI(GMD.N(3864)) + VSI(O.TS.T5013, GMD.N(5600)) + VSI(O.TS.T5013, GMD.N(3947)) + VSI(O.TS.T5013, GMD.N(14642)) + DFI();
      if (!RRI())
        row.U += GNI(GMD.N(4823));
      row.ZI = row.U + row.V + row.II + row.NI + row.KI;
      II.V = row.ZI;
      // PI.D is marked and PI.Z updated only when the total actually changes, so an unchanged
      // total leaves the mark alone.
      if (!MSI(PI.Z, row.ZI))
      {
        PI.D = GMD.N(576);
        PI.Z = row.ZI;
      }
      row.HI = VSI(O.TS.T5013, GMD.N(14655)) + VSI(O.TS.T5013, GMD.N(14668));
      row.TI = YSI(O.TS.L221_2Details);
      row.WI = row.RI + row.TI + row.HI;
      B.EI = row.WI;
    }

    /// <summary>
    /// C is 1-based, and 0 is returned for values below 1. For a birth date stored as yyyymmdd,
    /// such as 20050301, the age is PSD.E - 2005.
    /// </summary>
    private int RFI(int C)
    {
      if (C < 1)
        return 0;
      GJM row = O.TS.Dependant.Rows[C - 1] as GJM;
      if (!row.TE() && row.M.Length == 8)
      {
        try
        {
          return PSD.E - Convert.ToInt32(row.M.Substring(0, 4));
        }
        catch (Exception ex)
        {
        }
      }
      return 0;
    }

    private void FFI(string C, int E, int N)
    {
      int slipNo = N - 1;
      string text = "";
      if (E > 0)
        text = Convert.ToString(E);
      O.KM(GMD.N(4148), C + GMD.N(14681) + text, 0, O.EK(O.TS.Dependant, GMD.N(6185), slipNo));
      O.KM(GMD.N(4148), C + GMD.N(14686) + text, 0, O.EK(O.TS.Dependant, GMD.N(6192), slipNo));
      O.KM(GMD.N(4148), C + GMD.N(14691) + text, 0, O.EK(O.TS.Dependant, GMD.N(3708), slipNo));
      O.KM(GMD.N(4148), C + GMD.N(14696) + text, 0, O.EK(O.TS.Dependant, GMD.N(14701), slipNo));
      string address = O.EK(O.TS.Dependant, GMD.N(14716), slipNo).ToString();
      if (address.Length > 25)
      {
        // An address over 25 characters is split at the first GMD.N(224) found from index 20 on.
        // If none is found, IndexOf returns -1 and Substring throws.
        int split = address.IndexOf(GMD.N(224), 20, address.Length - 20);
        O.KM(GMD.N(4148), C + GMD.N(14725) + text, 0, address.Substring(0, split));
        O.KM(GMD.N(4148), C + GMD.N(14732) + text, 0, address.Substring(split));
      }
      else
        O.KM(GMD.N(4148), C + GMD.N(14725) + text, 0, address);
    }

    private void TFI(int C, int E)
    {
      int slipNo = E - 1;
      O.KM(GMD.N(14739), GMD.N(14754), C, O.EK(O.TS.Dependant, GMD.N(6192), slipNo));
      string birth = O.EK(O.TS.Dependant, GMD.N(6185), slipNo).ToString();
      if (birth.Length == 8)
        birth = birth.Substring(0, 4);
      O.KM(GMD.N(14739), GMD.N(14767), C, birth);
      string address = O.EK(O.TS.Dependant, GMD.N(14716), slipNo).ToString();
      if (address.Length > 25)
      {
        int split = address.IndexOf(GMD.N(224), 20, address.Length - 20);
        O.KM(GMD.N(14739), GMD.N(14784), C, address.Substring(0, split));
        O.KM(GMD.N(14739), GMD.N(14799), C, address.Substring(split));
      }
      else
        O.KM(GMD.N(14739), GMD.N(14799), C, address);
    }

    protected virtual bool FY(string C)
    {
      DataRow row = O.TS.UserFedWorkSheet.Rows[P];
      // C must be at least 4 characters long. Its first four characters are compared with PSD.N.
      bool flag = PI.AI == 1 && !C.Substring(0, 4).Equals(PSD.N);
      this.YM = this.CK && (flag || (!CI.WI.Equals(GMD.N(475)) && !CI.WI.Equals(GMD.N(478))));
      return this.YM;
    }

    /// <summary>
    /// This is a linear search, so an empty array returns false.
    /// </summary>
    private bool AFI(int[] C, int E)
    {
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
