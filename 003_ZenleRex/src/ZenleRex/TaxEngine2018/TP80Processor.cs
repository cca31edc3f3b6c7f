/*
 * Calculates one TP-80 statement from the figures held by the T2124 base processor, then writes it
 * out for filing either as a stream of carriage-return-ended records or as a serializable
 * declaration object. The constructor binds the row with the matching Seq in each of seven tables.
 * Every ProcessForm call ends in LocalProcessForm, which copies the fields listed in an embedded
 * XML map (once until reset) and then fills the lines in a fixed order, because later lines read
 * totals that calculatePart3, calculatePart5 and calculatePart6 write. Both filing methods walk
 * the QCNetfileDS.TP80 mapping table, and static helpers fill, clear or test the KEY80 and TP1086
 * rows.
 */
using System;
using System.Collections.Specialized;
using ZenleRex.TaxEngine2018.MRQXML;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018
{
  /// <summary>
  /// Extends TaxFormT2124Processor. The T2124P1, T2124P4 and T2125Row1 rows, the division flags,
  /// row, engMgr and helpers such as Sub, DolMultiply and IsChecked are inherited and are not
  /// declared here.
  /// </summary>
  public class TP80Processor : TaxFormT2124Processor
  {
    /// <summary>
    /// Typed view of the engine's RepDB. Every row field below is looked up in it, and the static
    /// helpers read the same data set through TaxApplication.CurrentEngineManager.
    /// </summary>
    private TaxQCDataRep QCRep;
    /// <summary>
    /// TP80P1 through TP1086_23_12A_p_1 each hold the row whose Seq equals the constructor's row
    /// argument. The calculations read and write these rows directly instead of going through
    /// engMgr.
    /// </summary>
    private TaxQCDataRep.TP80P1Row TP80P1;
    private TaxQCDataRep.TP80P2Row TP80P2;
    private TaxQCDataRep.TP80P3Row TP80P3;
    private TaxQCDataRep.TP80P4Row TP80P4;
    private TaxQCDataRep.TP80_1Row TP80_1;
    private TaxQCDataRep.TP1086_23_12_pRow TP1086_23_12_p_1;
    private TaxQCDataRep.TP1086_23_12A_pRow TP1086_23_12A_p_1;
    /// <summary>
    /// False until LocalProcessForm has copied the whole control map. The constructor, and any edit
    /// on a tab whose name starts with qcCEE, set it back to false so that the next pass copies
    /// every mapped field again.
    /// </summary>
    private bool readGrandFather;
    /// <summary>
    /// Set only through the IsT3Income setter. When true, the map copies and calculateCEE return at
    /// once, and LocalProcessForm leaves L110 and L114 alone for business and commission divisions;
    /// the professional branch still runs.
    /// </summary>
    private bool noIncomeLoss;

    /// <summary>
    /// row is both the engine row index passed to the base class and the Seq value used to pick
    /// this statement's row from each table. The statement rows must exist before construction,
    /// because every later calculation dereferences them.
    /// </summary>
    public TP80Processor(TaxEngineManager currentEngineMgr, int row)
      : base(currentEngineMgr, row)
    {
      // The cast assumes the engine's repository is a TaxQCDataRep; every row lookup below goes
      // through QCRep.
      this.QCRep = currentEngineMgr.RepDB as TaxQCDataRep;
      foreach (DataRow tp80P1 in (InternalDataCollectionBase) this.QCRep.TP80P1.Rows)
      {
        this.TP80P1 = tp80P1 as TaxQCDataRep.TP80P1Row;
        if (this.TP80P1.Seq == row)
          break;
      }
      foreach (DataRow tp80P2 in (InternalDataCollectionBase) this.QCRep.TP80P2.Rows)
      {
        this.TP80P2 = tp80P2 as TaxQCDataRep.TP80P2Row;
        if (this.TP80P2.Seq == row)
          break;
      }
      foreach (DataRow tP80P3 in (InternalDataCollectionBase) this.QCRep.TP80P3.Rows)
      {
        this.TP80P3 = tP80P3 as TaxQCDataRep.TP80P3Row;
        if (this.TP80P3.Seq == row)
          break;
      }
      foreach (DataRow tP80P4 in (InternalDataCollectionBase) this.QCRep.TP80P4.Rows)
      {
        this.TP80P4 = tP80P4 as TaxQCDataRep.TP80P4Row;
        if (this.TP80P4.Seq == row)
          break;
      }
      foreach (DataRow tp801 in (InternalDataCollectionBase) this.QCRep.TP80_1.Rows)
      {
        this.TP80_1 = tp801 as TaxQCDataRep.TP80_1Row;
        if (this.TP80_1.Seq == row)
          break;
      }
      foreach (DataRow tP108623p in (InternalDataCollectionBase) this.QCRep.TP1086_23_12_p.Rows)
      {
        this.TP1086_23_12_p_1 = tP108623p as TaxQCDataRep.TP1086_23_12_pRow;
        if (this.TP1086_23_12_p_1.Seq == row)
          break;
      }
      foreach (DataRow tP1086231Ap in (InternalDataCollectionBase) this.QCRep.TP1086_23_12A_p.Rows)
      {
        this.TP1086_23_12A_p_1 = tP1086231Ap as TaxQCDataRep.TP1086_23_12A_pRow;
        if (this.TP1086_23_12A_p_1.Seq == row)
          break;
      }
      // Puts "O" in exactly one of L6, L7 and L8 according to the division type and blanks the
      // other two. GenerateQCXMLNetfileSFD later turns the first checked one into U6, U7 or U8. If
      // none of the three flags is set, the lines keep their stored values.
      if (this.IsBusiness)
      {
        this.TP80P1.L6 = "O";
        this.TP80P1.L7 = "";
        this.TP80P1.L8 = "";
      }
      else if (this.IsProfessional)
      {
        this.TP80P1.L6 = "";
        this.TP80P1.L7 = "O";
        this.TP80P1.L8 = "";
      }
      else if (this.IsCommission)
      {
        this.TP80P1.L6 = "";
        this.TP80P1.L7 = "";
        this.TP80P1.L8 = "O";
      }
      // Forces a full control-map copy on the first LocalProcessForm.
      this.readGrandFather = false;
    }

    /// <summary>
    /// Carriage return (char 13). It ends every record that GenerateNetfileSFD, writeSIN and
    /// writeTableSFD write.
    /// </summary>
    private static char chSeg = Convert.ToChar(13);
    private static DataTable qc80TempTables = (DataTable) null;

    /// <summary>
    /// Loads the TempTables table from the embedded QCTP80.xml resource on first use and caches a
    /// copy in the static field, so later calls skip the read. Each row maps a source cell
    /// (FORM_NAME1, FIELD_NAME) to a target cell (FORM_NAME2, COLUMN_NAME2) on the same engine row.
    /// </summary>
    private static DataTable QC80TempTables
    {
      get
      {
        if (TP80Processor.qc80TempTables != null)
          return TP80Processor.qc80TempTables;
        DataSet dataSet = new DataSet();
        dataSet.ReadXml(Assembly.GetExecutingAssembly().GetManifestResourceStream(TaxFormProcessor.assemblyName + ".Resources.QCTP80.xml"));
        TP80Processor.qc80TempTables = dataSet.Tables["TempTables"].Copy();
        return TP80Processor.qc80TempTables;
      }
    }

    /// <summary>
    /// False only when both net income line L130 and final line L264 are zero; any other value in
    /// either line makes the statement count as having records to file.
    /// </summary>
    public override bool HasSFDRecords
    {
      get
      {
        if (this.Zero(this.TP80P2.L130) && this.Zero(this.TP80P2.L264))
          return false;
        return true;
      }
    }

    /// <summary>
    /// Set-only override: the base class pushes its flag in, and the value is kept as noIncomeLoss.
    /// </summary>
    protected override bool IsT3Income
    {
      set
      {
        this.noIncomeLoss = value;
      }
    }

    /// <summary>
    /// Copies every mapped source cell into its target cell for this row, in table order, so a
    /// later mapping row with the same target wins. It then refreshes the qcCEE_p1 totals.
    /// </summary>
    private void copyControlMap()
    {
      if (this.noIncomeLoss)
        return;
      DataTable c80TempTables = TP80Processor.QC80TempTables;
      string name = "";
      string columnName = "";
      string str1 = "";
      string str2 = "";
      foreach (DataRow row in (InternalDataCollectionBase) c80TempTables.Rows)
      {
        name = (string) row["FORM_NAME1"];
        columnName = (string) row["FIELD_NAME"];
        str1 = (string) row["FORM_NAME2"];
        str2 = (string) row["COLUMN_NAME2"];
        // An empty L16 source is not copied, so a blank L16 never overwrites a value already in
        // its target. All other fields are copied even when empty.
        if (!columnName.Equals("L16") || this.engMgr.GetString(name, columnName, this.row).Length != 0)
          this.engMgr.SetData(str1, str2, this.row, this.engMgr.GetData(name, columnName, this.row));
      }
      // Called last so that the qcCEE_p1 totals are recomputed every time the whole map is copied.
      this.calculateCEE();
    }

    /// <summary>
    /// Fills qcCEE_p1 lines L85 to L89 as sums of fixed qcCEE_w1b lines on the same row. For
    /// example, with L5 = 300 and L7 = 200, L85 becomes 500; L86 adds four lines and the others add
    /// two.
    /// </summary>
    private void calculateCEE()
    {
      if (this.noIncomeLoss)
        return;
      this.engMgr.SetData("qcCEE_p1", "L85", this.row, (object) (double) ((double) this.engMgr.GetValue("qcCEE_w1b", "L5", this.row) + (double) this.engMgr.GetValue("qcCEE_w1b", "L7", this.row)));
      this.engMgr.SetData("qcCEE_p1", "L86", this.row, (object) (double) ((double) this.engMgr.GetValue("qcCEE_w1b", "L9", this.row) + (double) this.engMgr.GetValue("qcCEE_w1b", "L11", this.row) + (double) this.engMgr.GetValue("qcCEE_w1b", "L13", this.row) + (double) this.engMgr.GetValue("qcCEE_w1b", "L15", this.row)));
      this.engMgr.SetData("qcCEE_p1", "L87", this.row, (object) (double) ((double) this.engMgr.GetValue("qcCEE_w1b", "L18", this.row) + (double) this.engMgr.GetValue("qcCEE_w1b", "L20", this.row)));
      this.engMgr.SetData("qcCEE_p1", "L88", this.row, (object) (double) ((double) this.engMgr.GetValue("qcCEE_w1b", "L24", this.row) + (double) this.engMgr.GetValue("qcCEE_w1b", "L26", this.row)));
      this.engMgr.SetData("qcCEE_p1", "L89", this.row, (object) (double) ((double) this.engMgr.GetValue("qcCEE_w1b", "L31", this.row) + (double) this.engMgr.GetValue("qcCEE_w1b", "L33", this.row)));
    }

    /// <summary>
    /// Single-cell edit path. It runs the base calculation, copies only the mapping entry for the
    /// edited cell, or recomputes the qcCEE totals, and then recalculates the whole statement. The
    /// returned name is the base result, unchanged.
    /// </summary>
    public override string ProcessForm(string tabName, string colName)
    {
      string name = base.ProcessForm();
      // Any edit on a qcCEE tab makes LocalProcessForm below copy the whole map again, which also
      // reruns calculateCEE.
      if (tabName.StartsWith("qcCEE"))
        this.readGrandFather = false;
      // Edits to columns starting with L85 or L86 refresh only the qcCEE_p1 sums; no single
      // mapping entry is copied for them.
      if (colName.StartsWith("L85") || colName.StartsWith("L86"))
      {
        this.calculateCEE();
      }
      else
      {
        if (!this.noIncomeLoss)
        {
          DataTable c80TempTables = TP80Processor.QC80TempTables;
          string tableName = "";
          string columnName1 = "";
          string formName2 = "";
          string columnName2 = "";
          // Stops at the first mapping row whose source matches the edited table and column. Any
          // other rows with the same source are not copied on this path; they are copied only on a
          // full map copy.
          foreach (DataRow row in (InternalDataCollectionBase) c80TempTables.Rows)
          {
            tableName = (string) row["FORM_NAME1"];
            columnName1 = (string) row["FIELD_NAME"];
            if (columnName1.Equals(colName) && tableName.Equals(tabName))
            {
              formName2 = (string) row["FORM_NAME2"];
              columnName2 = (string) row["COLUMN_NAME2"];
              this.engMgr.SetData(formName2, columnName2, this.row, this.engMgr.GetData(tableName, columnName1, this.row));
              break;
            }
          }
        }
      }
      // Runs after the copy so that the statement lines see the freshly copied value.
      this.LocalProcessForm();
      return name;
    }

    /// <summary>
    /// Full recalculation without a specific edit: the base calculation, then LocalProcessForm.
    /// GenerateNetfileSFD calls this to bring the rows up to date before writing.
    /// </summary>
    public override string ProcessForm()
    {
      string name = base.ProcessForm();
      this.LocalProcessForm();
      return name;
    }

    /// <summary>
    /// Works through nine rows of the TP80P3 table, whose columns are addressed by building their
    /// names. It then totals them into L457/L460, updates TP80P4.L524 and TP80P2.L255/L240, totals
    /// the TP1086 amounts, and caps L38 at 100.
    /// </summary>
    private void calculatePart3()
    {
      // When CCA6_7 is checked, columns 7 and 8 keep what the user entered. When L409 is checked,
      // column L9 is not recomputed but is still capped at the computed amount below.
      bool bCCA = !this.TP80P3.IsCCA6_7Null() && this.IsChecked(this.TP80P3.CCA6_7);
      bool bL409 = !this.TP80P3.IsL409Null() && this.IsChecked(this.TP80P3.L409);
      // index takes the values 1, 11, 21, … 81, nine passes in all, giving names such as
      // "qcCEE_w21_" and "qcCEE_w211_"; for index 1 both spellings yield "qcCEE_w21_".
      for (int index = 1; index < 90; index += 10)
      {
        string tableName = "qcCEE_w2" + index.ToString() + "_";
        if (index == 1)
          tableName = "qcCEE_w21_";
        double dblClass1 = (double) this.TP80P3[tableName + "1"];
        this.TP80P3[tableName + "2"] = (object) this.percentForClass(dblClass1);
        // Column 3 = column 4 + column 5 − column 6, for example 1000 + 500 − 200 = 1300. The same
        // column 5 and 6 pair also gives incomeEligible through Sub.
        this.TP80P3[tableName + "3"] = (object) (double) ((double) this.TP80P3[tableName + "4"] + (double) this.TP80P3[tableName + "5"] - (double) this.TP80P3[tableName + "6"]);
        double incomeEligible = Sub((double) this.TP80P3[tableName + "5"], (double) this.TP80P3[tableName + "6"]);
        if (!bCCA)
        {
          bool enableInMemDbNotification = this.engMgr.EnableInMemDbNotification;
          this.engMgr.EnableInMemDbNotification = true;
          // When Is50PercentApply accepts the class and amount, column 7 is half of incomeEligible
          // (800 gives 400); otherwise it is 0. Column 8 is then Sub(column 3, column 7).
          if (this.Is50PercentApply(dblClass1, incomeEligible))
            this.TP80P3[tableName + "7"] = (object) (incomeEligible / 2.0);
          else
            this.TP80P3[tableName + "7"] = (object) 0.0;
          this.TP80P3[tableName + "8"] = (object) Sub((double) this.TP80P3[tableName + "3"], (double) this.TP80P3[tableName + "7"]);
          this.engMgr.EnableInMemDbNotification = enableInMemDbNotification;
        }
        // d is DolMultiply of column 8 by the column 2 rate; for example 10000 at a rate of 30
        // gives 3000. It is the largest amount that L9 may hold.
        double d = this.DolMultiply((double) this.TP80P3[tableName + "8"], (double) this.TP80P3[tableName + "2"] / 100.0);
        if (!bL409)
        {
          bool enableInMemDbNotification = this.engMgr.EnableInMemDbNotification;
          this.engMgr.EnableInMemDbNotification = true;
          if (!this.DblEqual(this.TP80P3[tableName + "L9"], d))
            this.TP80P3[tableName + "L9"] = (object) d;
          this.engMgr.EnableInMemDbNotification = enableInMemDbNotification;
        }
        // Applies even when L409 is checked, so a user-entered L9 larger than d is cut down to d.
        if (d < (double) this.TP80P3[tableName + "L9"])
          this.TP80P3[tableName + "L9"] = (object) d;
        // Column 11 is what remains of column 8 after L9, for example 10000 − 3000 = 7000.
        this.TP80P3[tableName + "11"] = (object) ((double) this.TP80P3[tableName + "8"] - (double) this.TP80P3[tableName + "L9"]);
      }
      // L457 adds the nine L4x1_9 lines, and L460 is Sub(L457, L458). L460 becomes the limit for
      // TP80P4.L524.
      this.TP80P3.L457 = this.TP80P3.L401_9 + this.TP80P3.L411_9 + this.TP80P3.L421_9 + this.TP80P3.L431_9 + this.TP80P3.L441_9 + this.TP80P3.L451_9 + this.TP80P3.L461_9 + this.TP80P3.L471_9 + this.TP80P3.L481_9;
      this.TP80P3.L460 = Sub(this.TP80P3.L457, this.TP80P3.L458);
      double eligibleForAmt = this.TP80P3.L460;
      // Keeps L524 at or below L460, but not while the engine is loading, so stored data is read
      // back without being changed. The remainder, Sub(L460, L524), goes to TP80P2.L240.
      if (this.TP80P4.L524 > eligibleForAmt && !this.engMgr.Loading)
        this.TP80P4.L524 = eligibleForAmt;
      double num = Sub(eligibleForAmt, this.TP80P4.L524);
      this.TP80P3.L490 = this.TP80P3.L485 + this.TP80P3.L486 + this.TP80P3.L487;
      // Part 2 line L255 takes the L485+L486+L487 total; LocalProcessForm later subtracts it at
      // L256.
      this.TP80P2.L255 = this.TP80P3.L490;
      this.TP80P2.L240 = num;
      // Amt_T sums Amt_1 to Amt_8 of the TP1086_23_12_p row and then, when a 12A row exists, adds
      // that row's Amt_3 to Amt_7. HasTP1086_23_12A tests the same five fields.
      if (this.TP1086_23_12_p_1 != null)
        this.TP1086_23_12_p_1.Amt_T = this.TP1086_23_12_p_1.Amt_1 + this.TP1086_23_12_p_1.Amt_2 + this.TP1086_23_12_p_1.Amt_3 + this.TP1086_23_12_p_1.Amt_4 + this.TP1086_23_12_p_1.Amt_5 + this.TP1086_23_12_p_1.Amt_6 + this.TP1086_23_12_p_1.Amt_7 + this.TP1086_23_12_p_1.Amt_8;
      if (this.TP1086_23_12A_p_1 != null)
      {
        TaxQCDataRep.TP1086_23_12_pRow tp108623p1 = this.TP1086_23_12_p_1;
        tp108623p1.Amt_T = tp108623p1.Amt_T + (this.TP1086_23_12A_p_1.Amt_3 + this.TP1086_23_12A_p_1.Amt_4 + this.TP1086_23_12A_p_1.Amt_5 + this.TP1086_23_12A_p_1.Amt_6 + this.TP1086_23_12A_p_1.Amt_7);
      }
      // L38 is a percentage; a value above 100 is cut to 100, and values up to 100 are left as
      // they are.
      if (this.TP80P1.L38 <= 100.0)
        return;
      this.TP80P1.L38 = 100.0;
    }

    /// <summary>
    /// Computes a prorated amount in TP80P3 lines L301 to L330 and posts the result to TP80P2.L220,
    /// which LocalProcessForm adds into L248.
    /// </summary>
    private void calculatePart5()
    {
      // L301 is L300_1 as a percentage of L300_2; for example 30 over 120 gives 25. When L300_2 is
      // zero, L301 is 0, which avoids dividing by zero.
      if (this.Nzero(this.TP80P3.L300_2))
        this.TP80P3.L301 = this.DolMultiply(this.TP80P3.L300_1, 1.0 / this.TP80P3.L300_2 * 100.0);
      else
        this.TP80P3.L301 = 0.0;
      // L303 is the product L303_1 × L303_2, but only when L303_1 is at most the number of days in
      // the year and L303_2 is exactly 8.33 or 10.0. For example, 200 × 10 = 2000; any other rate
      // gives 0.
      if (this.TP80P3.L303_1 <= (double) TaxFormProcessor.NumberOfDaysInYear && (this.DblEqual(this.TP80P3.L303_2, 8.33) || this.DblEqual(this.TP80P3.L303_2, 10.0)))
        this.TP80P3.L303 = this.DolMultiply(this.TP80P3.L303_1, this.TP80P3.L303_2);
      else
        this.TP80P3.L303 = 0.0;
      this.TP80P3.L304 = this.TP80P3.L302;
      // L304 is the smaller of L302 and L303; for example, L302 = 2500 and L303 = 2000 give 2000.
      if (this.TP80P3.L304 > this.TP80P3.L303)
        this.TP80P3.L304 = this.TP80P3.L303;
      this.TP80P3.L306 = this.TP80P3.L304 + this.TP80P3.L305;
      this.TP80P3.L316 = this.TP80P3.L306;
      this.TP80P3.L317 = this.TP80P3.L317_1 + this.TP80P3.L317_2;
      this.TP80P3.L318_1 = this.TP80P3.L314 + this.TP80P3.L315 + this.TP80P3.L316 + this.TP80P3.L317;
      // The 100.001 bound lets a percentage of exactly 100 through despite floating-point error.
      // For example, L318_1 = 4000 at L301 = 25 gives 1000; a larger percentage gives 0.
      if (this.TP80P3.L301 < 100.001)
        this.TP80P3.L318 = this.DolMultiply(this.TP80P3.L318_1, this.TP80P3.L301 / 100.0);
      else
        this.TP80P3.L318 = 0.0;
      this.TP80P3.L330 = this.TP80P3.L318 + this.TP80P3.L319;
      this.TP80P2.L220 = this.TP80P3.L330;
    }

    /// <summary>
    /// Recalculates the whole statement in a fixed order. Part 1 and L130 come first, and
    /// calculatePart3 runs before L130 because it sets L255 and L240. The L218 cap and
    /// calculatePart5 (L220) must run before the L248 sum, and calculatePart6 needs L256 before
    /// L258 and L264 are set. Moving a step breaks the lines that read its results.
    /// </summary>
    public void LocalProcessForm()
    {
      // Copies the whole control map only once until readGrandFather is reset. Later passes rely
      // on ProcessForm(tabName, colName) to copy single edits.
      if (!this.readGrandFather)
      {
        this.copyControlMap();
        this.readGrandFather = true;
      }
      // L110 and L114 come from the T2124 page-1 lines for the division type. A checked fqJS_2
      // keeps the L114 the user typed instead of the copied value.
      if (!this.noIncomeLoss && (this.IsBusiness || this.IsCommission))
      {
        this.TP80P1.L110 = this.T2124P1.La + this.T2124P1.Lciv;
        if (!this.IsChecked((DataRow) this.TP80P1, "fqJS_2"))
          this.TP80P1.L114 = this.T2124P1.Lb;
      }
      else if (this.IsProfessional)
      {
        // Professional divisions also fill L122 from T2124 LF2, whatever noIncomeLoss holds.
        this.TP80P1.L110 = this.T2124P1.LD + this.T2124P1.Ldiv;
        if (!this.IsChecked((DataRow) this.TP80P1, "fqJS_2"))
          this.TP80P1.L114 = this.T2124P1.LE;
        this.TP80P2.L122 = this.T2124P1.LF2;
      }
      // L120 is Sub(L110, L118), where L118 totals L113, L114 and L116; L120 then heads the L130
      // total.
      this.TP80P1.L118 = this.TP80P1.L113 + this.TP80P1.L114 + this.TP80P1.L116;
      this.TP80P1.L120 = Sub(this.TP80P1.L110, this.TP80P1.L118);
      this.calculatePart3();
      this.TP80P2.L130 = this.TP80P1.L120 + this.TP80P2.L122 + this.TP80P2.L124 + this.TP80P2.L126 + this.TP80P2.L128;
      this.TP80P2.L142 = this.TP80P2.L132 + this.TP80P2.L134 + this.TP80P2.L136 + this.TP80P2.L138 + this.TP80P2.L140;
      this.TP80P2.L146 = Sub(this.TP80P2.L142, this.TP80P2.L144);
      // L148 uses plain subtraction rather than Sub, so it can go negative when the L146
      // deductions exceed L130.
      this.TP80P2.L148 = this.TP80P2.L130 - this.TP80P2.L146;
      // L218 starts at the T2124 L8523 amount and is capped on a scale tied to L130. Below 32500
      // the cap is 2% (20000 gives 400); from 32500 up to 52000 it is 650; from 52000 up it is
      // 1.25% (60000 gives 750). Both bands meet at 650 (2% of 32500 and 1.25% of 52000).
      this.TP80P2.L218 = this.T2124P1.L8523;
      if (this.Nzero(this.T2124P1.L8523))
      {
        double num = 0.0;
        if (this.TP80P2.L130 < 32500.0)
          num = this.DolMultiply(this.TP80P2.L130, 0.02);
        else if (this.TP80P2.L130 < 52000.0)
          num = 650.0;
        else
          num = this.DolMultiply(this.TP80P2.L130, 0.0125);
        if (this.TP80P2.L218 > num)
          this.TP80P2.L218 = num;
      }
      this.calculatePart5();
      // L248 adds every Part 2 deduction line, including L218, L220 from calculatePart5 and L240
      // from calculatePart3, so those must already be current here.
      this.TP80P2.L248 = this.TP80P2.L200 + this.TP80P2.L202 + this.TP80P2.L204 + this.TP80P2.L206 + this.TP80P2.L208 + this.TP80P2.L210 + this.TP80P2.L212 + this.TP80P2.L214 + this.TP80P2.L216 + this.TP80P2.L218 + this.TP80P2.L220 + this.TP80P2.L222 + this.TP80P2.L224 + this.TP80P2.L226 + this.TP80P2.L228 + this.TP80P2.L230 + this.TP80P2.L232 + this.TP80P2.L234 + this.TP80P2.L236 + this.TP80P2.L238 + this.TP80P2.L240 + this.TP80P2.L242 + this.TP80P2.L246;
      this.TP80P2.L250 = this.TP80P2.L148 - this.TP80P2.L248;
      // A nonzero L38 applies that percentage of L250, for example 10000 at 60 gives 6000; a zero
      // L38 passes L250 through in full.
      if (this.Nzero(this.TP80P1.L38))
        this.TP80P2.L252 = this.DolMultiply(this.TP80P2.L250, this.TP80P1.L38 / 100.0);
      else
        this.TP80P2.L252 = this.TP80P2.L250;
      this.TP80P2.L254 = this.TP80P2.L252 + this.TP80P2.L253;
      this.TP80P2.L256 = this.TP80P2.L254 - this.TP80P2.L255;
      // calculatePart6 reads L256 just computed and writes L258, which the next line subtracts.
      this.calculatePart6();
      this.TP80P2.L264_1 = this.TP80P2.L264 = this.TP80P2.L256 - this.TP80P2.L258;
      // Runs only when both T2124 day counts are positive. It prorates the positive part of L264
      // less the capped L622 by DayY1/DayY2. For example, L625 = 36500 with 73 of 365 days gives
      // L635 = 0.2 and L629 = 7300; a negative L625 becomes 0 at L626.
      if (this.T2124P4.DayY1 > 0 && this.T2124P4.DayY2 > 0)
      {
        this.TP80_1.L620 = this.TP80P2.L264;
        this.TP80_1.L624 = this.TP80_1.L622;
        if (this.TP80_1.L624 > this.TP80_1.L623)
          this.TP80_1.L624 = this.TP80_1.L623;
        this.TP80_1.L625 = this.TP80_1.L620 - this.TP80_1.L624;
        this.TP80_1.L627 = (double) this.T2124P4.DayY1;
        this.TP80_1.L628 = (double) this.T2124P4.DayY2;
        this.TP80_1.L626 = this.TP80_1.L625 > 0.0 ? this.TP80_1.L625 : 0.0;
        this.TP80_1.L635 = (double) this.T2124P4.DayY1 / (double) this.T2124P4.DayY2;
        this.TP80_1.L629 = this.DolMultiply(this.TP80_1.L626, this.TP80_1.L635);
        // Without the L630ov check, L630 follows L629. With it checked, the user's L630 is kept
        // but cut down to L629 when larger, except while loading. L264_1 then takes L630 instead
        // of L264.
        if (this.TP80_1.IsL630ovNull() || !this.IsChecked(this.TP80_1.L630ov))
          this.TP80_1.L630 = this.TP80_1.L629;
        else if ((double) this.TP80_1.L630 > this.TP80_1.L629 && !this.engMgr.Loading)
          this.TP80_1.L630 = this.TP80_1.L629;
        this.TP80P2.L264_1 = this.TP80_1.L630;
      }
      // Row 0 of TP_L holds totals over all divisions. GetValues sums six TP80P2 rows starting at
      // 0, 6 or 12 for business, commission or professional.
      TaxQCDataRep.TP_LRow tp_lRow = (TaxQCDataRep.TP_LRow) this.QCRep.TP_L.Rows[0];
      if (this.IsBusiness)
      {
        tp_lRow.Line12_1 = this.GetValues(0, (DataRowCollection) this.QCRep.TP80P2.Rows, "L122");
        tp_lRow.Line22_1 = this.GetValues(0, (DataRowCollection) this.QCRep.TP80P2.Rows, "L124");
      }
      else if (this.IsCommission)
      {
        tp_lRow.Line16 = this.GetValues(6, (DataRowCollection) this.QCRep.TP80P2.Rows, "L122");
        tp_lRow.Line26 = this.GetValues(6, (DataRowCollection) this.QCRep.TP80P2.Rows, "L124");
      }
      else if (this.IsProfessional)
      {
        tp_lRow.Line15_1 = this.GetValues(12, (DataRowCollection) this.QCRep.TP80P2.Rows, "L122");
        tp_lRow.Line25_1 = this.GetValues(12, (DataRowCollection) this.QCRep.TP80P2.Rows, "L124");
      }
      // Each of L470 to L476 is the percentage in the following odd line applied to L250; for
      // example, L250 = 10000 with L471 = 40 gives L470 = 4000. The filing methods read these
      // pairs.
      this.TP80P3.L470 = this.DolMultiply(this.TP80P2.L250, this.TP80P3.L471 / 100.0);
      this.TP80P3.L472 = this.DolMultiply(this.TP80P2.L250, this.TP80P3.L473 / 100.0);
      this.TP80P3.L474 = this.DolMultiply(this.TP80P2.L250, this.TP80P3.L475 / 100.0);
      this.TP80P3.L476 = this.DolMultiply(this.TP80P2.L250, this.TP80P3.L477 / 100.0);
    }

    /// <summary>
    /// Fills the TP80P4 lines and returns their allowed total to TP80P2.L258. The amount is limited
    /// to the non-negative part of L256.
    /// </summary>
    private void calculatePart6()
    {
      this.TP80P4.L500 = this.HeatElec;
      // homePerc is read but not used in the calculations below.
      double homePerc = this.HomePerc;
      this.TP80P4.L502 = Sub(this.TP80P4.L500, this.TP80P4.L501);
      this.TP80P4.L514 = this.TP80P4.L505 + this.TP80P4.L506 + this.TP80P4.L508 + this.TP80P4.L510 + this.TP80P4.L512;
      this.TP80P4.L518 = Sub(this.TP80P4.L514, this.TP80P4.L516);
      // d is half of L518 (L518 = 3000 gives 1500), or all of L518 when fqM_1 is checked. It is
      // the value for L522 and its upper limit.
      double d = this.DolMultiply(this.TP80P4.L518, 0.5);
      if (this.IsChecked((DataRow) this.TP80P4, "fqM_1"))
        d = this.TP80P4.L518;
      // An unchecked fqM_3 makes L522 follow d. A checked one keeps the user's L522 but cuts it
      // down to d when larger, except while loading.
      if (!this.IsChecked((DataRow) this.TP80P4, "fqM_3"))
        this.TP80P4.L522 = d;
      if (this.TP80P4.L522 > d && !this.engMgr.Loading)
        this.TP80P4.L522 = d;
      this.TP80P4.L526_1 = this.TP80P4.L502 + this.TP80P4.L522 + this.TP80P4.L524 + this.TP80P4.L526;
      // L527 follows the L526_1 total unless fqN_1 is checked and the user's L527 does not exceed
      // that total.
      if (!this.IsChecked((DataRow) this.TP80P4, "fqN_1") || this.TP80P4.L527 > this.TP80P4.L526_1)
        this.TP80P4.L527 = this.TP80P4.L526_1;
      this.TP80P4.L530 = this.TP80P4.L527 + this.TP80P4.L528;
      // L532 is L256 floored at 0. L536 is the smaller of L530 and L532, for example 5000 against
      // 3000 gives 3000, so L258 never exceeds the positive part of L256. L534 is Sub(L530, L532).
      this.TP80P4.L532 = this.TP80P2.L256;
      if (this.TP80P4.L532 < 0.0)
        this.TP80P4.L532 = 0.0;
      this.TP80P4.L534 = Sub(this.TP80P4.L530, this.TP80P4.L532);
      this.TP80P4.L536 = this.TP80P4.L530;
      if (this.TP80P4.L536 > this.TP80P4.L532)
        this.TP80P4.L536 = this.TP80P4.L532;
      this.TP80P2.L258 = this.TP80P4.L536;
    }

    /// <summary>
    /// Code written to the U3333 record and to U5: 2 for business, 6 for commission, 3 for
    /// professional, or 0 when no flag is set. A 0 makes GenerateNetfileSFD write nothing.
    /// </summary>
    private int ActivityCode
    {
      get
      {
        if (this.IsBusiness)
          return 2;
        if (this.IsCommission)
          return 6;
        if (this.IsProfessional)
          return 3;
        return 0;
      }
    }

    /// <summary>
    /// Writes this statement's records to outStream and returns the updated record count. Each
    /// Write that ends in chSeg adds one to segCount, and nextSFDId goes into the opening UG
    /// record. Records whose conditions fail are left out entirely.
    /// </summary>
    public override int GenerateNetfileSFD(StreamWriter outStream, bool isForMRQ, int segCount, int nextSFDId)
    {
      // Outside the isForMRQ case, and for fishing divisions, the base writer handles the output.
      if (!isForMRQ || this.IsFishing)
        return base.GenerateNetfileSFD(outStream, segCount, nextSFDId);
      int activityCode = this.ActivityCode;
      // No division type: nothing is written and the count comes back unchanged.
      if (activityCode == 0)
        return segCount;
      // Recalculates with notifications off so that the rows are current before writing, then
      // restores the caller's setting.
      bool disableNotification = this.engMgr.DisableNotification;
      this.engMgr.DisableNotification = true;
      string str1 = this.ProcessForm();
      this.engMgr.DisableNotification = disableNotification;
      string str2 = Convert.ToString(nextSFDId);
      outStream.Write("UG" + str2 + TP80Processor.chSeg.ToString());
      ++segCount;
      outStream.Write("U3375" + TP80Processor.chSeg.ToString());
      ++segCount;
      // The U3380 and U3404 records are written only when both parts of their source lines
      // (L22_1/L22_2, L24_1/L24_2) are non-null and non-empty.
      if (!this.TP80P1.IsL22_1Null() && !this.TP80P1.IsL22_2Null() && this.TP80P1.L22_1.Length != 0 && this.TP80P1.L22_2.Length != 0)
      {
        string str3 = this.GetString((DataRow) this.TP80P1, "qcCEI_w1_1") + "-" + this.GetString((DataRow) this.TP80P1, "qcCEI_w1_2");
        outStream.Write("U3380" + str3 + (object) TP80Processor.chSeg);
        ++segCount;
      }
      outStream.Write("U4180" + this.TP80P1.L34 + (object) TP80Processor.chSeg);
      ++segCount;
      if (!this.TP80P1.IsL24_1Null() && !this.TP80P1.IsL24_2Null() && this.TP80P1.L24_1.Length != 0 && this.TP80P1.L24_2.Length != 0)
      {
        string str3 = this.GetString((DataRow) this.TP80P1, "qcCEI_w2_1") + "H" + this.GetString((DataRow) this.TP80P1, "qcCEI_w2_2");
        outStream.Write("U3404" + str3 + (object) TP80Processor.chSeg);
        ++segCount;
      }
      // U4338 is written only when T2125 L54C1 has exactly eight characters; other lengths are
      // dropped silently.
      string netfileOption1 = this.GetString((DataRow) this.T2125Row1, "L54C1");
      if (netfileOption1.Length == 8)
      {
        outStream.Write("U4338" + netfileOption1 + (object) TP80Processor.chSeg);
        ++segCount;
      }
      string netfileOption2 = this.GetString((DataRow) this.TP80P1, "L28C1");
      if (netfileOption2.Length != 0)
      {
        outStream.Write("U5428" + netfileOption2 + (object) TP80Processor.chSeg);
        ++segCount;
      }
      outStream.Write("U4182" + this.TP80P1.L28 + (object) TP80Processor.chSeg);
      ++segCount;
      outStream.Write("U4183" + this.TP80P1.L30 + (object) TP80Processor.chSeg);
      ++segCount;
      // Takes the name from qcCCCD_1 after MakeValidName, falls back to the user's last name when
      // empty, and cuts it to 50 characters.
      string str4 = this.MakeValidName(this.GetString((DataRow) this.TP80P1, "qcCCCD_1"));
      if (str4.Length == 0)
        str4 = this.userInfo.LastName;
      else if (str4.Length > 50)
        str4 = str4.Substring(0, 50);
      outStream.Write("U4170" + str4 + (object) TP80Processor.chSeg);
      ++segCount;
      string netfileOption3 = this.GetString((DataRow) this.TP80P1, "qcAUT_4");
      string netfileOption4 = this.GetString((DataRow) this.TP80P1, "qcAUT_6");
      // U4174 needs both qcAUT_4 and qcAUT_6; qcAUT_6 is cut to 30 characters and an optional ":"
      // plus qcAUT_5 is added. The record's chSeg and count come only after the optional part.
      if (netfileOption3.Length != 0)
      {
        if (netfileOption4.Length != 0)
        {
          if (netfileOption4.Length > 30)
            netfileOption4 = netfileOption4.Substring(0, 30);
          outStream.Write("U4174" + netfileOption3 + "-" + netfileOption4);
          string netfileOption5 = this.GetString((DataRow) this.TP80P1, "qcAUT_5");
          if (netfileOption5.Length != 0)
            outStream.Write(":" + netfileOption5);
          outStream.Write(TP80Processor.chSeg);
          ++segCount;
        }
      }
      string netfileOption6 = this.GetString((DataRow) this.TP80P1, "qcAUT_1");
      // U4168 is always written: qcAUT_1, cmb_L20 and qcCein_1 joined by ":" in one record, even
      // when they are empty.
      outStream.Write("U4168" + netfileOption6);
      string netfileOption7 = this.GetString((DataRow) this.TP80P1, "cmb_L20");
      outStream.Write(":" + netfileOption7);
      string netfileOption8 = this.GetString((DataRow) this.TP80P1, "qcCein_1");
      outStream.Write(":" + netfileOption8);
      outStream.Write(TP80Processor.chSeg);
      ++segCount;
      // L38 is written as hundredths padded to four digits: 50 gives "5000" and 5.5 gives "0550".
      // 100 gives "10000", which has five digits and is not written.
      if (this.Nzero((double) this.TP80P1.L38))
      {
        string str5 = Convert.ToString((int) ((double) this.TP80P1.L38 * 100.0));
        while (str5.Length < 4)
          str5 = "0" + str5;
        if (str5.Length == 4)
        {
          outStream.Write("U4199" + str5 + (object) TP80Processor.chSeg);
          ++segCount;
        }
      }
      outStream.Write("U3333" + Convert.ToString(activityCode) + (object) TP80Processor.chSeg);
      ++segCount;
      if (this.IsChecked((DataRow) this.TP80P1, "cb_L32"))
      {
        outStream.Write("U4204" + (object) TP80Processor.chSeg);
        ++segCount;
      }
      // The U5510 value starts at 1 and adds one for each L470/L471 to L476/L477 pair where both
      // lines are nonzero, so two filled pairs give 3.
      int segCount1 = 1;
      if (this.Nzero(this.TP80P3.L470) && this.Nzero(this.TP80P3.L471))
        ++segCount1;
      if (this.Nzero(this.TP80P3.L472) && this.Nzero(this.TP80P3.L473))
        ++segCount1;
      if (this.Nzero(this.TP80P3.L474) && this.Nzero(this.TP80P3.L475))
        ++segCount1;
      if (this.Nzero(this.TP80P3.L476) && this.Nzero(this.TP80P3.L477))
        ++segCount1;
      outStream.Write("U5510" + (object) segCount1 + TP80Processor.chSeg.ToString());
      ++segCount;
      // index numbers only the pairs that are written, in order, so the numbers stay contiguous.
      // For example, if only the second and fourth pairs are filled, they are written as 1 and 2.
      int index = 1;
      if (this.Nzero(this.TP80P3.L470))
      {
        if (this.Nzero(this.TP80P3.L471))
          segCount = this.writeSIN(outStream, segCount, index++, this.TP80P3.L470, this.TP80P3.L471);
      }
      if (this.Nzero(this.TP80P3.L472) && this.Nzero(this.TP80P3.L473))
        segCount = this.writeSIN(outStream, segCount, index++, this.TP80P3.L472, this.TP80P3.L473);
      if (this.Nzero(this.TP80P3.L474))
      {
        if (this.Nzero(this.TP80P3.L475))
          segCount = this.writeSIN(outStream, segCount, index++, this.TP80P3.L474, this.TP80P3.L475);
      }
      if (this.Nzero(this.TP80P3.L476))
      {
        if (this.Nzero(this.TP80P3.L477))
          segCount = this.writeSIN(outStream, segCount, index++, this.TP80P3.L476, this.TP80P3.L477);
      }
      // U8000 comes after the fixed records and before the table-driven records; writeTableSFD
      // updates segCount through ref.
      outStream.Write("U8000" + (object) TP80Processor.chSeg);
      ++segCount;
      QCNetfileDS qcNetfileDs = QuebecTaxProcessor.DS;
      this.writeTableSFD(qcNetfileDs.TP80, outStream, ref segCount);
      return segCount;
    }

    /// <summary>
    /// Writes three records for one L/B pair, or two when B is zero: "U55"+S+"00"+"0", then
    /// "U55"+S+"03" followed by L in whole cents. C comes in as the running count and goes back out
    /// updated.
    /// </summary>
    private int writeSIN(StreamWriter sWriter, int C, int S, double L, double B)
    {
      string str1 = "0";
      sWriter.Write("U55" + (object) S + "00" + str1 + TP80Processor.chSeg.ToString());
      ++C;
      // The int cast truncates toward zero; 1234.56 gives 123456.
      int num1 = (int) (L * 100.0);
      sWriter.Write("U55" + (object) S + "03" + (object) num1 + TP80Processor.chSeg.ToString());
      ++C;
      // B in hundredths, left-padded to six digits and cut to six: 25 gives "002500". A zero value
      // writes no "04" record.
      int num2 = (int) (B * 100.0);
      if (num2 != 0)
      {
        string str2 = Convert.ToString(num2);
        while (str2.Length < 6)
          str2 = "0" + str2;
        string str3 = str2.Substring(0, 6);
        sWriter.Write("U55" + (object) S + "04" + str3 + TP80Processor.chSeg.ToString());
        ++C;
      }
      return C;
    }

    /// <summary>
    /// Writes one record per usable row of the mapping table, in table order. DOL_COL_NAME and
    /// DOL_FILE_NAME name the source cell, and the LOJ or LOF column chooses the format. Rows with
    /// a format key not listed below write nothing.
    /// </summary>
    private void writeTableSFD(DataTable QC, StreamWriter sWriter, ref int segCount)
    {
      double num1 = 0.0;
      int num2 = 0;
      string str1 = "";
      foreach (DataRow row in (InternalDataCollectionBase) QC.Rows)
      {
        // Rows without a source column or file are skipped.
        if (row.IsNull("DOL_COL_NAME") || row.IsNull("DOL_FILE_NAME") || row["DOL_COL_NAME"].ToString().Length == 0 || row["DOL_FILE_NAME"].ToString().Length == 0)
          continue;
        string str2 = "";
        string index;
        // An LOJ format adds a "0" after the line code. Otherwise LOF supplies the format with no
        // prefix, and a row with neither is skipped.
        if (!row.IsNull("LOJ_COL_NAME") && row["LOJ_COL_NAME"].ToString().Length != 0)
        {
          str2 = "0";
          index = row["LOJ_COL_NAME"].ToString();
        }
        else
        {
          if (row.IsNull("LOF_COL_NAME"))
            continue;
          if (row["LOF_COL_NAME"].ToString().Length == 0)
            continue;
          str2 = "";
          index = row["LOF_COL_NAME"].ToString();
        }
        switch (index)
        {
          case "L1C1":
          case "L2C1":
          case "L3C1":
            // Integer values; zero is not written. ROW_INDEX from the mapping row selects the
            // source row, not this statement's row.
            num2 = this.GetInt((string) row["DOL_COL_NAME"], (string) row["DOL_FILE_NAME"], (int) row["ROW_INDEX"]);
            if (num2 == 0)
              continue;
            sWriter.Write("U" + row["LINE_CODE"].ToString() + str2 + Convert.ToString(num2) + TP80Processor.chSeg.ToString());
            ++segCount;
            break;
          case "L2U1":
          case "L1U1":
            // MULTI rows use GetMultiValue without a row index; other rows read the cell at
            // ROW_INDEX.
            if (row["DOL_TYPE"].Equals((object) "MULTI"))
              num1 = this.GetMultiValue((string) row["DOL_COL_NAME"], (string) row["DOL_FILE_NAME"]);
            else
              num1 = this.GetValue((string) row["DOL_COL_NAME"], (string) row["DOL_FILE_NAME"], (int) row["ROW_INDEX"]);
            num1 = Math.Round(num1, 2, MidpointRounding.AwayFromZero);
            if (!this.Nzero(num1) || !(num1 > 0.02) && !(num1 < -0.02))
              continue;
            str1 = TaxFormProcessor.ToDolCents(num1);
            sWriter.Write("U" + row["LINE_CODE"].ToString() + str2 + str1 + TP80Processor.chSeg.ToString());
            ++segCount;
            break;
          // Check boxes write "1" when checked; an unchecked box writes nothing.
          case "1":
            if (!this.IsChecked((string) row["DOL_COL_NAME"], (string) row["DOL_FILE_NAME"]))
              continue;
            sWriter.Write("U" + row["LINE_CODE"].ToString() + str2 + "1" + TP80Processor.chSeg.ToString());
            ++segCount;
            break;
          case "T1":
          case "T2":
          case "T3":
          case "T4":
          case "T5":
          case "T6":
            // Text values are written as they are; an empty string writes nothing.
            str1 = this.GetString((string) row["DOL_COL_NAME"], (string) row["DOL_FILE_NAME"], (int) row["ROW_INDEX"]);
            if (str1.Length != 0)
            {
              sWriter.Write("U" + row["LINE_CODE"].ToString() + str2 + str1 + TP80Processor.chSeg.ToString());
              ++segCount;
            }
            break;
        }
      }
    }

    /// <summary>
    /// Fills the passed declaration with this statement's values, reading the rows as they stand
    /// without recalculating. It builds Informations_financieres by serializing an empty instance,
    /// appending one element per mapping row and deserializing the result. Along the way it also
    /// writes TVQ_ and V900 values into the TP1086 rows.
    /// </summary>
    public TP1DDeclarationFormulaire_TP1DTP_80 GenerateQCXMLNetfileSFD(TP1DDeclarationFormulaire_TP1DTP_80 tp80_in, byte nextSFDId)
    {
      TP1DDeclarationFormulaire_TP1DTP_80 declarationTp1DtP80 = tp80_in;
      declarationTp1DtP80.UG = nextSFDId;
      declarationTp1DtP80.UGSpecified = true;
      // U12 is set only when both TP80_1 day counts are positive. LocalProcessForm fills them only
      // when both T2124 day counts are positive.
      if (this.TP80_1.L627 > 0.0 && this.TP80_1.L628 > 0.0)
        declarationTp1DtP80.U12 = Convert.ToString(this.TP80_1.SIN);
      if (!this.TP80P1.IsAbriNull() && this.TP80P1.Abri.Length != 0)
        declarationTp1DtP80.U4 = (string) this.TP80P1.Abri;
      declarationTp1DtP80.U5 = Convert.ToString(this.ActivityCode);
      // The first checked of L6, L7 and L8 decides which indicator is set; the constructor
      // normally leaves exactly one of them as "O".
      if (!this.TP80P1.IsL6Null() && this.IsChecked(this.TP80P1.L6))
      {
        declarationTp1DtP80.U6 = indicateur.Item1;
        declarationTp1DtP80.U6Specified = true;
      }
      else if (!this.TP80P1.IsL7Null() && this.IsChecked(this.TP80P1.L7))
      {
        declarationTp1DtP80.U7 = indicateur.Item1;
        declarationTp1DtP80.U7Specified = true;
      }
      else if (!this.TP80P1.IsL8Null() && this.IsChecked(this.TP80P1.L8))
      {
        declarationTp1DtP80.U8 = indicateur.Item1;
        declarationTp1DtP80.U8Specified = true;
      }
      // The user's first and last names go through MakeQCValidName and are cut to 30 characters
      // each, into U11 and U10.
      string validQcName1 = this.MakeQCValidName(this.userInfo.FirstName);
      if (validQcName1.Length > 30)
        validQcName1 = validQcName1.Substring(0, 30);
      declarationTp1DtP80.U11 = validQcName1;
      string validQcName2 = this.MakeQCValidName(this.userInfo.LastName);
      if (validQcName2.Length > 30)
        validQcName2 = validQcName2.Substring(0, 30);
      declarationTp1DtP80.U10 = validQcName2;
      declarationTp1DtP80.U21 = Convert.ToString(this.TP80P1.SIN);
      string netfileOption1 = this.GetString((DataRow) this.TP80P1, "L28C1");
      if (netfileOption1.Length != 0)
        declarationTp1DtP80.U121 = netfileOption1;
      string str1 = this.MakeValidName(this.GetString((DataRow) this.TP80P1, "qcCCCD_1"));
      if (str1.Length == 0)
        str1 = this.userInfo.LastName;
      else if (str1.Length > 50)
        str1 = str1.Substring(0, 50);
      declarationTp1DtP80.U14 = str1;
      string netfileOption2 = this.GetString((DataRow) this.TP80P1, "qcAUT_4");
      string netfileOption3 = this.GetString((DataRow) this.TP80P1, "qcAUT_6");
      // U16 is "qcAUT_4-qcAUT_6" when both are present, qcAUT_6 alone when qcAUT_4 is empty, and
      // unset when qcAUT_6 is empty.
      if (netfileOption2.Length != 0 && netfileOption3.Length != 0)
        declarationTp1DtP80.U16 = netfileOption2 + "-" + netfileOption3;
      else if (netfileOption3.Length != 0)
        declarationTp1DtP80.U16 = netfileOption3;
      declarationTp1DtP80.U18 = this.GetString((DataRow) this.TP80P1, "qcAUT_1");
      string netfileOption4 = this.GetString((DataRow) this.TP80P1, "qcAUT_5");
      if (netfileOption4.Length != 0)
        declarationTp1DtP80.U181 = netfileOption4;
      declarationTp1DtP80.U19 = this.ProvForQC(this.GetString((DataRow) this.TP80P1, "cmb_L20"));
      declarationTp1DtP80.U20 = (string) this.TP80P1.L20;
      // U22 needs both L22 parts present; it is also skipped when L22_2 is "6" or L22_1 starts
      // with "$".
      if (!this.TP80P1.IsL22_1Null() && !this.TP80P1.IsL22_2Null() && this.TP80P1.L22_1.Length != 0 && this.TP80P1.L22_2.Length != 0 && !this.TP80P1.L22_2.Equals("6"))
      {
        if (!this.TP80P1.L22_1.StartsWith("$"))
          declarationTp1DtP80.U22 = this.GetString((DataRow) this.TP80P1, "qcCEI_w1_1") + "-" + this.GetString((DataRow) this.TP80P1, "qcCEI_w1_2");
      }
      if (!this.TP80P1.IsL24_1Null() && !this.TP80P1.IsL24_2Null() && this.TP80P1.L24_1.Length != 0 && this.TP80P1.L24_2.Length != 0)
        declarationTp1DtP80.U24 = this.GetString((DataRow) this.TP80P1, "qcCEI_w2_1") + "H" + this.GetString((DataRow) this.TP80P1, "qcCEI_w2_2");
      declarationTp1DtP80.U28 = this.ToQCDate(this.TP80P1.L28);
      declarationTp1DtP80.U30 = this.ToQCDate(this.TP80P1.L30);
      if (this.IsChecked((DataRow) this.TP80P1, "cb_L32"))
        declarationTp1DtP80.U32 = indicateur.Item1;
      uint result;
      // U34 is set only when qcNO parses as an unsigned integer; otherwise it keeps whatever the
      // passed object held.
      if (uint.TryParse(this.GetString((DataRow) this.TP80P1, "qcNO"), out result))
        declarationTp1DtP80.U34 = result;
      if (this.Nzero((double) this.TP80P1.L38))
      {
        declarationTp1DtP80 = this.AddNode((object) declarationTp1DtP80, "U38", this.TP80P1.L38) as TP1DDeclarationFormulaire_TP1DTP_80;
        declarationTp1DtP80.U38Specified = true;
      }
      int num = 1;
      // Each L470/L471 to L476/L477 pair with both lines nonzero goes into the declaration through
      // AddNode, with its Specified flags set. The matching U46 number is copied only when it is
      // nonzero and has exactly nine digits.
      if (this.Nzero(this.TP80P3.L470) && this.Nzero(this.TP80P3.L471))
      {
        if (this.TP80P3.U46A != 0 && Convert.ToString(this.TP80P3.U46A).Length == 9)
          declarationTp1DtP80.U46A = Convert.ToString(this.TP80P3.U46A);
        declarationTp1DtP80 = this.AddNode((object) declarationTp1DtP80, "U470", this.TP80P3.L470) as TP1DDeclarationFormulaire_TP1DTP_80;
        declarationTp1DtP80 = this.AddNode((object) declarationTp1DtP80, "U471", this.TP80P3.L471) as TP1DDeclarationFormulaire_TP1DTP_80;
        ++num;
        declarationTp1DtP80.U470Specified = true;
        declarationTp1DtP80.U471Specified = true;
      }
      if (this.Nzero(this.TP80P3.L472) && this.Nzero(this.TP80P3.L473))
      {
        if (this.TP80P3.U46B != 0 && Convert.ToString(this.TP80P3.U46B).Length == 9)
          declarationTp1DtP80.U46B = Convert.ToString(this.TP80P3.U46B);
        declarationTp1DtP80 = this.AddNode((object) declarationTp1DtP80, "U472", this.TP80P3.L472) as TP1DDeclarationFormulaire_TP1DTP_80;
        declarationTp1DtP80 = this.AddNode((object) declarationTp1DtP80, "U473", this.TP80P3.L473) as TP1DDeclarationFormulaire_TP1DTP_80;
        declarationTp1DtP80.U472Specified = true;
        declarationTp1DtP80.U473Specified = true;
        ++num;
      }
      if (this.Nzero(this.TP80P3.L474) && this.Nzero(this.TP80P3.L475))
      {
        if (this.TP80P3.U46C != 0 && Convert.ToString(this.TP80P3.U46C).Length == 9)
          declarationTp1DtP80.U46C = Convert.ToString(this.TP80P3.U46C);
        declarationTp1DtP80 = this.AddNode((object) declarationTp1DtP80, "U474", this.TP80P3.L474) as TP1DDeclarationFormulaire_TP1DTP_80;
        declarationTp1DtP80 = this.AddNode((object) declarationTp1DtP80, "U475", this.TP80P3.L475) as TP1DDeclarationFormulaire_TP1DTP_80;
        declarationTp1DtP80.U474Specified = true;
        declarationTp1DtP80.U475Specified = true;
        ++num;
      }
      if (this.Nzero(this.TP80P3.L476) && this.Nzero(this.TP80P3.L477))
      {
        if (this.TP80P3.U46D != 0 && Convert.ToString(this.TP80P3.U46D).Length == 9)
          declarationTp1DtP80.U46D = Convert.ToString(this.TP80P3.U46D);
        declarationTp1DtP80 = this.AddNode((object) declarationTp1DtP80, "U476", this.TP80P3.L476) as TP1DDeclarationFormulaire_TP1DTP_80;
        declarationTp1DtP80 = this.AddNode((object) declarationTp1DtP80, "U477", this.TP80P3.L477) as TP1DDeclarationFormulaire_TP1DTP_80;
        declarationTp1DtP80.U476Specified = true;
        declarationTp1DtP80.U477Specified = true;
        ++num;
      }
      // When the TP1086 total is nonzero, V900 gets 1 to 6 from the first checked of six boxes and
      // keeps its value if none is checked. Each TVQ_ pair whose parts are both non-null is joined
      // with "-" and kept only when the result has exactly 16 characters; otherwise it is blanked.
      if (this.TP1086_23_12_p_1 != null && this.Nzero(this.TP1086_23_12_p_1.Amt_T))
      {
        if (this.IsChecked((DataRow) this.TP1086_23_12_p_1, "f086A_1"))
          this.TP1086_23_12_p_1.V900 = 1;
        else if (this.IsChecked((DataRow) this.TP1086_23_12_p_1, "f086A_2"))
          this.TP1086_23_12_p_1.V900 = 2;
        else if (this.IsChecked((DataRow) this.TP1086_23_12_p_1, "f086A_20"))
          this.TP1086_23_12_p_1.V900 = 3;
        else if (this.IsChecked((DataRow) this.TP1086_23_12_p_1, "f086A_21"))
          this.TP1086_23_12_p_1.V900 = 4;
        else if (this.IsChecked((DataRow) this.TP1086_23_12_p_1, "f086A_22"))
          this.TP1086_23_12_p_1.V900 = 5;
        else if (this.IsChecked((DataRow) this.TP1086_23_12_p_1, "f086A_23"))
          this.TP1086_23_12_p_1.V900 = 6;
        if (!this.TP1086_23_12_p_1.IsTVQ1_1Null() && !this.TP1086_23_12_p_1.IsTVQ2_1Null())
        {
          this.TP1086_23_12_p_1.TVQ_1 = this.TP1086_23_12_p_1.TVQ1_1 + "-" + this.TP1086_23_12_p_1.TVQ2_1;
          if (this.TP1086_23_12_p_1.TVQ_1.Length != 16)
            this.TP1086_23_12_p_1.TVQ_1 = "";
        }
        if (!this.TP1086_23_12_p_1.IsTVQ1_2Null() && !this.TP1086_23_12_p_1.IsTVQ2_2Null())
        {
          this.TP1086_23_12_p_1.TVQ_2 = this.TP1086_23_12_p_1.TVQ1_2 + "-" + this.TP1086_23_12_p_1.TVQ2_2;
          if (this.TP1086_23_12_p_1.TVQ_2.Length != 16)
            this.TP1086_23_12_p_1.TVQ_2 = "";
        }
        if (!this.TP1086_23_12_p_1.IsTVQ1_3Null() && !this.TP1086_23_12_p_1.IsTVQ2_3Null())
        {
          this.TP1086_23_12_p_1.TVQ_3 = this.TP1086_23_12_p_1.TVQ1_3 + "-" + this.TP1086_23_12_p_1.TVQ2_3;
          if (this.TP1086_23_12_p_1.TVQ_3.Length != 16)
            this.TP1086_23_12_p_1.TVQ_3 = "";
        }
        if (!this.TP1086_23_12_p_1.IsTVQ1_4Null() && !this.TP1086_23_12_p_1.IsTVQ2_4Null())
        {
          this.TP1086_23_12_p_1.TVQ_4 = this.TP1086_23_12_p_1.TVQ1_4 + "-" + this.TP1086_23_12_p_1.TVQ2_4;
          if (this.TP1086_23_12_p_1.TVQ_4.Length != 16)
            this.TP1086_23_12_p_1.TVQ_4 = "";
        }
        if (!this.TP1086_23_12_p_1.IsTVQ1_5Null() && !this.TP1086_23_12_p_1.IsTVQ2_5Null())
        {
          this.TP1086_23_12_p_1.TVQ_5 = this.TP1086_23_12_p_1.TVQ1_5 + "-" + this.TP1086_23_12_p_1.TVQ2_5;
          if (this.TP1086_23_12_p_1.TVQ_5.Length != 16)
            this.TP1086_23_12_p_1.TVQ_5 = "";
        }
        if (!this.TP1086_23_12_p_1.IsTVQ1_6Null() && !this.TP1086_23_12_p_1.IsTVQ2_6Null())
        {
          this.TP1086_23_12_p_1.TVQ_6 = this.TP1086_23_12_p_1.TVQ1_6 + "-" + this.TP1086_23_12_p_1.TVQ2_6;
          if (this.TP1086_23_12_p_1.TVQ_6.Length != 16)
            this.TP1086_23_12_p_1.TVQ_6 = "";
        }
        if (!this.TP1086_23_12_p_1.IsTVQ1_7Null() && !this.TP1086_23_12_p_1.IsTVQ2_7Null())
        {
          this.TP1086_23_12_p_1.TVQ_7 = this.TP1086_23_12_p_1.TVQ1_7 + "-" + this.TP1086_23_12_p_1.TVQ2_7;
          if (this.TP1086_23_12_p_1.TVQ_7.Length != 16)
            this.TP1086_23_12_p_1.TVQ_7 = "";
        }
        if (!this.TP1086_23_12_p_1.IsTVQ1_8Null() && !this.TP1086_23_12_p_1.IsTVQ2_8Null())
        {
          this.TP1086_23_12_p_1.TVQ_8 = this.TP1086_23_12_p_1.TVQ1_8 + "-" + this.TP1086_23_12_p_1.TVQ2_8;
          if (this.TP1086_23_12_p_1.TVQ_8.Length != 16)
            this.TP1086_23_12_p_1.TVQ_8 = "";
        }
      }
      // The 12A row's TVQ_3 to TVQ_7 follow the same 16-character rule, gated on the total Amt_T
      // from the main TP1086 row.
      if (this.TP1086_23_12A_p_1 != null && this.Nzero(this.TP1086_23_12_p_1.Amt_T))
      {
        if (!this.TP1086_23_12A_p_1.IsTVQ1_3Null() && !this.TP1086_23_12A_p_1.IsTVQ2_3Null())
        {
          this.TP1086_23_12A_p_1.TVQ_3 = this.TP1086_23_12A_p_1.TVQ1_3 + "-" + this.TP1086_23_12A_p_1.TVQ2_3;
          if (this.TP1086_23_12A_p_1.TVQ_3.Length != 16)
            this.TP1086_23_12A_p_1.TVQ_3 = "";
        }
        if (!this.TP1086_23_12A_p_1.IsTVQ1_4Null() && !this.TP1086_23_12A_p_1.IsTVQ2_4Null())
        {
          this.TP1086_23_12A_p_1.TVQ_4 = this.TP1086_23_12A_p_1.TVQ1_4 + "-" + this.TP1086_23_12A_p_1.TVQ2_4;
          if (this.TP1086_23_12A_p_1.TVQ_4.Length != 16)
            this.TP1086_23_12A_p_1.TVQ_4 = "";
        }
        if (!this.TP1086_23_12A_p_1.IsTVQ1_5Null() && !this.TP1086_23_12A_p_1.IsTVQ2_5Null())
        {
          this.TP1086_23_12A_p_1.TVQ_5 = this.TP1086_23_12A_p_1.TVQ1_5 + "-" + this.TP1086_23_12A_p_1.TVQ2_5;
          if (this.TP1086_23_12A_p_1.TVQ_5.Length != 16)
            this.TP1086_23_12A_p_1.TVQ_5 = "";
        }
        if (!this.TP1086_23_12A_p_1.IsTVQ1_6Null() && !this.TP1086_23_12A_p_1.IsTVQ2_6Null())
        {
          this.TP1086_23_12A_p_1.TVQ_6 = this.TP1086_23_12A_p_1.TVQ1_6 + "-" + this.TP1086_23_12A_p_1.TVQ2_6;
          if (this.TP1086_23_12A_p_1.TVQ_6.Length != 16)
            this.TP1086_23_12A_p_1.TVQ_6 = "";
        }
        if (!this.TP1086_23_12A_p_1.IsTVQ1_7Null() && !this.TP1086_23_12A_p_1.IsTVQ2_7Null())
        {
          this.TP1086_23_12A_p_1.TVQ_7 = this.TP1086_23_12A_p_1.TVQ1_7 + "-" + this.TP1086_23_12A_p_1.TVQ2_7;
          if (this.TP1086_23_12A_p_1.TVQ_7.Length != 16)
            this.TP1086_23_12A_p_1.TVQ_7 = "";
        }
      }
      // U50 is "2" when L38 lies strictly between 0 and 100, for example 40; at 0 or 100 it is
      // "1".
      int valuePart = 1;
      if (this.TP80P1.L38 > 0.0 && this.TP80P1.L38 < 100.0)
        valuePart = 2;
      declarationTp1DtP80.U50 = Convert.ToString(valuePart);
      TP1DDeclarationFormulaire_TP1DTP_80Informations_financieres informationsFinancieres = new TP1DDeclarationFormulaire_TP1DTP_80Informations_financieres();
      declarationTp1DtP80.Informations_financieres = informationsFinancieres;
      QCNetfileDS qcNetfileDs = QuebecTaxProcessor.DS;
      // Serializing the new, empty object gives a document whose root element the loop below adds
      // children to.
      XmlDocument targetDocument = TaxFormProcessor.XmlDoc(this.SerializeObject((object) declarationTp1DtP80.Informations_financieres));
      XmlElement documentElement = targetDocument.DocumentElement;
      double num1 = 0.0;
      int num2 = 0;
      foreach (DataRow row in (InternalDataCollectionBase) qcNetfileDs.TP80.Rows)
      {
        if (row.IsNull("DOL_COL_NAME") || row.IsNull("DOL_FILE_NAME") || row["DOL_COL_NAME"].ToString().Length == 0 || row["DOL_FILE_NAME"].ToString().Length == 0)
          continue;
        string name = "";
        if (!row.IsNull("LOJ_COL_NAME") && row["LOJ_COL_NAME"].ToString().Length != 0)
        {
          name = row["LOJ_COL_NAME"].ToString();
        }
        else
        {
          if (row.IsNull("LOF_COL_NAME") || row["LOF_COL_NAME"].ToString().Length == 0)
            continue;
          name = row["LOF_COL_NAME"].ToString();
        }
        switch (name)
        {
          case "L1C1":
          case "L2C1":
          case "L3C1":
            // Unlike writeTableSFD, values here are read from this statement's row, and LOJ
            // formats get no "0" prefix.
            num2 = this.GetInt((string) row["DOL_COL_NAME"], (string) row["DOL_FILE_NAME"], this.row);
            if (num2 == 0)
              continue;
            XmlNode intNode = (XmlNode) targetDocument.CreateElement((string) row["LINE_CODE"]);
            intNode.InnerText = Convert.ToString(num2);
            documentElement.AppendChild(intNode);
            break;
          // Rate values: 10.1 is written as 101 and 8.1 as 81, and any other value is truncated to
          // an integer (30.9 gives 30). A result of 0 is not written.
          case "P1":
            num1 = this.GetValue((string) row["DOL_COL_NAME"], (string) row["DOL_FILE_NAME"], this.row);
            if (this.DblEqual(num1, 10.1))
              num2 = 101;
            else if (this.DblEqual(num1, 8.1))
              num2 = 81;
            else
              num2 = (int) num1;
            if (num2 == 0)
              continue;
            XmlNode rateNode = (XmlNode) targetDocument.CreateElement((string) row["LINE_CODE"]);
            rateNode.InnerText = Convert.ToString(num2);
            documentElement.AppendChild(rateNode);
            break;
          case "L2U1":
          case "L1U1":
            // Always read with GetValue, whatever DOL_TYPE holds.
            num1 = this.GetValue((string) row["DOL_COL_NAME"], (string) row["DOL_FILE_NAME"], this.row);
            num1 = Math.Round(num1, 2, MidpointRounding.AwayFromZero);
            // The same ±0.02 cut as in writeTableSFD; the amount is written with invariant culture
            // and two decimals, for example "1234.50".
            if (!this.Nzero(num1) || !(num1 > 0.02) && !(num1 < -0.02))
              continue;
            XmlNode amountNode = (XmlNode) targetDocument.CreateElement((string) row["LINE_CODE"]);
            amountNode.InnerText = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", (object) num1);
            documentElement.AppendChild(amountNode);
            break;
          case "1":
            if (!this.IsChecked((string) row["DOL_COL_NAME"], (string) row["DOL_FILE_NAME"], this.row))
              continue;
            XmlNode checkNode = (XmlNode) targetDocument.CreateElement((string) row["LINE_CODE"]);
            checkNode.InnerText = "1";
            documentElement.AppendChild(checkNode);
            break;
          case "T1":
          case "T2":
          case "T3":
          case "T4":
          case "T5":
          case "T6":
            string text = this.GetString((string) row["DOL_COL_NAME"], (string) row["DOL_FILE_NAME"], this.row);
            if (text.Length != 0)
            {
              XmlNode textNode = (XmlNode) targetDocument.CreateElement((string) row["LINE_CODE"]);
              // Text is trimmed before writing; text that is empty before trimming writes nothing.
              textNode.InnerText = text.Trim();
              documentElement.AppendChild(textNode);
            }
            break;
        }
      }
      // Deserializing turns the filled document back into the typed object, so elements whose
      // names the type does not define do not reach the declaration.
      TP1DDeclarationFormulaire_TP1DTP_80Informations_financieres informations_financieres = this.DeserializeObject(targetDocument, new XmlSerializer(typeof (TP1DDeclarationFormulaire_TP1DTP_80Informations_financieres))) as TP1DDeclarationFormulaire_TP1DTP_80Informations_financieres;
      declarationTp1DtP80.Informations_financieres = informations_financieres;
      return declarationTp1DtP80;
    }

    /// <summary>
    /// Adds this statement's checks to the base list. The prefix names the division with a 1-based
    /// number within its six-row block: row 13 as professional gives "Division professionnelle 2:
    /// ". The prefix stays empty when no division flag is set.
    /// </summary>
    protected override StringCollection NetfileErrors
    {
      get
      {
        StringCollection netfileErrors = base.NetfileErrors;
        string str = "";
        if (this.IsBusiness)
          str = "Division commerciale " + (this.row + 1).ToString() + ": ";
        else if (this.IsCommission)
          str = "Division commissions " + (this.row - 6 + 1).ToString() + ": ";
        else if (this.IsProfessional)
          str = "Division professionnelle " + (this.row - 12 + 1).ToString() + ": ";
        // PROF_HM1 and PROF_HM2 are raised when an amount is entered but its paired line is zero
        // and HomePerc is not exactly 1.0.
        if (this.Nzero(this.TP80P4.L500) && this.Zero(this.TP80P4.L501) && !this.DblEqual(this.HomePerc, 1.0))
          netfileErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.PROF_HM1));
        if (this.Nzero(this.TP80P4.L514) && this.Zero(this.TP80P4.L516) && !this.DblEqual(this.HomePerc, 1.0))
          netfileErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.PROF_HM2));
        // L28C1 and qcAUT_6 must be non-empty, qcAUT_1 must be non-empty, cmb_L20 must have
        // exactly two characters and qcCein_1 exactly six; each failure adds its own message.
        if (this.GetString((DataRow) this.TP80P1, "L28C1").Length == 0)
          netfileErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.PROF_PROD));
        if (this.GetString((DataRow) this.TP80P1, "qcAUT_6").Length == 0)
        {
          int num = netfileErrors.Add(TaxEngineNLS.ErrorMessage1(MSGID.PROF_ADDR1, "Section " + str + "(Onglet adresse:"));
        }
        if (this.GetString((DataRow) this.TP80P1, "qcAUT_1").Length == 0)
        {
          int num = netfileErrors.Add(TaxEngineNLS.ErrorMessage1(MSGID.PROF_ADDR2, "Section " + str + "(Onglet adresse:"));
        }
        if (this.GetString((DataRow) this.TP80P1, "cmb_L20").Length != 2)
        {
          int num = netfileErrors.Add(TaxEngineNLS.ErrorMessage1(MSGID.PROF_ADDR3, "Section " + str + "(Onglet adresse:"));
        }
        if (this.GetString((DataRow) this.TP80P1, "qcCein_1").Length != 6)
        {
          int num = netfileErrors.Add(TaxEngineNLS.ErrorMessage1(MSGID.PROF_ADDR4, "Section " + str + "(Onglet adresse:"));
        }
        // Each nonzero U46A to U46D that fails CheckMod10 adds SIN_NOT_VALID2 with the number in
        // the message; null or zero numbers are not checked.
        if (!this.TP80P3.IsU46ANull() && this.TP80P3.U46A != 0 && !this.CheckMod10(this.TP80P3.U46A))
        {
          int num = netfileErrors.Add(TaxEngineNLS.ErrorMessage2(MSGID.SIN_NOT_VALID2, Convert.ToString(this.TP80P3.U46A), "Section " + str + "(Onglet adresse:"));
        }
        if (!this.TP80P3.IsU46BNull() && this.TP80P3.U46B != 0 && !this.CheckMod10(this.TP80P3.U46B))
          netfileErrors.Add(TaxEngineNLS.ErrorMessage2(MSGID.SIN_NOT_VALID2, Convert.ToString(this.TP80P3.U46B), "Section " + str + "(Onglet adresse:"));
        if (!this.TP80P3.IsU46CNull() && this.TP80P3.U46C != 0 && !this.CheckMod10(this.TP80P3.U46C))
        {
          int num = netfileErrors.Add(TaxEngineNLS.ErrorMessage2(MSGID.SIN_NOT_VALID2, Convert.ToString(this.TP80P3.U46C), "Section " + str + "(Onglet adresse:"));
        }
        if (!this.TP80P3.IsU46DNull() && this.TP80P3.U46D != 0 && !this.CheckMod10(this.TP80P3.U46D))
        {
          int num = netfileErrors.Add(TaxEngineNLS.ErrorMessage2(MSGID.SIN_NOT_VALID2, Convert.ToString(this.TP80P3.U46D), "Section " + str + "(Onglet adresse:"));
        }
        return netfileErrors;
      }
    }

    /// <summary>
    /// Resets every KEY80 row: Seq and L21 are set to 0 directly, then every column goes through
    /// SetData, receiving 0.0, 0 or "" by its data type.
    /// </summary>
    public static void ClearKeyingSummaryData()
    {
      TaxEngineManager engineManager = TaxApplication.CurrentEngineManager;
      TaxQCDataRep uk = TaxApplication.CurrentEngineManager.RepDB as TaxQCDataRep;
      for (int index1 = 0; index1 < ((InternalDataCollectionBase) uk.KEY80.Rows).Count; ++index1)
      {
        TaxQCDataRep.KEY80Row key80Row = ((DataTable) uk.KEY80).Rows[index1] as TaxQCDataRep.KEY80Row;
        key80Row.Seq = 0;
        key80Row.L21 = 0;
        foreach (DataColumn column in (InternalDataCollectionBase) uk.KEY80.Columns)
        {
          if (column.DataType == typeof (double))
            engineManager.SetData((DataTable) uk.KEY80, column.ColumnName, index1, (object) 0.0);
          else if (column.DataType == typeof (int))
            engineManager.SetData((DataTable) uk.KEY80, column.ColumnName, index1, (object) 0);
          else
            engineManager.SetData((DataTable) uk.KEY80, column.ColumnName, index1, (object) "");
        }
      }
    }

    /// <summary>
    /// True when the TP1086_23_12_p row for idx has an Amt_T outside ±0.0001; an Amt_T of 0.00005
    /// counts as empty.
    /// </summary>
    public static bool HasTP1086_23_12(int idx)
    {
      TaxQCDataRep uk = TaxApplication.CurrentEngineManager.RepDB as TaxQCDataRep;
      TaxQCDataRep.TP1086_23_12_pRow tP1086_23_12_pRow = (TaxQCDataRep.TP1086_23_12_pRow) null;
      foreach (DataRow row in (InternalDataCollectionBase) uk.TP1086_23_12_p.Rows)
      {
        tP1086_23_12_pRow = row as TaxQCDataRep.TP1086_23_12_pRow;
        if (tP1086_23_12_pRow.Seq == idx)
          break;
      }
      if (tP1086_23_12_pRow != null)
        return tP1086_23_12_pRow.Amt_T <= -0.0001 || tP1086_23_12_pRow.Amt_T >= 0.0001;
      return false;
    }

    /// <summary>
    /// True when the 12A row's Amt_3 to Amt_7, the same fields calculatePart3 adds into Amt_T, sum
    /// to a value outside ±0.0001; no row gives 0 and so false.
    /// </summary>
    public static bool HasTP1086_23_12A(int idx)
    {
      TaxQCDataRep uk = TaxApplication.CurrentEngineManager.RepDB as TaxQCDataRep;
      TaxQCDataRep.TP1086_23_12A_pRow tP1086_23_12A_pRow = (TaxQCDataRep.TP1086_23_12A_pRow) null;
      foreach (DataRow row in (InternalDataCollectionBase) uk.TP1086_23_12A_p.Rows)
      {
        tP1086_23_12A_pRow = row as TaxQCDataRep.TP1086_23_12A_pRow;
        if (tP1086_23_12A_pRow.Seq == idx)
          break;
      }
      double num = 0.0;
      if (tP1086_23_12A_pRow != null)
        num = tP1086_23_12A_pRow.Amt_3 + tP1086_23_12A_pRow.Amt_4 + tP1086_23_12A_pRow.Amt_5 + tP1086_23_12A_pRow.Amt_6 + tP1086_23_12A_pRow.Amt_7;
      return num <= -0.0001 || num >= 0.0001;
    }

    public static bool HasTP80_1(int idx)
    {
      return false;
    }

    /// <summary>
    /// Fills KEY80 row idx: qcCOT_1 gets idx and L21 gets the SIN from TP80P1. Each other column,
    /// except qcAUT_2, is copied from the first of TP80P1 to TP80P4 that has a column with the same
    /// name.
    /// </summary>
    public void SetKeyingSummaryData(int idx)
    {
      this.engMgr.SetData((DataTable) this.QCRep.KEY80, "qcCOT_1", idx, (object) idx);
      this.engMgr.SetData((DataTable) this.QCRep.KEY80, "L21", idx, (object) this.TP80P1.SIN);
      DataRow row = ((DataTable) this.QCRep.KEY80).Rows[idx];
      foreach (DataColumn column in (InternalDataCollectionBase) this.QCRep.KEY80.Columns)
      {
        if (!column.ColumnName.Equals("qcCOT_1") && !column.ColumnName.Equals("qcAUT_2") && !column.ColumnName.Equals("L21"))
        {
          DataRow dataRow = (DataRow) null;
          // Search order matters when several statement tables share a column name: TP80P1 wins
          // over P2, P2 over P3, and P3 over P4.
          if (this.TP80P1.Table.Columns.Contains(column.ColumnName))
            dataRow = (DataRow) this.TP80P1;
          else if (this.TP80P2.Table.Columns.Contains(column.ColumnName))
            dataRow = (DataRow) this.TP80P2;
          else if (this.TP80P3.Table.Columns.Contains(column.ColumnName))
            dataRow = (DataRow) this.TP80P3;
          else if (this.TP80P4.Table.Columns.Contains(column.ColumnName))
            dataRow = (DataRow) this.TP80P4;
          // Columns found in none of the four rows are left as they are. A null source writes 0.0,
          // 0 or "" by the column's data type, so a stale value is not kept.
          if (dataRow != null)
          {
            if (!dataRow.IsNull(column.ColumnName))
            {
              this.engMgr.SetData((DataTable) this.QCRep.KEY80, column.ColumnName, idx, dataRow[column.ColumnName]);
            }
            else
            {
              if (column.DataType == typeof (double))
                this.engMgr.SetData((DataTable) this.QCRep.KEY80, column.ColumnName, idx, (object) 0.0);
              else if (column.DataType == typeof (int))
                this.engMgr.SetData((DataTable) this.QCRep.KEY80, column.ColumnName, idx, (object) 0);
              else
                this.engMgr.SetData((DataTable) this.QCRep.KEY80, column.ColumnName, idx, (object) "");
            }
          }
        }
      }
    }

    // The column summed over the six TP-80 statements of one division (business from row 0,
    // commission from 6, professional from 12).
    private double GetValues(int first, DataRowCollection rows, string column)
    {
      double total = 0.0;
      // Stops early when the table is shorter: with first 12 and only 15 rows, only rows 12 to 14
      // are added.
      for (int i = first; i < first + 6 && i < rows.Count; i++)
        total += this.ToDbl(rows[i][column]);
      return total;
    }
  }
}
