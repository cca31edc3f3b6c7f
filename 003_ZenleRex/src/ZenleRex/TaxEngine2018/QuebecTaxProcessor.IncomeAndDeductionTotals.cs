using System;
using System.Data;
using GS = A.GS;

namespace ZenleRex.TaxEngine2018
{
	/// <summary>
	/// Summary description for QuebecTaxProcessor.
	/// </summary>
	public partial class QuebecTaxProcessor : ProvincialTaxProcessor
	{
		#region QC

		private double OtherIncomeTotal
		{
			get
			{
				// Both schedules use row 0, so each table must already hold at least one row.
				TaxQCDataRep.TP_D154Row d_2 = JB.TP_D154[0] as TaxQCDataRep.TP_D154Row;
				TaxQCDataRep.TP_FRow f_line33 = JB.TP_F[0] as TaxQCDataRep.TP_FRow;

				#region sum D204 TP-24.D.32-03 and TP-25.E.36-154-03 and TP-26.B.32-03
				try
				{
					// For each CY row, sums every non-null column from index 2 on into the WY row
					// at the same index. Any exception ends the loop silently and leaves later WY
					// rows unchanged.
					for (int i = 0; i < CY.Rows.Count; i++)
					{
						double divAmount = 0;
						for (int j = 2; j < CY.Columns.Count; j++)
						{
							if (!CY.Rows[i].IsNull(j))
							{
								switch(j)
								{
									default:divAmount += (double)CY.Rows[i][j];break;
								}
							}
						}
						WY.Rows[i][GS.C(5222)] = divAmount;
					}
				}
				catch (Exception)
				{
				}
				#endregion
				int valueCount = 0;

				f_line33.Line33 = 0;

				// The code string starts from a fixed prefix, and each nonzero line appends its
				// own piece. The prefix is later used to tell generated text from other text.
				string code = GS.C(26821);
				d_2.Line1 = GetMultiValue(JB.RL1O, GS.C(25041));
				if (!Zero(d_2.Line1))
				{
					// Line1 is checked first, so the counter is set directly. Each later check
					// keeps the first line's number only while the counter is still zero, and
					// otherwise switches to 66.
					valueCount = 1;
					code += GS.C(26834);
				}

				d_2.Line2 = GetMultiValue(JB.RL1O, GS.C(25054));
				if (!Zero(d_2.Line2))
				{
					valueCount = valueCount == 0 ? 2 : 66;
					f_line33.Line33 += d_2.Line2;
					code += GS.C(26841);
				}

				double pensionAmount3 = GetMultiValue(JB.RL1O, GS.C(25067));
				// Line3_1 is the pension amount passed through Sub with Line3_2. The return later
				// takes pensionAmount3 back out of Line3 and adds Line3_1 in its place.
				d_2.Line3_1 = Sub(pensionAmount3, d_2.Line3_2);
				d_2.Line3 = GetMultiValue(JB.RL1O, GS.C(25080)) +
					GetMultiValue(JB.RL1O, GS.C(25093)) +
					GetMultiValue(JB.RL1O, GS.C(25106)) +
					GetMultiValue(JB.RL16, GS.C(26353)) +
					GetMultiValue(engMgr.DataCache.UserT4A, GS.C(13720)) +
					GetMultiValue(JB.RL1O, GS.C(25119)) +
					GetMultiValue(JB.RL1O, GS.C(25132)) +
					GetMultiValue(JB.RL1O, GS.C(25145)) +
					GetMultiValue(JB.RL1O, GS.C(25158)) +
					GetMultiValue(JB.RL1O, GS.C(25171)) +
					GetMultiValue(JB.RL1O, GS.C(25184)) +
					GetMultiValue(JB.RL1O, GS.C(25197)) +
					GetMultiValue(JB.RL1O, GS.C(25210)) +
					GetMultiValue(JB.RL1O, GS.C(25223)) +
					pensionAmount3;

				if (!Zero(d_2.Line3))
				{
					valueCount = valueCount == 0 ? 3 : 66;
					code += GS.C(26848);
				}

				d_2.Line4 = GetMultiValue(JB.RL2, GS.C(16298));
				if (!Zero(d_2.Line4))
				{
					valueCount = valueCount == 0 ? 4 : 66;
					code += GS.C(26855);
				} 
 
				if (!Zero(d_2.Line5))
				{
					valueCount = valueCount == 0 ? 5 : 66;
					f_line33.Line33 += d_2.Line5;
					code += GS.C(26862);
				}

				d_2.Line6 = GetMultiValue(JB.RL2, GS.C(25723));
				if (!Zero(d_2.Line6))
				{
					valueCount = valueCount == 0 ? 6 : 66;
					code += GS.C(26869);
				}

				d_2.Line7 = GetMultiValue(JB.RL2, GS.C(26876)) +
					GetMultiValue(JB.RL2, GS.C(16287)) +
					GetMultiValue(JB.RL2, GS.C(1137)) +
					GetMultiValue(JB.RL2, GS.C(16331));
				if (!engMgr.IsDeceased)
				{
					d_2.Line7 += GetMultiValue(JB.RL2, GS.C(5200));
				}
				if (!Zero(d_2.Line7))
				{
					valueCount = valueCount == 0 ? 7 : 66;
					code += GS.C(26889);
				}

				d_2.Line8 = GetMultiValue(JB.RL16, GS.C(26340)) +
					GetMultiValue(JB.RL16, GS.C(15143));
				if (!Zero(d_2.Line8))
				{
					valueCount = valueCount == 0 ? 8 : 66;
					code += GS.C(26896);
				} 

				// Each of the two RL2 amounts goes through Sub with a fixed second argument, 25000
				// and 10000.
				d_2.Line9 = Sub(GetMultiValue(JB.RL2, GS.C(5222)), 25000) + Sub(GetMultiValue(JB.RL2, GS.C(26620)), 10000);
				if (!Zero(d_2.Line9))
				{
					valueCount = valueCount == 0 ? 9 : 66;
					code += GS.C(26903);
				}

				d_2.Line10 = GetValue(GS.C(5951), GS.C(26910)) +
					GetValue(GS.C(5951), GS.C(26929));
				if (!Zero(d_2.Line10))
				{
					valueCount = valueCount == 0 ? 10 : 66;
					code += GS.C(26948);
				}

				if (!Zero(d_2.Line11))
				{
					valueCount = valueCount == 0 ? 11 : 66;
					code += GS.C(26957);
				}

				d_2.Line12 = GetMultiValue(JB.RL1O, GS.C(25236));
				if (!Zero(d_2.Line12))
				{
					valueCount = valueCount == 0 ? 12 : 66;
					f_line33.Line33 += d_2.Line12;
					code += GS.C(26966);
				}

				if (!Zero(d_2.Line13))
				{
					valueCount = valueCount == 0 ? 13 : 66;
					code += GS.C(26975);
				}

				if (!Zero(d_2.Line15))
				{
					valueCount = valueCount == 0 ? 15 : 66;
					code += GS.C(26984);
				}

				SB.Line153 = valueCount;

				if (valueCount == 66)
				{
					// L1541 is overwritten only if it is null, empty or still starts with the
					// generated prefix, so other text stays as it is.
					if (d_2.IsL1541Null() || d_2.L1541.Length == 0 || d_2.L1541.StartsWith(GS.C(26821)))
					{
						if (code.EndsWith(GS.C(26993)))
						{
							// Trailing commas are removed only when the code ends with the tested
							// suffix.
							code = code.TrimEnd(new char[] { ',' });
						}
						d_2.L1541 = code;
					}
				}

				// Line14 is part of the sum but never affects the counter or the code.
				return d_2.Line1 + d_2.Line2 + Sub(d_2.Line3, pensionAmount3) + d_2.Line3_1
					+ d_2.Line4 + d_2.Line5 + d_2.Line6 + d_2.Line7 + d_2.Line8 + d_2.Line9 + d_2.Line10 + d_2.Line11 + d_2.Line12
					+ d_2.Line13 + d_2.Line14 + d_2.Line15;

			}
		}

		private double DeductionsTotal
		{
			get
			{
				TaxQCDataRep.TP_D207Row d_3 = JB.TP_D207[0] as TaxQCDataRep.TP_D207Row;
				#region calculation L207
				int valueCount = 0;

				// For one processing table, Line5 and Line7 are set to zero and UpdateTP59 is
				// called for indexes 0 and 1. This all happens before the line checks.
				if (ProcessingTableName.Equals(GS.C(22994)))
				{
					d_3.Line5 = 0;
					d_3.Line7 = 0;
					UpdateTP59(0);
					UpdateTP59(1);
				}
				CalculateTP78();
				CalculateTP78_4();
						
				if (!Zero(d_3.Line1))
				{
					valueCount = 1;
				}

				if (!Zero(d_3.Line2))
				{
					valueCount = valueCount == 0 ? 2 : 22;
				}

				if (!Zero(d_3.Line3))
				{
					valueCount = valueCount == 0 ? 3 : 22;
				}

				if (!Zero(d_3.Line4))
				{
					valueCount = valueCount == 0 ? 4 : 22;
				}

				if (!Zero(d_3.Line5))
				{
					valueCount = valueCount == 0 ? 5 : 22;
				}

				d_3.Line6 = d_3.Line6_1 + d_3.Line6_2;
				if (!Zero(d_3.Line6))
				{
					valueCount = valueCount == 0 ? 6 : 22;
				}

				if (!Zero(d_3.Line7))
				{
					valueCount = valueCount == 0 ? 7 : 22;
				}

				if (!Zero(d_3.Line8))
				{
					valueCount = valueCount == 0 ? 8 : 22;
				}

				if (!Zero(d_3.Line9))
				{
					valueCount = valueCount == 0 ? 9 : 22;
				}

				if (!Zero(d_3.Line12))
				{
					valueCount = valueCount == 0 ? 12 : 22;
				}

				if (!Zero(d_3.Line13))
				{
					valueCount = valueCount == 0 ? 13 : 22;
				}

				// SB.Line206 gets 0 if no line is nonzero, the line number if only one is, or 22
				// if several are.
				SB.Line206 = valueCount;
				#endregion
				return d_3.Line1 + d_3.Line2 + d_3.Line3 + d_3.Line4 + d_3.Line5 + d_3.Line6 + d_3.Line7 + d_3.Line8 + d_3.Line9 + d_3.Line12 + d_3.Line13;
			}
		}

		private double Line201Amount
		{
			get
			{
				TaxQCDataRep.TP_D154Row d_2 = JB.TP_D154[0] as TaxQCDataRep.TP_D154Row;
				// When the box is checked, L201_1 becomes zero. Otherwise it is Line101 plus
				// Line107, plus Line105 only if positive, passed through Sub with an RL1 amount.
				if (!IsChecked(BB, GS.C(18947)))
				{
					BB.L201_1 = SB.Line101 + SB.Line107;
					if (SB.Line105 > 0)
					{
						BB.L201_1 += SB.Line105;
					}
					BB.L201_1 = Sub(BB.L201_1, GetMultiValue(engMgr.DataCache.RL1, GS.C(17078)));
				}
				else
				{
					BB.L201_1 = 0;
				}

				BB.L201_1_2 = Sub(BB.L201_1, BB.L201_1_1);

				BB.L201_2 = d_2.Line2;
				BB.L201_3 = d_2.Line3_1;
				BB.L201_4 = d_2.Line12;

				BB.L201_5 = GetValue(GS.C(14981), GS.C(13707));

				if (BB.L201_5 < 0)
				{
					BB.L201_5 = 0;
				}

				BB.L201_6 = BB.L201_1_2 + BB.L201_2 + BB.L201_3 + BB.L201_4 + BB.L201_5;

				// The RL1 amount on L201_7 is used only when SB.Line293 is nonzero.
				if (Zero(SB.Line293))
				{
					BB.L201_7 = 0;
				}
				else
				{
					BB.L201_7 = GetMultiValue(engMgr.DataCache.RL1, GS.C(26314));
				}

				BB.L201_8 = Sub(BB.L201_6, BB.L201_7);

				BB.L201_9 = DolMultiplyQC(BB.L201_8, 0.06);

				// The result is capped at SH. If L201_9 is above SH, SH is returned and L201_9
				// keeps the uncapped value.
				if (BB.L201_9 > SH)
				{
					return SH;
				}
				else
				{
					return BB.L201_9;
				}
			}
		}

		private double CppContributionsOutsideQuebec
		{
			get
			{
				double cppAmount = 0;
				DataTable dtT4 = engMgr.DataCache.T4;
				DataTable dtRL1 = engMgr.DataCache.RL1;
				for (int i = 0; i < dtT4.Rows.Count; i++)
				{
					TaxDataRep.T4Row t4Row = dtT4.Rows[i] as TaxDataRep.T4Row;
					try
					{
						// A row whose Line10 matches the fixed symbol is skipped. A row with a
						// null Line10 is still counted.
						if (!t4Row.IsLine10Null()) {
							if (engMgr.ProvicialSymbol(t4Row.Line10).Equals(GS.C(1108))) {
								continue;
							}
						}						
						// If a row throws, it adds nothing, and the loop moves on to the next row.
						if (!t4Row.IsLine14Null()) cppAmount += t4Row.Line14;
					}
					catch (Exception)
					{
					}
				}

				return cppAmount;
			}
		}

		private void UpdateLine95()
		{
			DataTable dtT4 = engMgr.DataCache.T4;

			for (int i = 0; i < dtT4.Rows.Count; i++)
			{
				TaxDataRep.T4Row t4row = dtT4.Rows[i] as TaxDataRep.T4Row;
				// Per row, only the first nonzero field among Line14, Line24 and Line26 is
				// checked. The first row whose Line10 is present and differs from the fixed symbol
				// sets SB.Line95 and ends the method.
				if (!t4row.IsLine14Null() && Nzero(t4row.Line14))
				{
					if (!t4row.IsLine10Null())
					{
						if (!ProvicialSymbol(t4row.Line10).Equals(GS.C(1108)))
						{
							SB.Line95 = GS.C(393); return;
						}
					}
				}
				else if (!t4row.IsLine24Null() && Nzero(t4row.Line24))
				{
					if (!t4row.IsLine10Null())
					{
						if (!ProvicialSymbol(t4row.Line10).Equals(GS.C(1108)))
						{
							SB.Line95 = GS.C(393); return;
						}
					}
				}
				else if (!t4row.IsLine26Null() && Nzero(t4row.Line26))
				{
					if (!t4row.IsLine10Null())
					{
						if (!ProvicialSymbol(t4row.Line10).Equals(GS.C(1108)))
						{
							SB.Line95 = GS.C(393); return;
						}
					}

				}
			}
			// SB.Line95 is cleared when no row matched.
			SB.Line95 = "";
		}

		#endregion QC
	}
}
