/*
 * Recomputes a chain of derived amounts on one VAL row of the T777 table and then emits that row's
 * nonzero listed columns in three output forms. The constructor binds the row. SO writes the
 * derived columns, clamping most intermediates at zero and capping some at 20% or 30% of a
 * computed base. DO reads KF as SO last wrote it. FO, FC and NC walk the lists table to produce a
 * delimited record, CR-terminated stream lines, and CRAXML return lines. The static OFN resets a
 * row's columns and writes "False" to the column that SO passes to XLF.
 */
using static ZenleRex.TaxEngine2018.TaxDataRep;
using System.Data;
using System;
using System.Collections.Specialized;
using System.IO;

namespace ZenleRex.TaxEngine2018
{
	public class ANW : WVR
	{
		/// <summary>
		/// Stays null when Rows[row] is not a VAL, and SO checks for that case.
		/// </summary>
		private VAL pVAL = null;

		/// <summary>
		/// Column 0 is the code written to output and column 1 is the VAL column name read through
		/// the row indexer. Rows are emitted in this order.
		/// </summary>
		private static string[,] lists = // VAL Table items used.
					{{ SRW.R(403798), SRW.R(403807), SRW.R(475) },
					 { SRW.R(403818), SRW.R(403827), SRW.R(475) },
					 { SRW.R(402965), SRW.R(386364), SRW.R(475) },
					 { SRW.R(318), SRW.R(402954), SRW.R(475) },
					 { SRW.R(339), SRW.R(386386), SRW.R(475) },
					 { SRW.R(403043), SRW.R(403052), SRW.R(475) },
					 { SRW.R(402974), SRW.R(386375), SRW.R(475) },
					 { SRW.R(403103), SRW.R(403112), SRW.R(475) },
					 { SRW.R(403838), SRW.R(403847), SRW.R(475) },
					 { SRW.R(403858), SRW.R(403867), SRW.R(475) },
					 { SRW.R(403878), SRW.R(403887), SRW.R(475) },
					 { SRW.R(403898), SRW.R(403907), SRW.R(475) },
					 { SRW.R(403918), SRW.R(403927), SRW.R(475) },
					 { SRW.R(402176), SRW.R(386479), SRW.R(475) },
					 { SRW.R(403123), SRW.R(13566), SRW.R(475) }
					};
		public ANW(TNW clw, int row)
			: base(clw)
		{
			pVAL = B.XT.T777.Rows[row] as VAL;
		}

		#region RptDro Members

		public override string SO()
		{
			if (pVAL == null)
			{
				return SRW.R(6057);
			}

			// IN is capped at PN before it feeds WR and HR. For example, with PN=40 and IN=50, IN
			// becomes 40.
			if (pVAL.IN > pVAL.PN)
			{
				pVAL.IN = pVAL.PN;
			}
			pVAL.CN = pVAL.XN + pVAL.PN - pVAL.QN;
			if (pVAL.CN < 0.0)
			{
				pVAL.CN = 0.0;
			}
			// With XN=100, PN=40, QN=30 and IN=40, CN is 110 and WR is 30-40+40=30.
			pVAL.WR = pVAL.QN - pVAL.PN + pVAL.IN;
			if (pVAL.WR < 0.0)
			{
				pVAL.WR = 0.0;
			}
			pVAL.HR = GLF(pVAL.IN - pVAL.WR, 0.5);
			if (pVAL.HR < 0.0)
			{
				pVAL.HR = 0.0;
			}
			// OFN writes "False" to this same column. When o is false, DR and XR are overwritten
			// with their caps below.
			bool o = XLF(pVAL, SRW.R(403708));
			pVAL.KR = GLF(pVAL.PN - pVAL.IN - pVAL.QN, 0.5);
			if (pVAL.KR < 0.0)
			{
				pVAL.KR = 0.0;
			}
			pVAL.NR = pVAL.CN + pVAL.HR - pVAL.KR;
			// The cap is 20% of NR, so NR=1000 gives max=200.
			double max = pVAL.NR * 0.20;
			if (!o)
			{
				// HL is forced true only around this assignment, and its previous value is
				// restored.
				bool DL = B.HL;
				B.HL = true;
				pVAL.DR = max;
				B.HL = DL;
			}
			// A DR above the cap is clamped only while B.DT is false.
			if (pVAL.DR > max)
			{
				if (!B.DT)
				{
					pVAL.DR = max;
				}
			}
			// DR is not limited by CN, so ZR can go negative.
			pVAL.ZR = pVAL.CN - pVAL.DR;
			pVAL.VN = pVAL.ZN + pVAL.YN - pVAL.MN;
			if (pVAL.VN < 0.0)
			{
				pVAL.VN = 0.0;
			}
			pVAL.JR = pVAL.MN - pVAL.YN + pVAL.AN;
			if (pVAL.JR < 0.0)
			{
				pVAL.JR = 0.0;
			}
			pVAL.UR = GLF(pVAL.AN - pVAL.JR, 0.5);
			if (pVAL.UR < 0.0)
			{
				pVAL.UR = 0.0;
			}
			pVAL.FR = GLF(pVAL.YN - pVAL.AN - pVAL.MN, 0.5);
			if (pVAL.FR < 0.0)
			{
				pVAL.FR = 0.0;
			}
			pVAL.GR = pVAL.VN + pVAL.UR - pVAL.FR;
			// This second block mirrors the first, with a 30% cap applied to XR.
			max = pVAL.GR * 0.30;
			if (!o)
			{
				bool DL = B.HL;
				B.HL = true;
				pVAL.XR = max;
				B.HL = DL;
			}
			if (pVAL.XR > max)
			{
				if (!B.DT)
				{
					pVAL.XR = max;
				}
			}
			pVAL.YR = pVAL.VN - pVAL.XR;

			// Three parallel blocks follow: (BR, LT, FT, CR, ET, JT, QT), then (QR, GT, RT, VR,
			// DT, HT, MT), then (MR, WT, TT, KT, XT, ST, IT). An 8-character code is cut to its
			// first 4 characters before it is compared with TNW.R.
			string sTL = "";
			bool bTL = false;
			pVAL.JT = 0.0;
			if (pVAL.GU())
			{
				sTL = "";
			}
			else
			{
				sTL = pVAL.BR;
				if (sTL.Length == 8)
				{
					sTL = sTL.Substring(0, 4);
				}
			}
			// On a match, JT is half of FT and bTL is set. Otherwise JT is CR, or half of CR when
			// both TTF tests pass.
			if (sTL.Equals(TNW.R))
			{
				if (GTF(pVAL.LT))
				{
					bTL = true;
					pVAL.JT = pVAL.FT * 0.50;
				}
			}
			else
			{
				if (GTF(pVAL.LT))
				{
					pVAL.JT = pVAL.CR;
				}
				else
				{
					if (TTF(pVAL.CR))
					{
						if (TTF(pVAL.LT))
						{
							pVAL.JT = pVAL.CR * 0.50;
						}
					}
				}
			}
			// ET is capped at 30% of JT. With JT=500, ET cannot exceed 150.
			max = pVAL.JT * 0.30;
			if (pVAL.ET > max)
			{
				pVAL.ET = max;
			}
			if (TTF(pVAL.LT))
			{
				pVAL.QT = 0.0;
			}
			else
			{
				if (bTL)
				{
					pVAL.QT = pVAL.FT - pVAL.ET;
				}
				else
				{
					pVAL.QT = pVAL.CR - pVAL.ET;
				}
			}

			sTL = "";
			bTL = false;
			pVAL.HT = 0.0;
			if (pVAL.JU())
			{
				sTL = "";
			}
			else
			{
				sTL = pVAL.QR;
				if (sTL.Length == 8)
				{
					sTL = sTL.Substring(0, 4);
				}
			}
			if (sTL.Equals(TNW.R))
			{
				if (GTF(pVAL.GT))
				{
					bTL = true;
					pVAL.HT = pVAL.RT * 0.50;
				}
			}
			else
			{
				if (GTF(pVAL.GT))
				{
					pVAL.HT = pVAL.VR;
				}
				else
				{
					if (TTF(pVAL.VR))
					{
						if (TTF(pVAL.GT))
						{
							pVAL.HT = pVAL.VR * 0.50;
						}
					}
				}
			}
			max = pVAL.HT * 0.30;
			if (pVAL.DT > max)
			{
				pVAL.DT = max;
			}
			if (TTF(pVAL.GT))
			{
				pVAL.MT = 0.0;
			}
			else
			{
				if (bTL)
				{
					pVAL.MT = pVAL.RT - pVAL.DT;
				}
				else
				{
					pVAL.MT = pVAL.VR - pVAL.DT;
				}
			}

			sTL = "";
			bTL = false;
			pVAL.ST = 0.0;
			if (pVAL.SU())
			{
				sTL = "";
			}
			else
			{
				sTL = pVAL.MR;
				if (sTL.Length == 8)
				{
					sTL = sTL.Substring(0, 4);
				}
			}
			if (sTL.Equals(TNW.R))
			{
				if (GTF(pVAL.WT))
				{
					bTL = true;
					pVAL.ST = pVAL.TT * 0.50;
				}
			}
			else
			{
				if (GTF(pVAL.WT))
				{
					pVAL.ST = pVAL.KT;
				}
				else
				{
					if (TTF(pVAL.KT))
					{
						if (TTF(pVAL.WT))
						{
							pVAL.ST = pVAL.KT * 0.50;
						}
					}
				}
			}
			max = pVAL.ST * 0.30;
			if (pVAL.XT > max)
			{
				pVAL.XT = max;
			}
			if (TTF(pVAL.WT))
			{
				pVAL.IT = 0.0;
			}
			else
			{
				if (bTL)
				{
					pVAL.IT = pVAL.TT - pVAL.XT;
				}
				else
				{
					pVAL.IT = pVAL.KT - pVAL.XT;
				}
			}

			// ZT adds the three capped amounts from the blocks above.
			pVAL.ZT = pVAL.ET + pVAL.DT + pVAL.XT;
			pVAL.UF = pVAL.XR + pVAL.ZT;
			pVAL.YF = pVAL.WF + pVAL.JF + pVAL.HF + pVAL.SF + pVAL.UF + pVAL.DF + pVAL.XF + pVAL.ZF;

			pVAL.BF = 0.00;
			if (TTF(pVAL.GF))
			{
				// Prorates YF by TF/GF, with the division guarded by TTF(GF). For example, TF=50,
				// GF=200 and YF=400 give BF=100.
				pVAL.BF = (pVAL.TF / pVAL.GF) * pVAL.YF;
			}
			pVAL.MF = LLF(pVAL.BF, pVAL.QF);
			pVAL.FN = pVAL.IF + pVAL.AF + pVAL.OF + pVAL.CF + pVAL.VF;
			pVAL.TN = LLF(pVAL.FN, pVAL.RN);
			pVAL.WN = pVAL.GN + pVAL.TN;
			pVAL.W = pVAL.MF;


			pVAL.S = pVAL.U * 0.50;
			pVAL.O = pVAL.DR;
			pVAL.RF = pVAL.T + pVAL.L + pVAL.W + pVAL.S + pVAL.E + pVAL.D + pVAL.Z
				+ pVAL.P + pVAL.Q + pVAL.M + pVAL.A + pVAL.O + pVAL.C;
			pVAL.EN = pVAL.RF + pVAL.UN;
			pVAL.JN = LLF(pVAL.HN, pVAL.EN);
			pVAL.DN = LLF(pVAL.WN, pVAL.JN);

			// V takes the smaller of WN and JN.
			pVAL.V = pVAL.WN;
			if (pVAL.V > pVAL.JN)
			{
				pVAL.V = pVAL.JN;
			}

			// KF is the final total that DO tests.
			pVAL.KF = pVAL.RF + pVAL.V;

			return SRW.R(6093);

		}
		public override bool DO
		{
			get
			{
				return TTF(pVAL.KF);
			}
		}
		protected override System.Collections.Specialized.StringCollection ZO
		{
			get
			{
				StringCollection sc = new StringCollection();
				bool bRec = DO;
				return sc;
			}
		}

		/// <summary>
		/// Builds one delimited record: fixed header pieces and padded blank fields of widths 30,
		/// 15 and 96, then three repeated groups, then the nonzero list entries.
		/// </summary>
		public override string FO()
		{

			string sRes = "";
			sRes += SRW.R(403717);
			sRes += SRW.R(203);
			sRes += SRW.R(208);
			sRes += SRW.R(211);
			sRes += KF.N.ToString();
			sRes += GGF(SRW.R(224), 30);
			sRes += GGF(SRW.R(224), 30);
			sRes += SRW.R(227);
			sRes += SRW.R(240);
			sRes += SRW.R(240);
			sRes += SRW.R(257);
			sRes += SRW.R(276);
			sRes += SRW.R(285);
			sRes += SRW.R(208);

			sRes += GGF(SRW.R(224), 15);
			sRes += SRW.R(302);
			sRes += GGF(SRW.R(224), 96);
			sRes += GGF(SRW.R(224), 96);
			sRes += SRW.R(311);
			for (int i = 0; i < 3; i++)
			{
				sRes += GGF(SRW.R(224), 30);
				sRes += GGF(SRW.R(224), 30);
				sRes += SRW.R(240);
				sRes += SRW.R(211);
			}
			bool fFirst = true;
			for (int k = 0; k < lists.GetLength(0); k++)
			{
				double val = ZLF(pVAL[lists[k, 1]]);
				if (TTF(val))
				{
					val = System.Math.Round(val, 2);
					// Truncation after rounding drops values such as 0.4. A value of -12.7 is
					// written as the sign marker followed by "12".
					if ((int)val != 0)
					{
						if (!fFirst)
						{
							sRes += SRW.R(327);
						}
						else
						{
							fFirst = false;
						}
						string v = Convert.ToString((int)System.Math.Abs(val));
						sRes += lists[k, 0] + (val < 0.0 ? SRW.R(9298) : "") + v;
					}
				}
			}
			sRes += SRW.R(348);

			return sRes;
		}

		/// <summary>
		/// Writes nothing and returns iLineNr unchanged when DO is false. Otherwise it writes four
		/// header lines and one line per nonzero entry, each ended by a bare carriage return, and
		/// returns the advanced line count.
		/// </summary>
		public override int FC(StreamWriter f, int iLineNr, int seqNr)
		{
			char c = Convert.ToChar(13);
			if (!DO)
			{
				return iLineNr;
			}
			double val;
			string val_s;
			string seqNr_s = Convert.ToString(seqNr);

			f.Write(SRW.R(403722) + seqNr_s + c.ToString());
			iLineNr++;

			f.Write(SRW.R(403751) + c.ToString());
			iLineNr++;

			f.Write(SRW.R(403764) + c.ToString());
			iLineNr++;

			f.Write(SRW.R(403785) + c.ToString());
			iLineNr++;

			for (int i = 0; i < lists.GetLength(0); i++)
			{
				val = ZLF(pVAL[lists[i, 1]]);
				// The test runs before rounding, so 0.6 is skipped, while 12.996 is rounded to
				// 13.0 and written as "13".
				if ((int)val != 0)
				{
					val = System.Math.Round(val, 2);
					val_s = Convert.ToString((int)val);

					f.Write(SRW.R(9263) + lists[i, 0] + SRW.R(7223) + val_s + c.ToString());
					iLineNr++;
				}
			}
			return iLineNr;
		}

		/// <summary>
		/// Does not consult DO. It counts matching entries first so the array size equals the
		/// number of entries the second pass fills, because both passes use the same test.
		/// </summary>
		public override void NC(ZenleRex.TaxEngine2018.CRAXML.SelectedFinancialDataType sfd, int seqNr)
		{
			ZenleRex.TaxEngine2018.CRAXML.EmploymentExpenseDataType empExp = new ZenleRex.TaxEngine2018.CRAXML.EmploymentExpenseDataType();

			int cnt = 0;
			double val;
			for (int i = 0; i < lists.GetLength(0); i++)
			{
				val = ZLF(pVAL[lists[i, 1]]);
				if ((int)val != 0)
				{
					cnt++;
				}
			}

			ZenleRex.TaxEngine2018.CRAXML.GenericReturnLineType[] glts = new ZenleRex.TaxEngine2018.CRAXML.GenericReturnLineType[cnt];
			int k = 0;

			for (int i = 0; i < lists.GetLength(0); i++)
			{
				val = ZLF(pVAL[lists[i, 1]]);
				if ((int)val != 0)
				{
					val = System.Math.Round(val, 2);
					// The value is passed rounded to 2 places but not truncated.
					glts[k++] = CGF(lists[i, 0], val, SRW.R(189), pVAL.R);
				}
			}

			empExp.ReturnLine = glts;
			sfd.Item = empExp;
			sfd.ItemElementName = ZenleRex.TaxEngine2018.CRAXML.ItemChoiceType.EmploymentExpenseData;
		}
		#endregion

		/// <summary>
		/// Runs ZL on every column of row i except two named columns. Any exception, including one
		/// from a non-VAL row, returns false. The finally block still runs JL and then writes
		/// "False" to the flag column.
		/// </summary>
		public static bool OFN(TNW clw, int i)
		{
			VAL valRow = clw.XT.T777.Rows[i] as VAL;
			try
			{
				clw.WL(true);
				foreach (DataColumn c in valRow.Table.Columns)
				{
					if (c.ColumnName.Equals(SRW.R(7575)))
						continue;
					if (c.ColumnName.Equals(SRW.R(5650)))
						continue;

					clw.ZL(SRW.R(189), c.ColumnName, i, "");
				}
			}
			catch (Exception)
			{
				return false;
			}
			finally
			{
				clw.JL();
				clw.EL(SRW.R(189), SRW.R(403708), i, "False");
			}
			return true;
		}
	}
}
