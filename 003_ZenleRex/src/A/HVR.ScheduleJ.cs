/*
 * Computes, checks and prunes the schedule data held in shared tables and in the state objects XH
 * and OH. PAF is the central calculation: it settles a code in XH.YH, counts dependants through
 * QAF, clears working fields through IAF, picks one of four computation paths by VZ and ZQF, and
 * leaves its result in OH.IL and XH.BH. XAF and MAF append messages to a caller's
 * StringCollection, with MAF reading the counts and amounts PAF writes to OH. YAF and BAF remove
 * child elements from an XML document according to the same OH values, and DAF totals per-row
 * amounts while rewriting those rows.
 */
namespace A
{
	using System;
	using System.Collections.Specialized;
	using ZenleRex.TaxEngine2018;
	using System.Xml;

	public partial class HVR : OKW
	{
		#region Schedule J
		#region DAF
		/// <summary>
		/// Returns the sum of V over every row of UH.TPZ1029MD5, and as a side effect rewrites C
		/// and V on every row and W and D on some, so reading this property changes the table.
		/// </summary>
		private double DAF
		{
			get
			{
				double total = 0;
				for (int i = 0; i < UH.TPZ1029MD5.Rows.Count; i++)
				{
					TaxQCDataRep.PZG pr = UH.TPZ1029MD5.Rows[i] as TaxQCDataRep.PZG;
					// C is A as a percentage of O, forced to 0 when O is at most 0.001 so a zero
					// or tiny divisor is never used; A = 30 and O = 120 give C = 25, and GLF then
					// receives M with 0.25.
					if (pr.O > 0.001)
					{
						pr.C = pr.A / pr.O * 100;
					}
					else
					{
						pr.C = 0;
					}
					pr.V = GLF(pr.M, pr.C / 100.0);
					total += pr.V;

					// W and D are rebuilt only for rows whose V passes TTF; other rows keep
					// whatever W and D they held before.
					if (TTF(pr.V))
					{
						pr.W = "";
						string text = "";
						if (!pr.DF())
						{
							// Each piece is taken only when its null check is false and the text
							// is non-empty. S and U carry their own trailing separator, so S = a,
							// U empty and E = c give a, separator, c, and a lone S ends with the
							// separator.
							if (pr.S.Length > 0)
							{
								text = pr.S + SRW.R(362);
							}
						}

						if (!pr.ZF())
						{
							if (pr.U.Length > 0)
							{
								text = text + pr.U + SRW.R(362);
							}
						}

						if (!pr.YF())
						{
							if (pr.E.Length > 0)
							{
								text = text + pr.E;
							}
						}
						pr.W = text;

						// D is built the same way from Z and P, with the separator placed after Z
						// only.
						text = "";
						if (!pr.IF())
						{
							if (pr.Z.Length > 0)
							{
								text = pr.Z + SRW.R(362);
							}
						}

						if (!pr.OF())
						{
							if (pr.P.Length > 0)
							{
								text = text + pr.P;
							}
						}

						pr.D = text;
					}
				}
				return total;
			}
		}
		#endregion
		#region XAF
		/// <summary>
		/// Appends messages to the caller's collection and never removes entries; its row comes
		/// from row 0 of UH.TP_J, so that table must hold at least one row.
		/// </summary>
		private void XAF(StringCollection messages)
		{
			TaxQCDataRep.DDG pr = UH.TP_J.Rows[0] as TaxQCDataRep.DDG;
			if (XH.LS > 1)
			{
				if (MRF() < 70)
				{
					messages.Add(SGG.E(JGG.ScheduleJAndLess70));
				}
			}

			if (TTF(pr.RF) && TTF(pr.XG))
			{
				messages.Add(SGG.E(JGG.ScheduleJLine2TPZ1029));
			}
			else if (TTF(pr.RF) && (!pr.UJ() && pr.Q.Length > 0
				|| !pr.CW() && XLF(pr.U)
				|| !pr.KJ() && pr.E.Length > 0
				|| !pr.NJ() && pr.D.Length > 0
				|| !pr.HJ() && pr.B.Length > 0
				|| !pr.HJ() && pr.B.Length > 0
				|| !pr.DJ() && pr.M.Length > 0
				|| TTF(pr.KG) || TTF(pr.DG) || TTF(pr.FW) || TTF(pr.UW)))
			{
				messages.Add(SGG.E(JGG.ScheduleJLine2Error));
			}

			if (!pr.BW())
			{
				if (pr.L.StartsWith(SRW.R(995)))
				{
					if (!pr.CW())
					{
						if (pr.U.StartsWith(SRW.R(995)))
						{
							messages.Add(SGG.E(JGG.Box6Error));
						}
					}
				}
			}

			// GG plus SG above 12 is rejected: 7 and 6 give 13 and raise the message, while 6 and
			// 6 pass.
			if (pr.GG + pr.SG > 12)
			{
				messages.Add(SGG.E(JGG.SchedJLine32Error));
			}

			// Inclusive bounds for the six monthly checks below, given as lower then upper, except
			// that the third check uses D2 as its lower and D1 as its upper bound.
			double Z1 = 150;
			double Z2 = 375;
			double X1 = 50;
			double X2 = 125;
			double D2 = 50;
			double D1 = 125;
			double D3 = 100;
			double D4 = 800;
			double N1 = 100;
			double N2 = 250;
			double K1 = 100;
			double K2 = 600;

			// Columns are always read through the payMonth names; accMonth only changes the label
			// placed in the message when BFW.U equals LFW.N.
			bool useAccMonth = BFW.U == LFW.N;
			string[] payMonth =
			{
				SRW.R(28660),
				SRW.R(28667),
				SRW.R(28674),
				SRW.R(28681),
				SRW.R(28688),
				SRW.R(28695),
				SRW.R(28702),
				SRW.R(28709),
				SRW.R(28716),
				SRW.R(28723),
				SRW.R(28730),
				SRW.R(28737)
			};
			string[] accMonth =
			{
				SRW.R(28758),
				SRW.R(28773),
				SRW.R(28788),
				SRW.R(28797),
				SRW.R(28808),
				SRW.R(28815),
				SRW.R(28824),
				SRW.R(28839),
				SRW.R(28848),
				SRW.R(28867),
				SRW.R(28882),
				SRW.R(28899)
			};
			string[] hours =
			{
				SRW.R(5541),
				SRW.R(4316),
				SRW.R(4867),
				SRW.R(4993),
				SRW.R(4756),
				SRW.R(3881),
				SRW.R(3894),
				SRW.R(4797),
				SRW.R(4810),
				SRW.R(4823),
				SRW.R(4268),
				SRW.R(4361)
			};
			// Each month is checked on its own; a range check runs only when both the month's
			// amount and the checked value pass TTF, so a blank month raises nothing.
			for (int i = 0; i < 12; i++)
			{
				double amount = FTF(UH.TP_J, payMonth[i] + SRW.R(475));
				// K2 accumulates across the loop, so the upper bound of the last check includes
				// 10% of this month's amount and of all earlier ones; amounts of 1000 and then 500
				// lift it from 600 to 700 and then 750.
				K2 += amount * 0.1;
				string id = useAccMonth ? accMonth[i] : payMonth[i];
				double value = FTF(UH.TP_J, payMonth[i] + SRW.R(478));
				if (TTF(amount) && TTF(value))
				{
					if (value < Z1 || value > Z2)
					{
						messages.Add(SGG.Z(JGG.TPJ_ERR1, id, SRW.R(478)));
					}
				}

				value = FTF(UH.TP_J, payMonth[i] + SRW.R(481));
				if (TTF(amount) && TTF(value))
				{
					if (value < X1 || value > X2)
					{
						messages.Add(SGG.Z(JGG.TPJ_ERR1, id, SRW.R(481)));
					}
				}

				value = FTF(UH.TP_J, payMonth[i] + SRW.R(1927));
				if (TTF(amount) && TTF(value))
				{
					if (value < D2 || value > D1)
					{
						messages.Add(SGG.Z(JGG.TPJ_ERR1, id, SRW.R(1927)));
					}
				}

				value = FTF(UH.TP_J, payMonth[i] + SRW.R(1935));
				if (TTF(amount) && TTF(value))
				{
					if (TTF(value))
					{
						if (value < D3 || value > D4)
						{
							messages.Add(SGG.Z(JGG.TPJ_ERR1, id, SRW.R(1935)));
						}
					}
				}

				value = FTF(UH.TP_J, payMonth[i] + SRW.R(1943));
				if (TTF(amount) && TTF(value))
				{
					if (value < N1 || value > N2)
					{
						messages.Add(SGG.Z(JGG.TPJ_ERR1, id, SRW.R(1943)));
					}
				}

				value = FTF(UH.TP_J, payMonth[i] + SRW.R(1951));
				if (TTF(amount) && TTF(value))
				{
					if (value < K1 || value > K2)
					{
						messages.Add(SGG.Z(JGG.TPJ_ERR1, id, SRW.R(1951)));
					}
				}

				// Hours above 80% of the amount raise TPJ_ERR2 tagged with 10 plus the zero-based
				// month index, so months report 10 through 21; this check does not require the
				// amount to pass TTF.
				if (FTF(UH.TP_J, hours[i]) > amount * 0.8)
				{
					messages.Add(SGG.D(JGG.TPJ_ERR2, System.Convert.ToString(10 + i)));
				}
			}
		}
		#endregion
		#endregion
		/// <summary>
		/// True when OH.IL passes TTF; otherwise only a zero code in XH.YH lets GTF on XH.PH
		/// decide, and any other code yields false.
		/// </summary>
		public bool ZAF
		{
			get
			{
				if (TTF(OH.IL)) return true;
				
				if (XH.YH == 0)
				{
					return GTF(XH.PH);
				}

				return false;
			}
		}

		#region PAF
		/// <summary>
		/// Order matters here: the code in XH.YH is settled first because later steps zero amounts
		/// for codes of 14 and above, IAF clears working fields before one of four branches fills
		/// its own, and the JL part runs only for code 0.
		/// </summary>
		private void PAF()
		{
			TaxQCDataRep.OEG pr = UH.TP_D148.Rows[0] as TaxQCDataRep.OEG;
			bool qualifies = (ZQF && XLF(OH, SRW.R(28916)));

			// Codes 1 to 26 except 22, plus 33 and 35, are kept; any other value, including 0 and
			// 22, is recomputed from ages and amounts, so 22 is re-derived on every call.
			bool keepCode = XH.YH > 0
				&& (XH.YH < 27 && XH.YH != 22
					|| XH.YH == 33
					|| XH.YH == 35);

			if (!keepCode)
			{
				XH.YH = 0;
				int age = MRF();
				int spouseAge = IRF();
				if (ZQF)
				{
					if (age > 65 && spouseAge > 65 && pr.E > VX)
					{
						XH.YH = 28;
					}
					else if (age > 65 && pr.E > KZ && spouseAge > 60 && spouseAge < 65)
					{
						XH.YH = 29;
					}
					else if (age > 65)
					{
						if (pr.E > FZ && spouseAge < 60)
						{
							XH.YH = 31;
						}
					}
					// This test runs after the age checks and overrides them, so 34 wins whenever
					// PL plus GF is at most RZ, even if 28, 29 or 31 was just set.
					if (XH.PL + XH.GF <= RZ)
					{
						XH.YH = 34;
					}
				}
				else
				{
					// Cases are tried in order, so an age under 18 gives 22 regardless of E, and
					// 32 is reached only when neither earlier case applies.
					if (age < 18)
					{
						XH.YH = 22;
					}
					else if (age > 65 && pr.E > CX)
					{
						XH.YH = 27;
					}
					else if (XH.PL <= NZ)
					{
						XH.YH = 32;
					}
				}
			}

			if (ZQF)
			{
				OH.W = TZ;
			}
			else
			{
				OH.W = LZ;
			}
			// Only one share is set, S under ZQF and U otherwise, with one dependant and more than
			// one taking different amounts; zero dependants leave both at 0.
			int dependants = QAF;
			OH.S = OH.U = 0;
			if (ZQF)
			{
				if (dependants == 1)
				{
					OH.S = GZ;
				}
				else if (dependants > 1)
				{
					OH.S = WZ;
				}
			}
			else
			{
				if (dependants == 1)
				{
					OH.U = JZ;
				}
				else if (dependants > 1)
				{
					OH.U = HZ;
				}
			}

			// For codes of 14 and above without qualifies, the income parts and the W and U shares
			// are zeroed, but S keeps its value and still enters E.
			if (XH.YH >= 14 && !qualifies)
			{
				OH.R = 0;
				OH.T = 0;
				OH.W = 0;
				OH.U = 0;
			}
			else
			{
				OH.R = XH.PL;
				OH.T = XH.GF;
			}
			OH.L = OH.R + OH.T;
			OH.E = OH.W + OH.S + OH.U;
			OH.D = LLF(OH.L, OH.E);

			// When GTF holds for D, these five counts are cleared and the flag tallies below are
			// skipped.
			if (GTF(OH.D))
			{
				OH.QN = 0;
				OH.YF = 0;
				OH.BF = 0;
				OH.MN = 0;
				OH.IN = 0;
			}
			else
			{
				// PF and YF are tallied only when at least one of these ten flags is set; each
				// adds one per flag it checks, so each ranges from 0 to 6 and BF from 0 to 12.
				if (XLF(OH, SRW.R(5600))
					|| XLF(OH, SRW.R(14595))
					|| XLF(OH, SRW.R(5623))
					|| XLF(OH, SRW.R(28927))
					|| XLF(OH, SRW.R(28940))
					|| XLF(OH, SRW.R(3947))
					|| XLF(OH, SRW.R(6411))
					|| XLF(OH, SRW.R(14655))
					|| XLF(OH, SRW.R(14642))
					|| XLF(OH, SRW.R(14668))
					)
				{
					OH.PF = 0;
					if (XLF(OH, SRW.R(28953)))
					{
						OH.PF++;
					}
					if (XLF(OH, SRW.R(28962)))
					{
						OH.PF++;
					}
					if (XLF(OH, SRW.R(28971)))
					{
						OH.PF++;
					}
					if (XLF(OH, SRW.R(28980)))
					{
						OH.PF++;
					}
					if (XLF(OH, SRW.R(28989)))
					{
						OH.PF++;
					}
					if (XLF(OH, SRW.R(28998)))
					{
						OH.PF++;
					}
					
					OH.YF = 0;
					if (XLF(OH, SRW.R(29007)))
					{
						OH.YF++;
					}

					if (XLF(OH, SRW.R(29016)))
					{
						OH.YF++;
					}
					
					if (XLF(OH, SRW.R(29025)))
					{
						OH.YF++;
					}

					if (XLF(OH, SRW.R(29034)))
					{
						OH.YF++;
					}

					if (XLF(OH, SRW.R(29043)))
					{
						OH.YF++;
					}

					if (XLF(OH, SRW.R(29052)))
					{
						OH.YF++;
					}

					OH.BF = OH.PF + OH.YF;
				}
				else
				{
					OH.PF = 0;
					OH.YF = 0;
					OH.BF = 0;
				}

				// Same pattern for QN and MN, also gated on qualifies, so IN ranges from 0 to 12
				// and stays 0 without qualifies.
				if (qualifies && (XLF(OH, SRW.R(27196))
					|| XLF(OH, SRW.R(29061))
					|| XLF(OH, SRW.R(6357))
					|| XLF(OH, SRW.R(13961))
					|| XLF(OH, SRW.R(29074))
					|| XLF(OH, SRW.R(29087))
					|| XLF(OH, SRW.R(25611))
					|| XLF(OH, SRW.R(14269))
					|| XLF(OH, SRW.R(29100))
					|| XLF(OH, SRW.R(29113))
					))
				{
					OH.QN = 0;
					if (XLF(OH, SRW.R(29126)))
					{
						OH.QN++;
					}
					if (XLF(OH, SRW.R(29135)))
					{
						OH.QN++;
					}
					if (XLF(OH, SRW.R(29144)))
					{
						OH.QN++;
					}
					if (XLF(OH, SRW.R(29153)))
					{
						OH.QN++;
					}
					if (XLF(OH, SRW.R(29162)))
					{
						OH.QN++;
					}
					if (XLF(OH, SRW.R(29171)))
					{
						OH.QN++;
					}
					
					OH.MN = 0;
					if (XLF(OH, SRW.R(29180)))
					{
						OH.MN++;
					}
					if (XLF(OH, SRW.R(29189)))
					{
						OH.MN++;
					}
					if (XLF(OH, SRW.R(29198)))
					{
						OH.MN++;
					}
					if (XLF(OH, SRW.R(29207)))
					{
						OH.MN++;
					}
					if (XLF(OH, SRW.R(29216)))
					{
						OH.MN++;
					}
					if (XLF(OH, SRW.R(29225)))
					{
						OH.MN++;
					}
					
					OH.IN = OH.QN + OH.MN;
				}
				else
				{
					OH.QN = 0;
					OH.MN = 0;
					OH.IN = 0;
				}
			}

			OH.OR = SZ;
			OH.ST = UZ;
			OH.KT = YZ;
			OH.XT = BZ;
			OH.YR = OH.TT = 0;
			// IAF wipes the fields of all four branches so values left by an earlier run of
			// another branch cannot leak into the display fields or QT.
			IAF();

			// Four branches by D against VZ and by ZQF. Each combines D with a base through LLF,
			// applies a rate with GLF, adds a fixed part (0, YZ or BZ), caps the result at KP and
			// stores it in QT, then copies its steps into shared display fields and zeroes those
			// of the other ZQF branch; GR and WR hold the rate times 100.
			if (OH.D <= VZ)
			{
				if (!ZQF)
				{
					OH.ZR = OH.D;
					OH.BR = LLF(OH.ZR, OH.YR);

					OH.QR = GLF(OH.BR, EZ);
					OH.IR = OH.QR + 0;
					if (OH.IR > KP)
					{
						OH.IR = KP;
					}
					OH.QT = OH.IR;

					OH.VN = OH.YR;
					OH.GR = EZ * 100;
					OH.UR = 0;
					OH.AN = OH.ZR;
					OH.FR = OH.BR;
					OH.JR = OH.QR;
					OH.DR = OH.IR;
					OH.HR = OH.XR = OH.NR = OH.CN = 0;
				}
				else
				{
					OH.RT = OH.D;
					OH.LT = LLF(OH.RT, OH.TT);
					OH.GT = GLF(OH.LT, XZ);
					OH.JT = OH.GT + 0;
					if (OH.JT > KP)
					{
						OH.JT = KP;
					}
					OH.QT = OH.JT;

					OH.GR = 0;
					OH.CN = OH.RT;
					OH.NR = OH.LT;
					OH.HR = OH.GT;
					OH.XR = OH.JT;
					OH.JR = OH.DR = OH.FR = OH.AN = 0;
					OH.KR = OH.TT;
					OH.WR = XZ * 100;
					OH.ER = 0;
				}
			}
			else
			{
				if (!ZQF)
				{
					OH.AR = OH.D;
					OH.CR = LLF(OH.AR, OH.OR);
					OH.VR = GLF(OH.CR, DZ);
					OH.UR = YZ;
					OH.FT = OH.VR + OH.UR;
					if (OH.FT > KP)
					{
						OH.FT = KP;
					}
					OH.QT = OH.FT;

					OH.VN = OH.OR;
					OH.GR = DZ * 100;
					OH.AN = OH.AR;
					OH.FR = OH.CR;
					OH.JR = OH.VR;
					OH.DR = OH.FT;
					
					OH.HR = OH.XR = OH.NR = OH.CN = 0;
					OH.KR = OH.WR = OH.ER = 0;
				}
				else
				{
					OH.HT = OH.D;
					OH.ET = LLF(OH.HT, OH.ST);
					OH.DT = GLF(OH.ET, PZ);
					OH.ZT = OH.DT + BZ;
					if (OH.ZT > KP)
					{
						OH.ZT = KP;
					}
					OH.QT = OH.ZT;
					
					OH.GR = 0;
					OH.CN = OH.HT;
					OH.NR = OH.ET;
					OH.HR = OH.DT;
					OH.XR = OH.ZT;
					OH.JR = OH.DR = OH.FR = OH.AN = 0;
					OH.KR = OH.ST;
					OH.WR = PZ * 100;
					OH.ER = BZ;
				}
			}

			// Only for code 0: MT is GLF of QT with BF twelfths, so BF = 3 passes 0.25, and JL
			// takes the smaller of IT and WL. For other codes JL keeps the 0 set by IAF.
			if (XH.YH == 0)
			{
				OH.MT = GLF(OH.QT, OH.BF / 12.0);
				OH.IT = LLF(OH.QT, OH.MT);
				OH.VT = TTF(OH.QT) ? QZ : 0;
				
				OH.TL = GLF(OH.PF, MZ);
				OH.GL = GLF(OH.YF, IZ);
				OH.RL = OH.TL + OH.GL;
				OH.WL = LLF(OH.VT, OH.RL);

				if (OH.IT > OH.WL)
				{
					OH.JL = OH.WL;
				}
				else
				{
					OH.JL = OH.IT;
				}
				OH.DL = AZ;
			}
			// Same scheme with IN twelfths, ML taking the smaller of EL and QL; without qualifies
			// every step is zeroed, so ML adds nothing to IL.
			if (qualifies)
			{
				OH.SL = OH.QT;
				OH.UL = GLF(OH.SL, OH.IN / 12.0);
				OH.EL = LLF(OH.SL, OH.UL);
				
				OH.YL = GLF(OH.QN, OZ);
				OH.BL = GLF(OH.MN, CZ);
				OH.PL = OH.YL + OH.BL;
				OH.QL = LLF(OH.DL, OH.PL);
				if (OH.EL < OH.QL)
				{
					OH.ML = OH.EL;
				}
				else
				{
					OH.ML = OH.QL;
				}

				if (XL)
				{
					SJF.ZL(SRW.R(5944), SRW.R(29234), 20);
				}
			}
			else
			{
				OH.SL = 0;
				OH.UL = 0;
				OH.EL = 0;
				OH.PL = 0;
				OH.QL = 0;
				OH.ML = 0;
				
				OH.YL = 0;
				OH.BL = 0;
			}
			
			OH.IL = OH.JL + OH.ML;
			// XH.BH receives the code only when IL fails TTF; when IL passes it is set to 0.
			XH.BH = TTF(OH.IL) ? 0 : XH.YH;
		}
		#endregion
		#region YAF
		/// <summary>
		/// Returns early, leaving doc unchanged, when the code is below 14 or qualifies holds and
		/// GTF on OH.D is false; otherwise the eleven names below are removed, and ten more when IN
		/// is 0.
		/// </summary>
		private void YAF(XmlDocument doc)
		{
			bool qualifies = (ZQF && XLF(OH, SRW.R(28916)));
			if (XH.YH < 14 || qualifies)
			{
				if (!GTF(OH.D))
				{
					return;
				}
			}

			string[] names = new string[11]
			{
				SRW.R(29249),
				SRW.R(29256),
				SRW.R(29263),
				SRW.R(29270),
				SRW.R(29277),
				SRW.R(29284),
				SRW.R(29291),
				SRW.R(29298),
				SRW.R(29305),
				SRW.R(29312),
				SRW.R(29319),
			};
			foreach (string name in names)
			{
				XmlElement root = doc.DocumentElement;
				// Only the first match per name is removed, and RemoveChild on the root throws
				// unless the match is a direct child of it.
				XmlNode pr = root.SelectSingleNode(SRW.R(10519) + root.Name + SRW.R(10519) + name);
				if (pr != null)
				{
					XmlNode removed = root.RemoveChild(pr);
				}
			}

			if (OH.IN == 0)
			{
				names = new string[]
				{
					SRW.R(29326),
					SRW.R(29333),
					SRW.R(29340),
					SRW.R(29347),
					SRW.R(29354),
					SRW.R(29361),
					SRW.R(29368),
					SRW.R(29375),
					SRW.R(29382),
					SRW.R(29389),
				};
				foreach (string name in names)
				{
					XmlElement root = doc.DocumentElement;
					XmlNode pr = root.SelectSingleNode(SRW.R(10519) + root.Name + SRW.R(10519) + name);
					if (pr != null)
					{
						XmlNode removed = root.RemoveChild(pr);
					}
				}
			}
		}
		#endregion
		#region BAF
		/// <summary>
		/// Removes only the second group of ten elements when IN is 0, without the code and D
		/// checks that YAF applies first.
		/// </summary>
		private void BAF(XmlDocument doc)
		{
			if (OH.IN == 0)
			{
				string[] names = new string[]
				{
					SRW.R(29326),
					SRW.R(29333),
					SRW.R(29340),
					SRW.R(29347),
					SRW.R(29354),
					SRW.R(29361),
					SRW.R(29368),
					SRW.R(29375),
					SRW.R(29382),
					SRW.R(29389),
				};
				foreach (string name in names)
				{
					XmlElement root = doc.DocumentElement;
					XmlNode pr = root.SelectSingleNode(SRW.R(10519) + root.Name + SRW.R(10519) + name);
					if (pr != null)
					{
						XmlNode removed = root.RemoveChild(pr);
					}
				}
			}
		}
		#endregion

		#region QAF
		/// <summary>
		/// Counts dependant rows whose ZN check is false and whose L has exactly eight characters,
		/// the first four parsed as a year; Convert.ToInt32 throws if they are not digits. Age is
		/// TNW.N minus that year, so a difference of 18 takes the first test and 19 the second.
		/// </summary>
		private int QAF
		{
			get
			{
				int count = 0;
				foreach (TaxDataRep.SYL pr in B.XT.Dependant.Rows)
				{
					if (!pr.ZN())
					{
						if (pr.L.Length == 8)
						{
							int birthYear = System.Convert.ToInt32(pr.L.Substring(0, 4));

							if (TNW.N - birthYear <= 18)
							{
								if (pr.FR() || pr.D.Length == 0)
								{
									count++;
									continue;
								}
							}

							if (TNW.N - birthYear > 18)
							{
								if (!pr.AR() && TTF(pr.C))
								{
									count++;
								}
							}
						}
					}
				}
				return count;
			}
		}
		#endregion
		#region MAF
		/// <summary>
		/// Texts are chosen by language when BFW.U equals LFW.K; for codes of 14 and above the
		/// general message is added wherever a specific one would otherwise apply.
		/// </summary>
		private void MAF(StringCollection messages)
		{
			bool altLanguage = (BFW.U == LFW.K);
			string message = altLanguage ? SRW.R(29614) : SRW.R(29396);

			if (XH.YH >= 14)
			{
				if (OH.BF != 0 || OH.IN != 0 || OH.ML > 0)
				{
					messages.Add(message);
				}
			}

			if (OH.BF == 0)
			{
				if (XLF(OH, SRW.R(5600))
					|| XLF(OH, SRW.R(14595))
					|| XLF(OH, SRW.R(5623))
					|| XLF(OH, SRW.R(28927))
					|| XLF(OH, SRW.R(28940))
					|| XLF(OH, SRW.R(3947))
					|| XLF(OH, SRW.R(6411))
					|| XLF(OH, SRW.R(14655))
					|| XLF(OH, SRW.R(14642))
					|| XLF(OH, SRW.R(14668))
					)
				{
					if (XH.YH >= 14)
					{
						messages.Add(message);
					}
					else
					{
						messages.Add(altLanguage ? SRW.R(29984) : SRW.R(29830));
					}
				}
			}

			if (OH.IN == 0)
			{
				if (XLF(OH, SRW.R(27196))
					|| XLF(OH, SRW.R(29061))
					|| XLF(OH, SRW.R(6357))
					|| XLF(OH, SRW.R(13961))
					|| XLF(OH, SRW.R(29074))
					|| XLF(OH, SRW.R(29087))
					|| XLF(OH, SRW.R(25611))
					|| XLF(OH, SRW.R(14269))
					|| XLF(OH, SRW.R(29100))
					|| XLF(OH, SRW.R(29113))
					)
				{
					if (XH.YH >= 14)
					{
						messages.Add(message);
					}
					else
					{
						messages.Add(altLanguage ? SRW.R(30314) : SRW.R(30160));
					}
				}
			}

			// Accepted ages run from 18 up to but not including 26; 17 and 26 both raise the
			// message.
			if (XLF(OH, SRW.R(28940)))
			{
				int age = MRF();
				if (age < 18 || age >= 26)
				{
					messages.Add(altLanguage ? SRW.R(30658) : SRW.R(30476));
				}
			}
		}
		#endregion
		#region IAF
		/// <summary>
		/// Resets the working fields of the four PAF branches, the JL and ML results with IT and
		/// WL, and the shared display fields; QT, GR, VN, UR and the counts are left for PAF to
		/// set.
		/// </summary>
		private void IAF()
		{
			OH.ZR = 0;
			OH.BR = 0;
			OH.QR = 0;
			OH.IR = 0;
			OH.RT = 0;
			OH.LT = 0;
			OH.GT = 0;
			OH.JT = 0;
			OH.AR = 0;
			OH.CR = 0;
			OH.VR = 0;
			OH.FT = 0;
			OH.HT = 0;
			OH.ET = 0;
			OH.DT = 0;
			OH.ZT = 0;

			OH.ML = 0;
			OH.JL = 0;
			OH.IT = 0;
			OH.WL = 0;
			
			OH.JR = OH.DR = OH.FR = OH.AN = OH.ER = OH.WR = OH.KR = OH.XR = OH.HR = OH.NR = OH.CN = 0;
		}
		#endregion
		#region AAF
		/// <summary>
		/// Reads row 0 of UH.TP_L and is false only when none of HF, R, T, E, Z, P, B, Q, O, KF and
		/// FF pass TTF; any one passing yields true.
		/// </summary>
		public bool AAF
		{
			get
			{
				TaxQCDataRep.ZDG c = UH.TP_L.Rows[0] as TaxQCDataRep.ZDG;
				if (!TTF(c.HF))
				{
					if (!TTF(c.R) && !TTF(c.T))
					{
						if (!TTF(c.E))
						{
							if (!TTF(c.Z))
							{
								if (!TTF(c.P))
								{
									if (!TTF(c.B))
									{
										if (!TTF(c.Q))
										{
											if (!TTF(c.O))
											{
												if (!TTF(c.KF))
												{
													return TTF(c.FF);
												}
											}
										}
									}
								}
							}
						}
					}
				}
				return true;
			}
		}
		#endregion
		#region OAF
		/// <summary>
		/// Reads row 0 of UH.LM53 and reports whether its B passes TTF.
		/// </summary>
		public bool OAF
		{
			get
			{
				TaxQCDataRep.XUG c = UH.LM53.Rows[0] as TaxQCDataRep.XUG;
				return TTF(c.B);
			}
		}
		#endregion
	}
}
