/*
 * Computes the derived lines of several typed DataTable form rows. Each form has a RequireX
 * property that reports whether it yields a nonzero result, and a CalculateX method that fills
 * derived lines from entered ones. Results pass between forms through shared rows and fields:
 * TP78, TP78_4 and TP75_2 write TP_D207 lines, TP75_2 writes the TP_D154 Line13 that RequireTP75_2
 * reads, and TP965_32 writes the SB.Line287_2 that TP776_42 reads. TP776_42 and TP772 each read an
 * RB line the other writes. Most Require properties read lines written by the matching Calculate
 * method, so they reflect its last run.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Linq;

namespace ZenleRex.TaxEngine2018
{
  public partial class QuebecTaxProcessor : ProvincialTaxProcessor
  {
    /// <summary>
    /// Fills TP348 row rowIndex from the T1M row at the same index and returns Line24, the smaller
    /// of Line22 and Line23. If Dst3 is below 40, it zeroes T1M Line20 and Line18 and returns 0
    /// early, and the TP348 row's lines keep their previous values.
    /// </summary>
    double CalculateTP348( int rowIndex )
    {

      if ( JB.TP348.Rows.Count <= rowIndex )
      {

        IL = true;

        engMgr.SetData( JB.TP348, Strings.SalesTaxPaid, rowIndex, engMgr.SIN );
      }

      IL = false;

      TaxQCDataRep.TP348Row TP348Row = (TaxQCDataRep.TP348Row) ( (DataTable) JB.TP348 ).Rows[rowIndex];

      // T1M is read at the same rowIndex without a count check, so that table must already hold
      // the row.
      TaxDataRep.T1MRow T1MRow = (TaxDataRep.T1MRow) engMgr.DataCache.T1M.Rows[rowIndex];

      T1MRow.Dst3 = Sub( T1MRow.Dst1, T1MRow.Dst2 );

      // Example: a Dst3 of 39.99 takes this branch, and 40 does not.
      if (T1MRow.Dst3 < 40.0d)
      {
        T1MRow.Line20 = 0.0D;

        T1MRow.Line18 = 0.0D;

        return 0.0D;
      }

      double num = 0.0d;

      // Adds the 15 T1M credit fields named Strings.T1_CreditField followed by 1 through 15, read
      // from the row at rowIndex.
      for ( int k = 1; k <= 15; k++ )
      {

        num = num + GetValue( engMgr.DataCache.T1M, Strings.T1_CreditField + k.ToString(), rowIndex );
      }

      num = num + TP348Row.Line13;

      num = num + TP348Row.Line17;

      // Line23 keeps a stored value only while L23Ov is non-null and checked; otherwise each run
      // refreshes it from T1M Line19.
      if (TP348Row.IsL23OvNull() || !IsChecked( TP348Row.L23Ov) )
      {
        TP348Row.Line23 = T1MRow.Line19;
      }

      TP348Row.Line18 = num;

      TP348Row.Line19 = Sub( TP348Row.LD + TP348Row.LE, TP348Row.LG );

      TP348Row.Line21 = TP348Row.Line19 + TP348Row.Line20;

      TP348Row.Line22 = Sub( TP348Row.Line18, TP348Row.Line21 );

      TP348Row.Line24 = TP348Row.Line22;

      // Caps Line24 at Line23; e.g. a Line22 of 900 against a Line23 of 600 returns 600.
      if (TP348Row.Line24 > TP348Row.Line23)
      {
        TP348Row.Line24 = TP348Row.Line23;
      }

      return TP348Row.Line24;
    }

    /// <summary>
    /// True when RB.Line15 is nonzero; CalculateTP776_42 sets that line from VB.L34, so this
    /// reports that method's last run.
    /// </summary>
    public bool RequireTP776_42
    {
      get {
        return Nzero( RB.Line15 );
      }
    }

    /// <summary>
    /// Derives the VB lines from entered VB lines, TP_G, TP_N, the TP_D297 and TP_D250 totals and
    /// SB lines, and ends by writing RB.Line15 and RB.Line13. It reads RB.Line409, which
    /// CalculateTP772 writes, and CalculateTP772 reads the RB.Line13 set here, so each uses
    /// whatever the other last stored.
    /// </summary>
    void CalculateTP776_42()
    {

      TaxQCDataRep.TP_GRow TP_GRow = (TaxQCDataRep.TP_GRow) ( (DataTable) JB.TP_G ).Rows[0];

      TaxQCDataRep.TP_NRow TP_NRow = (TaxQCDataRep.TP_NRow) ( (DataTable) JB.TP_N ).Rows[0];

      // TP-776-42
      VB.L23 = 40000.0d;

      // L86 sums TP_G Line98 and L85 and is floored at 0, while L87 takes Line98 alone, floored at
      // 0. For example, a Line98 of -300 with an L85 of 500 gives an L86 of 200 and an L87 of 0.
      VB.L86 = TP_GRow.Line98 + VB.L85;

      if (VB.L86 < 0.0d)
        VB.L86 = 0.0d;

      if (TP_GRow.Line98 < 0.0d)
        VB.L87 = 0.0d;
      else
        VB.L87 = TP_GRow.Line98;

      VB.L88 = Sub( VB.L86, VB.L87 );

      VB.L97 = Sub( VB.L95, VB.L96 );

      VB.L101 = VB.L99 + VB.L100;

      VB.L102 = Sub( VB.L98, VB.L101 );

      VB.L104 = VB.L97 + VB.L102 + VB.L103;

      VB.L109 = VB.L107 + VB.L108;

      VB.L117 = VB.L112 + VB.L113 + VB.L116;

      VB.L119 = Sub( VB.L117, VB.L118 );

      VB.L126 = GetValue( JB.TP_D297, Strings.ID21_Total );

      VB.L127 = VB.L122 + SB.Line241 + GetValue( JB.TP_D250, Strings.TP_240_Total ) + VB.L126;

      VB.L130 = VB.L128 + VB.L129;

      VB.L131 = Sub( VB.L127, VB.L130 );

      VB.L137 = VB.L135 + VB.L136;

      VB.L139 = Sub( VB.L137, VB.L138 );

      VB.L155 = VB.L150 + VB.L151 + VB.L153 + VB.L154;

      VB.L158 = DolMultiply( VB.L158_1, 0.5d );

      VB.L160 = SB.Line287_2 + VB.L155 + VB.L158;

      VB.L163_1 = SB.Line166 + SB.Line167;

      VB.L163_2 = SB.Line128 - VB.L163_1;

      VB.L166 = SB.Line234 + SB.Line290;

      VB.L170 = VB.L166 - VB.L168;

      VB.L171 = DolMultiply( VB.L170, 0.6d );
      VB.L172 = VB.L162 + VB.L163_2 + VB.L171;

      VB.L182 = TP_NRow.Line18 + TP_NRow.Line54;

      // L189 is the smaller of L117 and L119.
      VB.L189 = VB.L117;
      if (VB.L189 > VB.L119)
        VB.L189 = VB.L119;

      VB.L192 = TP_NRow.Line14 + VB.L122;

      // L194 is the smaller of L192 and L131.
      VB.L194 = VB.L192;
      if (VB.L194 > VB.L131)
        VB.L194 = VB.L131;

      VB.L198 = TP_NRow.Line52 + VB.L168;

      VB.L199 = DolMultiply( VB.L198, 0.6d );

      VB.L200 = VB.L104 + VB.L109 + VB.L189 + VB.L194 + VB.L154 + VB.L199;

      VB.L201 = VB.L182 - VB.L200;

      VB.L209 = TP_NRow.Line34 + VB.L88;

      VB.L210 = DolMultiply( VB.L209, 0.6d );

      VB.L211 = TP_NRow.Line36 + VB.L88 + VB.L210;

      VB.L213 = VB.L211 - VB.L163_2;

      VB.L215 = Sub( VB.L201, VB.L213 );

      VB.L222 = TP_NRow.Line40+TP_NRow.Line64;

      VB.L224 = VB.L222 - VB.L215;

      VB.L233 = Sub( VB.L213, VB.L201 );

      // L235 ends as the smallest of L233, L234 and SB.Line252.
      VB.L235 = VB.L233;

      if (VB.L235 > VB.L234)
        VB.L235 = VB.L234;

      if (VB.L235 > SB.Line252)
        VB.L235 = SB.Line252;

      VB.L244 = SB.Line252 - VB.L235;

      VB.L1 = SB.Line299;

      VB.L8 = VB.L86;

      VB.L10 = DolMultiply( VB.L8, 0.6d );

      VB.L18 = VB.L1 + VB.L88 + VB.L104 + VB.L109 + VB.L119 + VB.L131 + VB.L139 + VB.L10 + VB.L244 + VB.L16 + VB.L160;

      VB.L21 = VB.L172 + VB.L224;

      VB.L22 = VB.L18 - VB.L21;

      // L24 is taken against the fixed 40000 placed in L23 above, and L26 is 15 percent of it
      // through DolMultiply.
      VB.L24 = Sub( VB.L22, VB.L23 );

      VB.L26 = DolMultiply( VB.L24, 0.15d );

      VB.L26_2 = SB.Line398_1;

      VB.L27 = SB.Line399 - VB.L26_2;

      VB.L30 = Sub( VB.L26, VB.L27 );

      // With the surtax field unchecked, L31 is forced to 100, so L32 equals L30. When it is
      // checked, L31 keeps its stored value and acts as a percentage; e.g. an L30 of 1000 with an
      // L31 of 50 gives an L32 of 500.
      if (!IsChecked( VB, Strings.ProvincialSurtaxField ))
      {
        VB.L31 = 100.0d;
      }

      VB.L32 = (VB.L30 * VB.L31) / 100.0d;

      VB.L34 = Sub( VB.L32, RB.Line409 );

      // RB.Line15 is what RequireTP776_42 tests.
      RB.Line15 = VB.L34;

      VB.L40 = SB.Line430;

      if (VB.L40 < 0.0d)
        VB.L40 = 0.0d;

      VB.L42 = Sub( VB.L40, SB.Line431 );

      VB.L43 = RB.Line405;

      VB.L47 = SB.Line399 + RB.Line411 + SB.Line415 + SB.Line431 + VB.L30;

      VB.L47_1 = Sub( VB.L43, VB.L47 );

      VB.L48 = (VB.L47_1 * VB.L31) / 100.0d;

      // L50 is the smallest of L42, L48 and L49, and it is stored in RB.Line13 for CalculateTP772.
      VB.L50 = VB.L42;

      if (VB.L50 > VB.L48)
        VB.L50 = VB.L48;

      if (VB.L50 > VB.L49)
        VB.L50 = VB.L49;

      RB.Line13 = VB.L50;

      VB.L51 = VB.L32;

      VB.L56 = VB.L42 + RB.Line409 + SB.Line414 + SB.Line422 + SB.Line424;

      VB.L58 = Sub( VB.L56, VB.L50 );

      VB.L59 = Sub( VB.L51, VB.L58 );

      VB.L60 = Sub( VB.L49, VB.L50 );

      VB.L61 = VB.L59 + VB.L60;

      VB.L63 = VB.L61 + VB.L62;
    }

    /// <summary>
    /// True when TP78_4 Line12 is nonzero; CalculateTP78_4 writes that line.
    /// </summary>
    public bool RequireTP78_4
    {
      get {

        TaxQCDataRep.TP78_4Row TP78_4Row = (TaxQCDataRep.TP78_4Row) ( (DataTable) JB.TP78_4 ).Rows[0];

        return Nzero( TP78_4Row.Line12 );
      }
    }

    /// <summary>
    /// Fills TP78_4 from its entered lines and passes the resulting Line12 to TP_D207 Line3. Three
    /// parallel blocks, L8_1, L8_2 and L8_3, each compute a share in their _9 field, and those
    /// shares sum into Line8.
    /// </summary>
    void CalculateTP78_4()
    {

      TaxQCDataRep.TP78_4Row TP78_4Row = (TaxQCDataRep.TP78_4Row) ( (DataTable) JB.TP78_4 ).Rows[0];

      TaxQCDataRep.TP_D207Row TP_D207Row = (TaxQCDataRep.TP_D207Row) ( (DataTable) JB.TP_D207 ).Rows[0];

      //TP78-4


      TP78_4Row.Line4 = TP78_4Row.Line1 + TP78_4Row.Line2;


      // Read once so that all three blocks use the same mode. When checked, each _9 field keeps
      // the user's entry, capped at 20 percent of its _7 field; when unchecked, it is set to
      // exactly that 20 percent.
      bool editL8Checked = IsChecked( TP78_4Row, Strings.EnableSchedule78_4_EditL8Field );


      // L8_1

      TP78_4Row.L8_1_5 = Sub( TP78_4Row.L8_1_2 + TP78_4Row.L8_1_3, TP78_4Row.L8_1_4 );

      // The _6 field is half of the amount by which _3 exceeds _4, and 0 when _3 does not exceed
      // _4.
      if (TP78_4Row.L8_1_3 > TP78_4Row.L8_1_4)
      {
        TP78_4Row.L8_1_6 = Sub( TP78_4Row.L8_1_3, TP78_4Row.L8_1_4 ) * 0.5d;
      }
      else
        TP78_4Row.L8_1_6 = 0.0d;

      TP78_4Row.L8_1_7 = Sub( TP78_4Row.L8_1_5, TP78_4Row.L8_1_6 );

      if (editL8Checked)
      {

        // Example: an L8_1_7 of 1000 caps L8_1_9 at 200, so an entry of 350 becomes 200 and an
        // entry of 150 stays.
        if (TP78_4Row.L8_1_9 > TP78_4Row.L8_1_7 * 0.2d)
        {
          TP78_4Row.L8_1_9 = TP78_4Row.L8_1_7 * 0.2d;
        }
      }
      else
        TP78_4Row.L8_1_9 = TP78_4Row.L8_1_7 * 0.2d;

      TP78_4Row.L8_1_10 = Sub( TP78_4Row.L8_1_5, TP78_4Row.L8_1_9 );


      // L8_2


      TP78_4Row.L8_2_5 = Sub( TP78_4Row.L8_2_2 + TP78_4Row.L8_2_3, TP78_4Row.L8_2_4 );

      // Same steps as the L8_1 block, on the L8_2 fields.
      if (TP78_4Row.L8_2_3 > TP78_4Row.L8_2_4)
      {
        TP78_4Row.L8_2_6 = Sub( TP78_4Row.L8_2_3, TP78_4Row.L8_2_4 ) * 0.5d;
      }
      else
        TP78_4Row.L8_2_6 = 0.0d;

      TP78_4Row.L8_2_7 = Sub( TP78_4Row.L8_2_5, TP78_4Row.L8_2_6 );

      if (editL8Checked)
      {

        if (TP78_4Row.L8_2_9 > TP78_4Row.L8_2_7 * 0.2d)
        {
          TP78_4Row.L8_2_9 = TP78_4Row.L8_2_7 * 0.2d;
        }
      }
      else
        TP78_4Row.L8_2_9 = TP78_4Row.L8_2_7 * 0.2d;

      TP78_4Row.L8_2_10 = Sub( TP78_4Row.L8_2_5, TP78_4Row.L8_2_9 );


      // L8_3


      TP78_4Row.L8_3_5 = Sub( TP78_4Row.L8_3_2 + TP78_4Row.L8_3_3, TP78_4Row.L8_3_4 );

      // Same steps again, on the L8_3 fields.
      if (TP78_4Row.L8_3_3 > TP78_4Row.L8_3_4)
      {
        TP78_4Row.L8_3_6 = Sub( TP78_4Row.L8_3_3, TP78_4Row.L8_3_4 ) * 0.5d;
      }
      else
        TP78_4Row.L8_3_6 = 0.0d;

      TP78_4Row.L8_3_7 = Sub( TP78_4Row.L8_3_5, TP78_4Row.L8_3_6 );

      if (editL8Checked)
      {

        if (TP78_4Row.L8_3_9 > TP78_4Row.L8_3_7 * 0.2d)
        {
          TP78_4Row.L8_3_9 = TP78_4Row.L8_3_7 * 0.2d;
        }
      }
      else
        TP78_4Row.L8_3_9 = TP78_4Row.L8_3_7 * 0.2d;

      TP78_4Row.L8_3_10 = Sub( TP78_4Row.L8_3_5, TP78_4Row.L8_3_9 );


      TP78_4Row.Line8 = TP78_4Row.L8_1_9 + TP78_4Row.L8_2_9 + TP78_4Row.L8_3_9;


      TP78_4Row.Line9 = TP78_4Row.Line5 + TP78_4Row.Line6 + TP78_4Row.Line7 + TP78_4Row.Line8;


      TP78_4Row.Line11 = Sub( TP78_4Row.Line9, TP78_4Row.Line10 );


      // Line12 is the smaller of Line11 and Line4.
      TP78_4Row.Line12 = TP78_4Row.Line11;


      if (TP78_4Row.Line12 > TP78_4Row.Line4)
      {
        TP78_4Row.Line12 = TP78_4Row.Line4;
      }

      TP_D207Row.Line3 = TP78_4Row.Line12;
    }

    /// <summary>
    /// True when TP_D207 Line6 or TP_D154 Line13 is nonzero. As a side effect, when true and both
    /// Id1 and Id2 are non-null and non-empty, it writes TQS as Id1, a space, then Id2; otherwise
    /// TQS is left unchanged.
    /// </summary>
    public bool RequireTP75_2
    {
      get {

        TaxQCDataRep.TP_D207Row TP_D207Row = (TaxQCDataRep.TP_D207Row) ( (DataTable) JB.TP_D207 ).Rows[0];

        TaxQCDataRep.TP_D154Row TP_D154Row = (TaxQCDataRep.TP_D154Row) ( (DataTable) JB.TP_D154 ).Rows[0];

        TaxQCDataRep.TP75_2Row TP75_2Row = (TaxQCDataRep.TP75_2Row) ( (DataTable) JB.TP75_2 ).Rows[0];

        bool requiredSchedule = Nzero( TP_D207Row.Line6 ) || Nzero( TP_D154Row.Line13 );

        if (requiredSchedule)
        {
          if (!TP75_2Row.IsId1Null())
            if (!TP75_2Row.IsId2Null())
              if (TP75_2Row.Id1.Length > 0)
                if (TP75_2Row.Id2.Length > 0)
                {
                  TP75_2Row.TQS = TP75_2Row.Id1 + " " + TP75_2Row.Id2;
                }
        }

        return requiredSchedule;
      }
    }

    /// <summary>
    /// Fills TP75_2 and writes Line6 and Line33 into TP_D207 Line6_1 and Line6_2. It also writes
    /// Line44 into TP_D154 Line13, which RequireTP75_2 reads.
    /// </summary>
    void CalculateTP75_2()
    {

      TaxQCDataRep.TP75_2Row TP75_2Row = (TaxQCDataRep.TP75_2Row) ( (DataTable) JB.TP75_2 ).Rows[0];

      TaxQCDataRep.TP_D207Row TP_D207Row = (TaxQCDataRep.TP_D207Row) ( (DataTable) JB.TP_D207 ).Rows[0];

      TaxQCDataRep.TP_D154Row TP_D154Row = (TaxQCDataRep.TP_D154Row) ( (DataTable) JB.TP_D154 ).Rows[0];

      // The address text and Q23 are rebuilt only while TP75_2 is the table being processed; at
      // other times they keep their stored values.
      if (ProcessingTableName.Equals( Strings.TP_75_2Table ))
      {

        if (!TP75_2Row.IsAddrNull())
        {
          // Addr1 is Addr alone when Pc is null; otherwise it is Addr, a comma and a space, then
          // Pc.
          TP75_2Row.Addr1 = TP75_2Row.Addr + (TP75_2Row.IsPcNull() ? "" : ", " + TP75_2Row.Pc);
        }

        if (!TP75_2Row.IsQ23cNull() && TP75_2Row.Q23c.Length > 0)
        {
          TP75_2Row.Q23 = "TP-1029.8.36.166.23.4";
        }
        else
          TP75_2Row.Q23 = "";
      }

      TP75_2Row.Line4 = ZL;

      TP75_2Row.Line20 = SB.Line275;

      // Line3 is the smaller of Line1 and Line2.
      TP75_2Row.Line3 = TP75_2Row.Line1;
      if (TP75_2Row.Line3 > TP75_2Row.Line2)
        TP75_2Row.Line3 = TP75_2Row.Line2;

      TP75_2Row.Line5 = Sub( TP75_2Row.Line3, TP75_2Row.Line4 );

      // Line6 is Line5 capped at 500; e.g. 750 becomes 500.
      TP75_2Row.Line6 = TP75_2Row.Line5;
      if (TP75_2Row.Line6 > 500.0d)
        TP75_2Row.Line6 = 500.0d;

      TP_D207Row.Line6_1 = TP75_2Row.Line6;

      // Line24 is 5 percent of Line22, so 20000 gives 1000; Line29 then raises it to at least EL.
      TP75_2Row.Line24 = TP75_2Row.Line22 * 0.05d;

      TP75_2Row.Line29 = TP75_2Row.Line24;
      if (TP75_2Row.Line29 < EL)
        TP75_2Row.Line29 = EL;

      TP75_2Row.Line30 = Sub( TP75_2Row.Line21, TP75_2Row.Line29 );

      TP75_2Row.Line32 = TP75_2Row.Line30 + TP75_2Row.Line31;

      // Line20_1 and Line29_1 copy Line20 and Line29 only when Line32 is nonzero, and are 0
      // otherwise.
      TP75_2Row.Line20_1 = Nzero( TP75_2Row.Line32 ) ? TP75_2Row.Line20 : 0.0d;

      TP75_2Row.Line29_1 = Nzero( TP75_2Row.Line32 ) ? TP75_2Row.Line29 : 0.0d;

      // When the refund field is checked, Line33 keeps its stored value; either way it is then
      // capped at Line20.
      if (!IsChecked( TP75_2Row, Strings.RefundEHT_Field) )
      {
        TP75_2Row.Line33 = TP75_2Row.Line32;
      }


      if (TP75_2Row.Line33 > TP75_2Row.Line20)
      {
        TP75_2Row.Line33 = TP75_2Row.Line20;
      }


      TP_D207Row.Line6_2 = TP75_2Row.Line33;

      TP75_2Row.Line34 = Sub( TP75_2Row.Line32, TP75_2Row.Line33 );

      // The helper lines are zeroed first so that only the branch taken below leaves any of them
      // nonzero. Line42 is assigned only inside those branches, so when none applies it keeps its
      // stored value for Line43.
      TP75_2Row.Line50 = TP75_2Row.Line51 = TP75_2Row.Line52 = TP75_2Row.Line52_1 = TP75_2Row.Line52_2 = 0.0d;

      // Line42 is Line41 scaled by a ratio that depends on which of Line6 and Line30 are nonzero.
      // Both nonzero uses their sum over the smaller of Line1 and Line21; only Line6 uses Line6
      // over Line1; only Line30 uses Line30 over Line21. The divisor must exceed 1. Example:
      // Line41 100, Line6 200, Line30 300, Line1 1000 and Line21 800 give 100 × 500 / 800 = 62.5.
      if (Nzero( TP75_2Row.Line41 ))
      {
        if (Nzero( TP75_2Row.Line6 ) && Nzero( TP75_2Row.Line30 ))
        {
          TP75_2Row.Line52_1 = TP75_2Row.Line6 + TP75_2Row.Line30;
          TP75_2Row.Line52_2 = TP75_2Row.Line1;
          if (TP75_2Row.Line52_2 > TP75_2Row.Line21)
          {
            TP75_2Row.Line52_2 = TP75_2Row.Line21;
          }
          if (TP75_2Row.Line52_2 > 1.0d)
          {
            TP75_2Row.Line52 = TP75_2Row.Line41 * TP75_2Row.Line52_1 / TP75_2Row.Line52_2;
            TP75_2Row.Line42 = TP75_2Row.Line52;
          }
        }
        else if (Nzero( TP75_2Row.Line6 ) && TP75_2Row.Line1 > 1.0d)
        {
          TP75_2Row.Line50 = TP75_2Row.Line41 * TP75_2Row.Line6 / TP75_2Row.Line1;
          TP75_2Row.Line42 = TP75_2Row.Line50;
        }
        else if (Nzero( TP75_2Row.Line30 ) && TP75_2Row.Line21 > 1.0d)
        {
          TP75_2Row.Line51 = TP75_2Row.Line41 * TP75_2Row.Line30 / TP75_2Row.Line21;
          TP75_2Row.Line42 = TP75_2Row.Line51;
        }
      }

      TP75_2Row.Line43 = Sub( TP75_2Row.Line41, TP75_2Row.Line42 );

      TP75_2Row.Line44 = Sub( TP75_2Row.Line40, TP75_2Row.Line43 );

      TP_D154Row.Line13 = TP75_2Row.Line44;
    }

    /// <summary>
    /// Adds a warning for each of Dt, DTo and DFrom whose text is longer than one character and is
    /// either shorter than four characters or does not start with TaxEngineManager.TAX_YEARST. Null
    /// values and values of zero or one character are skipped. The message is in French when
    /// TaxApplication.taxFormLanguage is FRENCH, and in English otherwise.
    /// </summary>
    void ValidateTP75_2Dates( StringCollection warnings )
    {


      TaxQCDataRep.TP75_2Row TP75_2Row = (TaxQCDataRep.TP75_2Row) ( (DataTable) JB.TP75_2 ).Rows[0];

      string messageFormat = "Date {0} is out of tax year {1}!";

      if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
      {
        messageFormat = "Date {0} est hors de l'ann\x00e9e courante {1}!";
      }

      if (!TP75_2Row.IsDtNull())
        if (TP75_2Row.Dt.Length > 1)
          if (TP75_2Row.Dt.Length < 4 || !TP75_2Row.Dt.Substring( 0, 4 ).Equals( TaxEngineManager.TAX_YEARST ))
          {

            warnings.Add( string.Format( messageFormat, TP75_2Row.Dt, TaxEngineManager.TAX_YEARST ) );
          }

      if (!TP75_2Row.IsDToNull())
        if (TP75_2Row.DTo.Length > 1)
          if (TP75_2Row.DTo.Length < 4 || !TP75_2Row.DTo.Substring( 0, 4 ).Equals( TaxEngineManager.TAX_YEARST ))
          {

            warnings.Add( string.Format( messageFormat, TP75_2Row.DTo, TaxEngineManager.TAX_YEARST ) );
          }

      if (!TP75_2Row.IsDFromNull())
        if (TP75_2Row.DFrom.Length > 1)
          if (TP75_2Row.DFrom.Length < 4 || !TP75_2Row.DFrom.Substring( 0, 4 ).Equals( TaxEngineManager.TAX_YEARST ))
          {

            warnings.Add( string.Format( messageFormat, TP75_2Row.DFrom, TaxEngineManager.TAX_YEARST ) );
          }
    }

    /// <summary>
    /// True when TP78 Line42 is nonzero; CalculateTP78 writes that line.
    /// </summary>
    public bool RequireTP78
    {
      get {

        TaxQCDataRep.TP78Row TP78Row = (TaxQCDataRep.TP78Row) ( (DataTable) JB.TP78 ).Rows[0];

        return Nzero( TP78Row.Line42 );
      }
    }

    /// <summary>
    /// Fills TP78 and passes Line42, the sum of Line12, Line19 and Line41, to TP_D207 Line1.
    /// </summary>
    void CalculateTP78()
    {

      TaxQCDataRep.TP78Row TP78Row = (TaxQCDataRep.TP78Row) ( (DataTable) JB.TP78 ).Rows[0];

      TaxQCDataRep.TP_D207Row TP_D207Row = (TaxQCDataRep.TP_D207Row) ( (DataTable) JB.TP_D207 ).Rows[0];

      // As in CalculateTP75_2, the address and Q23 text are rebuilt only while TP78 is the table
      // being processed.
      if (ProcessingTableName.Equals( Strings.TP_78Table ))
      {

        if (!TP78Row.IsAdrsNull())
        {
          TP78Row.Adrs1 = TP78Row.Adrs + (TP78Row.IsPCNull() ? "" : ", " + TP78Row.PC);
        }

        if (!TP78Row.IsQ23cNull() && TP78Row.Q23c.Length > 0)
        {
          TP78Row.Q23 = "TP-1129.31.22.11.20.9";
        }
        else
          TP78Row.Q23 = "";
      }




      //TP78

      TP78Row.Line6 = TP78Row.Line1 + TP78Row.Line2 + TP78Row.Line3 + TP78Row.Line4 + TP78Row.Line5;

      TP78Row.Line9 = Sub( TP78Row.Line7, TP78Row.Line8 );

      TP78Row.Line10 = TP78Row.Line6 + TP78Row.Line9;

      TP78Row.Line12 = Sub( TP78Row.Line10, TP78Row.Line11  );

      TP78Row.Line17 = TP78Row.Line14 + TP78Row.Line15 + TP78Row.Line16;

      TP78Row.Line19 = Sub( TP78Row.Line17, TP78Row.Line18 );

      double Ratio = 0.0d;

      // Ratio is Line27 over Line28, rounded to four places with midpoints away from zero, and it
      // stays 0 when Line28 is zero, so no division by zero occurs. Example: 1 over 3 gives
      // 0.3333, so Line29 shows 33.33.
      if (Nzero( TP78Row.Line28 ))
      {
        Ratio = System.Math.Round( TP78Row.Line27 / TP78Row.Line28, 4, MidpointRounding.AwayFromZero );
      }

      TP78Row.Line29 = Ratio * 100.0d;


      // Same edit rule as in CalculateTP78_4, but with a 30 percent cap. When checked, each L34_9
      // field keeps the user's entry, capped at 30 percent of its L34_7 field; otherwise it is set
      // to that amount. For example, an L34_7_1 of 1000 allows at most 300.
      bool checkL34 = IsChecked( TP78Row, Strings.EnableSchedule78_EditL34Field );


      // L34-1

      TP78Row.L34_5_1 = Sub( TP78Row.L34_2_1 + TP78Row.L34_3_1, TP78Row.L34_4_1 );

      // L34_6 is half of the excess of the _3 field over the _4 field, or 0 when there is no
      // excess.
      if (TP78Row.L34_3_1 > TP78Row.L34_4_1)
      {
        TP78Row.L34_6_1 = Sub( TP78Row.L34_3_1, TP78Row.L34_4_1 ) * 0.5d;
      }
      else
        TP78Row.L34_6_1 = 0.0d;

      TP78Row.L34_7_1 = Sub( TP78Row.L34_5_1, TP78Row.L34_6_1 );

      if (checkL34)
      {

        if (TP78Row.L34_9_1 > TP78Row.L34_7_1 * 0.3d)
        {
          TP78Row.L34_9_1 = TP78Row.L34_7_1 * 0.3d;
        }
      }
      else
        TP78Row.L34_9_1 = TP78Row.L34_7_1 * 0.3d;

      TP78Row.L34_10_1 = Sub( TP78Row.L34_5_1, TP78Row.L34_9_1 );


      // L34_2

      TP78Row.L34_5_2 = Sub( TP78Row.L34_2_2 + TP78Row.L34_3_2, TP78Row.L34_4_2 );

      // Same steps as the first block, on the fields ending in _2.
      if (TP78Row.L34_3_2 > TP78Row.L34_4_2)
      {
        TP78Row.L34_6_2 = Sub( TP78Row.L34_3_2, TP78Row.L34_4_2 ) * 0.5d;
      }
      else
        TP78Row.L34_6_2 = 0.0d;

      TP78Row.L34_7_2 = Sub( TP78Row.L34_5_2, TP78Row.L34_6_2 );

      if (checkL34)
      {

        if (TP78Row.L34_9_2 > TP78Row.L34_7_2 * 0.3d)
        {
          TP78Row.L34_9_2 = TP78Row.L34_7_2 * 0.3d;
        }
      }
      else
        TP78Row.L34_9_2 = TP78Row.L34_7_2 * 0.3d;

      TP78Row.L34_10_2 = Sub( TP78Row.L34_5_2, TP78Row.L34_9_2 );


      // L34_3

      TP78Row.L34_5_3 = Sub( TP78Row.L34_2_3 + TP78Row.L34_3_3, TP78Row.L34_4_3 );

      // Same steps on the fields ending in _3.
      if (TP78Row.L34_3_3 > TP78Row.L34_4_3)
      {
        TP78Row.L34_6_3 = Sub( TP78Row.L34_3_3, TP78Row.L34_4_3 ) * 0.5d;
      }
      else
        TP78Row.L34_6_3 = 0.0d;

      TP78Row.L34_7_3 = Sub( TP78Row.L34_5_3, TP78Row.L34_6_3 );

      if (checkL34)
      {

        if (TP78Row.L34_9_3 > TP78Row.L34_7_3 * 0.3d)
        {
          TP78Row.L34_9_3 = TP78Row.L34_7_3 * 0.3d;
        }
      }
      else
        TP78Row.L34_9_3 = TP78Row.L34_7_3 * 0.3d;

      TP78Row.L34_10_3 = Sub( TP78Row.L34_5_3, TP78Row.L34_9_3 );


      TP78Row.Line34 = TP78Row.L34_9_1 + TP78Row.L34_9_2 + TP78Row.L34_9_3;


      TP78Row.Line38 = TP78Row.Line30 + TP78Row.Line31 + TP78Row.Line32 + TP78Row.Line33 + TP78Row.Line34 + TP78Row.Line35 + TP78Row.Line36 + TP78Row.Line37;


      // Line39 applies the rounded Ratio, not Line29, to Line38.
      TP78Row.Line39 = DolMultiply( TP78Row.Line38, Ratio );

      TP78Row.Line41 = Sub( TP78Row.Line39, TP78Row.Line40 );

      TP78Row.Line42 = TP78Row.Line12 + TP78Row.Line19 + TP78Row.Line41;

      TP_D207Row.Line1 = TP78Row.Line42;
    }

    /// <summary>
    /// True when TP772 Line90 or Line95 is nonzero; CalculateTP772 writes both.
    /// </summary>
    public bool RequireTP772
    {
      get {


        TaxQCDataRep.TP772Row TP772Row = (TaxQCDataRep.TP772Row) ( (DataTable) JB.TP772 ).Rows[0];

        return Nzero( TP772Row.Line90 ) || Nzero( TP772Row.Line95 );
      }
    }

    /// <summary>
    /// Fills TP772 from SB lines, the RB.Line13 set by CalculateTP776_42, the TP_D276 total and row
    /// rowId of T2209. It writes Line90 into RB.Line409, which CalculateTP776_42 reads.
    /// </summary>
    void CalculateTP772()
    {

      TaxDataRep.T2209Row T2209Row = (TaxDataRep.T2209Row) engMgr.DataCache.T2209.Rows[rowId];

      TaxQCDataRep.TP772Row QCR_TP772Row = (TaxQCDataRep.TP772Row) ( (DataTable) JB.TP772 ).Rows[0];


      QCR_TP772Row.Line1 = SB.Line401;

      QCR_TP772Row.Line2 = SB.Line443;

      QCR_TP772Row.Line4 = QCR_TP772Row.Line1 + QCR_TP772Row.Line2 + QCR_TP772Row.Line3;

      QCR_TP772Row.Line5 = SB.Line399;

      QCR_TP772Row.Line6 = RB.Line13;

      QCR_TP772Row.Line7 = QCR_TP772Row.Line5 + QCR_TP772Row.Line6;

      QCR_TP772Row.Line8 = Sub( QCR_TP772Row.Line4, QCR_TP772Row.Line7 );

      QCR_TP772Row.Line10 = QCR_TP772Row.Line8;

      QCR_TP772Row.Line11 = SB.Line275 + GetValue( JB.TP_D276, Strings.ID29_Total );

      QCR_TP772Row.Line12 = SB.Line290;

      QCR_TP772Row.Line13 = SB.Line292;

      QCR_TP772Row.Line15 = QCR_TP772Row.Line12 + QCR_TP772Row.Line13 + QCR_TP772Row.Line14;

      QCR_TP772Row.Line17 = Sub( QCR_TP772Row.Line11, QCR_TP772Row.Line15 );

      QCR_TP772Row.Line20 = T2209Row.Line1;

      QCR_TP772Row.Line31 = T2209Row.Line3;

      QCR_TP772Row.Line35 = QCR_TP772Row.Line21 + QCR_TP772Row.Line22 + QCR_TP772Row.Line23 + QCR_TP772Row.Line24 + QCR_TP772Row.Line25 + QCR_TP772Row.Line26 + QCR_TP772Row.Line27 + QCR_TP772Row.Line28 + QCR_TP772Row.Line29 + QCR_TP772Row.Line30 + QCR_TP772Row.Line31;

      QCR_TP772Row.Line36 = Sub( QCR_TP772Row.Line20, QCR_TP772Row.Line35 );

      QCR_TP772Row.Line40 = T2209Row.Line2_1;

      QCR_TP772Row.Line43 = SB.Line292;

      QCR_TP772Row.Line49 = QCR_TP772Row.Line41 + QCR_TP772Row.Line42 + QCR_TP772Row.Line43 + QCR_TP772Row.Line44 + QCR_TP772Row.Line45;

      QCR_TP772Row.Line50 = Sub( QCR_TP772Row.Line40, QCR_TP772Row.Line49 );

      // Line51 is Line10 scaled by Line50 over Line17, and 0 when Line17 is zero, so no division
      // by zero occurs. Line84 below follows the same pattern with Line82.
      if (Nzero( QCR_TP772Row.Line17 ))
      {
        QCR_TP772Row.Line51 = DolMultiply( QCR_TP772Row.Line10, QCR_TP772Row.Line50 / QCR_TP772Row.Line17 );
      }
      else
        QCR_TP772Row.Line51 = 0.0d;

      // Line52 is the smallest of Line10, Line36 and Line51.
      QCR_TP772Row.Line52 = QCR_TP772Row.Line10;

      if (QCR_TP772Row.Line52 > QCR_TP772Row.Line36)
        QCR_TP772Row.Line52 = QCR_TP772Row.Line36;

      if (QCR_TP772Row.Line52 > QCR_TP772Row.Line51)
        QCR_TP772Row.Line52 = QCR_TP772Row.Line51;

      QCR_TP772Row.Line68 = QCR_TP772Row.Line61 + QCR_TP772Row.Line62 + QCR_TP772Row.Line63 + QCR_TP772Row.Line64 + QCR_TP772Row.Line65 + QCR_TP772Row.Line66;

      QCR_TP772Row.Line69 = Sub( QCR_TP772Row.Line60, QCR_TP772Row.Line68 );

      // Line70 is 45 percent of Line69 through DolMultiply.
      QCR_TP772Row.Line70 = DolMultiply( QCR_TP772Row.Line69, 0.45d );

      QCR_TP772Row.Line73 = QCR_TP772Row.Line71 + QCR_TP772Row.Line72;

      QCR_TP772Row.Line74 = QCR_TP772Row.Line70 + QCR_TP772Row.Line73;

      QCR_TP772Row.Line82 = QCR_TP772Row.Line80 + QCR_TP772Row.Line81;

      if (Nzero( QCR_TP772Row.Line17 ))
      {
        QCR_TP772Row.Line84 = DolMultiply( QCR_TP772Row.Line10, QCR_TP772Row.Line82 / QCR_TP772Row.Line17 );
      }
      else
        QCR_TP772Row.Line84 = 0.0d;

      QCR_TP772Row.Line87 = Sub( QCR_TP772Row.Line10, QCR_TP772Row.Line52 );

      // Line88 is the smallest of Line74, Line84 and Line87.
      QCR_TP772Row.Line88 = QCR_TP772Row.Line74;

      if (QCR_TP772Row.Line88 > QCR_TP772Row.Line84)
        QCR_TP772Row.Line88 = QCR_TP772Row.Line84;

      if (QCR_TP772Row.Line88 > QCR_TP772Row.Line87)
        QCR_TP772Row.Line88 = QCR_TP772Row.Line87;

      // Line90 adds both limited amounts and is the value stored in RB.Line409.
      QCR_TP772Row.Line90 = QCR_TP772Row.Line88 + QCR_TP772Row.Line52;

      RB.Line409 = QCR_TP772Row.Line90;

      QCR_TP772Row.Line95 = Sub( QCR_TP772Row.Line70, QCR_TP772Row.Line88 );
    }

    /// <summary>
    /// True when TP965_32 Line29 or any of L31C through L35C is nonzero.
    /// </summary>
    public bool RequireTP965_32
    {
      get {


        TaxQCDataRep.TP965_32Row TP965_32Row = (TaxQCDataRep.TP965_32Row) ( (DataTable) JB.TP965_32 ).Rows[0];

        return Nzero( TP965_32Row.Line29 ) || Nzero( TP965_32Row.L31C ) || Nzero( TP965_32Row.L32C ) ||
          Nzero( TP965_32Row.L33C ) || Nzero( TP965_32Row.L34C ) || Nzero( TP965_32Row.L35C );
      }
    }

    /// <summary>
    /// Fills TP965_32 and limits Line29 to Line28. It stores Line29 in SB.Line287_2, which
    /// CalculateTP776_42 reads, then spreads Line29 over the entered amounts.
    /// </summary>
    void CalculateTP965_32()
    {

      // TP-965-32

      TaxQCDataRep.TP965_32Row TP965_32Row = (TaxQCDataRep.TP965_32Row) ( (DataTable) JB.TP965_32 ).Rows[0];

      TP965_32Row.Line1 = SB.Line275;

      TP965_32Row.Line2 = SB.Line292;

      TP965_32Row.Line3 = SB.Line148;

      TP965_32Row.Line4 = TP965_32Row.Line2 + TP965_32Row.Line3;

      TP965_32Row.Line5 = Sub( TP965_32Row.Line1, TP965_32Row.Line4 );

      TP965_32Row.Line25 = TP965_32Row.Line20 + TP965_32Row.Line21 + TP965_32Row.Line22 + TP965_32Row.Line23 + TP965_32Row.Line24;

      TP965_32Row.Line26 = GetMultiValue( JB.RL7, Strings.ExpenditureL20411 );

      TP965_32Row.Line27 = TP965_32Row.Line25 + TP965_32Row.Line26;


      // Line28 is 30 percent of Line5 through DolMultiply and is the ceiling for Line29.
      TP965_32Row.Line28 = DolMultiply( TP965_32Row.Line5, 0.3d );


      double totalL29;

      // In edit mode, the user's Line29 is capped at Line28, except while engMgr.Loading is true,
      // when it is left untouched.
      if (IsChecked( TP965_32Row, Strings.EnableSchedule965_32_EditField ))
      {
        if (!engMgr.Loading)
        {

          if (TP965_32Row.Line29 > TP965_32Row.Line28)
          {
            TP965_32Row.Line29 = TP965_32Row.Line28;
          }
        }
      }
      else
      {
        // The notification flag is set to true only around the Line29 assignment and is restored
        // to its previous value afterwards.
        bool old = engMgr.EnableInMemDbNotification;

        engMgr.EnableInMemDbNotification = true;

        // Line29 is the smaller of Line27 and Line28.
        TP965_32Row.Line29 = TP965_32Row.Line27;

        if (TP965_32Row.Line29 > TP965_32Row.Line28)
        {
          TP965_32Row.Line29 = TP965_32Row.Line28;
        }

        engMgr.EnableInMemDbNotification = old;
      }


      SB.Line287_2 = TP965_32Row.Line29;

      // Allocates Line29 in order over Line20, Line21, Line22, Line23, Line24 and Line26. Each B
      // field takes its line in full while enough remains; otherwise it takes the rest and leaves
      // 0 for later lines. Example: a Line29 of 1000 with Line20 600, Line21 300 and Line22 500
      // gives L30B 600, L31B 300, L32B 100, and 0 for later positive lines.
      totalL29 = TP965_32Row.Line29;
      if (TP965_32Row.Line20 <= totalL29)
      {
        TP965_32Row.L30B = TP965_32Row.Line20;
        totalL29 = totalL29 - TP965_32Row.L30B;
      }
      else
      {
        TP965_32Row.L30B = totalL29;
        totalL29 = 0;
      }

      if (TP965_32Row.Line21 <= totalL29)
      {
        TP965_32Row.L31B = TP965_32Row.Line21;
        totalL29 = totalL29 - TP965_32Row.L31B;
      }
      else
      {
        TP965_32Row.L31B = totalL29;
        totalL29 = 0;
      }

      if (TP965_32Row.Line22 <= totalL29)
      {
        TP965_32Row.L32B = TP965_32Row.Line22;
        totalL29 = totalL29 - TP965_32Row.L32B;
      }
      else
      {
        TP965_32Row.L32B = totalL29;
        totalL29 = 0;
      }

      if (TP965_32Row.Line23 <= totalL29)
      {
        TP965_32Row.L33B = TP965_32Row.Line23;
        totalL29 = totalL29 - TP965_32Row.L33B;
      }
      else
      {
        TP965_32Row.L33B = totalL29;
        totalL29 = 0;
      }

      if (TP965_32Row.Line24 <= totalL29)
      {
        TP965_32Row.L34B = TP965_32Row.Line24;
        totalL29 = totalL29 - TP965_32Row.L34B;
      }
      else
      {
        TP965_32Row.L34B = totalL29;
        totalL29 = 0;
      }

      if (TP965_32Row.Line26 <= totalL29)
      {
        TP965_32Row.L35B = TP965_32Row.Line26;
        totalL29 = totalL29 - TP965_32Row.L35B;
      }
      else
      {
        TP965_32Row.L35B = totalL29;
        totalL29 = 0;
      }

      // LTB totals the six allocated parts. With non-negative lines, it equals Line29 whenever
      // Line29 does not exceed the six lines' sum, and equals that sum otherwise.
      TP965_32Row.LTB = TP965_32Row.L30B + TP965_32Row.L31B + TP965_32Row.L32B + TP965_32Row.L33B + TP965_32Row.L34B + TP965_32Row.L35B;
    }

    /// <summary>
    /// True when TP_D154 Line14 or SB.Line287_1 is nonzero.
    /// </summary>
    public bool RequireTP965_55
    {
      get {


        TaxQCDataRep.TP_D154Row TP_D154Row = (TaxQCDataRep.TP_D154Row) ( (DataTable) JB.TP_D154 ).Rows[0];

        return Nzero( TP_D154Row.Line14 ) || Nzero( SB.Line287_1 );
      }
    }
  }
}
