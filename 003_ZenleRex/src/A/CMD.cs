/*
 * Computes, validates and exports a farming statement built from three page rows taken from the
 * T1163P1, T1163P2 and T1163P3 tables, plus two capital cost rows from T1175P1 and T1175P2. AG is
 * the calculation entry point: it cleans up date parts, totals income and expense lines, runs the
 * capital cost pass, then derives the net income chain and a period adjustment. BG collects
 * validation messages, MX writes the data as carriage-return-terminated text records, and KX fills
 * an AgriStabilityAgriInvestProgramFarmingDataType object; MX and KX each call AG before emitting
 * anything. The static lineTable drives the per-line checks in BG and the per-line output in MX
 * and KX, so its row order fixes the output order. UIE is a static helper that blanks the three
 * pages for one row index.
 */
using ZenleRex.TaxEngine2018;
using ZenleRex.TaxEngine2018.CRAXML;
using static ZenleRex.TaxEngine2018.TaxDataRep;
using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;

namespace A
{
	/// <summary>
	/// Every instance member works on the three rows captured by the constructor, so the working
	/// state lives in those DataRows rather than in this object; lineTable is the only static
	/// state.
	/// </summary>
	public class CMD : PND
	{
		/// <summary>
		/// First page row (PGM). AG cleans up its date-part fields and writes the net income chain
		/// back to it, and BG, MX and KX read most of their checked and exported fields from it.
		/// </summary>
		private PGM farmInfo;

		/// <summary>
		/// Second page row (BGM). AG stores the income totals YN, GS and XS on it, and lineTable
		/// rows keyed GMD.N(478) read their amounts and codes from it.
		/// </summary>
		private BGM incomeRow;

		/// <summary>
		/// Third page row (LGM). It collects the expense subtotals, receives CK and MK from
		/// CalculateCapitalCost and the adjustment chain from CalculateAdjustments. lineTable rows
		/// keyed GMD.N(481), and in MX and KX any unrecognised key, read from it.
		/// </summary>
		private LGM expenseRow;

		/// <summary>
		/// Static table of 144 rows by 3 columns shared by all instances. Column 0 is either a
		/// literal line code, when its first character is a digit, or the name of a column holding
		/// the code; column 1 names the amount column; column 2 is the key that picks which row
		/// both columns are read from.
		/// </summary>
		private static string[,] lineTable;

		/// <summary>
		/// Binds the instance to row P of each of the three page tables. The as casts give null
		/// when a row is not of the expected type; AG tests for that, but the assignment below
		/// dereferences expenseRow, so that row must exist and be an LGM here or construction
		/// throws.
		/// </summary>
		public CMD(PSD C) : base(C)
		{
			farmInfo = (O.TS.T1163P1.Rows[P] as PGM);
			incomeRow = (O.TS.T1163P2.Rows[P] as BGM);
			expenseRow = (O.TS.T1163P3.Rows[P] as LGM);
			// Overwrites U on the expense row with 575 every time an instance is built, whatever
			// it held before.
			expenseRow.U = 575;
		}

		/// <summary>
		/// Runs once before CMD is first used and fills lineTable; every entry is a string resolved
		/// through GMD.N, so the table holds names and keys, never row values.
		/// </summary>
		static CMD()
		{
			// Row groups by the key in column 2: rows 0 to 43 use GMD.N(478), rows 44 to 124 and
			// 135 to 136 use GMD.N(481), rows 125 to 134 use GMD.N(475), and rows 137 to 143 use
			// GMD.N(384636). The array size must stay in step with the highest index assigned.
			string[,] table = new string[144, 3];
			table[0, 0] = GMD.N(398653);
			table[0, 1] = GMD.N(398671);
			table[0, 2] = GMD.N(478);
			table[1, 0] = GMD.N(398682);
			table[1, 1] = GMD.N(398689);
			table[1, 2] = GMD.N(478);
			table[2, 0] = GMD.N(398696);
			table[2, 1] = GMD.N(398703);
			table[2, 2] = GMD.N(478);
			table[3, 0] = GMD.N(398710);
			table[3, 1] = GMD.N(398717);
			table[3, 2] = GMD.N(478);
			table[4, 0] = GMD.N(398724);
			table[4, 1] = GMD.N(398731);
			table[4, 2] = GMD.N(478);
			table[5, 0] = GMD.N(398738);
			table[5, 1] = GMD.N(398745);
			table[5, 2] = GMD.N(478);
			table[6, 0] = GMD.N(398752);
			table[6, 1] = GMD.N(398759);
			table[6, 2] = GMD.N(478);
			table[7, 0] = GMD.N(398766);
			table[7, 1] = GMD.N(398773);
			table[7, 2] = GMD.N(478);
			table[8, 0] = GMD.N(398780);
			table[8, 1] = GMD.N(398787);
			table[8, 2] = GMD.N(478);
			table[9, 0] = GMD.N(398794);
			table[9, 1] = GMD.N(398801);
			table[9, 2] = GMD.N(478);
			table[10, 0] = GMD.N(398808);
			table[10, 1] = GMD.N(398817);
			table[10, 2] = GMD.N(478);
			table[11, 0] = GMD.N(398826);
			table[11, 1] = GMD.N(398835);
			table[11, 2] = GMD.N(478);
			table[12, 0] = GMD.N(398844);
			table[12, 1] = GMD.N(398853);
			table[12, 2] = GMD.N(478);
			table[13, 0] = GMD.N(398862);
			table[13, 1] = GMD.N(398871);
			table[13, 2] = GMD.N(478);
			table[14, 0] = GMD.N(398880);
			table[14, 1] = GMD.N(398889);
			table[14, 2] = GMD.N(478);
			table[15, 0] = GMD.N(398898);
			table[15, 1] = GMD.N(398907);
			table[15, 2] = GMD.N(478);
			table[16, 0] = GMD.N(398916);
			table[16, 1] = GMD.N(398925);
			table[16, 2] = GMD.N(478);
			table[17, 0] = GMD.N(398934);
			table[17, 1] = GMD.N(398943);
			table[17, 2] = GMD.N(478);
			table[18, 0] = GMD.N(398952);
			table[18, 1] = GMD.N(398961);
			table[18, 2] = GMD.N(478);
			table[19, 0] = GMD.N(398970);
			table[19, 1] = GMD.N(398979);
			table[19, 2] = GMD.N(478);
			table[20, 0] = GMD.N(398988);
			table[20, 1] = GMD.N(398997);
			table[20, 2] = GMD.N(478);
			table[21, 0] = GMD.N(399006);
			table[21, 1] = GMD.N(399015);
			table[21, 2] = GMD.N(478);
			table[22, 0] = GMD.N(399024);
			table[22, 1] = GMD.N(399033);
			table[22, 2] = GMD.N(478);
			table[23, 0] = GMD.N(399042);
			table[23, 1] = GMD.N(399051);
			table[23, 2] = GMD.N(478);
			table[24, 0] = GMD.N(399060);
			table[24, 1] = GMD.N(399069);
			table[24, 2] = GMD.N(478);
			table[25, 0] = GMD.N(399078);
			table[25, 1] = GMD.N(399087);
			table[25, 2] = GMD.N(478);
			table[26, 0] = GMD.N(399096);
			table[26, 1] = GMD.N(399105);
			table[26, 2] = GMD.N(478);
			table[27, 0] = GMD.N(399114);
			table[27, 1] = GMD.N(399123);
			table[27, 2] = GMD.N(478);
			table[28, 0] = GMD.N(399132);
			table[28, 1] = GMD.N(399141);
			table[28, 2] = GMD.N(478);
			table[29, 0] = GMD.N(399150);
			table[29, 1] = GMD.N(399159);
			table[29, 2] = GMD.N(478);
			table[30, 0] = GMD.N(399170);
			table[30, 1] = GMD.N(399179);
			table[30, 2] = GMD.N(478);
			table[31, 0] = GMD.N(399190);
			table[31, 1] = GMD.N(399199);
			table[31, 2] = GMD.N(478);
			table[32, 0] = GMD.N(399210);
			table[32, 1] = GMD.N(399219);
			table[32, 2] = GMD.N(478);
			table[33, 0] = GMD.N(399230);
			table[33, 1] = GMD.N(399239);
			table[33, 2] = GMD.N(478);
			table[34, 0] = GMD.N(399250);
			table[34, 1] = GMD.N(399259);
			table[34, 2] = GMD.N(478);
			table[35, 0] = GMD.N(399270);
			table[35, 1] = GMD.N(399279);
			table[35, 2] = GMD.N(478);
			table[36, 0] = GMD.N(399290);
			table[36, 1] = GMD.N(399299);
			table[36, 2] = GMD.N(478);
			table[37, 0] = GMD.N(399310);
			table[37, 1] = GMD.N(399319);
			table[37, 2] = GMD.N(478);
			table[38, 0] = GMD.N(399330);
			table[38, 1] = GMD.N(399339);
			table[38, 2] = GMD.N(478);
			table[39, 0] = GMD.N(399350);
			table[39, 1] = GMD.N(399359);
			table[39, 2] = GMD.N(478);
			table[40, 0] = GMD.N(399370);
			table[40, 1] = GMD.N(399379);
			table[40, 2] = GMD.N(478);
			table[41, 0] = GMD.N(399390);
			table[41, 1] = GMD.N(399399);
			table[41, 2] = GMD.N(478);
			table[42, 0] = GMD.N(399410);
			table[42, 1] = GMD.N(399419);
			table[42, 2] = GMD.N(478);
			table[43, 0] = GMD.N(399428);
			table[43, 1] = GMD.N(399437);
			table[43, 2] = GMD.N(478);
			// Row 44 opens the GMD.N(481) group. Its column 0 value GMD.N(398662), like row 0's
			// GMD.N(398653), is one of the two codes KX leaves out of its generic return lines.
			// Rows 45 to 58 reuse the column names of rows 1 to 14 but are read from the expense
			// row instead of the income row.
			table[44, 0] = GMD.N(398662);
			table[44, 1] = GMD.N(399446);
			table[44, 2] = GMD.N(481);
			table[45, 0] = GMD.N(398682);
			table[45, 1] = GMD.N(398689);
			table[45, 2] = GMD.N(481);
			table[46, 0] = GMD.N(398696);
			table[46, 1] = GMD.N(398703);
			table[46, 2] = GMD.N(481);
			table[47, 0] = GMD.N(398710);
			table[47, 1] = GMD.N(398717);
			table[47, 2] = GMD.N(481);
			table[48, 0] = GMD.N(398724);
			table[48, 1] = GMD.N(398731);
			table[48, 2] = GMD.N(481);
			table[49, 0] = GMD.N(398738);
			table[49, 1] = GMD.N(398745);
			table[49, 2] = GMD.N(481);
			table[50, 0] = GMD.N(398752);
			table[50, 1] = GMD.N(398759);
			table[50, 2] = GMD.N(481);
			table[51, 0] = GMD.N(398766);
			table[51, 1] = GMD.N(398773);
			table[51, 2] = GMD.N(481);
			table[52, 0] = GMD.N(398780);
			table[52, 1] = GMD.N(398787);
			table[52, 2] = GMD.N(481);
			table[53, 0] = GMD.N(398794);
			table[53, 1] = GMD.N(398801);
			table[53, 2] = GMD.N(481);
			table[54, 0] = GMD.N(398808);
			table[54, 1] = GMD.N(398817);
			table[54, 2] = GMD.N(481);
			table[55, 0] = GMD.N(398826);
			table[55, 1] = GMD.N(398835);
			table[55, 2] = GMD.N(481);
			table[56, 0] = GMD.N(398844);
			table[56, 1] = GMD.N(398853);
			table[56, 2] = GMD.N(481);
			table[57, 0] = GMD.N(398862);
			table[57, 1] = GMD.N(398871);
			table[57, 2] = GMD.N(481);
			table[58, 0] = GMD.N(398880);
			table[58, 1] = GMD.N(398889);
			table[58, 2] = GMD.N(481);
			table[59, 0] = GMD.N(399457);
			table[59, 1] = GMD.N(399466);
			table[59, 2] = GMD.N(481);
			table[60, 0] = GMD.N(399477);
			table[60, 1] = GMD.N(399486);
			table[60, 2] = GMD.N(481);
			table[61, 0] = GMD.N(399497);
			table[61, 1] = GMD.N(399506);
			table[61, 2] = GMD.N(481);
			table[62, 0] = GMD.N(399517);
			table[62, 1] = GMD.N(399526);
			table[62, 2] = GMD.N(481);
			table[63, 0] = GMD.N(399537);
			table[63, 1] = GMD.N(399546);
			table[63, 2] = GMD.N(481);
			table[64, 0] = GMD.N(399557);
			table[64, 1] = GMD.N(399566);
			table[64, 2] = GMD.N(481);
			table[65, 0] = GMD.N(399577);
			table[65, 1] = GMD.N(399586);
			table[65, 2] = GMD.N(481);
			table[66, 0] = GMD.N(399597);
			table[66, 1] = GMD.N(399606);
			table[66, 2] = GMD.N(481);
			table[67, 0] = GMD.N(399617);
			table[67, 1] = GMD.N(399626);
			table[67, 2] = GMD.N(481);
			table[68, 0] = GMD.N(399637);
			table[68, 1] = GMD.N(399646);
			table[68, 2] = GMD.N(481);
			table[69, 0] = GMD.N(399657);
			table[69, 1] = GMD.N(399666);
			table[69, 2] = GMD.N(481);
			table[70, 0] = GMD.N(399677);
			table[70, 1] = GMD.N(399686);
			table[70, 2] = GMD.N(481);
			table[71, 0] = GMD.N(399697);
			table[71, 1] = GMD.N(399706);
			table[71, 2] = GMD.N(481);
			table[72, 0] = GMD.N(399717);
			table[72, 1] = GMD.N(399726);
			table[72, 2] = GMD.N(481);
			table[73, 0] = GMD.N(399737);
			table[73, 1] = GMD.N(399746);
			table[73, 2] = GMD.N(481);
			// Rows 73 and 74 read the same amount column, each paired with its own code, so one
			// nonzero amount there yields two output lines.
			table[74, 0] = GMD.N(399755);
			table[74, 1] = GMD.N(399746);
			table[74, 2] = GMD.N(481);
			table[75, 0] = GMD.N(399764);
			table[75, 1] = GMD.N(399773);
			table[75, 2] = GMD.N(481);
			table[76, 0] = GMD.N(399782);
			table[76, 1] = GMD.N(399791);
			table[76, 2] = GMD.N(481);
			table[77, 0] = GMD.N(399800);
			table[77, 1] = GMD.N(399809);
			table[77, 2] = GMD.N(481);
			table[78, 0] = GMD.N(399818);
			table[78, 1] = GMD.N(399827);
			table[78, 2] = GMD.N(481);
			table[79, 0] = GMD.N(399836);
			table[79, 1] = GMD.N(399845);
			table[79, 2] = GMD.N(481);
			table[80, 0] = GMD.N(399854);
			table[80, 1] = GMD.N(399863);
			table[80, 2] = GMD.N(481);
			table[81, 0] = GMD.N(399872);
			table[81, 1] = GMD.N(399883);
			table[81, 2] = GMD.N(481);
			table[82, 0] = GMD.N(399894);
			table[82, 1] = GMD.N(399905);
			table[82, 2] = GMD.N(481);
			table[83, 0] = GMD.N(399916);
			table[83, 1] = GMD.N(399927);
			table[83, 2] = GMD.N(481);
			table[84, 0] = GMD.N(399938);
			table[84, 1] = GMD.N(399949);
			table[84, 2] = GMD.N(481);
			table[85, 0] = GMD.N(399960);
			table[85, 1] = GMD.N(399971);
			table[85, 2] = GMD.N(481);
			table[86, 0] = GMD.N(399982);
			table[86, 1] = GMD.N(399993);
			table[86, 2] = GMD.N(481);
			table[87, 0] = GMD.N(400004);
			table[87, 1] = GMD.N(400015);
			table[87, 2] = GMD.N(481);
			table[88, 0] = GMD.N(400026);
			table[88, 1] = GMD.N(400037);
			table[88, 2] = GMD.N(481);
			table[89, 0] = GMD.N(400048);
			table[89, 1] = GMD.N(400059);
			table[89, 2] = GMD.N(481);
			table[90, 0] = GMD.N(400070);
			table[90, 1] = GMD.N(400079);
			table[90, 2] = GMD.N(481);
			table[91, 0] = GMD.N(400090);
			table[91, 1] = GMD.N(400099);
			table[91, 2] = GMD.N(481);
			table[92, 0] = GMD.N(400110);
			table[92, 1] = GMD.N(400119);
			table[92, 2] = GMD.N(481);
			table[93, 0] = GMD.N(400130);
			table[93, 1] = GMD.N(400139);
			table[93, 2] = GMD.N(481);
			table[94, 0] = GMD.N(400150);
			table[94, 1] = GMD.N(400159);
			table[94, 2] = GMD.N(481);
			table[95, 0] = GMD.N(400170);
			table[95, 1] = GMD.N(400179);
			table[95, 2] = GMD.N(481);
			table[96, 0] = GMD.N(400190);
			table[96, 1] = GMD.N(400199);
			table[96, 2] = GMD.N(481);
			table[97, 0] = GMD.N(400210);
			table[97, 1] = GMD.N(400219);
			table[97, 2] = GMD.N(481);
			table[98, 0] = GMD.N(400230);
			table[98, 1] = GMD.N(400239);
			table[98, 2] = GMD.N(481);
			table[99, 0] = GMD.N(400250);
			table[99, 1] = GMD.N(400259);
			table[99, 2] = GMD.N(481);
			table[100, 0] = GMD.N(400270);
			table[100, 1] = GMD.N(400279);
			table[100, 2] = GMD.N(481);
			table[101, 0] = GMD.N(400290);
			table[101, 1] = GMD.N(400299);
			table[101, 2] = GMD.N(481);
			table[102, 0] = GMD.N(400310);
			table[102, 1] = GMD.N(400319);
			table[102, 2] = GMD.N(481);
			table[103, 0] = GMD.N(400330);
			table[103, 1] = GMD.N(400339);
			table[103, 2] = GMD.N(481);
			table[104, 0] = GMD.N(400350);
			table[104, 1] = GMD.N(400359);
			table[104, 2] = GMD.N(481);
			table[105, 0] = GMD.N(400370);
			table[105, 1] = GMD.N(400379);
			table[105, 2] = GMD.N(481);
			table[106, 0] = GMD.N(400390);
			table[106, 1] = GMD.N(400399);
			table[106, 2] = GMD.N(481);
			table[107, 0] = GMD.N(400410);
			table[107, 1] = GMD.N(400419);
			table[107, 2] = GMD.N(481);
			table[108, 0] = GMD.N(400430);
			table[108, 1] = GMD.N(400439);
			table[108, 2] = GMD.N(481);
			table[109, 0] = GMD.N(400450);
			table[109, 1] = GMD.N(400459);
			table[109, 2] = GMD.N(481);
			table[110, 0] = GMD.N(400470);
			table[110, 1] = GMD.N(400479);
			table[110, 2] = GMD.N(481);
			table[111, 0] = GMD.N(400490);
			table[111, 1] = GMD.N(400499);
			table[111, 2] = GMD.N(481);
			table[112, 0] = GMD.N(400510);
			table[112, 1] = GMD.N(400519);
			table[112, 2] = GMD.N(481);
			table[113, 0] = GMD.N(400530);
			table[113, 1] = GMD.N(400539);
			table[113, 2] = GMD.N(481);
			table[114, 0] = GMD.N(400550);
			table[114, 1] = GMD.N(400559);
			table[114, 2] = GMD.N(481);
			table[115, 0] = GMD.N(400570);
			table[115, 1] = GMD.N(400579);
			table[115, 2] = GMD.N(481);
			table[116, 0] = GMD.N(400590);
			table[116, 1] = GMD.N(400599);
			table[116, 2] = GMD.N(481);
			table[117, 0] = GMD.N(400610);
			table[117, 1] = GMD.N(400621);
			table[117, 2] = GMD.N(481);
			table[118, 0] = GMD.N(400632);
			table[118, 1] = GMD.N(400643);
			table[118, 2] = GMD.N(481);
			table[119, 0] = GMD.N(400654);
			table[119, 1] = GMD.N(400643);
			table[119, 2] = GMD.N(481);
			table[120, 0] = GMD.N(400665);
			table[120, 1] = GMD.N(400676);
			table[120, 2] = GMD.N(481);
			table[121, 0] = GMD.N(400687);
			table[121, 1] = GMD.N(400698);
			table[121, 2] = GMD.N(481);
			table[122, 0] = GMD.N(400709);
			table[122, 1] = GMD.N(400720);
			table[122, 2] = GMD.N(481);
			table[123, 0] = GMD.N(400731);
			table[123, 1] = GMD.N(400742);
			table[123, 2] = GMD.N(481);
			table[124, 0] = GMD.N(400753);
			table[124, 1] = GMD.N(400764);
			table[124, 2] = GMD.N(481);
			table[125, 0] = GMD.N(400775);
			table[125, 1] = GMD.N(400784);
			// Rows 125 to 134 are keyed GMD.N(475). BG never checks them, while MX and KX read
			// them from the first page row.
			table[125, 2] = GMD.N(475);
			table[126, 0] = GMD.N(400797);
			table[126, 1] = GMD.N(400806);
			table[126, 2] = GMD.N(475);
			table[127, 0] = GMD.N(12605);
			table[127, 1] = GMD.N(400817);
			table[127, 2] = GMD.N(475);
			table[128, 0] = GMD.N(400830);
			table[128, 1] = GMD.N(400839);
			table[128, 2] = GMD.N(475);
			table[129, 0] = GMD.N(400850);
			table[129, 1] = GMD.N(400859);
			table[129, 2] = GMD.N(475);
			table[130, 0] = GMD.N(400870);
			table[130, 1] = GMD.N(400879);
			table[130, 2] = GMD.N(475);
			table[131, 0] = GMD.N(12587);
			table[131, 1] = GMD.N(400890);
			table[131, 2] = GMD.N(475);
			table[132, 0] = GMD.N(400901);
			table[132, 1] = GMD.N(400910);
			table[132, 2] = GMD.N(475);
			table[133, 0] = GMD.N(400921);
			table[133, 1] = GMD.N(400930);
			table[133, 2] = GMD.N(475);
			table[134, 0] = GMD.N(12596);
			table[134, 1] = GMD.N(400941);
			table[134, 2] = GMD.N(475);
			// Rows 135 and 136 return to the GMD.N(481) key and are read from the expense row.
			table[135, 0] = GMD.N(7139);
			table[135, 1] = GMD.N(1243);
			table[135, 2] = GMD.N(481);
			table[136, 0] = GMD.N(7148);
			table[136, 1] = GMD.N(1269);
			table[136, 2] = GMD.N(481);
			// Rows 137 to 143 are keyed GMD.N(384636). MX and KX read them from the T1175P2
			// details row, and BG skips them because its loop maps only the GMD.N(478) and
			// GMD.N(481) keys to a row.
			table[137, 0] = GMD.N(400954);
			table[137, 1] = GMD.N(400963);
			table[137, 2] = GMD.N(384636);
			table[138, 0] = GMD.N(400974);
			table[138, 1] = GMD.N(400983);
			table[138, 2] = GMD.N(384636);
			table[139, 0] = GMD.N(400994);
			table[139, 1] = GMD.N(401003);
			table[139, 2] = GMD.N(384636);
			table[140, 0] = GMD.N(401014);
			table[140, 1] = GMD.N(401023);
			table[140, 2] = GMD.N(384636);
			table[141, 0] = GMD.N(401034);
			table[141, 1] = GMD.N(401043);
			table[141, 2] = GMD.N(384636);
			table[142, 0] = GMD.N(401054);
			table[142, 1] = GMD.N(401063);
			table[142, 2] = GMD.N(384636);
			table[143, 0] = GMD.N(401074);
			table[143, 1] = GMD.N(401083);
			table[143, 2] = GMD.N(384636);
			lineTable = table;
		}

		/// <summary>
		/// Maps a class number to the percentage rate that CalculateCapitalCost applies as base *
		/// rate / 100. The four fractional classes are tested first through MSI. Anything else is
		/// truncated to an int and looked up, so 8.0 gives 20, 43.0 gives 30, and a class with no
		/// case, such as 15 or 24, gives 0, which makes that position's maximum amount 0.
		/// </summary>
		private double GetCcaRate(double ccaClass)
		{
			double rate;
			// These tests must come before the switch, because truncation would send 43.2 to case
			// 43 and 14.1 and 14.11 to case 14, giving 30 and 100 instead of 50, 5 and 7.
			if (MSI(ccaClass, 10.1) || MSI(ccaClass, 43.1))
			{
				rate = 30.0;
			}
			else if (MSI(ccaClass, 43.2))
			{
				rate = 50.0;
			}
			else if (MSI(ccaClass, 14.1))
			{
				rate = 5.0;
			}
			else if (MSI(ccaClass, 14.11))
			{
				rate = 7.0;
			}
			else
			{
				// The cast truncates toward zero, so a value such as 5.9 is looked up as class 5.
				switch ((int)ccaClass)
				{
				case 1:
					rate = 4.0;
					break;
				case 2:
				case 4:
					rate = 6.0;
					break;
				case 3:
				case 26:
					rate = 5.0;
					break;
				case 5:
				case 6:
					rate = 10.0;
					break;
				case 7:
					rate = 15.0;
					break;
				case 8:
					rate = 20.0;
					break;
				case 9:
				case 39:
				case 41:
				case 44:
					rate = 25.0;
					break;
				case 10:
				case 28:
				case 38:
				case 40:
				case 43:
				case 46:
					rate = 30.0;
					break;
				case 11:
					rate = 35.0;
					break;
				case 12:
				case 13:
				case 14:
				case 23:
				case 25:
				case 27:
				case 34:
				case 52:
					rate = 100.0;
					break;
				case 16:
					rate = 40.0;
					break;
				case 17:
					rate = 8.0;
					break;
				case 18:
					rate = 60.0;
					break;
				case 20:
					rate = 20.0;
					break;
				case 21:
				case 22:
				case 29:
				case 53:
					rate = 50.0;
					break;
				case 30:
					rate = 40.0;
					break;
				case 31:
					rate = 5.0;
					break;
				case 32:
					rate = 10.0;
					break;
				case 42:
					rate = 12.0;
					break;
				case 33:
				case 37:
					rate = 15.0;
					break;
				case 35:
					rate = 7.0;
					break;
				case 45:
					rate = 45.0;
					break;
				case 50:
					rate = 55.0;
					break;
				// Unlisted classes, including 0 and negative numbers, get a rate of 0.
				default:
					rate = 0.0;
					break;
				}
			}
			return rate;
		}

		/// <summary>
		/// Totals, for one class, the amounts from the six class/amount column pairs on the details
		/// row whose class column equals the given class, and writes the sum to column
		/// GMD.N(397422) + index. A second sum over the same pairs keeps only pairs whose paired
		/// flag method returns false and whose paired field passes TMI, and goes to GMD.N(397427) +
		/// index + GMD.N(397432). Example: two pairs match class 8 with 1000 and 500, and only the
		/// first passes the extra tests, so the columns get 1500 and 1000.
		/// </summary>
		private void SetClassAdditions(QGM ccaRow, VGM details, double ccaClass, int index)
		{
			double value = 0.0;
			if (details.N == ccaClass)
			{
				value += details.V;
			}
			if (details.S == ccaClass)
			{
				value += details.CI;
			}
			if (details.M == ccaClass)
			{
				value += details.II;
			}
			if (details.K == ccaClass)
			{
				value += details.EI;
			}
			if (details.RI == ccaClass)
			{
				value += details.BI;
			}
			if (details.FI == ccaClass)
			{
				value += details.JI;
			}
			// The column name is a prefix plus the position number 1 to 6, so each position has
			// its own column; ccaRow must define a column for every position or the DataRow
			// indexer throws.
			ccaRow[GMD.N(397422) + Convert.ToString(index)] = value;
			// Reset before the second sum so the eligible subset is not added on top of the full
			// total.
			value = 0.0;
			// Each condition repeats the class match, so a pair with a different class is left out
			// of both sums.
			if (details.N == ccaClass && !details.IM() && TMI(details.NI))
			{
				value += details.V;
			}
			if (details.S == ccaClass && !details.NM() && TMI(details.MI))
			{
				value += details.CI;
			}
			if (details.M == ccaClass && !details.KM() && TMI(details.KI))
			{
				value += details.II;
			}
			if (details.K == ccaClass && !details.ZM() && TMI(details.DI))
			{
				value += details.EI;
			}
			if (details.RI == ccaClass && !details.DK() && TMI(details.UI))
			{
				value += details.BI;
			}
			if (details.FI == ccaClass && !details.RK() && TMI(details.QI))
			{
				value += details.JI;
			}
			ccaRow[GMD.N(397427) + Convert.ToString(index) + GMD.N(397432)] = value;
		}

		/// <summary>
		/// Adds the four disposal amounts whose class column equals the given class and stores the
		/// total through IMI under the GMD.N(32176) key and column GMD.N(397427) + index.
		/// CalculateCapitalCost reads column GMD.N(397427) + index of ccaRow as the dispositions
		/// for that position.
		/// </summary>
		private void SetClassDispositions(VGM details, double ccaClass, int index)
		{
			double total = 0.0;
			if (details.GI == ccaClass)
			{
				total += details.ME;
			}
			if (details.XI == ccaClass)
			{
				total += details.KE;
			}
			if (details.ZE == ccaClass)
			{
				total += details.JE;
			}
			if (details.RE == ccaClass)
			{
				total += details.UE;
			}
			IMI(GMD.N(32176), GMD.N(397427) + Convert.ToString(index), total);
		}

		/// <summary>
		/// Works on row P of T1175P1 (ccaRow) and T1175P2 (details). It first derives pair amounts
		/// and subtotals on details. Then, for each of six positions, it fills additions,
		/// dispositions and rate for a recognised class and computes balance, maximum, claim and
		/// closing value. Last, it sums the claims and hands two results to the expense row as CK
		/// and MK. AG calls it after the expense subtotals and before NK and RD, which read MK and
		/// CK.
		/// </summary>
		private void CalculateCapitalCost()
		{
			QGM ccaRow = O.TS.T1175P1.Rows[P] as QGM;
			VGM details = O.TS.T1175P2.Rows[P] as VGM;
			// Only these 49 class numbers get additions, dispositions and a rate written by the
			// first loop. A position holding any other value keeps whatever those columns already
			// contain, though the second loop still computes balance and maximum for it.
			double[] classes = new double[]
			{
				1.0,
				2.0,
				3.0,
				4.0,
				5.0,
				6.0,
				7.0,
				8.0,
				9.0,
				10.0,
				10.1,
				11.0,
				12.0,
				13.0,
				14.0,
				14.1,
				14.11,
				16.0,
				17.0,
				18.0,
				20.0,
				21.0,
				22.0,
				23.0,
				25.0,
				26.0,
				27.0,
				28.0,
				29.0,
				30.0,
				31.0,
				32.0,
				33.0,
				34.0,
				35.0,
				37.0,
				38.0,
				39.0,
				40.0,
				41.0,
				42.0,
				43.0,
				43.1,
				43.2,
				44.0,
				45.0,
				46.0,
				50.0,
				53.0
			};
			// Each derived amount is EMI applied to a pair of raw inputs, and ZI, VI, DE and QE
			// are plain sums of those results. This must run before the class loop, because
			// SetClassAdditions and SetClassDispositions read V, CI, II, EI, BI, JI, ME, KE, JE
			// and UE.
			details.V = EMI(details.A, details.B);
			details.CI = EMI(details.W, details.L);
			details.II = EMI(details.O, details.U);
			details.EI = EMI(details.P, details.Q);
			details.ZI = details.V + details.CI + details.II + details.EI;
			details.BI = EMI(details.HI, details.OI);
			details.JI = EMI(details.WI, details.PI);
			details.VI = details.BI + details.JI;
			details.ME = EMI(details.IE, details.NE);
			details.KE = EMI(details.EE, details.SE);
			details.DE = details.ME + details.KE;
			details.JE = EMI(details.AE, details.WE);
			details.UE = EMI(details.HE, details.BE);
			details.QE = details.JE + details.UE;
			// handled marks classes already processed. When two positions name the same class,
			// only the first gets its additions, dispositions and rate written, and the later one
			// keeps its prior column values.
			bool[] handled = new bool[classes.Length];
			for (int i = 0; i < classes.Length; i++)
			{
				handled[i] = false;
			}
			for (int index = 1; index <= 6; index++)
			{
				double ccaClass = XNI(GMD.N(32176), GMD.N(397437) + Convert.ToString(index));
				// A position whose class fails ISI is skipped entirely in this loop.
				if (ISI(ccaClass))
				{
					for (int j = 0; j < classes.Length; j++)
					{
						// The match is exact double equality against the list, so a stored value
						// must equal a listed literal such as 14.1 exactly to be recognised.
						if (!handled[j] && ccaClass == classes[j])
						{
							handled[j] = true;
							SetClassAdditions(ccaRow, details, ccaClass, index);
							SetClassDispositions(details, ccaClass, index);
							IMI(GMD.N(32176), GMD.N(397442) + Convert.ToString(index), GetCcaRate(ccaClass));
						}
					}
				}
			}
			DataTable dataTable = O.WS(GMD.N(32176));
			// Second pass over all six positions, run whether or not the first pass recognised the
			// class.
			for (int index = 1; index <= 6; index++)
			{
				double opening = ToDouble(ccaRow[GMD.N(397447) + Convert.ToString(index)]);
				double additions = ToDouble(ccaRow[GMD.N(397422) + Convert.ToString(index)]);
				double eligibleAdditions = ToDouble(ccaRow[GMD.N(397427) + Convert.ToString(index) + GMD.N(397432)]);
				double dispositions = ToDouble(ccaRow[GMD.N(397427) + Convert.ToString(index)]);
				// Worked example: opening 10000, additions 4000, eligible additions 3000 and
				// dispositions 1000 give a balance of 10000 + 4000 - 1000 = 13000.
				double balance = opening + additions - dispositions;
				// Same inputs: 1000 - 4000 + 3000 = 0. A negative result, for example with
				// additions of 6000, is clamped to 0 below.
				double netEligible = dispositions - additions + eligibleAdditions;
				if (netEligible < 0.0)
				{
					netEligible = 0.0;
				}
				ccaRow[GMD.N(397452) + Convert.ToString(index)] = balance;
				ccaRow[GMD.N(397457) + Convert.ToString(index) + GMD.N(397432)] = netEligible;
				// Factor passed to NMI with the eligible amount: 0.5 by default, seven thirds for
				// a class matching 43.1, and 1.0 for a class matching 43.2 or 53.
				double factor = 0.5;
				double ccaClass = ToDouble(ccaRow[GMD.N(397437) + Convert.ToString(index)]);
				if (MSI(ccaClass, 43.1))
				{
					factor = 2.3333333333333335;
				}
				else if (MSI(ccaClass, 43.2) || MSI(ccaClass, 53.0))
				{
					factor = 1.0;
				}
				// The result goes to GMD.N(397442) + index + GMD.N(397432), the suffixed twin of
				// the rate column, and is added to the balance before the half-year amount is
				// taken off.
				double accelerated = NMI(EMI(eligibleAdditions, netEligible), factor);
				ccaRow[GMD.N(397442) + Convert.ToString(index) + GMD.N(397432)] = accelerated;
				double netAdditions = EMI(additions, dispositions + eligibleAdditions);
				double halfYear = 0.0;
				// When the rule applies, half of netAdditions is set aside, so 2000 gives 1000.
				// For classes that truncate to 12, 13, 14, 27 or 34 the amount stays 0.
				if (AppliesHalfYearRule(ccaRow, index, netAdditions))
				{
					halfYear = netAdditions / 2.0;
				}
				ccaRow[GMD.N(397462) + Convert.ToString(index)] = halfYear;
				// The base for the maximum is EMI(balance + accelerated, halfYear), stored in
				// GMD.N(397457) + index and read back on the next line.
				ccaRow[GMD.N(397457) + Convert.ToString(index)] = EMI(balance + accelerated, halfYear);
				// Maximum = base * rate / 100, where the rate is the GMD.N(397442) + index value
				// written in the first loop; a base of 13000 at rate 30 gives 3900.
				double maximumCca = ToDouble(ccaRow[GMD.N(397457) + Convert.ToString(index)]) * ToDouble(ccaRow[GMD.N(397442) + Convert.ToString(index)]) / 100.0;
				// Unless the GMD.N(397467) flag is set on ccaRow, the claim is forced to the
				// maximum whenever MSI says they differ. O.YS is switched to true only around that
				// write and then restored, so its earlier value survives.
				if (!TMI(ccaRow, GMD.N(397467)))
				{
					bool previous = O.YS;
					O.YS = true;
					if (!MSI(ccaRow[GMD.N(397480) + Convert.ToString(index)], maximumCca))
					{
						ccaRow[GMD.N(397480) + Convert.ToString(index)] = maximumCca;
					}
					O.YS = previous;
				}
				// With or without the flag, a claim above the maximum is cut down: a claim of 5000
				// against a maximum of 3900 becomes 3900, while a smaller claim is kept.
				if (maximumCca < ToDouble(ccaRow[GMD.N(397480) + Convert.ToString(index)]))
				{
					ccaRow[GMD.N(397480) + Convert.ToString(index)] = maximumCca;
				}
				// Closing value = balance - claim, for example 13000 - 3900 = 9100.
				ccaRow[GMD.N(397485) + Convert.ToString(index)] = ToDouble(ccaRow[GMD.N(397452) + Convert.ToString(index)]) - ToDouble(ccaRow[GMD.N(397480) + Convert.ToString(index)]);
			}
			// The total is read through XNI under the GMD.N(32176) key rather than from ccaRow
			// directly.
			double totalCca = 0.0;
			for (int index = 1; index <= 6; index++)
			{
				totalCca += XNI(GMD.N(32176), GMD.N(397480) + Convert.ToString(index));
			}
			// TI holds the summed claims. AS adds two percentage products, ES * MS / 100 and SS *
			// KS / 100, and XS adds GS to the eight-field sum VS.
			ccaRow.TI = totalCca;
			ccaRow.ZS = ccaRow.ES * ccaRow.MS / 100.0;
			ccaRow.RS = ccaRow.SS * ccaRow.KS / 100.0;
			ccaRow.AS = ccaRow.ZS + ccaRow.RS;
			ccaRow.VS = ccaRow.HS + ccaRow.WS + ccaRow.OS + ccaRow.PS + ccaRow.BS + ccaRow.LS + ccaRow.JS + ccaRow.QS;
			ccaRow.XS = ccaRow.VS + ccaRow.GS;
			// The int casts truncate toward zero, so 1234.99 becomes 1234 and -10.5 becomes -10.
			// AG adds MK to KK to form NK right after this method returns.
			expenseRow.CK = (int)EMI(ccaRow.AS + ccaRow.TI, ccaRow.JS);
			expenseRow.MK = (int)ccaRow.XS;
		}

		private double ToDouble(object value)
		{
			try
			{
				return Convert.ToDouble(value);
			}
			catch (Exception)
			{
				return 0.0;
			}
		}

		/// <summary>
		/// Decides the half-year reduction only from the stored class truncated to an int. Classes
		/// 12, 13, 14, 27 and 34 return false, so 14.1 and 14.11 also return false. Any other
		/// value, including an empty cell read as 0, returns true.
		/// </summary>
		private bool AppliesHalfYearRule(QGM ccaRow, int index, double amount)
		{
			double value = ToDouble(ccaRow[GMD.N(397437) + Convert.ToString(index)]);
			switch ((int)value)
			{
			case 12:
			case 13:
			case 14:
			case 27:
			case 34:
				return false;
			default:
				return true;
			}
		}

		/// <summary>
		/// Recomputes the whole statement in a fixed order: date-part cleanup, income totals,
		/// expense subtotals, the capital cost pass, remaining expenses, the net income chain on
		/// the first page, the period adjustment, then derived indicator values and the loss limit.
		/// It returns GMD.N(6057) both on the early exit and at the end.
		/// </summary>
		public override string AG()
		{
			// If any of the three page rows was missing or of the wrong type, nothing is computed.
			if (farmInfo == null || incomeRow == null || expenseRow == null)
			{
				return GMD.N(6057);
			}
			// Month part: two characters are parsed. A value over 12 raises a message through O.VK
			// and blanks the field, and text that int.Parse rejects blanks it without a message. A
			// single character is prefixed with GMD.N(208); other lengths, including empty, are
			// left alone.
			string text = YNI(farmInfo, GMD.N(397492));
			if (text.Length == 2)
			{
				try
				{
					int month = int.Parse(text);
					if (month > 12)
					{
						O.VK(JZK.N, UZK.Min_To_Max, GMD.N(475), GMD.N(16225));
						farmInfo.VI = "";
					}
				}
				catch (Exception)
				{
					farmInfo.VI = "";
				}
			}
			else if (text.Length == 1)
			{
				farmInfo.VI = GMD.N(208) + farmInfo.VI;
			}
			// Same cleanup for the day part, with 31 as the upper bound and its own message. The
			// next two blocks repeat the pattern for the second month and day parts.
			text = YNI(farmInfo, GMD.N(397505));
			if (text.Length == 2)
			{
				try
				{
					int day = int.Parse(text);
					if (day > 31)
					{
						O.VK(JZK.N, UZK.Min_To_Max, GMD.N(475), GMD.N(397518));
						farmInfo.GI = "";
					}
				}
				catch (Exception)
				{
					farmInfo.GI = "";
				}
			}
			else if (text.Length == 1)
			{
				farmInfo.GI = GMD.N(208) + farmInfo.GI;
			}
			text = YNI(farmInfo, GMD.N(397523));
			if (text.Length == 2)
			{
				try
				{
					int month2 = int.Parse(text);
					if (month2 > 12)
					{
						O.VK(JZK.N, UZK.Min_To_Max, GMD.N(475), GMD.N(16225));
						farmInfo.YI = "";
					}
				}
				catch (Exception)
				{
					farmInfo.YI = "";
				}
			}
			else if (text.Length == 1)
			{
				farmInfo.YI = GMD.N(208) + farmInfo.YI;
			}
			text = YNI(farmInfo, GMD.N(397534));
			if (text.Length == 2)
			{
				try
				{
					int day2 = int.Parse(text);
					if (day2 > 31)
					{
						O.VK(JZK.N, UZK.Min_To_Max, GMD.N(475), GMD.N(397518));
						farmInfo.CE = "";
					}
				}
				catch (Exception)
				{
					farmInfo.CE = "";
				}
			}
			else if (text.Length == 1)
			{
				farmInfo.CE = GMD.N(208) + farmInfo.CE;
			}
			// When YM() is false and EI starts with GMD.N(995), NI is set to GMD.N(27248);
			// otherwise NI keeps its value.
			if (!farmInfo.YM())
			{
				if (farmInfo.EI.StartsWith(GMD.N(995)))
				{
					farmInfo.NI = GMD.N(27248);
				}
			}
			int total = 0;
			// ZN is rebuilt on every call from two values read from CI, joined by GMD.N(224).
			farmInfo.ZN = YNI(CI, GMD.N(395574)) + GMD.N(224) + YNI(CI, GMD.N(395593));
			// YN is the CSI sum of the 28 columns numbered 1 to 28 under the GMD.N(32161) key,
			// accumulated in an int.
			for (int i = 1; i <= 28; i++)
			{
				total += CSI(GMD.N(32161), GMD.N(25142) + Convert.ToString(i));
			}
			incomeRow.YN = total;
			total = incomeRow.QS;
			total += incomeRow.VS;
			// GS adds fifteen page fields starting from QS and VS, and XS = YN + GS is the
			// combined income that OG, BG and MX test.
			incomeRow.GS = total + incomeRow.CS + incomeRow.IS + incomeRow.ES + incomeRow.SS + incomeRow.MS + incomeRow.KS + incomeRow.ZS + incomeRow.RS + incomeRow.FS + incomeRow.TS + incomeRow.AS + incomeRow.HS + incomeRow.WS;
			incomeRow.XS = incomeRow.YN + incomeRow.GS;
			// The combined income is copied to farmInfo.ME and II.JE in one chained assignment.
			II.JE = (farmInfo.ME = incomeRow.XS);
			total = 0;
			// EE sums columns 1 to 14 under the GMD.N(7124) key. The next loop sums the
			// GMD.N(397545) columns 2 to 17, sixteen in all, before the listed fields are added
			// into IM.
			for (int j = 1; j <= 14; j++)
			{
				total += CSI(GMD.N(7124), GMD.N(25142) + Convert.ToString(j));
			}
			expenseRow.EE = total;
			total = 0;
			for (int k = 2; k <= 17; k++)
			{
				total += CSI(GMD.N(7124), GMD.N(397545) + Convert.ToString(k));
			}
			expenseRow.IM = total + expenseRow.NE + expenseRow.SE + expenseRow.ME + expenseRow.KE + expenseRow.DE + expenseRow.RE + expenseRow.ZE + expenseRow.FE + expenseRow.TE + expenseRow.AE + expenseRow.HE + expenseRow.BE + expenseRow.JE + expenseRow.WE;
			// Must run at this point: it sets expenseRow.CK and MK, which NK on the next line and
			// RD below both read. Calling it later would leave them using values from a previous
			// run.
			CalculateCapitalCost();
			expenseRow.NK = expenseRow.MK + expenseRow.KK;
			total = 0;
			for (int l = 1; l <= 8; l++)
			{
				total += CSI(GMD.N(7124), GMD.N(397552) + Convert.ToString(l));
			}
			expenseRow.RD = total + expenseRow.EM + expenseRow.NM + expenseRow.SM + expenseRow.KM + expenseRow.DM + expenseRow.ZM + expenseRow.RM + expenseRow.FM + expenseRow.TM + expenseRow.AM + expenseRow.HM + expenseRow.WM + expenseRow.OM + expenseRow.PM + expenseRow.BM + expenseRow.LM + expenseRow.JM + expenseRow.UM + expenseRow.QM + expenseRow.VM + expenseRow.GM + expenseRow.XM + expenseRow.YM + expenseRow.CK + expenseRow.IK + expenseRow.EK + expenseRow.NK;
			// FD = EE + IM + RD is the expense total that OG, BG and MX test alongside
			// incomeRow.XS.
			expenseRow.FD = expenseRow.EE + expenseRow.IM + expenseRow.RD;
			farmInfo.DE = expenseRow.FD;
			// Net chain: ZE and FE both get ME - DE, AE subtracts TE, BE adds HE and WE, and JE =
			// AE + BE.
			farmInfo.FE = (farmInfo.ZE = farmInfo.ME - farmInfo.DE);
			farmInfo.AE = farmInfo.FE - farmInfo.TE;
			farmInfo.BE = farmInfo.HE + farmInfo.WE;
			farmInfo.JE = farmInfo.AE + farmInfo.BE;
			// With VN equal to 0, QE takes the whole of JE. Otherwise UE is JE scaled by VN
			// percent and truncated, so JE 20000 with VN 40 gives 8000, which QE then copies.
			if (farmInfo.VN == 0.0)
			{
				farmInfo.UE = 0;
				farmInfo.QE = farmInfo.JE;
			}
			else
			{
				farmInfo.UE = (int)(farmInfo.JE * farmInfo.VN / 100.0);
				farmInfo.QE = farmInfo.UE;
			}
			// GE and YE continue the chain, and YE is passed as the income base for the period
			// adjustment.
			farmInfo.GE = farmInfo.QE + farmInfo.VE;
			farmInfo.YE = farmInfo.GE + farmInfo.XE;
			CalculateAdjustments(farmInfo.YE);
			// CN takes the adjustment result YD truncated to an int, so it depends on
			// CalculateAdjustments having just run.
			farmInfo.CN = (int)expenseRow.YD;
			// Each of these three fields gets 1 instead of the computed amount when the ISI and
			// NSI tests on its pair come out as written; otherwise it copies ME, YE or ZE.
			farmInfo.KE = (ISI(farmInfo.YE) && NSI(farmInfo.ME)) ? 1 : farmInfo.ME;
			farmInfo.EN = (NSI(farmInfo.YE) && ISI(farmInfo.ME)) ? 1 : farmInfo.YE;
			farmInfo.RE = (NSI(farmInfo.ZE) && ISI(farmInfo.ME)) ? 1 : farmInfo.ZE;
			// IN is reset first so it is nonzero only when the loss branch below runs.
			farmInfo.IN = 0;
			// The loss limit applies only to a negative CN when the GMD.N(14247) flag is set on
			// farmInfo and not on II.
			if (farmInfo.CN < 0 && TMI(farmInfo, GMD.N(14247)) && !TMI(II, GMD.N(14247)))
			{
				double loss = -farmInfo.CN;
				// The loss is capped at 32500 before the limit is worked out. CN is replaced by
				// the negated, truncated limit only when the loss exceeds that limit; otherwise CN
				// keeps its value.
				if (loss > 32500.0)
				{
					loss = 32500.0;
				}
				double limit = 2500.0 + EMI(loss, 2500.0) * 0.5;
				if (loss > limit)
				{
					farmInfo.CN = (int)(0.0 - limit);
				}
				// IN becomes the negated YE in this branch whether or not CN was changed.
				farmInfo.IN = 0 - farmInfo.YE;
			}
			// NIE is called only after every field has been written.
			NIE();
			return GMD.N(6057);
		}

		/// <summary>
		/// Derives the period adjustment chain on the expense row from the given income and the
		/// fiscal start and end dates. JD is the only part scaled by the period, and QD is forced
		/// to 0 in most branches. The closing sums UD, VD, WD, PD and YD are recomputed at the end
		/// even after a parse failure.
		/// </summary>
		private void CalculateAdjustments(double income)
		{
			// Each date is three pieces joined together. The parsing below expects four year
			// digits then two month and two day digits, so 20180315 reads as 2018-03-15; AG's
			// prefixing of one-character parts runs before this in the same call.
			string startDate = YNI(farmInfo, GMD.N(397561)) + YNI(farmInfo, GMD.N(397492)) + YNI(farmInfo, GMD.N(397505));
			string endDate = YNI(farmInfo, GMD.N(397576)) + YNI(farmInfo, GMD.N(397523)) + YNI(farmInfo, GMD.N(397534));
			// JD starts at 0 so a skipped or failed calculation leaves no adjustment.
			expenseRow.JD = 0.0;
			expenseRow.BD = income;
			// TD is rebuilt from FI + TI + AI only when none of WK, BK and UK returns true.
			if (!farmInfo.WK() && !farmInfo.BK() && !farmInfo.UK())
			{
				expenseRow.TD = farmInfo.FI + farmInfo.TI + farmInfo.AI;
			}
			// Needs both dates to be eight characters and the GMD.N(397589) flag on the expense
			// row; otherwise QD is cleared below.
			if (startDate.Length == 8 && endDate.Length == 8 && TMI(expenseRow, GMD.N(397589)))
			{
				try
				{
					int startYear = Convert.ToInt32(startDate.Substring(0, 4));
					int startMonth = Convert.ToInt32(startDate.Substring(4, 2));
					int startDay = Convert.ToInt32(startDate.Substring(6, 2));
					int endYear = Convert.ToInt32(endDate.Substring(0, 4));
					int endMonth = Convert.ToInt32(endDate.Substring(4, 2));
					int endDay = Convert.ToInt32(endDate.Substring(6, 2));
					// The DateTime constructor throws for a month of 13 or a day past the month's
					// end, and Convert.ToInt32 throws on non-digits; either way the empty catch
					// leaves JD at 0 and QD as it was.
					DateTime start = new DateTime(startYear, startMonth, startDay);
					DateTime end = new DateTime(endYear, endMonth, endDay);
					// The year bounds come from PSD.E, so the comparisons are against 1 January
					// and 31 December of that year.
					DateTime yearStart = new DateTime(PSD.E, 1, 1);
					DateTime yearEnd = new DateTime(PSD.E, 12, 31);
					// Only a period ending before 31 December gets an adjustment; one ending on or
					// after that day clears QD instead.
					if (DateTime.Compare(end, yearEnd) < 0)
					{
						// The divisor defaults to BIS.PSI and is replaced by the period's length
						// only when the period starts after 1 January.
						int periodDays = BIS.PSI;
						if (DateTime.Compare(start, yearStart) > 0)
						{
							TimeSpan period = end - start;
							periodDays = (int)period.TotalDays;
						}
						if (DateTime.Compare(end, yearEnd) < 0)
						{
							TimeSpan remaining = yearEnd - end;
							// ratio = remaining days / period days. Example: 2018-04-01 to
							// 2018-09-30 gives 182 period days and 92 days left to 31 December, a
							// ratio of about 0.505, which NMI combines with the income to give JD.
							double ratio = (double)(int)remaining.TotalDays / (double)periodDays;
							expenseRow.JD = NMI(income, ratio);
						}
					}
					else
					{
						expenseRow.QD = 0.0;
					}
				}
				catch (Exception)
				{
				}
			}
			else
			{
				// Cleared when the dates are incomplete or the flag is off.
				expenseRow.QD = 0.0;
			}
			expenseRow.BD = income;
			// UD = JD + BD and VD = UD - QD. WD adds AD and HD, PD subtracts OD, and YD = PD + VD,
			// which AG reads right after this returns.
			expenseRow.UD = expenseRow.JD + expenseRow.BD;
			expenseRow.VD = expenseRow.UD - expenseRow.QD;
			expenseRow.WD = expenseRow.AD + expenseRow.HD;
			expenseRow.PD = expenseRow.WD - expenseRow.OD;
			expenseRow.YD = expenseRow.PD + expenseRow.VD;
		}

		/// <summary>
		/// False only when NSI holds for both the combined income incomeRow.XS and the expense
		/// total expenseRow.FD; any other combination returns true. It reads stored totals without
		/// running AG, so it reflects the last calculation.
		/// </summary>
		public override bool OG
		{
			get
			{
				if (NSI(incomeRow.XS))
				{
					return !NSI(expenseRow.FD);
				}
				return true;
			}
		}

		/// <summary>
		/// Builds the list of validation messages. When both totals pass NSI the list comes back
		/// empty, and a province outside the four accepted values returns a single message at once.
		/// Otherwise every check below runs and adds its own messages, so one call can report many
		/// problems, some more than once.
		/// </summary>
		protected override StringCollection BG
		{
			get
			{
				StringCollection errors = new StringCollection();
				if (NSI(incomeRow.XS))
				{
					if (NSI(expenseRow.FD))
					{
						return errors;
					}
				}
				// O.ZN must equal one of four GMD.N values; the nested ifs reach the error only
				// when all four comparisons fail.
				string province = O.ZN;
				if (!province.Equals(GMD.N(5371)))
				{
					if (!province.Equals(GMD.N(7565)))
					{
						if (!province.Equals(GMD.N(5361)))
						{
							if (!province.Equals(GMD.N(5249)))
							{
								string text = YNI(GMD.N(913), GMD.N(6879));
								errors.Add(VZK.T(UZK.T1163NotValid, text));
								return errors;
							}
						}
					}
				}
				// The method field must hold GMD.N(475) or GMD.N(478).
				if (!YNI(farmInfo, GMD.N(397600)).Equals(GMD.N(475)) && !YNI(farmInfo, GMD.N(397600)).Equals(GMD.N(478)))
				{
					errors.Add(VZK.R(UZK.ERROR_59));
				}
				else if (!YNI(farmInfo, GMD.N(397600)).Equals(GMD.N(478)) && (ISI(expenseRow.IK) || ISI(expenseRow.EK) || ISI(farmInfo.HE) || ISI(farmInfo.WE)))
				{
					// Reached when the method field holds GMD.N(475); ISI on any of IK, EK, HE or
					// WE then adds this message.
					errors.Add(VZK.T(UZK.SeAccountMethodCash, GMD.N(384610)));
				}
				// Business type must be GMD.N(397619) or GMD.N(382769); the latter also turns on
				// the partner checks further down.
				if (!YNI(farmInfo, GMD.N(386455)).Equals(GMD.N(397619)) && !YNI(farmInfo, GMD.N(386455)).Equals(GMD.N(382769)))
				{
					errors.Add(VZK.R(UZK.ERROR_60));
				}
				string startDate = YNI(farmInfo, GMD.N(397561)) + YNI(farmInfo, GMD.N(397492)) + YNI(farmInfo, GMD.N(397505));
				string endDate = YNI(farmInfo, GMD.N(397576)) + YNI(farmInfo, GMD.N(397523)) + YNI(farmInfo, GMD.N(397534));
				// LMI receives the joined start and end dates with the GMD.N(397624) flag and may
				// add its own messages to the same list.
				LMI(errors, startDate, endDate, TMI(farmInfo, GMD.N(397624)), GMD.N(384610));
				// The end-year piece must equal PSD.N exactly as text.
				if (!YNI(farmInfo, GMD.N(397576)).Equals(PSD.N))
				{
					errors.Add(VZK.T(UZK.ERROR_58, GMD.N(384610)));
				}
				// After USI, GMD.N(203) gives ERROR_62. Any other value must match, with USI on
				// both sides, the GMD.N(4724) value read under the GMD.N(913) key.
				string farmProvince = USI(YNI(farmInfo, GMD.N(397633)));
				if (farmProvince.Equals(GMD.N(203)))
				{
					errors.Add(VZK.R(UZK.ERROR_62));
				}
				else if (!USI(farmProvince).Equals(USI(YNI(GMD.N(913), GMD.N(4724)))))
				{
					errors.Add(VZK.R(UZK.ERROR_64));
				}
				// A value that is exactly nine characters and parses as a long passes. Any other
				// non-empty value moves the check to DN, which raises an error only when ZF() is
				// false and DN is non-empty but either not nine characters or rejected by BIS.HNI.
				// An empty value skips all of this.
				string value = YNI(farmInfo, GMD.N(397650));
				if (value.Length > 0)
				{
					long result = 0L;
					if (value.Length != 9 || !long.TryParse(value, out result))
					{
						if (!farmInfo.ZF() && farmInfo.DN.Length > 0 && (farmInfo.DN.Length != 9 || !BIS.HNI(farmInfo.DN)))
						{
							errors.Add(VZK.T(UZK.PartNumberError, GMD.N(384610)));
						}
					}
				}
				// Address checks stop at the first failure: a missing street or a postal value
				// that is not six characters, then BIS.WSI, then OSI.
				if (YNI(farmInfo, GMD.N(397663)).Length == 0 || YNI(farmInfo, GMD.N(397680)).Length != 6)
				{
					errors.Add(VZK.T(UZK.SFDAddressMissing, GMD.N(384610)));
				}
				else if (!BIS.WSI(YNI(farmInfo, GMD.N(397680))))
				{
					errors.Add(VZK.T(UZK.SFDInvalidPostalCode, GMD.N(384610)));
				}
				else if (!OSI(YNI(farmInfo, GMD.N(397680))))
				{
					errors.Add(VZK.T(UZK.SFDInvalidPCForProv, GMD.N(384610)));
				}
				// An empty value, or one rejected by both UCE and QCE, is reported; VZK.M picks
				// which of two form names goes into the message.
				if (YNI(farmInfo, GMD.N(397693)).Length == 0 || !UCE(YNI(farmInfo, GMD.N(397693))) && !QCE(YNI(farmInfo, GMD.N(397693))))
				{
					string formName;
					if (VZK.M)
					{
						formName = GMD.N(397698);
					}
					else
					{
						formName = GMD.N(397791);
					}
					errors.Add(VZK.A(UZK.NAICS_Not_Valid, GMD.N(384610), formName));
				}
				// A non-empty participant value is checked twice and can add ERROR_63 twice: once
				// when BSI rejects it, and again when it parses as an int above 30000000, such as
				// 30000001.
				string participantId = YNI(farmInfo, GMD.N(397876));
				if (participantId.Length > 0)
				{
					if (!BSI(participantId))
					{
						errors.Add(VZK.R(UZK.ERROR_63));
					}
					int participantNumber = 0;
					if (int.TryParse(participantId, out participantNumber) && participantNumber > 30000000)
					{
						errors.Add(VZK.R(UZK.ERROR_63));
					}
				}
				// Years farmed is reported missing when FK() is true or ZI, trimmed, is empty or
				// equals GMD.N(208).
				if (farmInfo.FK() || farmInfo.ZI.Trim().Equals(GMD.N(208)) || farmInfo.ZI.Trim().Length == 0)
				{
					errors.Add(VZK.R(UZK.N_YEARS_FARM_MISSING));
				}
				// Both yes/no answers must be GMD.N(576) or GMD.N(499).
				value = YNI(farmInfo, GMD.N(397885));
				if (!value.Equals(GMD.N(576)) && !value.Equals(GMD.N(499)))
				{
					errors.Add(VZK.R(UZK.T1163QuestionAafc));
				}
				value = YNI(farmInfo, GMD.N(397894));
				if (!value.Equals(GMD.N(576)) && !value.Equals(GMD.N(499)))
				{
					errors.Add(VZK.R(UZK.T1163QUESTION1));
				}
				// The follow-up answer GMD.N(397905) must be one of the two values when the main
				// answer is GMD.N(576), and must be neither when it is GMD.N(499). An invalid main
				// answer skips this and has already been reported.
				if (value.Equals(GMD.N(576)))
				{
					value = YNI(farmInfo, GMD.N(397905));
					if (!value.Equals(GMD.N(576)) && !value.Equals(GMD.N(499)))
					{
						errors.Add(VZK.R(UZK.T1163QUESTION1));
					}
				}
				else if (value.Equals(GMD.N(499)))
				{
					value = YNI(farmInfo, GMD.N(397905));
					if (value.Equals(GMD.N(576)) || value.Equals(GMD.N(499)))
					{
						errors.Add(VZK.R(UZK.T1163QUESTION1));
					}
				}
				// Across the five slots read under GMD.N(120), a slot whose GMD.N(397916) column
				// is filled but whose GMD.N(397927) column is empty adds one message. The loop
				// stops at the first such slot, so the message appears at most once.
				for (int i = 0; i < 5; i++)
				{
					if (YNI(GMD.N(120), GMD.N(382769) + Convert.ToString(i + 1) + GMD.N(397916)).Length != 0 && YNI(GMD.N(120), GMD.N(382769) + Convert.ToString(i + 1) + GMD.N(397927)).Length == 0)
					{
						errors.Add(VZK.R(UZK.PARTNER_NAME_ERROR));
						break;
					}
				}
				// In this block a slot counts as present when its GMD.N(397927) column is
				// non-empty.
				if (YNI(farmInfo, GMD.N(386455)).Equals(GMD.N(382769)))
				{
					bool anyPartner = false;
					bool[] hasPartner = new bool[5];
					for (int i = 0; i < 5; i++)
					{
						if (YNI(GMD.N(120), GMD.N(382769) + Convert.ToString(i + 1) + GMD.N(397927)).Length != 0)
						{
							hasPartner[i] = true;
							anyPartner = true;
						}
						else
						{
							hasPartner[i] = false;
						}
					}
					if (!anyPartner)
					{
						errors.Add(VZK.A(UZK.PARTNER_NOT_FOUND, GMD.N(384610), GMD.N(478)));
					}
					else
					{
						// ownPin is compared with each partner PIN. It is empty when KK() is true,
						// so then no eight-character PIN can match it.
						string ownPin = farmInfo.KK() ? "" : farmInfo.KI;
						// The total starts with VN and adds the percent of every slot, present or
						// not, so a percent left in an empty slot still counts.
						double totalPercent = farmInfo.VN;
						for (int i = 0; i < 5; i++)
						{
							string position = Convert.ToString(i + 1);
							double percent = XNI(GMD.N(120), GMD.N(382769) + position + GMD.N(397938));
							if (hasPartner[i])
							{
								string pin = YNI(GMD.N(120), GMD.N(382769) + position + GMD.N(388618));
								// PIN checks run only for eight-character values; other lengths
								// are neither validated nor compared.
								if (pin.Length == 8)
								{
									if (pin.Equals(ownPin))
									{
										errors.Add(VZK.A(UZK.PARTNER_SIN_DUPLICATE, GMD.N(384610), pin));
										// After a match ownPin is replaced by GMD.N(683), so later
										// slots with the same PIN are caught only by the
										// slot-to-slot comparison.
										ownPin = GMD.N(683);
									}
									if (!BSI(pin))
									{
										errors.Add(VZK.A(UZK.PARTNER_PIN_NOT_VALID, GMD.N(384610), YNI(GMD.N(120), GMD.N(382769) + Convert.ToString(i + 1) + GMD.N(397927))));
									}
									// Each earlier slot's PIN is compared, whether or not that
									// slot was present. With three equal PINs the third slot
									// reports twice, once against each earlier slot.
									for (int j = 0; j < i; j++)
									{
										string otherPosition = Convert.ToString(j + 1);
										string otherPin = YNI(GMD.N(120), GMD.N(382769) + otherPosition + GMD.N(388618));
										if (pin.Equals(otherPin) || pin.Equals(ownPin))
										{
											errors.Add(VZK.A(UZK.PARTNER_SIN_DUPLICATE, GMD.N(384610), pin));
										}
									}
								}
								// A present partner whose percent passes NSI gets a message naming
								// that partner.
								if (NSI(percent))
								{
									errors.Add(VZK.A(UZK.PARTNER_NO_PERC, GMD.N(384610), YNI(GMD.N(120), GMD.N(382769) + Convert.ToString(i + 1) + GMD.N(397927))));
								}
							}
							totalPercent += percent;
						}
						// The sum must fall strictly between 99.99 and 100.01: 60 plus 40 passes,
						// while 60 plus 39.98, totalling 99.98, fails.
						if (!(totalPercent > 99.99) || !(totalPercent < 100.01))
						{
							errors.Add(VZK.T(UZK.PARTNER_PER_GT_100, GMD.N(384610)));
						}
					}
				}
				// Amount lines keyed GMD.N(478) or GMD.N(481) must carry a code; rows with any
				// other key leave row null and are skipped.
				for (int i = 0; i < lineTable.GetLength(0); i++)
				{
					DataRow row = null;
					string page = lineTable[i, 2];
					if (page == GMD.N(478))
					{
						row = incomeRow;
					}
					else if (page == GMD.N(481))
					{
						row = expenseRow;
					}
					if (row != null)
					{
						double amount = AMI(row[lineTable[i, 1]]);
						// Truncation to int means amounts between -1 and 1, such as 0.75, count as
						// zero and are never checked.
						if ((int)amount != 0)
						{
							amount = Math.Round(amount, 2);
							// A column 0 value starting with a digit is a literal code and needs
							// no check. Otherwise it names the column whose text must be non-empty
							// and not GMD.N(208), and the message carries the amount truncated to
							// an int.
							if (!char.IsDigit(lineTable[i, 0].ToCharArray()[0]))
							{
								string code = row[lineTable[i, 0]].ToString();
								if (code.Length == 0 || code.Equals(GMD.N(208)))
								{
									errors.Add(VZK.T(UZK.T1163_AMNT_NO_COMD, Convert.ToString((int)amount)));
								}
							}
						}
					}
				}
				return errors;
			}
		}

		/// <summary>
		/// Writes the statement as text records to C and returns E increased by one for each record
		/// written; E comes back unchanged when both totals pass NSI. N supplies the form number in
		/// the first record. Record order is fixed by the code and, for amount lines, by lineTable.
		/// </summary>
		public override int MX(StreamWriter C, int E, int N)
		{
			// Char 13 is a carriage return, and each record ends with it alone, with no line feed.
			char lineEnd = Convert.ToChar(13);
			// Written as the value of the GMD.N(387935) record.
			int formatVersion = 6;
			string text;
			string formNumber = Convert.ToString(N);
			if (NSI(incomeRow.XS))
			{
				if (NSI(expenseRow.FD))
				{
					return E;
				}
			}
			// AG runs with O.VS set to true, and the old value is restored afterwards, so every
			// written amount comes from a fresh calculation.
			bool calculating = O.VS;
			O.VS = true;
			AG();
			O.VS = calculating;
			C.Write(GMD.N(397945) + formNumber + Convert.ToString(lineEnd));
			E++;
			C.Write(GMD.N(397974) + Convert.ToString(lineEnd));
			E++;
			// The three pieces are joined, and the record is written only when the joined text is
			// non-empty.
			string fields = YNI(farmInfo, GMD.N(397987)) + YNI(farmInfo, GMD.N(397994)) + YNI(farmInfo, GMD.N(398001));
			if (fields.Length > 0)
			{
				C.Write(GMD.N(387696) + fields + Convert.ToString(lineEnd));
				E++;
			}
			C.Write(GMD.N(387711) + YNI(farmInfo, GMD.N(397693)) + Convert.ToString(lineEnd));
			E++;
			// DN is written only when ZF() is false and DN is exactly nine characters; BG reports
			// other non-empty values.
			if (!farmInfo.ZF() && farmInfo.DN.Length == 9)
			{
				C.Write(GMD.N(387753) + farmInfo.DN + Convert.ToString(lineEnd));
				E++;
			}
			fields = YNI(farmInfo, GMD.N(397561)) + YNI(farmInfo, GMD.N(397492)) + YNI(farmInfo, GMD.N(397505));
			C.Write(GMD.N(387809) + fields + Convert.ToString(lineEnd));
			E++;
			fields = YNI(farmInfo, GMD.N(397576)) + YNI(farmInfo, GMD.N(397523)) + YNI(farmInfo, GMD.N(397534));
			C.Write(GMD.N(387826) + fields + Convert.ToString(lineEnd));
			E++;
			// Name text: empty becomes GMD.N(224), and longer than 30 is cut to its first 30
			// characters.
			text = YNI(farmInfo, GMD.N(398008));
			if (text.Length == 0)
			{
				text = GMD.N(224);
			}
			else if (text.Length > 30)
			{
				text = text.Substring(0, 30);
			}
			C.Write(GMD.N(387843) + text + Convert.ToString(lineEnd));
			E++;
			// The street is upper-cased and cut to 30 characters before the postal value is
			// appended after GMD.N(7223). Any exception skips the record without changing E.
			try
			{
				if (YNI(farmInfo, GMD.N(397663)).Length > 0 && YNI(farmInfo, GMD.N(397680)).Length == 6)
				{
					string address = YNI(farmInfo, GMD.N(397663)).ToUpper();
					if (address.Length > 30)
					{
						address = address.Substring(0, 30);
					}
					C.Write(GMD.N(387878) + address + GMD.N(7223) + YNI(farmInfo, GMD.N(397680)) + Convert.ToString(lineEnd));
					E++;
				}
			}
			catch (Exception)
			{
			}
			C.Write(GMD.N(398025) + YNI(farmInfo, GMD.N(397600)) + Convert.ToString(lineEnd));
			E++;
			C.Write(GMD.N(387935) + Convert.ToString(formatVersion) + Convert.ToString(lineEnd));
			E++;
			if (TMI(farmInfo, GMD.N(397624)))
			{
				C.Write(GMD.N(387954) + Convert.ToString(lineEnd));
				E++;
			}
			// Ownership is written only when RT() is false, ISI(VN) holds and VN does not match
			// 100 through MSI. The value is VN times 100, truncated, so 50 becomes 5000. The loop
			// pads with GMD.N(208) until the text reaches four characters, and the record is
			// written only if the result is exactly four, so 150 (15000) is dropped.
			if (!farmInfo.RT() && ISI(farmInfo.VN))
			{
				double ownership = farmInfo.VN;
				if (!MSI(ownership, 100.0))
				{
					string ownershipText;
					for (ownershipText = Convert.ToString((int)(ownership * 100.0)); ownershipText.Length < 4; ownershipText = GMD.N(208) + ownershipText)
					{
					}
					if (ownershipText.Length == 4)
					{
						C.Write(GMD.N(387910) + ownershipText + Convert.ToString(lineEnd));
						E++;
					}
				}
			}
			// Unlike BG, a slot counts as present here when its percent column GMD.N(397938) is
			// non-empty.
			bool[] hasPartner = new bool[5];
			bool anyPartner = false;
			for (int i = 0; i < 5; i++)
			{
				string position = Convert.ToString(i + 1);
				if (YNI(GMD.N(120), GMD.N(382769) + position + GMD.N(397938)).Length != 0)
				{
					hasPartner[i] = true;
					anyPartner = true;
				}
				else
				{
					hasPartner[i] = false;
				}
			}
			if (anyPartner)
			{
				// Present slots are numbered consecutively from 1, so slots 2 and 4 are written as
				// partners 1 and 2.
				int partnerNumber = 1;
				for (int i = 0; i < 5; i++)
				{
					if (hasPartner[i])
					{
						string position = Convert.ToString(i + 1);
						string pin = YNI(GMD.N(120), GMD.N(382769) + position + GMD.N(388618));
						// A PIN that is not eight characters is replaced by GMD.N(240).
						if (pin.Length != 8)
						{
							pin = GMD.N(240);
						}
						C.Write(GMD.N(398044) + Convert.ToString(partnerNumber) + Convert.ToString(lineEnd));
						E++;
						C.Write(GMD.N(398055) + pin + Convert.ToString(lineEnd));
						E++;
						// Names pass through MKI with 30 and fall back to GMD.N(224) when empty.
						string givenName = MKI(YNI(GMD.N(120), GMD.N(382769) + position + GMD.N(397916)), 30);
						if (givenName.Length == 0)
						{
							givenName = GMD.N(224);
						}
						string familyName = MKI(YNI(GMD.N(120), GMD.N(382769) + position + GMD.N(397927)), 30);
						if (familyName.Length == 0)
						{
							familyName = GMD.N(224);
						}
						C.Write(GMD.N(398076) + givenName + Convert.ToString(lineEnd));
						E++;
						C.Write(GMD.N(398091) + familyName + Convert.ToString(lineEnd));
						E++;
						// The percent comes from farmInfo, is scaled by 10000 and truncated, so 25
						// becomes 250000; zero is not written. After left padding with GMD.N(208),
						// Substring keeps the first six characters, so 100 (1000000) becomes
						// 100000.
						int percent = (int)(AMI(farmInfo[GMD.N(382769) + position + GMD.N(397938)]) * 10000.0);
						if (percent != 0)
						{
							string percentText;
							for (percentText = Convert.ToString(percent); percentText.Length < 6; percentText = GMD.N(208) + percentText)
							{
							}
							percentText = percentText.Substring(0, 6);
							C.Write(GMD.N(398106) + percentText + Convert.ToString(lineEnd));
							E++;
						}
						partnerNumber++;
					}
				}
			}
			C.Write(GMD.N(398131) + Convert.ToString(lineEnd));
			E++;
			// The contact block is written only when GMD.N(398144) and GMD.N(398159) are both
			// filled or GMD.N(398174) is. Each value is cut to 30 and passed through MKI with 30.
			// An exception ends the block silently, and records already written stay counted in E.
			try
			{
				if ((YNI(farmInfo, GMD.N(398144)).Length > 0 && YNI(farmInfo, GMD.N(398159)).Length > 0) || YNI(farmInfo, GMD.N(398174)).Length > 0)
				{
					C.Write(GMD.N(398189) + Convert.ToString(lineEnd));
					E++;
					string contact = YNI(farmInfo, GMD.N(398144));
					if (contact.Length > 30)
					{
						contact = contact.Substring(0, 30);
					}
					if (contact.Length > 0)
					{
						C.Write(GMD.N(398076) + MKI(contact, 30) + Convert.ToString(lineEnd));
						E++;
					}
					contact = YNI(farmInfo, GMD.N(398159));
					if (contact.Length > 30)
					{
						contact = contact.Substring(0, 30);
					}
					if (contact.Length > 0)
					{
						C.Write(GMD.N(398091) + MKI(contact, 30) + Convert.ToString(lineEnd));
						E++;
					}
					contact = YNI(farmInfo, GMD.N(398174));
					if (contact.Length > 30)
					{
						contact = contact.Substring(0, 30);
					}
					if (contact.Length > 0)
					{
						C.Write(GMD.N(398206) + MKI(contact, 30) + Convert.ToString(lineEnd));
						E++;
					}
					// The address records need all four fields filled. The value from O is cut to
					// 30 and passed through KKI with 50. The value from P is cut to 28 and joined
					// with USI(B) and L using GMD.N(7223).
					if (YNI(farmInfo, GMD.N(398221)).Length > 0 && YNI(farmInfo, GMD.N(398232)).Length > 0 && YNI(farmInfo, GMD.N(398245)).Length > 0 && YNI(farmInfo, GMD.N(398254)).Length > 0)
					{
						contact = farmInfo.O;
						if (contact.Length > 30)
						{
							contact = contact.Substring(0, 30);
						}
						C.Write(GMD.N(387878) + KKI(contact, 50) + Convert.ToString(lineEnd));
						E++;
						contact = farmInfo.P;
						if (contact.Length > 28)
						{
							contact = contact.Substring(0, 28);
						}
						C.Write(GMD.N(387903) + contact + GMD.N(7223) + USI(farmInfo.B) + GMD.N(7223) + farmInfo.L + Convert.ToString(lineEnd));
						E++;
					}
				}
			}
			catch (Exception)
			{
			}
			// Business type GMD.N(397619) picks one fixed record; any other value, including an
			// invalid one, picks the other.
			text = YNI(farmInfo, GMD.N(386455));
			if (text.Equals(GMD.N(397619)))
			{
				C.Write(GMD.N(398263) + Convert.ToString(lineEnd));
				E++;
			}
			else
			{
				C.Write(GMD.N(398284) + Convert.ToString(lineEnd));
				E++;
			}
			try
			{
				// Each number is written only when both parts are nonzero and their text joins to
				// exactly ten characters, as parts 123 and 4567890 give 1234567890.
				if (farmInfo.V != 0 && farmInfo.CI != 0)
				{
					text = Convert.ToString(farmInfo.V) + Convert.ToString(farmInfo.CI);
					if (text.Length == 10)
					{
						C.Write(GMD.N(398305) + text + Convert.ToString(lineEnd));
						E++;
					}
				}
				if (farmInfo.U != 0 && farmInfo.Q != 0)
				{
					text = Convert.ToString(farmInfo.U) + Convert.ToString(farmInfo.Q);
					if (text.Length == 10)
					{
						C.Write(GMD.N(398324) + text + Convert.ToString(lineEnd));
						E++;
					}
				}
			}
			catch (Exception)
			{
			}
			// Three flags become GMD.N(475) when TMI is true and GMD.N(208) otherwise.
			text = (TMI(farmInfo, GMD.N(398343)) ? GMD.N(475) : GMD.N(208));
			C.Write(GMD.N(398356) + text + Convert.ToString(lineEnd));
			E++;
			text = (TMI(farmInfo, GMD.N(398375)) ? GMD.N(475) : GMD.N(208));
			C.Write(GMD.N(398384) + text + Convert.ToString(lineEnd));
			E++;
			text = (TMI(farmInfo, GMD.N(398403)) ? GMD.N(475) : GMD.N(208));
			C.Write(GMD.N(398416) + text + Convert.ToString(lineEnd));
			E++;
			// The participant value falls back to GMD.N(240) when empty. Text shorter than eight
			// is left-padded with GMD.N(208) until its length is eight, and longer text is written
			// unchanged.
			text = YNI(farmInfo, GMD.N(397876));
			text = ((text.Length != 0) ? text : GMD.N(240));
			if (text.Length < 8)
			{
				while (true)
				{
					if (text.Length == 8)
					{
						break;
					}
					text = GMD.N(208) + text;
				}
			}
			C.Write(GMD.N(398435) + text + Convert.ToString(lineEnd));
			E++;
			if (YNI(farmInfo, GMD.N(398454)).Equals(GMD.N(499)))
			{
				C.Write(GMD.N(398465) + Convert.ToString(lineEnd));
				E++;
			}
			// ZI text shorter than two characters gets one GMD.N(208) prefix.
			text = Convert.ToString(farmInfo.ZI);
			if (text.Length < 2)
			{
				text = GMD.N(208) + text;
			}
			C.Write(GMD.N(398486) + text + Convert.ToString(lineEnd));
			E++;
			text = USI(YNI(farmInfo, GMD.N(397633)));
			C.Write(GMD.N(398505) + text + Convert.ToString(lineEnd));
			E++;
			// Each answer is written as GMD.N(478) when it is GMD.N(576) and as GMD.N(475) for
			// anything else.
			text = (YNI(farmInfo, GMD.N(397894)).Equals(GMD.N(576)) ? GMD.N(478) : GMD.N(475));
			C.Write(GMD.N(398524) + text + Convert.ToString(lineEnd));
			E++;
			text = (YNI(farmInfo, GMD.N(397885)).Equals(GMD.N(576)) ? GMD.N(478) : GMD.N(475));
			C.Write(GMD.N(398356) + text + Convert.ToString(lineEnd));
			E++;
			if (YNI(farmInfo, GMD.N(397905)).Equals(GMD.N(499)))
			{
				C.Write(GMD.N(398543) + Convert.ToString(lineEnd));
				E++;
			}
			C.Write(GMD.N(398564) + Convert.ToString(lineEnd));
			E++;
			if (YNI(farmInfo, GMD.N(397885)).Equals(GMD.N(499)))
			{
				C.Write(GMD.N(398577) + Convert.ToString(lineEnd));
				E++;
			}
			else
			{
				C.Write(GMD.N(398598) + Convert.ToString(lineEnd));
				E++;
			}
			C.Write(GMD.N(398619) + Convert.ToString(lineEnd));
			E++;
			VGM details = O.TS.T1175P2.Rows[P] as VGM;
			// Amount lines in lineTable order. Keys map to the first page, income page or details
			// row, anything else falls to the expense row, and amounts whose int truncation is 0
			// are skipped.
			for (int i = 0; i < lineTable.GetLength(0); i++)
			{
				DataRow row;
				string page = lineTable[i, 2];
				if (page == GMD.N(475))
				{
					row = farmInfo;
				}
				else if (page == GMD.N(478))
				{
					row = incomeRow;
				}
				else if (page == GMD.N(384636))
				{
					row = details;
				}
				else
				{
					row = expenseRow;
				}
				double amount = AMI(row[lineTable[i, 1]]);
				if ((int)amount != 0)
				{
					amount = Math.Round(amount, 2);
					// After rounding to two places the amount is written truncated to an int, so
					// 1234.56 gives 1234 and -12.7 gives -12.
					text = Convert.ToString((int)amount);
					// A literal code is written as it is. Otherwise the code text is read from the
					// named column and left-padded with GMD.N(208) to at least three characters.
					if (char.IsDigit(lineTable[i, 0].ToCharArray()[0]))
					{
						C.Write(GMD.N(9263) + lineTable[i, 0] + GMD.N(7223) + text + Convert.ToString(lineEnd));
						E++;
					}
					else
					{
						string code = row[lineTable[i, 0]].ToString();
						while (code.Length < 3)
						{
							code = GMD.N(208) + code;
						}
						C.Write(GMD.N(9263) + code + GMD.N(7223) + text + Convert.ToString(lineEnd));
						E++;
					}
				}
			}
			// An extra record follows when QE equals 0; KX adds a matching generic line in the
			// same case.
			if (farmInfo.QE == 0)
			{
				C.Write(GMD.N(398632) + Convert.ToString(lineEnd));
				E++;
			}
			// The caller receives the running record count, which it can pass on to the next
			// writer.
			return E;
		}

		/// <summary>
		/// Fills an AgriStabilityAgriInvestProgramFarmingDataType from the same freshly computed
		/// data as MX and hands it to C. Unlike MX it has no early return when the totals pass NSI.
		/// Header fields, partners and contact data come first, then two passes over lineTable: one
		/// counts what will be emitted and sizes the arrays, the other fills them.
		/// </summary>
		public override void KX(SelectedFinancialDataType C, int E)
		{
			AgriStabilityAgriInvestProgramFarmingDataType farmingData = new AgriStabilityAgriInvestProgramFarmingDataType();
			// Same AG call as in MX, with O.VS saved and restored around it.
			bool calculating = O.VS;
			O.VS = true;
			AG();
			O.VS = calculating;
			farmingData.NAICSCode = YNI(farmInfo, GMD.N(397693));
			if (!farmInfo.ZF() && farmInfo.DN.Length == 9)
			{
				farmingData.PartnershipNumber = farmInfo.DN;
			}
			string date = YNI(farmInfo, GMD.N(397561)) + YNI(farmInfo, GMD.N(397492)) + YNI(farmInfo, GMD.N(397505));
			farmingData.FiscalPeriodStartDate = NDI(date);
			date = YNI(farmInfo, GMD.N(397576)) + YNI(farmInfo, GMD.N(397523)) + YNI(farmInfo, GMD.N(397534));
			farmingData.FiscalPeriodEndDate = NDI(date);
			string text = YNI(farmInfo, GMD.N(398008));
			if (text.Length > 30)
			{
				text = text.Substring(0, 30);
			}
			if (text.Length > 0)
			{
				farmingData.FarmName = new FarmName();
				farmingData.FarmName.Value = text;
			}
			try
			{
				if (YNI(farmInfo, GMD.N(397663)).Length > 0 && YNI(farmInfo, GMD.N(397680)).Length == 6)
				{
					string address = YNI(farmInfo, GMD.N(397663)).ToUpper();
					// Unlike MX, the street may be extended with PI after GMD.N(27099) and HI
					// after GMD.N(224) before the 30-character cut, so a long suffix is trimmed
					// from its end.
					if (!farmInfo.ND() && farmInfo.PI.Length > 0)
					{
						address = address + GMD.N(27099) + farmInfo.PI;
					}
					if (!farmInfo.VK() && farmInfo.HI.Length > 0)
					{
						address = address + GMD.N(224) + farmInfo.HI;
					}
					if (address.Length > 30)
					{
						address = address.Substring(0, 30);
					}
					farmingData.FarmAddress = new BusinessAddressType();
					farmingData.FarmAddress.AddressPostalCode = YNI(farmInfo, GMD.N(397680));
					farmingData.FarmAddress.BusinessAddressStreetText = new BusinessAddressStreetText();
					farmingData.FarmAddress.BusinessAddressStreetText.Value = address;
				}
			}
			catch (Exception)
			{
			}
			// GMD.N(478) maps to Item2; every other value, including an invalid one, maps to
			// Item1.
			if (YNI(farmInfo, GMD.N(397600)).Equals(GMD.N(478)))
			{
				farmingData.AccountingMethodCode = AccountingMethodCode.Item2;
			}
			else
			{
				farmingData.AccountingMethodCode = AccountingMethodCode.Item1;
			}
			if (TMI(farmInfo, GMD.N(397624)))
			{
				farmingData.FinalBusinessYearIndicator = FinalBusinessYearIndicator.Item1;
				farmingData.FinalBusinessYearIndicatorSpecified = true;
			}
			if (!farmInfo.RT() && ISI(farmInfo.VN))
			{
				double ownership = farmInfo.VN;
				if (!MSI(ownership, 100.0))
				{
					string ownershipText;
					for (ownershipText = Convert.ToString((int)(ownership * 100.0)); ownershipText.Length < 4; ownershipText = GMD.N(208) + ownershipText)
					{
					}
					if (ownershipText.Length == 4)
					{
						farmingData.BusinessOwnershipPercent = ownershipText;
						farmingData.BusinessOwnershipPercentSpecified = true;
					}
				}
			}
			// A slot counts when its scaled percent is above 0 and below 1000000, that is, a
			// percent strictly between 0 and 100. A percent of exactly 100 (1000000) is excluded,
			// as is an empty one.
			bool[] hasPartner = new bool[5];
			int partnerCount = 0;
			for (int i = 0; i < 5; i++)
			{
				string position = Convert.ToString(i + 1);
				int percent = (int)(AMI(farmInfo[GMD.N(382769) + position + GMD.N(397938)]) * 10000.0);
				if (percent > 0 && percent < 1000000)
				{
					hasPartner[i] = true;
					partnerCount++;
				}
				else
				{
					hasPartner[i] = false;
				}
			}
			if (partnerCount != 0)
			{
				int partnerIndex = 0;
				// The array is sized to the exact count and filled in slot order. The test inside
				// must stay identical to the one above, or the array overflows or keeps null
				// entries.
				farmingData.PartnerCoOwnerData = new PartnerCoOwnerDataType[partnerCount];
				for (int i = 0; i < 5; i++)
				{
					if (hasPartner[i])
					{
						PartnerCoOwnerDataType partner = new PartnerCoOwnerDataType();
						farmingData.PartnerCoOwnerData[partnerIndex] = partner;
						partnerIndex++;
						string position = Convert.ToString(i + 1);
						string pin = YNI(GMD.N(120), GMD.N(382769) + position + GMD.N(388618));
						if (pin.Length == 8)
						{
							partner.PartnerPIN = pin;
						}
						else
						{
							partner.PartnerPIN = GMD.N(240);
						}
						string givenName = MKI(YNI(GMD.N(120), GMD.N(382769) + position + GMD.N(397916)), 30);
						if (givenName.Length > 0)
						{
							partner.PartnerName = new IndividualNameType();
							partner.PartnerName.GivenName = new GivenName1();
							partner.PartnerName.GivenName.Value = givenName;
						}
						string familyName = MKI(YNI(GMD.N(120), GMD.N(382769) + position + GMD.N(397927)), 30);
						if (familyName.Length > 0)
						{
							if (partner.PartnerName == null)
							{
								partner.PartnerName = new IndividualNameType();
							}
							partner.PartnerName.FamilyName = new FamilyName1();
							partner.PartnerName.FamilyName.Value = familyName;
						}
						int percent = (int)(AMI(farmInfo[GMD.N(382769) + position + GMD.N(397938)]) * 10000.0);
						if (percent > 0 && percent < 1000000)
						{
							string percentText;
							// Padded to at least six characters but, unlike MX, never cut.
							for (percentText = Convert.ToString(percent); percentText.Length < 6; percentText = GMD.N(208) + percentText)
							{
							}
							partner.PartnerBusinessOwnershipPercent = percentText;
						}
					}
				}
			}
			try
			{
				// The first contact value becomes the family name and the second the given name,
				// each cut to 30 and passed through MKI. ContactName is created by whichever of
				// the two is filled first.
				if ((YNI(farmInfo, GMD.N(398144)).Length > 0 && YNI(farmInfo, GMD.N(398159)).Length > 0) || YNI(farmInfo, GMD.N(398174)).Length > 0)
				{
					farmingData.ContactData = new ContactDataType();
					string contact = YNI(farmInfo, GMD.N(398144));
					if (contact.Length > 30)
					{
						contact = contact.Substring(0, 30);
					}
					if (contact.Length > 0)
					{
						farmingData.ContactData.ContactName = new IndividualNameType();
						farmingData.ContactData.ContactName.FamilyName = new FamilyName1();
						farmingData.ContactData.ContactName.FamilyName.Value = MKI(contact, 30);
					}
					contact = YNI(farmInfo, GMD.N(398159));
					if (contact.Length > 30)
					{
						contact = contact.Substring(0, 30);
					}
					if (contact.Length > 0)
					{
						if (farmingData.ContactData.ContactName == null)
						{
							farmingData.ContactData.ContactName = new IndividualNameType();
						}
						farmingData.ContactData.ContactName.GivenName = new GivenName1();
						farmingData.ContactData.ContactName.GivenName.Value = MKI(contact, 30);
					}
					contact = YNI(farmInfo, GMD.N(398174));
					if (contact.Length > 30)
					{
						contact = contact.Substring(0, 30);
					}
					if (contact.Length > 0)
					{
						farmingData.ContactData.ContactBusinessName = new ContactBusinessName();
						farmingData.ContactData.ContactBusinessName.Value = MKI(contact, 30);
					}
					if (YNI(farmInfo, GMD.N(398221)).Length > 0 && YNI(farmInfo, GMD.N(398232)).Length > 0 && YNI(farmInfo, GMD.N(398245)).Length > 0 && YNI(farmInfo, GMD.N(398254)).Length > 0)
					{
						contact = farmInfo.O;
						if (contact.Length > 30)
						{
							contact = contact.Substring(0, 30);
						}
						// The street value is cut to 30 and passed through KKI with 50; the
						// municipality value is cut to 28, and the province goes through YKI.
						farmingData.ContactData.ContactAddress = new ContactAddressType();
						farmingData.ContactData.ContactAddress.BusinessAddressStreetText = new BusinessAddressStreetText();
						farmingData.ContactData.ContactAddress.BusinessAddressStreetText.Value = KKI(contact, 50);
						contact = farmInfo.P;
						if (contact.Length > 28)
						{
							contact = contact.Substring(0, 28);
						}
						farmingData.ContactData.ContactAddress.AddressMunicipalityName = new AddressMunicipalityName();
						farmingData.ContactData.ContactAddress.AddressMunicipalityName.Value = KKI(contact);
						farmingData.ContactData.ContactAddress.AddressProvinceCode = YKI(farmInfo.B);
						farmingData.ContactData.ContactAddress.AddressPostalCode = farmInfo.L;
					}
				}
			}
			catch (Exception)
			{
			}
			text = YNI(farmInfo, GMD.N(386455));
			if (text.Equals(GMD.N(397619)))
			{
				farmingData.AgriStabilityAgriInvestProgramBusinessTypeCode = AgriStabilityAgriInvestProgramBusinessTypeCode.Item1;
			}
			else
			{
				farmingData.AgriStabilityAgriInvestProgramBusinessTypeCode = AgriStabilityAgriInvestProgramBusinessTypeCode.Item2;
			}
			try
			{
				// Fax and phone parts are stored separately here, but the same ten-character
				// joined test as in MX decides whether they are set. ContactData is created on
				// demand when the contact block above did not create it.
				if (farmInfo.V != 0 && farmInfo.CI != 0)
				{
					text = Convert.ToString(farmInfo.V) + Convert.ToString(farmInfo.CI);
					if (text.Length == 10)
					{
						if (farmingData.ContactData == null)
						{
							farmingData.ContactData = new ContactDataType();
						}
						farmingData.ContactData.ContactFaxNumber = new NorthAmericanTelephoneNumberType();
						farmingData.ContactData.ContactFaxNumber.TelephoneAreaCode = Convert.ToString(farmInfo.V);
						farmingData.ContactData.ContactFaxNumber.TelephoneLocalNumber = Convert.ToString(farmInfo.CI);
					}
				}
				if (farmInfo.U != 0 && farmInfo.Q != 0)
				{
					text = Convert.ToString(farmInfo.U) + Convert.ToString(farmInfo.Q);
					if (text.Length == 10)
					{
						if (farmingData.ContactData == null)
						{
							farmingData.ContactData = new ContactDataType();
						}
						farmingData.ContactData.ContactTelephoneNumber = new NorthAmericanTelephoneNumberType();
						farmingData.ContactData.ContactTelephoneNumber.TelephoneAreaCode = Convert.ToString(farmInfo.U);
						farmingData.ContactData.ContactTelephoneNumber.TelephoneLocalNumber = Convert.ToString(farmInfo.Q);
					}
				}
				// The contact-person indicator is set, and marked specified, only when
				// GMD.N(398454) holds GMD.N(499).
				if (YNI(farmInfo, GMD.N(398454)).Equals(GMD.N(499)))
				{
					if (farmingData.ContactData == null)
					{
						farmingData.ContactData = new ContactDataType();
					}
					farmingData.ContactData.ContactPersonIndicator = ContactPersonIndicator.Item1;
					farmingData.ContactData.ContactPersonIndicatorSpecified = true;
				}
			}
			catch (Exception)
			{
			}
			// Each flag maps to decimal 1 when TMI is true and 0 otherwise.
			farmingData.FeederAssociationMemberIndicator = (TMI(farmInfo, GMD.N(398343)) ? decimal.One : decimal.Zero);
			farmingData.LandlordCropShareIndicator = (TMI(farmInfo, GMD.N(398375)) ? decimal.One : decimal.Zero);
			farmingData.TenantCropShareIndicator = (TMI(farmInfo, GMD.N(398403)) ? decimal.One : decimal.Zero);
			farmingData.CombinedFarmOperationData = new CombinedFarmOperationDataType();
			// The combined-operation indicator is set to Item2 whatever the data.
			farmingData.CombinedFarmOperationData.CombinedFarmOperationIndicator = CombinedFarmOperationIndicator.Item2;
			text = YNI(farmInfo, GMD.N(397876));
			if (text.Length == 0)
			{
				text = GMD.N(240);
			}
			if (text.Length < 8)
			{
				while (true)
				{
					if (text.Length == 8)
					{
						break;
					}
					text = GMD.N(208) + text;
				}
			}
			farmingData.AgriStabilityAgriInvestProgramParticipantIDNumber = text;
			text = Convert.ToString(farmInfo.ZI);
			if (text.Length < 2)
			{
				text = GMD.N(208) + text;
			}
			farmingData.FarmedYearCount = text;
			text = USI(YNI(farmInfo, GMD.N(397633)));
			farmingData.MainFarmsteadProvinceCode = YKI(text);
			// GMD.N(576) maps to Item1 and anything else to Item0. The disaster indicator is set,
			// and marked specified, only for GMD.N(499).
			farmingData.ProductionCycleCompletionIndicator = ((!YNI(farmInfo, GMD.N(397894)).Equals(GMD.N(576))) ? ProductionCycleCompletionIndicator.Item0 : ProductionCycleCompletionIndicator.Item1);
			if (YNI(farmInfo, GMD.N(397905)).Equals(GMD.N(499)))
			{
				farmingData.ProductionCycleDisasterIndicator = ProductionCycleDisasterIndicator.Item1;
				farmingData.ProductionCycleDisasterIndicatorSpecified = true;
			}
			farmingData.PublicOfficeAAFCEmployeeIndicator = (YNI(farmInfo, GMD.N(397885)).Equals(GMD.N(576)) ? PublicOfficeAAFCEmployeeIndicator.Item1 : PublicOfficeAAFCEmployeeIndicator.Item0);
			farmingData.PublicOfficeAAFCEmployeeIndicatorSpecified = true;
			VGM details = O.TS.T1175P2.Rows[P] as VGM;
			// The first pass counts what the second will emit: generic lines for literal codes
			// other than GMD.N(398653) and GMD.N(398662), income commodities for column-named
			// codes keyed GMD.N(478), and expense commodities for every other key. The second pass
			// must apply the same tests, since the arrays are sized from these counts.
			int lineCount = 0;
			int incomeCount = 0;
			int expenseCount = 0;
			for (int i = 0; i < lineTable.GetLength(0); i++)
			{
				DataRow row;
				string page = lineTable[i, 2];
				if (page == GMD.N(475))
				{
					row = farmInfo;
				}
				else if (page == GMD.N(478))
				{
					row = incomeRow;
				}
				else if (page == GMD.N(384636))
				{
					row = details;
				}
				else
				{
					row = expenseRow;
				}
				double amount = AMI(row[lineTable[i, 1]]);
				if ((int)amount != 0)
				{
					if (char.IsDigit(lineTable[i, 0].ToCharArray()[0]))
					{
						if (!lineTable[i, 0].Equals(GMD.N(398653)) && !lineTable[i, 0].Equals(GMD.N(398662)))
						{
							lineCount++;
						}
					}
					else if (lineTable[i, 2].Equals(GMD.N(478)))
					{
						incomeCount++;
					}
					else
					{
						expenseCount++;
					}
				}
			}
			// One more generic line is reserved for the QE equal to 0 case and filled after the
			// loop.
			if (farmInfo.QE == 0.0)
			{
				lineCount++;
			}
			int totalCount = 0;
			CommodityType[] incomeCommodities = null;
			CommodityType[] expenseCommodities = null;
			CommodityTotalReturnLineType[] totalLines = null;
			GenericReturnLineType[] returnLines = null;
			// totalCount ends as 0, 1 or 2, one total line for each non-empty commodity group.
			if (incomeCount != 0)
			{
				totalCount++;
			}
			if (expenseCount != 0)
			{
				totalCount++;
			}
			if (totalCount != 0)
			{
				totalLines = new CommodityTotalReturnLineType[totalCount];
				if (incomeCount != 0)
				{
					incomeCommodities = new CommodityType[incomeCount];
				}
				if (expenseCount != 0)
				{
					expenseCommodities = new CommodityType[expenseCount];
				}
			}
			if (lineCount != 0)
			{
				returnLines = new GenericReturnLineType[lineCount];
			}
			int lineIndex = 0;
			int incomeIndex = 0;
			int expenseIndex = 0;
			// Fill pass over the same rows, with the same key-to-row mapping and zero test as the
			// count pass.
			for (int i = 0; i < lineTable.GetLength(0); i++)
			{
				DataRow row;
				string page = lineTable[i, 2];
				if (page == GMD.N(475))
				{
					row = farmInfo;
				}
				else if (page == GMD.N(478))
				{
					row = incomeRow;
				}
				else if (page == GMD.N(384636))
				{
					row = details;
				}
				else
				{
					row = expenseRow;
				}
				double amount = AMI(row[lineTable[i, 1]]);
				if ((int)amount != 0)
				{
					amount = Math.Round(amount, 2);
					if (char.IsDigit(lineTable[i, 0].ToCharArray()[0]))
					{
						if (!lineTable[i, 0].Equals(GMD.N(398653)) && !lineTable[i, 0].Equals(GMD.N(398662)))
						{
							amount = Math.Round(amount, 2);
							returnLines[lineIndex] = VKI(lineTable[i, 0], amount, GMD.N(384610), -1L);
							lineIndex++;
						}
					}
					else
					{
						// The commodity amount is the rounded amount truncated to an int; the code
						// is read from the column and left-padded to three characters with
						// GMD.N(208), as in MX.
						CommodityType commodity = new CommodityType();
						commodity.CommodityAmount = Convert.ToString((int)amount);
						string code = row[lineTable[i, 0]].ToString();
						while (code.Length < 3)
						{
							code = GMD.N(208) + code;
						}
						commodity.CommodityCode = code;
						if (lineTable[i, 2].Equals(GMD.N(478)))
						{
							incomeCommodities[incomeIndex] = commodity;
							incomeIndex++;
						}
						else
						{
							expenseCommodities[expenseIndex] = commodity;
							expenseIndex++;
						}
					}
				}
			}
			if (farmInfo.QE == 0.0)
			{
				// Uses the slot reserved by the extra count, after which lineIndex equals
				// lineCount.
				returnLines[lineIndex] = UKI(GMD.N(12587), 1);
				lineIndex++;
			}
			if (totalCount != 0)
			{
				int totalIndex = 0;
				if (incomeCount != 0)
				{
					totalLines[totalIndex] = new CommodityTotalReturnLineType();
					totalLines[totalIndex].Commodity = incomeCommodities;
					// The income total line carries incomeRow.YN with code Item9950, and the
					// expense line carries expenseRow.EE with Item9960.
					totalLines[totalIndex].CommodityTotalFieldCode = CommodityTotalFieldCode.Item9950;
					totalLines[totalIndex].FieldAmount = Convert.ToString(incomeRow.YN);
					totalIndex++;
				}
				if (expenseCount != 0)
				{
					totalLines[totalIndex] = new CommodityTotalReturnLineType();
					totalLines[totalIndex].Commodity = expenseCommodities;
					totalLines[totalIndex].CommodityTotalFieldCode = CommodityTotalFieldCode.Item9960;
					totalLines[totalIndex].FieldAmount = Convert.ToString(expenseRow.EE);
				}
				farmingData.CommodityTotalReturnLine = totalLines;
			}
			// Arrays are attached only when non-empty, so an empty group leaves its property null.
			if (lineCount != 0)
			{
				farmingData.ReturnLine = returnLines;
			}
			// The finished object becomes C.Item, and ItemElementName names the element it fills.
			C.Item = farmingData;
			C.ItemElementName = ItemChoiceType.AgriStabilityAgriInvestProgramFarmingData;
		}

		/// <summary>
		/// For row index E, blanks every column except GMD.N(7575) on each of the three pages by
		/// calling C.KM with the page key GMD.N(120), GMD.N(32161) or GMD.N(7124), the column name
		/// and an empty string. Returns true when every call completes and false if any throws.
		/// </summary>
		public static bool UIE(PSD C, int E)
		{
			PGM pageOne = C.TS.T1163P1.Rows[E] as PGM;
			BGM pageTwo = C.TS.T1163P2.Rows[E] as BGM;
			LGM pageThree = C.TS.T1163P3.Rows[E] as LGM;
			// The work is bracketed by C.GS(true) at the start and by C.XS() and C.EM(GMD.N(120))
			// in finally, so the closing calls run on success and failure alike. A row that failed
			// its cast is null, and reading its Table throws inside the try, which gives false.
			try
			{
				C.GS(true);
				foreach (DataColumn column in pageOne.Table.Columns)
				{
					// Columns are taken from each row's own table, so the set blanked follows that
					// table's schema.
					if (!column.ColumnName.Equals(GMD.N(7575)))
					{
						C.KM(GMD.N(120), column.ColumnName, "");
					}
				}
				foreach (DataColumn column in pageTwo.Table.Columns)
				{
					if (!column.ColumnName.Equals(GMD.N(7575)))
					{
						C.KM(GMD.N(32161), column.ColumnName, "");
					}
				}
				foreach (DataColumn column in pageThree.Table.Columns)
				{
					if (!column.ColumnName.Equals(GMD.N(7575)))
					{
						C.KM(GMD.N(7124), column.ColumnName, "");
					}
				}
			}
			catch (Exception)
			{
				return false;
			}
			finally
			{
				C.XS();
				C.EM(GMD.N(120));
			}
			return true;
		}
	}
}
