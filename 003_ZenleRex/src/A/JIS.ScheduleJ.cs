/*
 * Validates and computes the Schedule J, TP_L, LM53 and TP_M data of the partial class JIS,
 * working on the shared objects IR, MR and BR. TVI and BVI add message strings to a caller's
 * StringCollection. TVI checks the first TP_J row and twelve monthly entries against fixed bounds.
 * BVI reads the BR.PI, BR.JE and BR.TM counts and amounts that HVI writes. HVI recomputes the code
 * in MR.ZR and fills a long chain of BR fields, calling LVI partway to clear the fields it is
 * about to fill. WVI and OVI remove named child elements from an XmlDocument depending on those BR
 * values, while QVI and GVI recompute totals on the TP_L, LM53 and TP_M rows.
 */
using System;
using System.Xml;
using System.Collections.Specialized;
using ZenleRex.TaxEngine2018;

namespace A
{
  public partial class JIS : RND
  {
    /// <summary>
    /// Adds a message to errors for each Schedule J rule the first TP_J row breaks; it never clears
    /// existing entries.
    /// </summary>
    private void TVI(StringCollection errors)
    {
      // Assumes TP_J holds at least one row; only the first row is checked.
      TaxQCDataRep.XOK qo = (TaxQCDataRep.XOK)IR.TP_J.Rows[0];

      // The age rule applies only when MR.YR is greater than 1, and then any age from BNI below 70
      // is reported.
      if (MR.YR > 1)
      {
        int age = BNI();

        if (age < 70)
          errors.Add(VZK.R(UZK.ScheduleJAndLess70));
      }

      // When both EI and IK pass ISI, only the line-2/1029 message is added. When only EI passes,
      // any filled field in the following list adds the separate line-2 message.
      if (ISI(qo.EI) && ISI(qo.IK))
        errors.Add(VZK.R(UZK.ScheduleJLine2TPZ1029));
      else
        if (ISI(qo.EI))
          if (!qo.IZ() && qo.P.Length > 0 || !qo.WD() && TMI(qo.Z) || !qo.PD() && qo.R.Length > 0 || !qo.JD() && qo.T.Length > 0 || !qo.YD() && qo.O.Length > 0 || !qo.YD() && qo.O.Length > 0 || !qo.NZ() && qo.B.Length > 0 || ISI(qo.OM) || ISI(qo.CK) || ISI(qo.WK) || ISI(qo.CD))
          {
            errors.Add(VZK.R(UZK.ScheduleJLine2Error));
          }

      // Box6Error needs four conditions together: ZD false, M starting with 所, WD false and Z
      // starting with 名.
      if (!qo.ZD())
      {
        if (qo.M.StartsWith("所"))
        {
          if (!qo.WD())
          {
            if (qo.Z.StartsWith("名"))
            {
              errors.Add(VZK.R(UZK.Box6Error));
            }
          }

        }
      }


      // The two counts together may not exceed 12; for example 7 + 6 = 13 is reported.
      if (qo.UM + qo.XM > 12)
        errors.Add(VZK.R(UZK.SchedJLine32Error));

      // Each pair of values is a lower and upper bound for one of the six monthly range checks
      // below, in the same order: s/t, u/v, w/x, y/z, aa/ab, ac/ad.
      double s = 150;
      double t = 375;


      double u = 50;
      double v = 125;


      double w = 50;
      double x = 125;


      double y = 100;
      double z = 800;


      double aa = 100;
      double ab = 250;

      double ac = 100;
      // ad is not fixed. The loop adds 10% of each month's deduction to it before the last check,
      // so the upper bound widens month by month; with a deduction of 200 in the first month, that
      // month's bound is already 620.
      double ad = 600;

      // ae only chooses which array supplies the label in messages; every XNI lookup uses af.
      bool ae = SSD.Z == BND.E;

      string[] af = new string[] { 
        "月分(給与計算期間）", 
        "月分（給与計算期間）", 
        "月分（給与計算期間）", 
        "月分（給与計算期間）", 
        "月分（給与計算期間）", 
        "月分（給与計算期間）", 
        "月分（給与計算期間）", 
        "月分（給与計算期間）", 
        "月分（給与計算期間）", 
        "月分（給与計算期間）", 
        "月分（給与計算期間）", 
        "月分（給与計算期間）" 
    };

      string[] ag = new string[] { 
        "月分（給与計算期間）", 
        "月分（給与計算期間）", 
        "月分（給与計算期間）", 
        "月分（給与計算期間）", 
        "月分（給与計算期間）", 
        "月分（給与計算期間）", 
        "月分（給与計算期間）", 
        "月分（給与計算期間）", 
        "月分（給与計算期間）", 
        "月分（給与計算期間）", 
        "月分（給与計算期間）", 
        "月分（給与計算期間）" 
    };

      // One entry per month, read at the end of each iteration and compared with 80% of that
      // month's deduction.
      string[] ah = new string[] { 
        "５１のイ", 
        "４１のイ", 
        "４３のイ", 
        "４５のイ", 
        "４７のイ", 
        "３１のイ", 
        "32のｲ", 
        "46のｲ", 
        "48のｲ", 
        "50のｲ", 
        "【Ｆ部】４２のイ", 
        "【Ｆ部】４４のイ" 
    };

      // Runs twelve times, indexes 0 to 11, one for each entry in af, ag and ah.
      for (int month = 0x00; month < 0x0C; month++)
      {
        double deduction = XNI(IR.TP_J, af[month] + "住宅借入金等特別控除額");
        ad += deduction * 0.10;

        string label = ae ? ag[month] : af[month];
        double amount = XNI(IR.TP_J, af[month] + "給与支給額");

        // Each range check runs only when both the month's deduction and the amount pass ISI;
        // otherwise that amount is not checked.
        if (ISI(deduction))
        {
          if (ISI(amount))
          {

            if (amount < s || amount > t)
              errors.Add(VZK.A(UZK.TPJ_ERR1, label, "給与支給額"));
          }

        }
        amount = XNI(IR.TP_J, af[month] + "住宅借入金利子");

        if (ISI(deduction))
        {
          if (ISI(amount))
          {
            if (amount < u || amount > v)
              errors.Add(VZK.A(UZK.TPJ_ERR1, label, "住宅借入金利子"));
          }

        }
        amount = XNI(IR.TP_J, af[month] + "退職金共済等");

        if (ISI(deduction))
        {
          if (ISI(amount))
          {
            if (amount < w || amount > x)
              errors.Add(VZK.A(UZK.TPJ_ERR1, label, "退職金共済等"));
          }

        }
        amount = XNI(IR.TP_J, af[month] + "健康保険等");

        if (ISI(deduction))
        {
          if (ISI(amount))
          {
            if (amount < y || amount > z)
              errors.Add(VZK.A(UZK.TPJ_ERR1, label, "健康保険等"));
          }

        }
        amount = XNI(IR.TP_J, af[month] + "厚生年金等");
        if (ISI(deduction))
        {
          if (ISI(amount))
          {
            if (amount < aa || amount > ab)
              errors.Add(VZK.A(UZK.TPJ_ERR1, label, "厚生年金等"));
          }
        }

        // Reads the same 厚生年金等 value as the block above, but tests it against ac and the growing
        // ad instead of aa and ab.
        amount = XNI(IR.TP_J, af[month] + "厚生年金等");

        if (ISI(deduction))
        {
          if (ISI(amount))
          {
            if (amount < ac || amount > ad)
              errors.Add(VZK.A(UZK.TPJ_ERR1, label, "厚生年金等"));
          }
        }

        // Limit is 80% of the month's deduction, e.g. a deduction of 1000 allows 800. The message
        // carries month + 10, so index 0 gives "10" and index 11 gives "21".
        if (XNI(IR.TP_J, ah[month]) > deduction * 0.80)
          errors.Add(VZK.T(UZK.TPJ_ERR2, System.Convert.ToString(0xA + month)));

      }

    }

    public bool AVI
    {
      // && binds tighter than ||, so this is ISI(BR.AM), or else MR.ZR equal to 0 together with
      // NSI(MR.DR).
      get { return ISI(BR.AM) || MR.ZR == 0 && NSI(MR.DR); }
    }

    /// <summary>
    /// Recomputes MR.ZR when needed, then fills BR step by step. The steps are base amounts, the PI
    /// and JE counts, one of four band calculations feeding HS, the XS part for code 0 and the TM
    /// part for re-employment, and finally AM and MR.FR. Later steps read fields written by earlier
    /// ones, so the order must be kept.
    /// </summary>
    private void HVI()
    {
      TaxQCDataRep.ZOK qo = (TaxQCDataRep.ZOK)IR.TP_D148.Rows[0];
      // Re-employment requires AJI as well as the flag, so the flag has no effect when AJI is
      // false.
      bool reemployed = AJI && TMI(BR, "再雇用者の場合は１をつける");
      int code = MR.ZR;
      int relatives;

      // Codes 1–21, 23–26, 33 and 35 are kept as they are. Zero or below, 22, and 27 or above
      // other than 33 and 35 are recomputed from the ages and qo.R.
      if (code <= 0 ||
          code == 0x16 ||
          code >= 0x1B && code != 0x21 && code != 0x23)
      {
        // Starts from 0, so a case that matches none of the branches below ends with code 0.
        code = 0x00;
        int age = BNI();
        int otherAge = LNI();
        if (AJI)
        {
          // Ages are compared with 65 and 60. An older partner gives 28; one aged 61–64 gives 29;
          // one under 60 gives 31. Each branch also needs qo.R above its own limit, and a partner
          // aged exactly 60 or 65 matches none of them.
          if (age > 0x41 && otherAge > 0x41 && qo.R > CO)
            code = 0x1C;
          else
            if (age > 0x41 && qo.R > IO && otherAge > 0x3C && otherAge < 0x41)
            code = 0x1D;
          else
            if (age > 0x41 && qo.R > EO && otherAge < 0x3C)
            code = 0x1F;

          // Applies after the age tests and overrides any code they chose whenever MR.DM + MR.MI
          // is at most SO.
          if (MR.DM + MR.MI <= SO)
            code = 0x22;
        }
        else
        {
          // Without AJI, an age under 18 gives 22. An age over 65 with qo.R above YW gives 27.
          // Otherwise MR.DM at or below NO gives 32.
          if (age < 0x12)
            code = 0x16;
          else
            if (age > 0x41 && qo.R > YW)
            code = 0x1B;
          else
            if (MR.DM <= NO)
            code = 0x20;
        }

      }

      // Written back before the rest runs, so every later test of MR.ZR here and in WVI and BVI
      // sees the recomputed code.
      MR.ZR = code;


      if (AJI)
        BR.K = MO;
      else
        BR.K = KO;

      // One relative and more than one relative select different constants, and they go into BR.D
      // with AJI or into BR.Z without it; zero relatives leave both at 0.
      relatives = PVI;

      BR.D = BR.Z = 0d;
      if (AJI)
      {
        if (relatives == 1)
          BR.D = DO;
        else
        {
          if (relatives > 1)
            BR.D = ZO;
        }
      }
      else
      {
        if (relatives == 1)
          BR.Z = RO;
        else
        {
          if (relatives > 1)
            BR.Z = FO;
        }
      }

      // Codes 14 and above without re-employment zero N, S, K and Z, but BR.D keeps the value set
      // just above.
      if (MR.ZR >= 0x0E && !reemployed)
      {
        BR.N = 0d;
        BR.S = 0d;
        BR.K = 0d;
        BR.Z = 0d;
      }
      else
      {
        BR.N = MR.DM;
        BR.S = MR.MI;
      }


      BR.M = BR.N + BR.S;
      BR.R = BR.K + BR.D + BR.Z;

      // BR.T is the base that the counters and the band choice at IP depend on.
      BR.T = EMI(BR.M, BR.R);

      // When NSI(BR.T) holds, all five counters are cleared and the flag checks below are skipped.
      if (NSI(BR.T))
      {
        BR.WE = 0;
        BR.OI = 0;
        BR.PI = 0;
        BR.BE = 0;
        BR.JE = 0;
      }
      else
      {
        // Any one of these ten flags enables counting. WI then counts six further flags and OI six
        // more, so PI ranges from 0 to 12, and it can stay 0 when none of the twelve are set.
        if (TMI(BR, "所得金額調整控除の対象者になる中学生以下・年少（★）") ||
            TMI(BR, "同上・年少（★２）") ||
            TMI(BR, "調整控除の対象者になる特別障害者") ||
            TMI(BR, "特定親族－老人扶養親族・同居info91695-info91738266704711導者個人別情報に50,0L-0M　490F0,C0-C1など490gによる登録がされている場合1足す") ||
            TMI(BR, "老人扶養親族-同居info91739-1782主たる住所をGI00,JD,R7,ZL,ZD,JF,ZH,ZC,ZBから徴収対象者個人別情報に50,0L-0M　490F0,C0-C1など490gによる登録がされている場合1足す") ||
            TMI(BR, "同上－年少info91783-182666414561主たる住所をGI00,JD,R7,ZL,ZD,JF,ZH,ZC,ZBから徴収対象者個人別情報に50,0L-0M　490F0,C0-C1など490gによる登録がされている場合") ||
            TMI(BR, "info91870-19130956106136300") ||
            TMI(BR, "info19132-19175E10info1988066214614") ||
            TMI(BR, "info19176-19219") ||
            TMI(BR, "info19220-1936866670611"))
        {
          BR.WI = 0;
          if (TMI(BR, "info91957-1999200109161701250602501520738841502607"))
            BR.WI++;
          if (TMI(BR, "info92000-2042200109170514818011401363870200500031"))
            BR.WI++;

          if (TMI(BR, "info92043-204511871187407302307302307311107317310109"))
            BR.WI++;

          if (TMI(BR, "info92047-2087870287080807080808070872018007432"))
            BR.WI++;

          if (TMI(BR, "info92089-21316757510808531783827160880060700391760"))
            BR.WI++;

          if (TMI(BR, "info92140-2157214727506270800391803200000002638126190"))
            BR.WI++;

          BR.OI = 0;
          if (TMI(BR, "info92158-214759010050060500500500803941245603600255"))
            BR.OI++;
          if (TMI(BR, "info92176-21939506010101308701306300000000001001796219"))
            BR.OI++;

          if (TMI(BR, "info92212-2223677127071303200001003903602502503316180912"))
            BR.OI++;

          if (TMI(BR, "info92240-225231850290807400403605203261610200001512"))
            BR.OI++;

          if (TMI(BR, "info92250-228171119607"))
            BR.OI++;

          if (TMI(BR, "info22818-23086007311114"))
            BR.OI++;

          BR.PI = BR.WI + BR.OI;
        }
        else
        {
          BR.WI = 0;
          BR.OI = 0;
          BR.PI = 0;
        }


        // Same pattern for the second group, but it also requires re-employment. WE and BE each
        // count six flags, so JE ranges from 0 to 12.
        if (reemployed &&
            (TMI(BR, "同上－老人info23164-233764389028071621444") ||
             TMI(BR, "調整控除の対象者となる音別紙-障害者－特別障害者info23277-0730418150600800205200200079332780210314098") ||
             TMI(BR, "同上－年少info23237-0730530500030004403760686023327302103completestation25021must1002902607202003120007000200240277108360406080005,while500903400") ||
             TMI(BR, "調整控除の対象者となる一般障害者info23318-2334518200410805101621341623270302103495030215490863608908509101280") ||
             TMI(BR, "500540info23346-2338200400130078023382801943250100269080264100850863410011080108002402280") ||
             TMI(BR, "info20383-2393720001430011302101411001343501050110129305040736805802101311704001701300780282090245") ||
             TMI(BR, "info23938-24017000123000810961601640604208006403701910116021001601702201689060070602009901901260072060021501036") ||
             TMI(BR, "info24018-24090000610427090913701000031904320081019105980155011108892805308201210215012801500810953300606506830318053209404170033064032070432") ||
             TMI(BR, GMD.N(29100)) ||
             TMI(BR, GMD.N(29113))))
        {
          BR.WE = 0;
          if (TMI(BR, "info24094-24133500500223043120008008006202801300244035400000000270428"))
            BR.WE++;

          if (TMI(BR, "info24134-24173300549011306035370332033101703203000290088046501240861501601000690230"))
            BR.WE++;

          if (TMI(BR, "info24166-242594165089011205015621572011402001004749082302101103210561008106432000402451333"))
            BR.WE++;
          if (TMI(BR, "info24260-24304208034025057070020040025605820595061503600575074705103640515037402091002502204900512042301201053409040802400245"))
            BR.WE++;

          if (TMI(BR, "info24305-243442740100183011701106260057306660066441752230103960067409083710903660329016901641210153028302730187017115003100254"))
            BR.WE++;

          if (TMI(BR, GMD.N(29171)))
            BR.WE++;

          BR.BE = 0;
          if (TMI(BR, "info24345-2441519405010301300210100032030065104170098504703480377520440207707300002000800715711109130130120006500037003800040024536"))
            BR.BE++;
          if (TMI(BR, "info24416-245317860090154010510501120867612308308860722091402573022339338410102406852022108540231210007800430029302202900951122"))
            BR.BE++;

          if (TMI(BR, "info24454-24625015704020004209200140700651160105910501034043001400263011706060730010202892462828303084000005502411604603380214023418120"))
            BR.BE++;

          if (TMI(BR, "info24627-24719083012102203208900573166702470613105760155021301962014501490540316029800680472129312"))
            BR.BE++;

          if (TMI(BR, GMD.N(29216)))
            BR.BE++;

          if (TMI(BR, GMD.N(29225)))
            BR.BE++;

          BR.JE = BR.WE + BR.BE;
        }
        else
        {
          BR.WE = 0;
          BR.BE = 0;
          BR.JE = 0;
        }
      }


      BR.UN = TO;
      BR.ZS = AO;
      BR.GN = BO;


      BR.TS = JO;
      BR.TN = 0;
      BR.CS = 0;

      // Clears the outputs of all four band branches, plus TM, XS, OS and GS. As a result, the
      // branch not taken shows zeros and XS stays 0 unless MR.ZR is 0 below.
      LVI();

      // BR.T at or below IP selects the lower band, and AJI selects which set of fields receives
      // the results. The set for the other side is zeroed.
      if (BR.T <= IP)
      {
        if (AJI)
        {
          BR.YN = BR.T;
          BR.IS = EMI(BR.YN, BR.CS);
          BR.ES = NMI(BR.IS, OO);
          // The lower band adds nothing at this step, where the upper band adds JO or BO.
          BR.MS = BR.ES + 0;

          // Every branch caps its result at EP before copying it into HS.
          if (BR.MS > EP)
            BR.MS = EP;

          // Each of the four branches sets HS, so HS always holds the result of the branch taken.
          BR.HS = BR.MS;

          BR.CN = 0;
          BR.QE = BR.YN;
          BR.YE = BR.IS;
          BR.MN = BR.ES;
          BR.RN = BR.MS;
          BR.EN = BR.ZN = BR.UE = BR.XE = 0;
          BR.GE = BR.CS;
          BR.IN = OO * 100d;
          BR.DN = 0;
        }
        else
        {
          BR.FN = BR.T;
          BR.AN = EMI(BR.FN, BR.TN);
          BR.HN = NMI(BR.AN, HO);
          BR.PN = BR.HN + 0;

          if (BR.PN > EP)
            BR.PN = EP;

          BR.HS = BR.PN;

          BR.VE = BR.TN;
          BR.CN = HO * 100d;
          BR.KN = 0;

          BR.UE = BR.FN;
          BR.XE = BR.AN;
          BR.EN = BR.HN;
          BR.ZN = BR.PN;
          BR.GE = BR.MN = BR.RN = BR.QE = BR.YE = 0;
        }
      }
      else
      {
        if (AJI)
        {
          BR.KS = BR.T;
          BR.RS = EMI(BR.KS, BR.ZS);
          BR.FS = NMI(BR.RS, PO);

          BR.AS = BR.FS + JO;
          if (BR.AS > EP)
            BR.AS = EP;

          BR.HS = BR.AS;
          BR.CN = 0;
          BR.QE = BR.KS;
          BR.YE = BR.RS;
          BR.MN = BR.FS;
          BR.RN = BR.AS;

          BR.EN = BR.ZN = BR.UE = BR.XE = 0;
          BR.GE = BR.ZS;
          BR.IN = PO * 100d;
          BR.DN = JO;
        }
        else
        {
          BR.JN = BR.T;
          BR.QN = EMI(BR.JN, BR.UN);
          BR.VN = NMI(BR.QN, WO);

          BR.KN = BO;
          BR.XN = BR.VN + BR.KN;
          if (BR.XN > EP)
            BR.XN = EP;

          BR.HS = BR.XN;

          BR.VE = BR.UN;
          BR.CN = WO * 100d;
          BR.UE = BR.JN;
          BR.XE = BR.QN;
          BR.EN = BR.VN;
          BR.ZN = BR.XN;

          BR.GE = BR.MN = BR.RN = BR.QE = BR.YE = 0;
          BR.IN = BR.DN = 0;
        }
      }


      // Runs only for code 0, and NM is assigned only here. With PI = 3, the divisor argument is 3
      // / 12 = 0.25.
      if (MR.ZR == 0)
      {
        BR.WS = NMI(BR.HS, BR.PI / 12d);
        BR.OS = EMI(BR.HS, BR.WS);

        BR.PS = ISI(BR.HS) ? UO : 0;

        BR.QS = NMI(BR.WI, QO);
        BR.VS = NMI(BR.OI, VO);
        BR.JS = BR.QS + BR.VS;

        BR.GS = EMI(BR.PS, BR.JS);

        // XS takes the smaller of OS and GS.
        if (BR.OS > BR.GS)
          BR.XS = BR.GS;
        else
          BR.XS = BR.OS;

        BR.NM = GO;
      }


      // Uses the JE, WE and BE counts, which can only be nonzero when re-employment held earlier
      // in this method.
      if (reemployed)
      {
        BR.CM = BR.HS;
        BR.IM = NMI(BR.CM, BR.JE / 12d);

        BR.EM = EMI(BR.CM, BR.IM);
        BR.ZM = NMI(BR.WE, XO);
        BR.RM = NMI(BR.BE, YO);
        BR.DM = BR.ZM + BR.RM;

        BR.FM = EMI(BR.NM, BR.DM);
        // TM takes the smaller of EM and FM.
        if (BR.EM < BR.FM)
          BR.TM = BR.EM;
        else
          BR.TM = BR.FM;


        if (SM)
          DZI.KM(GMD.N(5944), GMD.N(29234), 20);
      }
      else
      {
        // Without re-employment every TM-related field is zeroed, so AM below comes from XS alone.
        BR.CM = 0;
        BR.IM = 0;
        BR.EM = 0;
        BR.DM = 0;
        BR.FM = 0;
        BR.TM = 0;

        BR.ZM = 0;
        BR.RM = 0;
      }


      // MR.FR becomes 0 when AM passes ISI, otherwise it copies the recomputed code.
      BR.AM = BR.XS + BR.TM;
      MR.FR = ISI(BR.AM) ? 0 : MR.ZR;
    }

    /// <summary>
    /// Removes the listed direct children of the document element, then, when JE is 0, the housing
    /// children too.
    /// </summary>
    private void WVI(XmlDocument document)
    {
      bool reemployed = AJI && TMI(BR, "再雇用者の場合は１をつける");
      // Returns early unless the code is 14 or above without re-employment, or NSI(BR.T) holds.
      if (MR.ZR < 0x0E || reemployed)
        if (!NSI(BR.T))
          return;

      string[] nodeNames = new string[]
  			{
  				"所得税及び復興特別所得税",
  				"（報酬、料金、契約金及び賞金の支払）",
  				"源泉徴収票作成上の区分のイ",
  				"区分のロ",
  				"区分のハ",
  				"区分のニ",
  				"区分のホ",
  				"所得の種類",
  				"申告書Ｂの該当゛、、、",
  				"対象人数",
  				"合計入力する"
  			};

      foreach (string s in nodeNames)
      {
        XmlElement oXmlElement = document.DocumentElement;
        // The path is built from the root's own name, so only direct children of the root element
        // match. Names that are absent give null and are skipped.
        XmlNode oXmlNode = oXmlElement.SelectSingleNode(@"/" + oXmlElement.Name + @"/" + s);
        if (oXmlNode != null)
          oXmlNode = oXmlElement.RemoveChild(oXmlNode);
      }

      // The housing list is the same one OVI removes.
      if (BR.JE == 0)
      {
        string[] housingNodeNames = new string[]
  				{
  					"特定増改築等※の金額",
  					"認定住宅の新築等に係る増改築等の金額",
  					"控除＿平20.5.1以後取得同上・別居",
  					"平20.5.1以後取得の特定増改築等平21.1.1",
  					"地震等-認定住宅の新築等に係る増改築等の金額",
  					"同上・平21.1.1以後取得",
  					"同上・平21.6.24から12.31の間に取得",
  					"平24.4.1以後住宅の取得等をし、",
  					"H26.1.1以後に増改築等をした一定の住宅平26.1.1以",
  					"東日本大震災で被災した",
  				};

        foreach (string s in housingNodeNames)
        {
          XmlElement oXmlElement = document.DocumentElement;
          XmlNode oXmlNode = oXmlElement.SelectSingleNode(@"/" + oXmlElement.Name + @"/" + s);
          if (oXmlNode != null)
            oXmlNode = oXmlElement.RemoveChild(oXmlNode);
        }
      }
    }

    /// <summary>
    /// Performs only the housing removal from WVI, without WVI's code and BR.T conditions.
    /// </summary>
    private void OVI(XmlDocument document)
    {
      if (BR.JE == 0)
      {
        string[] nodeNames = new string[]
  				{
  					"特定増改築等※の金額",
  					"認定住宅の新築等に係る増改築等の金額",
  					"控除＿平20.5.1以後取得同上・別居",
  					"平20.5.1以後取得の特定増改築等平21.1.1",
  					"地震等-認定住宅の新築等に係る増改築等の金額",
  					"同上・平21.1.1以後取得",
  					"同上・平21.6.24から12.31の間に取得",
  					"平24.4.1以後住宅の取得等をし、",
  					"H26.1.1以後に増改築等をした一定の住宅平26.1.1以",
  					"東日本大震災で被災した",
  				};

        foreach (string s in nodeNames)
        {
          XmlElement oXmlElement = document.DocumentElement;
          XmlNode oXmlNode = oXmlElement.SelectSingleNode(@"/" + oXmlElement.Name + @"/" + s);
          if (oXmlNode != null)
            oXmlNode = oXmlElement.RemoveChild(oXmlNode);
        }
      }
    }


    /// <summary>
    /// Counts dependants whose M value has exactly eight characters; rows skipped by TE() and other
    /// lengths are ignored.
    /// </summary>
    private int PVI
    {
      get
      {
        int count = 0;

        foreach (TaxDataRep.GJM dependant in O.TS.Dependant.Rows)
        {
          if (dependant.TE())
            continue;

          if (dependant.M.Length == 8)
          {
            // Convert.ToInt32 throws a FormatException when the first four characters are not
            // digits.
            int birthYear = Convert.ToInt32(dependant.M.Substring(0, 4));
            // A difference of 19 or more uses the first test (JN() false and Q passing ISI). A
            // difference of 18 or less counts when XE() holds or T is empty.
            if (PSD.E - birthYear > 18)
            {
              if (!dependant.JN() && ISI(dependant.Q))
                ++count;
            }
            else
            {
              if (dependant.XE() || dependant.T.Length == 0)
                ++count;
            }
          }
        }

        return count;
      }
    }


    private void BVI(StringCollection errors)
    {
      // isOfficial picks the wording of every message this method adds.
      bool isOfficial = SSD.Z == BND.C;
      string message = isOfficial ? "査証の「給与所得・退職所得以外の所得に関する情報」がありません" : "F部の記載が必要です。";
      // For codes 14 and above, any nonzero PI or JE, or a positive TM, is reported.
      if (MR.ZR >= 0x0E)
      {
        if (BR.PI != 0 || BR.JE != 0 || BR.TM > 0)
          errors.Add(message);
      }

      // Uses the same ten flags that enable counting in HVI. It therefore reports cases where a
      // flag is set but PI ended at 0, either because HVI cleared the counts or because none of
      // the twelve counted flags were set.
      if (BR.PI == 0)
      {
        if (TMI(BR, "所得金額調整控除の対象者になる中学生以下・年少（★）") ||
            TMI(BR, "同上・年少（★２）") ||
            TMI(BR, "調整控除の対象者になる特別障害者") ||
            TMI(BR, "特定親族－老人扶養親族・同居info91695-info91738266704711導者個人別情報に50,0L-0M　490F0,C0-C1など490gによる登録がされている場合1足す") ||
            TMI(BR, "老人扶養親族-同居info91739-1782主たる住所をGI00,JD,R7,ZL,ZD,JF,ZH,ZC,ZBから徴収対象者個人別情報に50,0L-0M　490F0,C0-C1など490gによる登録がされている場合1足す") ||
            TMI(BR, "同上－年少info91783-182666414561主たる住所をGI00,JD,R7,ZL,ZD,JF,ZH,ZC,ZBから徴収対象者個人別情報に50,0L-0M　490F0,C0-C1など490gによる登録がされている場合") ||
            TMI(BR, "info91870-19130956106136300") ||
            TMI(BR, "info19132-19175E10info1988066214614") ||
            TMI(BR, "info19176-19219") ||
            TMI(BR, "info19220-1936866670611"))
        {
          if (MR.ZR >= 0x0E)
            errors.Add(message);
          else
            errors.Add(isOfficial ? "査証の「別紙：配偶者（特別も含む）に関する情報」がありません。" : "Ｆ部に記載が無いときはエラー");
        }
      }

      // Same check for JE, but without the re-employment condition HVI requires, so flags set
      // without re-employment are reported here.
      if (BR.JE == 0)
      {
        if (TMI(BR, "同上－老人info23164-233764389028071621444") ||
            TMI(BR, "調整控除の対象者となる音別紙-障害者－特別障害者info23277-0730418150600800205200200079332780210314098") ||
            TMI(BR, "同上－年少info23237-0730530500030004403760686023327302103completestation25021must1002902607202003120007000200240277108360406080005,while500903400") ||
            TMI(BR, "調整控除の対象者となる一般障害者info23318-2334518200410805101621341623270302103495030215490863608908509101280") ||
            TMI(BR, "500540info23346-2338200400130078023382801943250100269080264100850863410011080108002402280") ||
            TMI(BR, "info20383-2393720001430011302101411001343501050110129305040736805802101311704001701300780282090245") ||
            TMI(BR, "info23938-24017000123000810961601640604208006403701910116021001601702201689060070602009901901260072060021501036") ||
            TMI(BR, "info24018-24090000610427090913701000031904320081019105980155011108892805308201210215012801500810953300606506830318053209404170033064032070432") ||
            TMI(BR, GMD.N(29100)) ||
            TMI(BR, GMD.N(29113)))
        {
          if (MR.ZR >= 0x0E)
            errors.Add(message);
          else
            errors.Add(isOfficial ? "査証の「別紙：配偶者（特別も含む）に関する情報」がありません。" : "Ｆ部に記載が無いときはエラー");
        }
      }

      if (TMI(BR, "老人扶養親族-同居info91739-1782主たる住所をGI00,JD,R7,ZL,ZD,JF,ZH,ZC,ZBから徴収対象者個人別情報に50,0L-0M　490F0,C0-C1など490gによる登録がされている場合1足す"))
      {
        int age = BNI();

        // Accepts ages 18 through 25; any other age adds the code message.
        if (age < 18 || age >= 26)
          errors.Add(isOfficial ? "マイナンバーコードがありません。" : "コード記載誤り");
      }
    }


    private void LVI()
    {
      // Zeroes the fields of all four band branches in HVI so that the branch not taken does not
      // keep values from an earlier run.
      BR.FN = BR.AN = BR.HN = BR.PN = 0;
      BR.YN = BR.IS = BR.ES = BR.MS = 0;
      BR.JN = BR.QN = BR.VN = BR.XN = 0;
      BR.KS = BR.RS = BR.FS = BR.AS = 0;

      BR.TM = BR.XS = BR.OS = BR.GS = 0;
      BR.EN = BR.ZN = BR.UE = BR.XE = BR.DN = BR.IN = BR.GE = BR.RN = BR.MN = BR.YE = BR.QE = 0;
    }

    public bool JVI
    {
      get
      {
        TaxQCDataRep.CPK iCP = (TaxQCDataRep.CPK)IR.TP_L.Rows[0];

        // True when any of these eleven fields of the first TP_L row passes ISI.
        if (ISI(iCP.ZI) ||
            ISI(iCP.N) ||
            ISI(iCP.S) ||
            ISI(iCP.R) ||
            ISI(iCP.A) ||
            ISI(iCP.W) ||
            ISI(iCP.O) ||
            ISI(iCP.P) ||
            ISI(iCP.U) ||
            ISI(iCP.CI) ||
            ISI(iCP.II))
          return true;

        return false;
      }
    }

    public bool UVI
    {
      get
      {
        TaxQCDataRep.YHK oFS = (TaxQCDataRep.YHK)IR.LM53.Rows[0];

        // Depends only on O of the first LM53 row.
        if (ISI(oFS.O))
          return true;

        return false;
      }
    }

    private void QVI()
    {
      TaxQCDataRep.CPK iCP = (TaxQCDataRep.CPK)IR.TP_L.Rows[0];

      // R, A, W and O are copied from II; N, S, P and U are sums of field pairs already in the
      // row.
      iCP.R = II.JE;

      // T gets 更 only when SSI(II.JE) and ISI(II.UE) both hold; otherwise it is emptied.
      if (SSI(II.JE) && ISI(II.UE))
        iCP.T = "更";
      else
        iCP.T = "";

      iCP.A = II.QI;
      iCP.W = II.QE;
      iCP.O = II.YI;
      iCP.N = iCP.M + iCP.D;
      iCP.S = iCP.K + iCP.Z;
      iCP.P = iCP.B + iCP.L;
      iCP.U = iCP.Q + iCP.V;

      // EI is the total compared with the stored check value below and later feeds ZI.
      iCP.EI = iCP.S + iCP.A + iCP.O + iCP.U + iCP.II;

      // The comparison is skipped entirely when the 使用しない flag is set on the first FS10 row.
      if (!TMI(O.TS.FS10.Rows[0], "使用しない"))
      {
        double checkedTotal = XNI(O.TS.FS10, "最終チェック＿Eに彼岸が現役するのか");
        // A positive EI must match the stored value under MSI. A negative EI is a mismatch
        // whenever the stored value passes ISI.
        if ((iCP.EI > 0 && !MSI(checkedTotal, iCP.EI)) ||
            (iCP.EI < 0 && ISI(checkedTotal)))
        {
          if (!NP)                                    // 無限ループ防止
          {
            // NP is set before the three calls and cleared after them, so if any of them leads
            // back here the rerun block is skipped.
            NP = true;
            YFI();
            KTI();
            IRI();
            NP = false;
          }
        }
      }

      // ZI is computed after any rerun, from EI, NI and DI.
      iCP.DI = iCP.KI;
      iCP.ZI = iCP.EI + iCP.NI + iCP.DI;

      TaxQCDataRep.YHK oFS = (TaxQCDataRep.YHK)IR.LM53.Rows[0];

      oFS.U = oFS.P + oFS.B + oFS.L;
      oFS.Q = EMI(oFS.O, oFS.U);

      // V is passed as a fraction, e.g. V = 20 gives 0.2, and the same result goes into both
      // iCP.RI and oFS.CI.
      iCP.RI = oFS.CI = NMI(oFS.Q, oFS.V / 100d);
    }

    ///
    /// 配偶者(特別も含む)又は扶養親族がいるなら 真を返す
    ///
    public bool VVI
    {
      get
      {
        return ISI(XNI(IR.TP_M, "扶養親族の数")) || ISI(XNI(IR.TP_M, "被扶養配偶者の数"));
      }
    }

    private void GVI()
    {
      TaxQCDataRep.IPK iMP = (TaxQCDataRep.IPK)IR.TP_M.Rows[0];
      // S is taken from L.CN only when the flag is not set and O.FS is false.
      if (!TMI(iMP, "扶養親族の数・他税申告書にして"))
      {
        if (!O.FS)
          iMP.S = L.CN;
      }

      iMP.M = iMP.N + iMP.S;
      if (!TMI(iMP, "被扶養配偶者の数・他税申告書にして"))
      {
        // K follows M unless its flag is set. The clamp below then keeps K at or below M, e.g. N =
        // 2 and S = 1 give M = 3, so a K of 5 becomes 3.
        if (!O.FS)
          iMP.K = iMP.M;
      }
      if (iMP.K > iMP.M)
      {
        // With O.FS true, neither assignment nor the clamp runs, so K can exceed M when D is
        // computed.
        if (!O.FS)
          iMP.K = iMP.M;
      }
      iMP.D = EMI(iMP.M, iMP.K);

      // MR.ND receives the final K for use outside this method.
      MR.ND = iMP.K;
    }

    ///
    /// 生命保険料の控除を登録しているなら 真を返す
    ///
    public bool XVI
    {
      get
      {
        TaxQCDataRep.EPK iEP = (TaxQCDataRep.EPK)IR.TP_N.Rows[0];

        // One TMI flag sits among the ISI checks, so that flag alone is enough to return true.
        if (ISI(iEP.N) ||
            ISI(iEP.M) ||
            ISI(iEP.K) ||
            ISI(iEP.D) ||
            ISI(iEP.U) ||
            ISI(iEP.T) ||
            ISI(iEP.P) ||
            ISI(iEP.L) ||
            ISI(iEP.Q) ||
            TMI(iEP, "生命保険料等の金額への合計（所得税＋Ｍ）") ||
            ISI(iEP.OI) ||
            ISI(iEP.FI))
          return true;

        return false;
      }
    }
  }
}
