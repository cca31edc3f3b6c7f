using System;
using System.Collections.Specialized;
using System.Data;

namespace ZenleRex.TaxEngine2018
{
  public partial class QuebecTaxProcessor : ProvincialTaxProcessor
  {
    private void ProcessScheduleI()
    {
      TaxQCDataRep.TP_IRow row = (TaxQCDataRep.TP_IRow) ((DataTable) this.JB.TP_I).Rows[0];
      // limit caps every per-entry count and sum below, and both selected counts.
      int limit = QuebecTaxProcessor.VL;
      // The RL value is kept in a local so that Line90 uses the same value that was written to
      // Line85.
      double line85 = row.Line85 = QuebecTaxProcessor.RL;
      row.Line81 = QuebecTaxProcessor.GL;
      row.Line10 = this.SB.Line275;
      // When IsMariedNo5522 is false, the second person's figure and every Line41_n count are
      // zeroed, so each Line44_n below equals its capped Line40_n. When married but not linked,
      // Line12 keeps its stored value.
      if (!this.IsMariedNo5522)
      {
        row.Line18 = 0.0;
        row.Line12 = 0.0;
        row.Line41_1 = 0;
        row.Line41_2 = 0;
        row.Line41_3 = 0;
        row.Line41_4 = 0;
        row.Line41_5 = 0;
        row.Line41_6 = 0;
        row.Line41_7 = 0;
        row.Line41_8 = 0;
      }
      else if (this.IsLinked)
        row.Line12 = this.HB.Line275;
      // Both totals feed the threshold test; if either one is at or below XL, the whole schedule
      // produces zero.
      row.Line14 = row.Line10 + row.Line12;
      row.Line20 = row.Line16 + row.Line18;
      // If either income total is at or below XL, the computed credit lines and Line434 are
      // cleared first, and the counts Line102 and Line107 stay 0 below.
      bool belowThreshold = row.Line14 <= QuebecTaxProcessor.XL || row.Line20 <= QuebecTaxProcessor.XL;
      if (belowThreshold)
      {
        row.Line80 = 0.0;
        row.Line82 = 0.0;
        row.Line83 = 0.0;
        row.Line84 = 0.0;
        row.Line86 = 0.0;
        row.Line88 = 0.0;
        row.Line87 = 0;
        row.Line102 = 0;
        row.Line107 = 0;
        this.SB.Line434 = 0.0;
      }
      // Each of the eight entries is clamped the same way: both counts are capped at limit, and
      // then their sum is capped again. For example, a count equal to limit plus a count of 1 sums
      // to limit + 1, which is stored as limit.
      if (row.Line40_1 > limit)
        row.Line40_1 = limit;
      if (row.Line41_1 > limit)
        row.Line41_1 = limit;
      row.Line44_1 = row.Line40_1 + row.Line41_1;
      if (row.Line44_1 > limit)
        row.Line44_1 = limit;
      if (row.Line40_2 > limit)
        row.Line40_2 = limit;
      if (row.Line41_2 > limit)
        row.Line41_2 = limit;
      row.Line44_2 = row.Line40_2 + row.Line41_2;
      if (row.Line44_2 > limit)
        row.Line44_2 = limit;
      if (row.Line40_3 > limit)
        row.Line40_3 = limit;
      if (row.Line41_3 > limit)
        row.Line41_3 = limit;
      row.Line44_3 = row.Line40_3 + row.Line41_3;
      if (row.Line44_3 > limit)
        row.Line44_3 = limit;
      if (row.Line40_4 > limit)
        row.Line40_4 = limit;
      if (row.Line41_4 > limit)
        row.Line41_4 = limit;
      row.Line44_4 = row.Line40_4 + row.Line41_4;
      if (row.Line44_4 > limit)
        row.Line44_4 = limit;
      if (row.Line40_5 > limit)
        row.Line40_5 = limit;
      if (row.Line41_5 > limit)
        row.Line41_5 = limit;
      row.Line44_5 = row.Line40_5 + row.Line41_5;
      if (row.Line44_5 > limit)
        row.Line44_5 = limit;
      if (row.Line40_6 > limit)
        row.Line40_6 = limit;
      if (row.Line41_6 > limit)
        row.Line41_6 = limit;
      row.Line44_6 = row.Line40_6 + row.Line41_6;
      if (row.Line44_6 > limit)
        row.Line44_6 = limit;
      if (row.Line40_7 > limit)
        row.Line40_7 = limit;
      if (row.Line41_7 > limit)
        row.Line41_7 = limit;
      row.Line44_7 = row.Line40_7 + row.Line41_7;
      if (row.Line44_7 > limit)
        row.Line44_7 = limit;
      if (row.Line40_8 > limit)
        row.Line40_8 = limit;
      if (row.Line41_8 > limit)
        row.Line41_8 = limit;
      row.Line44_8 = row.Line40_8 + row.Line41_8;
      if (row.Line44_8 > limit)
        row.Line44_8 = limit;
      // firstCount and firstIndex hold the first pass's winner and secondCount holds the second's;
      // lastIndex keeps the previous winner out of the next pass.
      int firstCount = 0;
      int firstIndex = 0;
      int secondCount = 0;
      int lastIndex = 0;
      // Each pass picks the checked entry with the largest Line44 total. The strict less-than
      // keeps the lower-numbered entry on ties, and only the winner's Line40 count is kept. A
      // checked entry 2 to 8 whose total is 0 can never win, because bestTotal starts at 0.
      for (int pass = 0; pass < 2; ++pass)
      {
        int bestTotal = 0;
        int bestCount = 0;
        int bestIndex = 0;
        // Entry 1 is taken without a comparison because it is examined first. A null Line47 flag
        // skips the entry before IsChecked is reached.
        if (lastIndex != 1 && !row.IsLine47_1Null() && this.IsChecked(row.Line47_1))
        {
          bestTotal = row.Line44_1;
          bestCount = row.Line40_1;
          bestIndex = 1;
        }
        if (lastIndex != 2 && !row.IsLine47_2Null() && (this.IsChecked(row.Line47_2) && bestTotal < row.Line44_2))
        {
          bestTotal = row.Line44_2;
          bestCount = row.Line40_2;
          bestIndex = 2;
        }
        if (lastIndex != 3 && !row.IsLine47_3Null() && (this.IsChecked(row.Line47_3) && bestTotal < row.Line44_3))
        {
          bestTotal = row.Line44_3;
          bestCount = row.Line40_3;
          bestIndex = 3;
        }
        if (lastIndex != 4 && !row.IsLine47_4Null() && (this.IsChecked(row.Line47_4) && bestTotal < row.Line44_4))
        {
          bestTotal = row.Line44_4;
          bestCount = row.Line40_4;
          bestIndex = 4;
        }
        if (lastIndex != 5 && !row.IsLine47_5Null() && (this.IsChecked(row.Line47_5) && bestTotal < row.Line44_5))
        {
          bestTotal = row.Line44_5;
          bestCount = row.Line40_5;
          bestIndex = 5;
        }
        if (lastIndex != 6 && !row.IsLine47_6Null() && (this.IsChecked(row.Line47_6) && bestTotal < row.Line44_6))
        {
          bestTotal = row.Line44_6;
          bestCount = row.Line40_6;
          bestIndex = 6;
        }
        if (lastIndex != 7 && !row.IsLine47_7Null() && (this.IsChecked(row.Line47_7) && bestTotal < row.Line44_7))
        {
          bestTotal = row.Line44_7;
          bestCount = row.Line40_7;
          bestIndex = 7;
        }
        if (lastIndex != 8 && !row.IsLine47_8Null() && (this.IsChecked(row.Line47_8) && bestTotal < row.Line44_8))
        {
          bestTotal = row.Line44_8;
          bestCount = row.Line40_8;
          bestIndex = 8;
        }
        // If pass two finds no other checked entry, bestIndex is 0 and nothing is recorded, so one
        // checked entry leaves secondCount at 0.
        lastIndex = bestIndex;
        if (bestIndex != 0)
        {
          if (firstIndex == 0)
          {
            firstCount = bestCount;
            firstIndex = bestIndex;
          }
          else
            secondCount = bestCount;
        }
      }
      row.Line102 = belowThreshold ? 0 : firstCount;
      row.Line107 = belowThreshold ? 0 : secondCount;
      // Line84 falls into three bands: 0 at or below GL; between GL and UL, the part of Line20
      // above Line81 scaled by KL and then by the constant factor; and the fixed PL above UL.
      if (belowThreshold || row.Line20 <= QuebecTaxProcessor.GL)
      {
        row.Line80 = 0.0;
        row.Line82 = 0.0;
        row.Line83 = 0.0;
        row.Line84 = 0.0;
      }
      else if (row.Line20 <= QuebecTaxProcessor.UL)
      {
        row.Line80 = row.Line20;
        if (row.Line80 > QuebecTaxProcessor.UL)
          row.Line80 = QuebecTaxProcessor.UL;
        row.Line82 = this.Sub(row.Line80, row.Line81);
        row.Line83 = this.DolMultiply(row.Line82, QuebecTaxProcessor.KL);
        row.Line84 = this.DolMultiply(row.Line83, 0.0038461538461538464);
      }
      else
        row.Line84 = QuebecTaxProcessor.PL;
      if (row.Line102 > limit)
        row.Line102 = limit;
      if (row.Line107 > limit)
        row.Line107 = limit;
      // Line90 adds the fixed Line85 amount and is capped at DL; the second entry is paid at half
      // of it through Line95.
      row.Line90 = row.Line84 + line85;
      if (row.Line90 > QuebecTaxProcessor.DL)
        row.Line90 = QuebecTaxProcessor.DL;
      row.Line92 = row.Line90;
      row.Line95 = this.DolMultiply(row.Line92, 0.5);
      // Line100 and Line105 are assigned only when their count is positive; otherwise they keep
      // their stored value before being multiplied by the count.
      if (row.Line102 > 0)
        row.Line100 = row.Line90;
      row.Line103 = this.DolMultiply(row.Line100, row.Line102);
      if (row.Line107 > 0)
        row.Line105 = row.Line95;
      row.Line108 = this.DolMultiply(row.Line105, row.Line107);
      this.SB.Line434 = row.Line112 = row.Line103 + row.Line108;
    }

    /// <summary>
    /// Checks each of the eight entries by building column names from the index, adding at most two
    /// messages per entry, each tagged with the entry number.
    /// </summary>
    private void ValidateScheduleI(StringCollection errors)
    {
      TaxQCDataRep.TP_IRow row = (TaxQCDataRep.TP_IRow) ((DataTable) this.JB.TP_I).Rows[0];
      for (int index = 1; index <= 8; ++index)
      {
        string suffix = Convert.ToString(index);
        string checkFieldName = "Line47_" + suffix;
        string fieldName1 = "Line41_" + suffix;
        string fieldName2 = "Line42_" + suffix;
        string fieldName3 = "Line40_" + suffix;
        string otherFieldName = "Line41_" + suffix;
        // A checked entry fails if its Line41 text is shorter than 8 characters, its Line42 text
        // is empty, or both its Line40 and Line41 values are zero. The && binds tighter than ||,
        // so the two zero tests form a single alternative.
        if (this.IsChecked((DataRow) row, checkFieldName) && (this.GetString((DataRow) row, fieldName1).Length < 8 || this.GetString((DataRow) row, fieldName2).Length == 0 || this.GetInt((DataTable) this.JB.TP_I, fieldName3) == 0 && this.GetInt((DataTable) this.JB.TP_I, otherFieldName) == 0))
          errors.Add(TaxEngineNLS.ErrorMessage1(MSGID.AnnexeI_L47NOInfo, suffix));
        string fieldName4 = "Line42_" + suffix;
        string fieldName5 = "Line43_" + suffix;
        string fieldName6 = "Line44_" + suffix;
        // A second message is added when Line42 and Line43 both exceed 2 characters but Line44 is
        // not exactly 8 characters long.
        if (this.GetString((DataRow) row, fieldName4).Length > 2 && this.GetString((DataRow) row, fieldName5).Length > 2 && this.GetString((DataRow) row, fieldName6).Length != 8)
          errors.Add(TaxEngineNLS.ErrorMessage1(MSGID.AnnexeI_L34Missing, suffix));
      }
    }

    public bool RequireTP1029_9(int index)
    {
      // ProcessTP1029_9 fills only row 0, so for any other index this reads whatever values are
      // stored.
      TaxQCDataRep.TP1029_9Row row = (TaxQCDataRep.TP1029_9Row) ((DataTable) this.JB.TP1029_9).Rows[index];
      return this.Nzero(row.L28) || this.Nzero(row.L64);
    }

    private void ProcessTP1029_9()
    {
      TaxQCDataRep.TP1029_9Row row1 = (TaxQCDataRep.TP1029_9Row) ((DataTable) this.JB.TP1029_9).Rows[0];
      TaxQCDataRep.TP_D462Row row2 = (TaxQCDataRep.TP_D462Row) ((DataTable) this.JB.TP_D462).Rows[0];
      // When L11 is checked, L27 is 2% of the L25 total, L27a is the lesser of that and 574, and
      // L28 adds 500 times L27a's ratio to 574. A smaller L27a shrinks both parts together.
      if (!row1.IsL11Null() && this.IsChecked(row1.L11))
      {
        row1.L21 = 574.0;
        row1.L25 = row1.L22 + row1.L23 + row1.L24;
        row1.L27 = this.DolMultiplyQC(row1.L25, 0.02);
        row1.L27a = row1.L21;
        if (row1.L27a > row1.L27)
          row1.L27a = row1.L27;
        row1.L27b = row1.L27a;
        row1.L27c = row1.L21;
        row1.L27d = this.DolMultiplyQC(row1.L27b, 1.0 / row1.L27c);
        row1.L27f = row1.L27d * 500.0;
        row1.L28 = row1.L27a + row1.L27f;
      }
      else
      {
        // Unchecked clears every computed value, so L28 adds nothing to L03 and RequireTP1029_9
        // sees zero.
        row1.L21 = 0.0;
        row1.L25 = 0.0;
        row1.L27 = 0.0;
        row1.L27a = 0.0;
        row1.L27b = 0.0;
        row1.L27c = 0.0;
        row1.L27d = 0.0;
        row1.L27f = 0.0;
        row1.L28 = 0.0;
      }
      // Each nonzero percentage multiplies factor as a fraction; for example, 50 and 40 give 0.2,
      // which is stored as 20 in L52 and L63. With none set, factor stays 1 and both fields become
      // 0, which turns off proration in L64.
      double factor = 1.0;
      if (this.Nzero(row1.L50E1))
        factor *= row1.L50E1 / 100.0;
      if (this.Nzero(row1.L50E2))
        factor *= row1.L50E2 / 100.0;
      if (this.Nzero(row1.L50E3))
        factor *= row1.L50E3 / 100.0;
      if (this.Nzero(row1.L51E))
        factor *= row1.L51E / 100.0;
      if (!this.DblEqual(factor, 1.0))
        row1.L63 = row1.L52 = factor * 100.0;
      else
        row1.L63 = row1.L52 = 0.0;
      // The second part mirrors the first: L55 is 574 times L54, capped by 2% of the L59 total,
      // then scaled by L63 percent when a percentage was derived.
      if (!row1.IsL12Null() && this.IsChecked(row1.L12))
      {
        row1.L53 = 574.0;
        row1.L55 = this.DolMultiply(row1.L53, row1.L54);
        row1.L59 = row1.L56 + row1.L57 + row1.L58;
        row1.L61 = this.DolMultiplyQC(row1.L59, 0.02);
        row1.L62 = row1.L55;
        if (row1.L62 > row1.L61)
          row1.L62 = row1.L61;
        if (this.Nzero(row1.L63))
          row1.L64 = this.DolMultiply(row1.L62, row1.L63 / 100.0);
        else
          row1.L64 = row1.L62;
      }
      else
      {
        row1.L53 = 0.0;
        row1.L55 = 0.0;
        row1.L59 = 0.0;
        row1.L61 = 0.0;
        row1.L62 = 0.0;
        row1.L64 = 0.0;
      }
      // The sum of both parts goes to L03 of the first TP_D462 row.
      row2.L03 = row1.L28 + row1.L64;
    }

    /// <summary>
    /// A first pass counts the nonzero columns so each array is sized exactly and the second pass
    /// fills every slot. An array is assigned only when its count is nonzero.
    /// </summary>
    private void FillTP1029_9Form(MRQXML.TP1DDeclarationFormulaire_TP1D form)
    {
      TaxQCDataRep.TP1029_9Row row = (TaxQCDataRep.TP1029_9Row) ((DataTable) this.JB.TP1029_9).Rows[0];
      int ownerCount = 0;
      for (int index = 1; index <= 8; ++index)
      {
        string columnName1 = "L62_" + index.ToString();
        // IsNull is tested first because casting DBNull to double would throw.
        if (!row.IsNull(columnName1) && this.Nzero((double) row[columnName1]))
          ++ownerCount;
      }
      if (ownerCount != 0)
      {
        form.TP10299_Permis_proprietaire_Formulaire_1 = new MRQXML.TP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_1[ownerCount];
        int index1 = 0;
        for (int index2 = 1; index2 <= 8; ++index2)
        {
          string columnName1 = "L62_" + index2.ToString();
          string columnName2 = "L38R" + index2.ToString();
          string columnName3 = "L38P" + index2.ToString();
          string columnName4 = "L43_" + index2.ToString();
          string columnName5 = "L49_" + index2.ToString();
          if (!row.IsNull(columnName1) && this.Nzero((double) row[columnName1]))
          {
            MRQXML.TP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_1 ownerForm1 = new MRQXML.TP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_1();
            form.TP10299_Permis_proprietaire_Formulaire_1[index1++] = ownerForm1;
            double percentage = (double) row[columnName1];
            ownerForm1.TAXI31E0 = string.Format(global::A.GS.C(3324), percentage);
            ownerForm1.TAXI31E0Specified = true;
            // Each text column is copied only when it is not null, so the form property stays
            // unset otherwise.
            if (!row.IsNull(columnName2))
              ownerForm1.TAXI31A0 = row[columnName2].ToString();
            if (!row.IsNull(columnName3))
              ownerForm1.TAXI31B0 = row[columnName3].ToString();
            if (!row.IsNull(columnName4))
              ownerForm1.TAXI31C0 = row[columnName4].ToString();
            if (!row.IsNull(columnName5))
              ownerForm1.TAXI31D0 = row[columnName5].ToString();
          }
        }
      }
      int partCount = 0;
      for (int index = 1; index <= 3; ++index)
      {
        string columnName = "L38G" + index.ToString();
        if (!row.IsNull(columnName) && this.Nzero((double) row[columnName]))
          ++partCount;
      }
      // Returns early when no L38G1 to L38G3 percentage is nonzero, leaving the participation
      // array unassigned.
      if (partCount == 0)
        return;
      form.TP10299_Pourcentage_participation_SP_Formulaire_1 = new MRQXML.TP1DDeclarationFormulaire_TP1DTP10299_Pourcentage_participation_SP_Formulaire_1[partCount];
      int partIndex = 0;
      for (int index2 = 1; index2 <= 3; ++index2)
      {
        string columnName1 = "L38G" + index2.ToString();
        if (!row.IsNull(columnName1) && this.Nzero((double) row[columnName1]))
        {
          MRQXML.TP1DDeclarationFormulaire_TP1DTP10299_Pourcentage_participation_SP_Formulaire_1 participationForm = new MRQXML.TP1DDeclarationFormulaire_TP1DTP10299_Pourcentage_participation_SP_Formulaire_1();
          form.TP10299_Pourcentage_participation_SP_Formulaire_1[partIndex++] = participationForm;
          double percentage = (double) row[columnName1];
          participationForm.TAXI50E0 = string.Format(global::A.GS.C(3324), percentage);
          participationForm.TAXI50E0Specified = true;
          string columnName2 = "L38H" + index2.ToString();
          if (!row.IsNull(columnName2))
            participationForm.TAXI50B0 = row[columnName2].ToString();
          string columnName3 = "L38I" + index2.ToString();
          if (!row.IsNull(columnName3))
            participationForm.TAXI50C0 = row[columnName3].ToString();
          string columnName4 = "L38J" + index2.ToString();
          if (!row.IsNull(columnName4))
            participationForm.TAXI50D0 = this.ToQCDate(row[columnName4].ToString());
        }
      }
    }

    public bool RequireSV
    {
      get
      {
        // Reads row rowId and returns true only when Line63 is nonzero and SB.Line395 exceeds 40.
        TaxQCDataRep.TP_VRow row = (TaxQCDataRep.TP_VRow) ((DataTable) this.JB.TP_V).Rows[this.rowId];
        if (this.Nzero(row.Line63))
          return this.SB.Line395 > 40.0;
        return false;
      }
    }

    private void ProcessScheduleV()
    {
      TaxQCDataRep.TP_VRow row1 = (TaxQCDataRep.TP_VRow) ((DataTable) this.JB.TP_V).Rows[this.rowId];
      TaxDataRep.UserSchedule9Row row2 = (TaxDataRep.UserSchedule9Row) ((DataTable) this.engMgr.DataCache.UserSchedule9).Rows[this.rowId];
      // amount is the UserSchedule9 Line1 plus NonElig, less SB.Line393_1; only the short path
      // uses it.
      double amount = this.Sub(row2.Line1 + row2.NonElig, this.SB.Line393_1);
      // The short path runs when LGR6CHK is unchecked and every listed input is zero. It clears
      // the Schedule V results and computes in the BB fields instead.
      if (!this.IsChecked((DataRow) row1, "LGR6CHK") && this.Zero(row2.Line2) && (this.Zero(row2.Line334) && this.Zero(row1.Line80)) && (this.Zero(row1.Line3) && this.Zero(row1.Line5a) && (this.Zero(row1.Line6) && this.Zero(row1.Line8)) && (this.Zero(row1.Line10) && this.Zero(row1.Line12) && this.Zero(row1.Line17) && (this.Zero(row1.Line21) && this.Zero(row1.Line22) && this.Zero(row1.Line25)) && (this.Zero(row1.Line27) && this.Zero(row1.Line29) && this.Zero(row1.Line41) && this.Zero(row1.Line43) && this.Zero(row1.Line51)))))
      {
        row1.Line1 = 0.0;
        row1.Line33 = 0.0;
        row1.Line34 = 0.0;
        row1.Line63 = 0.0;
        this.BB.L395_1 = amount;
        this.SB.Line393 = amount;
        this.BB.L395_1_1 = 200.0;
        this.BB.L395_3_1 = QuebecTaxProcessor.OL;
        if (amount > 200.0)
        {
          this.BB.L395_2 = amount - this.BB.L395_1_1;
          this.BB.L395_3 = this.SB.Line299;
          this.BB.L395_4 = this.Sub(this.BB.L395_3, this.BB.L395_3_1);
          this.BB.L395_5 = this.Sub(this.BB.L395_2, this.BB.L395_4);
          this.BB.L395_6 = this.BB.L395_1;
          if (this.BB.L395_6 > 200.0)
            this.BB.L395_6 = 200.0;
        }
        else
        {
          this.BB.L395_6 = this.BB.L395_1;
          this.BB.L395_2 = 0.0;
          this.BB.L395_3 = 0.0;
          this.BB.L395_4 = 0.0;
          this.BB.L395_5 = 0.0;
        }
        // Three bands: up to 200 at 0.2, the excess over 200 up to L395_4 at 0.2575, and the
        // remainder at 0.24. For example, an amount of 1000 with L395_4 at 300 splits into 200,
        // 300 and 500.
        this.BB.L395_7 = this.DolMultiply(this.BB.L395_6, 0.2);
        this.BB.L395_8 = this.BB.L395_2;
        if (this.BB.L395_8 > this.BB.L395_4)
          this.BB.L395_8 = this.BB.L395_4;
        this.BB.L395_9 = this.DolMultiply(this.BB.L395_8, 0.2575);
        this.BB.L395_10 = this.BB.L395_5;
        this.BB.L395_11 = this.DolMultiply(this.BB.L395_10, 0.24);
        this.BB.L395_12 = this.BB.L395_7 + this.BB.L395_9 + this.BB.L395_11;
        this.SB.Line395 = this.BB.L395_12;
        // A zero result also clears SB.Line393, on both paths.
        if (this.Zero(this.SB.Line395))
          this.SB.Line393 = 0.0;
      }
      else
      {
        // The full path clears the BB figures because only the row lines carry its results.
        row1.Line35_1_1 = 200.0;
        row1.Line35_2_1 = QuebecTaxProcessor.OL;
        this.BB.L395_1 = 0.0;
        this.BB.L395_2 = 0.0;
        this.BB.L395_3 = 0.0;
        this.BB.L395_4 = 0.0;
        this.BB.L395_5 = 0.0;
        this.BB.L395_6 = 0.0;
        row1.Line1 = this.Sub(row2.Line1 + row2.NonElig, this.SB.Line393_1);
        row1.Line2 = row2.Line2;
        row1.Line4 = row2.Line333 + row2.Line334;
        // Some inputs are multiplied by 1.5 or 1.25 before being summed into Line14 and Line31.
        row1.Line5 = this.DolMultiply(row1.Line5a, 1.5);
        row1.Line7 = this.DolMultiply(row1.Line6, 1.5);
        row1.Line9 = this.DolMultiply(row1.Line8, 1.25);
        row1.Line11 = this.DolMultiply(row1.Line10, 1.25);
        row1.Line13 = this.DolMultiply(row1.Line12, 1.25);
        row1.Line14 = row1.Line1 + row1.Line2 + row1.Line3 + row1.Line4 + row1.Line5 + row1.Line7 + row1.Line9 + row1.Line11 + row1.Line13;
        row1.Line26 = this.DolMultiply(row1.Line25, 1.5);
        row1.Line28 = this.DolMultiply(row1.Line27, 1.25);
        row1.Line30 = this.DolMultiply(row1.Line29, 1.25);
        row1.Line31 = row1.Line21 + row1.Line22 + row1.Line23 + row1.Line26 + row1.Line28 + row1.Line30;
        // Line33 and Line34 follow their totals unless their override box is checked. A checked
        // override keeps the entered amount but lowers it to the total, except while
        // engMgr.Loading is set.
        if (!this.IsChecked((DataRow) row1, "LGR6CHK"))
          row1.Line33 = row1.Line14;
        else if (row1.Line33 > row1.Line14 && !this.engMgr.Loading)
          row1.Line33 = row1.Line14;
        if (!this.IsChecked((DataRow) row1, "LGR6CHKE"))
          row1.Line34 = row1.Line31;
        else if (row1.Line34 > row1.Line31 && !this.engMgr.Loading)
          row1.Line34 = row1.Line31;
        row1.Line35 = row1.Line33 + row1.Line34;
        this.SB.Line393 = row1.Line35;
        // This is the same three-band split as the short path, applied to Line35 with the 200 and
        // OL thresholds stored on the row.
        row1.Line35_1 = this.Sub(row1.Line35, row1.Line35_1_1);
        row1.Line35_2 = this.SB.Line299;
        row1.Line35_3 = this.Sub(row1.Line35_2, row1.Line35_2_1);
        row1.Line35_4 = this.Sub(row1.Line35_1, row1.Line35_3);
        row1.Line36 = row1.Line35;
        if (row1.Line36 > 200.0)
          row1.Line36 = 200.0;
        row1.Line37_1 = row1.Line35_1;
        if (row1.Line37_1 > row1.Line35_3)
          row1.Line37_1 = row1.Line35_3;
        row1.Line38 = row1.Line35_4;
        row1.Line37 = this.DolMultiply(row1.Line36, 0.2);
        row1.Line37_2 = this.DolMultiply(row1.Line37_1, 0.2575);
        row1.Line39 = this.DolMultiply(row1.Line38, 0.24);
        row1.Line40 = row1.Line37 + row1.Line37_2 + row1.Line39;
        row1.Line60 = row1.Line40;
        // A Line41 value outside 5000 to 25000 is discarded; Line42 then takes the larger of
        // Line41 and Line43.
        if (row1.Line41 < 5000.0 || row1.Line41 > 25000.0)
          row1.Line41 = 0.0;
        row1.Line42 = row1.Line41;
        if (row1.Line42 < row1.Line43)
          row1.Line42 = row1.Line43;
        // When neither Line41 nor Line43 is set, Line49 becomes 0, so Line50 cannot exceed 0.
        bool flag = !this.Zero(row1.Line41) || !this.Zero(row1.Line43);
        row1.Line44 = this.DolMultiply(row1.Line42, 0.25);
        row1.Line45 = flag ? this.SB.Line401 : 0.0;
        row1.Line46_1 = this.SB.Line378 + this.SB.Line381;
        row1.Line46 = this.DolMultiply(row1.Line46_1, 0.2);
        row1.Line47 = flag ? this.SB.Line377_1 + this.SB.Line390 + this.SB.Line391 + this.SB.Line392 + this.SB.Line396 + this.SB.Line397 + this.SB.Line398_1 : 0.0;
        row1.Line48 = flag ? row1.Line46 + row1.Line47 : 0.0;
        row1.Line49 = flag ? this.Sub(row1.Line45, row1.Line48) : 0.0;
        row1.Line50 = row1.Line44;
        if (row1.Line50 > row1.Line49)
          row1.Line50 = row1.Line49;
        row1.Line61 = row1.Line50;
        // A Line51 value below 25000 clears it and its dependent lines; otherwise Line59 is 30% of
        // it.
        if (row1.Line51 < 25000.0)
        {
          row1.Line51 = 0.0;
          row1.Line53 = 0.0;
          row1.Line53_1 = 0.0;
          row1.Line54 = 0.0;
          row1.Line55 = 0.0;
          row1.Line57 = 0.0;
          row1.Line59 = 0.0;
        }
        else
          row1.Line59 = this.DolMultiply(row1.Line51, 0.3);
        row1.Line62 = row1.Line59;
        // Line63 combines the three parts and becomes SB.Line395; only a zero result goes on to
        // clear SB.Line393.
        row1.Line63 = row1.Line60 + row1.Line61 + row1.Line62;
        this.SB.Line395 = row1.Line63;
        if (!this.Zero(this.SB.Line395))
          return;
        this.SB.Line393 = 0.0;
      }
    }

    private void ValidateScheduleV(StringCollection errors)
    {
      // Reads row 0, whereas ProcessScheduleV uses rowId. A message is added only when Line80 is
      // nonzero and Line63 is zero.
      TaxQCDataRep.TP_VRow row = (TaxQCDataRep.TP_VRow) ((DataTable) this.JB.TP_V).Rows[0];
      if (!this.Nzero(row.Line80) || !this.Zero(row.Line63))
        return;
      errors.Add(TaxEngineNLS.ErrorMessage(MSGID.ScheduleVL80NoClaim));
    }

    public bool RequireTP232_1
    {
      get
      {
        // Returns true whenever Line3 is nonzero; otherwise the answer depends on Line22 alone.
        TaxQCDataRep.TP232_1Row row = (TaxQCDataRep.TP232_1Row) ((DataTable) this.JB.TP232_1).Rows[0];
        if (!this.Nzero(row.Line3))
          return this.Nzero(row.Line22);
        return true;
      }
    }

    public void ProcessTP232_1()
    {
      TaxQCDataRep.TP232_1Row row = (TaxQCDataRep.TP232_1Row) ((DataTable) this.JB.TP232_1).Rows[0];
      row.AT = row.A1 + row.A2 + row.A3 + row.A4;
      row.BT = row.B1 + row.B2 + row.B3 + row.B4;
      row.CT = row.C1 + row.C2 + row.C3 + row.C4;
      // Line1 is the A and B totals less the C total; Line3 adds Line2 and is posted to
      // SB.Line233.
      row.Line1 = this.Sub(row.AT + row.BT, row.CT);
      row.Line3 = row.Line1 + row.Line2;
      this.SB.Line233 = row.Line3;
      row.Line30 = row.Line30_1 * 2.0;
      row.Line31 = this.DolMultiply(row.Line31_1, 1.5);
      row.Line32 = this.DolMultiply(row.Line32_1, 1.3333333333333333);
      row.Line33 = this.DolMultiply(row.Line33_1, 1.3333333333333333);
      row.Line34 = this.DolMultiply(row.Line34_1, 1.3333333333333333);
      // Line35 divides by Line35_2 only when it is positive, so a zero divisor yields 0.
      if (row.Line35_2 > 0.0)
        row.Line35 = this.DolMultiply(row.Line35_1, 1.0 / row.Line35_2);
      else
        row.Line35 = 0.0;
      row.Line36 = row.Line36_1 * 2.0;
      row.Line37 = row.Line30 + row.Line31 + row.Line32 + row.Line33 + row.Line34 + row.Line35 + row.Line36;
      row.Line39 = this.Sub(row.Line37, row.Line38);
      row.Line20 = row.Line39;
      // Line20 is the lesser of Line39 and Line3, and half of the rest goes to Line22 and
      // SB.Line234. For example, Line3 of 1000 and Line39 of 400 leave 600 and give 300.
      if (row.Line20 > row.Line3)
        row.Line20 = row.Line3;
      row.Line21 = this.Sub(row.Line3, row.Line20);
      row.Line22 = this.DolMultiply(row.Line21, 0.5);
      this.SB.Line234 = row.Line22;
    }

    public bool RequireTP348(int index)
    {
      // The bounds check returns false for an index past the last row instead of throwing.
      if (((DataTable) this.JB.TP348).Rows.Count <= index)
        return false;
      return this.Nzero(((TaxQCDataRep.TP348Row) ((DataTable) this.JB.TP348).Rows[index]).Line24);
    }

    protected override void ProcessMovingExpenses()
    {
      // Line228 is summed before the base processing runs, so the base sees the updated total.
      this.SumMovingExpenses();
      base.ProcessMovingExpenses();
    }

    private void SumMovingExpenses()
    {
      // When IL is set, Line228 is left at its stored value.
      if (this.IL)
        return;
      // The reset is needed because the loop adds to Line228; without it, repeated calls would
      // accumulate.
      this.SB.Line228 = 0.0;
      // The loop runs over the T1M row count but calls CalculateTP348 for each index.
      for (int index = 0; index < ((DataTable) this.engMgr.DataCache.T1M).Rows.Count; ++index)
        this.SB.Line228 += this.CalculateTP348(index);
    }
  }
}
