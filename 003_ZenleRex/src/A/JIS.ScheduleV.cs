/*
 * Computes amounts for several tax forms and schedules, and fills two repeating groups of a
 * declaration object from numbered columns of one form row. Most methods read row 0, row P or a
 * given row of a typed IR table, derive fields in a fixed order where later fields use earlier
 * ones, and write a final figure to a result row or to shared fields on MR, DR, QR or OR. Other
 * members here read those fields, as when CPI reads MR.HD set by IPI, ZPI reads MR.BS set by SPI,
 * and DPI reads OR.U set by ZPI. The overridden CCI fills MR.FS through KPI before running the
 * base computation. The boolean properties report whether a computed amount is present, and TPI
 * also writes a joined text field as a side effect.
 */
using System.Collections.Specialized;
using ZenleRex.TaxEngine2018;
using ZenleRex.TaxEngine2018.MRQXML;

namespace A
{
	public partial class JIS : RND
	{
		private void XOI()
		{
			TaxQCDataRep.OPK taxiForm = (TaxQCDataRep.OPK)IR.TP1029_9.Rows[0];
			TaxQCDataRep.BOK resultRow = (TaxQCDataRep.BOK)IR.TP_D462.Rows[0];
			// When the KD() check passes and TMI(Q) holds, the II chain is computed; otherwise
			// every field in it is zeroed so earlier values do not leak into WI and resultRow.M.
			if (!taxiForm.KD() && TMI(taxiForm.Q))
			{
				taxiForm.II = 574.0;
				taxiForm.KI = taxiForm.EI + taxiForm.NI + taxiForm.MI;
				taxiForm.DI = MMI(taxiForm.KI, 0.02);
				taxiForm.ZI = taxiForm.II;
				// ZI starts as the fixed 574 and is capped by DI: if DI is 400, ZI becomes 400; if
				// DI is 1000, ZI stays 574.
				if (taxiForm.ZI > taxiForm.DI)
				{
					taxiForm.ZI = taxiForm.DI;
				}
				taxiForm.RI = taxiForm.ZI;
				taxiForm.FI = taxiForm.II;
				taxiForm.TI = MMI(taxiForm.RI, 1.0 / taxiForm.FI);
				taxiForm.HI = taxiForm.TI * 500.0;
				taxiForm.WI = taxiForm.ZI + taxiForm.HI;
			}
			else
			{
				taxiForm.II = taxiForm.KI = taxiForm.DI = taxiForm.ZI = taxiForm.RI = taxiForm.FI = taxiForm.TI = taxiForm.HI = taxiForm.WI = 0.0;
			}
			// share multiplies in each percentage that is set, so EM of 50 and NM of 40 give 0.5 ×
			// 0.4 = 0.2, stored below as 20. When no percentage is set, share stays 1.0, and that
			// is the value handed to MSI.
			double share = 1.0;
			if (ISI(taxiForm.EM))
			{
				share *= taxiForm.EM / 100.0;
			}
			if (ISI(taxiForm.NM))
			{
				share *= taxiForm.NM / 100.0;
			}
			if (ISI(taxiForm.SM))
			{
				share *= taxiForm.SM / 100.0;
			}
			if (ISI(taxiForm.RM))
			{
				share *= taxiForm.RM / 100.0;
			}
			if (!MSI(share, 1.0))
			{
				taxiForm.UM = taxiForm.FM = share * 100.0;
			}
			else
			{
				taxiForm.UM = taxiForm.FM = 0.0;
			}
			if (!taxiForm.ZD() && TMI(taxiForm.V))
			{
				taxiForm.TM = 574.0;
				taxiForm.HM = NMI(taxiForm.TM, taxiForm.AM);
				taxiForm.BM = taxiForm.WM + taxiForm.OM + taxiForm.PM;
				taxiForm.LM = MMI(taxiForm.BM, 0.02);
				taxiForm.JM = taxiForm.HM;
				if (taxiForm.JM > taxiForm.LM)
				{
					taxiForm.JM = taxiForm.LM;
				}
				// QM applies the UM percentage to JM only when UM is set; otherwise the full JM is
				// kept.
				if (ISI(taxiForm.UM))
				{
					taxiForm.QM = NMI(taxiForm.JM, taxiForm.UM / 100.0);
				}
				else
				{
					taxiForm.QM = taxiForm.JM;
				}
			}
			else
			{
				taxiForm.TM = taxiForm.HM = taxiForm.BM = taxiForm.LM = taxiForm.JM = taxiForm.QM = 0.0;
			}
			// resultRow.M adds the two parts, and it is zero when both chains took their zeroing
			// branch.
			resultRow.M = taxiForm.WI + taxiForm.QM;
		}

		/// <summary>
		/// Each group is built in two passes over the same keys: the first counts columns whose
		/// amount passes ISI so the array has exactly that length, and the second fills it in
		/// column order. If columns 2 and 5 of 8 hold amounts, the array has length 2, with slot 0
		/// taken from column 2 and slot 1 from column 5.
		/// </summary>
		private void YOI(TP1DDeclarationFormulaire_TP1D declaration)
		{
			TaxQCDataRep.OPK taxiForm = (TaxQCDataRep.OPK)IR.TP1029_9.Rows[0];
			int permitCount = 0;
			for (int number = 1; number <= 8; number++)
			{
				// Column keys are a base string from GMD.N followed by the number, so the two
				// passes must build identical keys for the count and the fill to agree.
				string key = GMD.N(22355) + number.ToString();
				if (!taxiForm.IsNull(key) && ISI((double)taxiForm[key]))
				{
					permitCount++;
				}
			}
			// With no qualifying amounts, the permit array is left unassigned rather than set to
			// an empty array.
			if (permitCount != 0)
			{
				declaration.TP10299_Permis_proprietaire_Formulaire_1 = new TP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_1[permitCount];
				int index = 0;
				for (int number = 1; number <= 8; number++)
				{
					string key = GMD.N(22355) + number.ToString();
					if (!taxiForm.IsNull(key) && ISI((double)taxiForm[key]))
					{
						TP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_1 permit = new TP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_1();
						declaration.TP10299_Permis_proprietaire_Formulaire_1[index++] = permit;
						double amount = (double)taxiForm[key];
						permit.TAXI31E0 = string.Format(GMD.N(3430), amount);
						permit.TAXI31E0Specified = true;
						// The companion columns reuse the same number, and each is copied only
						// when not null, so missing text leaves that member unset.
						key = GMD.N(22364) + number.ToString();
						if (!taxiForm.IsNull(key))
						{
							permit.TAXI31A0 = taxiForm[key].ToString();
						}
						key = GMD.N(22373) + number.ToString();
						if (!taxiForm.IsNull(key))
						{
							permit.TAXI31B0 = taxiForm[key].ToString();
						}
						key = GMD.N(22382) + number.ToString();
						if (!taxiForm.IsNull(key))
						{
							permit.TAXI31C0 = taxiForm[key].ToString();
						}
						key = GMD.N(22391) + number.ToString();
						if (!taxiForm.IsNull(key))
						{
							permit.TAXI31D0 = taxiForm[key].ToString();
						}
					}
				}
			}
			int participationCount = 0;
			for (int number = 1; number <= 3; number++)
			{
				string key = GMD.N(22400) + number.ToString();
				if (!taxiForm.IsNull(key) && ISI((double)taxiForm[key]))
				{
					participationCount++;
				}
			}
			// This early return affects only the participation group, because the permit group has
			// already been written.
			if (participationCount == 0)
			{
				return;
			}
			declaration.TP10299_Pourcentage_participation_SP_Formulaire_1 = new TP1DDeclarationFormulaire_TP1DTP10299_Pourcentage_participation_SP_Formulaire_1[participationCount];
			int participationIndex = 0;
			for (int number = 1; number <= 3; number++)
			{
				string key = GMD.N(22400) + number.ToString();
				if (!taxiForm.IsNull(key) && ISI((double)taxiForm[key]))
				{
					TP1DDeclarationFormulaire_TP1DTP10299_Pourcentage_participation_SP_Formulaire_1 participation = new TP1DDeclarationFormulaire_TP1DTP10299_Pourcentage_participation_SP_Formulaire_1();
					declaration.TP10299_Pourcentage_participation_SP_Formulaire_1[participationIndex++] = participation;
					double percentage = (double)taxiForm[key];
					participation.TAXI50E0 = string.Format(GMD.N(3430), percentage);
					participation.TAXI50E0Specified = true;
					key = GMD.N(22409) + number.ToString();
					if (!taxiForm.IsNull(key))
					{
						participation.TAXI50B0 = taxiForm[key].ToString();
					}
					key = GMD.N(22418) + number.ToString();
					if (!taxiForm.IsNull(key))
					{
						participation.TAXI50C0 = taxiForm[key].ToString();
					}
					key = GMD.N(22427) + number.ToString();
					if (!taxiForm.IsNull(key))
					{
						// Only this member goes through EDI; the other text columns are copied as
						// their plain ToString() values.
						participation.TAXI50D0 = EDI(taxiForm[key].ToString());
					}
				}
			}
		}

		/// <summary>
		/// True only when VN passes ISI and MR.HD, which IPI sets, exceeds 40.
		/// </summary>
		public bool CPI
		{
			get
			{
				TaxQCDataRep.TPK schedule = (TaxQCDataRep.TPK)IR.TP_V.Rows[P];
				if (ISI(schedule.VN))
				{
					return MR.HD > 40.0;
				}
				return false;
			}
		}

		/// <summary>
		/// Two paths: when the TMI flag is off and every listed field passes NSI, the result is
		/// computed in DR fields with the schedule totals zeroed. Otherwise the full schedule chain
		/// runs. Both paths end by writing MR.HD and by clearing MR.AD when MR.HD passes NSI.
		/// </summary>
		private void IPI()
		{
			TaxQCDataRep.TPK schedule = (TaxQCDataRep.TPK)IR.TP_V.Rows[P];
			TaxDataRep.ZCK userSchedule = (TaxDataRep.ZCK)O.TS.UserSchedule9.Rows[P];
			double amount = EMI(userSchedule.N + userSchedule.AE, MR.FD);
			if (!TMI(schedule, GMD.N(22436)) && NSI(userSchedule.Z) && NSI(userSchedule.T) && NSI(schedule.S) && NSI(schedule.D) && NSI(schedule.Z) && NSI(schedule.A) && NSI(schedule.O) && NSI(schedule.B) && NSI(schedule.U) && NSI(schedule.EI) && NSI(schedule.ZI) && NSI(schedule.RI) && NSI(schedule.TI) && NSI(schedule.HI) && NSI(schedule.OI) && NSI(schedule.AE) && NSI(schedule.BE) && NSI(schedule.IN))
			{
				schedule.M = 0.0;
				schedule.UI = schedule.QI = schedule.VN = 0.0;
				DR.RN = amount;
				MR.AD = amount;
				DR.FN = 200.0;
				DR.HN = UD;
				// The amount is split at 200: for 350, TN is 150 and JN is capped at 200; for 150,
				// JN is 150 and TN, AN, WN and PN are 0.
				if (amount > 200.0)
				{
					DR.TN = amount - DR.FN;
					DR.AN = MR.WK;
					DR.WN = EMI(DR.AN, DR.HN);
					DR.PN = EMI(DR.TN, DR.WN);
					DR.JN = DR.RN;
					if (DR.JN > 200.0)
					{
						DR.JN = 200.0;
					}
				}
				else
				{
					DR.JN = DR.RN;
					DR.TN = 0.0;
					DR.AN = DR.WN = DR.PN = 0.0;
				}
				// Three tiers are taken through NMI at 0.2, 0.2575 and 0.24: JN, then TN capped at
				// WN, then PN. YN is their sum.
				DR.UN = NMI(DR.JN, 0.2);
				DR.QN = DR.TN;
				if (DR.QN > DR.WN)
				{
					DR.QN = DR.WN;
				}
				DR.VN = NMI(DR.QN, 0.2575);
				DR.GN = DR.PN;
				DR.XN = NMI(DR.GN, 0.24);
				DR.YN = DR.UN + DR.VN + DR.XN;
				MR.HD = DR.YN;
				if (NSI(MR.HD))
				{
					MR.AD = 0.0;
				}
			}
			else
			{
				schedule.CE = 200.0;
				schedule.EE = UD;
				DR.RN = 0.0;
				DR.TN = 0.0;
				DR.AN = DR.WN = DR.PN = DR.JN = 0.0;
				schedule.M = EMI(userSchedule.N + userSchedule.AE, MR.FD);
				schedule.K = userSchedule.Z;
				schedule.T = userSchedule.R + userSchedule.T;
				schedule.R = NMI(schedule.Z, 1.5);
				schedule.W = NMI(schedule.A, 1.5);
				schedule.P = NMI(schedule.O, 1.25);
				schedule.L = NMI(schedule.B, 1.25);
				schedule.Q = NMI(schedule.U, 1.25);
				schedule.V = schedule.M + schedule.K + schedule.D + schedule.T + schedule.R + schedule.W + schedule.P + schedule.L + schedule.Q;
				schedule.AI = NMI(schedule.TI, 1.5);
				schedule.WI = NMI(schedule.HI, 1.25);
				schedule.PI = NMI(schedule.OI, 1.25);
				schedule.BI = schedule.ZI + schedule.RI + schedule.FI + schedule.AI + schedule.WI + schedule.PI;
				// Without the TMI flag, UI always takes V. With it, a user UI is kept unless it
				// exceeds V while O.FS is false. QI follows the same rule against BI.
				if (!TMI(schedule, GMD.N(22447)))
				{
					schedule.UI = schedule.V;
				}
				else if (schedule.UI > schedule.V && !O.FS)
				{
					schedule.UI = schedule.V;
				}
				if (!TMI(schedule, GMD.N(22464)))
				{
					schedule.QI = schedule.BI;
				}
				else if (schedule.QI > schedule.BI && !O.FS)
				{
					schedule.QI = schedule.BI;
				}
				schedule.XI = schedule.UI + schedule.QI;
				MR.AD = schedule.XI;
				schedule.YI = EMI(schedule.XI, schedule.CE);
				schedule.IE = MR.WK;
				schedule.NE = EMI(schedule.IE, schedule.EE);
				schedule.SE = EMI(schedule.YI, schedule.NE);
				schedule.ME = schedule.XI;
				// ME is XI capped at 200, and DE is YI capped at NE, giving the same three-tier
				// split as the DR path, applied here to schedule fields.
				if (schedule.ME > 200.0)
				{
					schedule.ME = 200.0;
				}
				schedule.DE = schedule.YI;
				if (schedule.DE > schedule.NE)
				{
					schedule.DE = schedule.NE;
				}
				schedule.RE = schedule.SE;
				schedule.KE = NMI(schedule.ME, 0.2);
				schedule.ZE = NMI(schedule.DE, 0.2575);
				schedule.FE = NMI(schedule.RE, 0.24);
				schedule.TE = schedule.KE + schedule.ZE + schedule.FE;
				schedule.JN = schedule.TE;
				// AE outside 5000 to 25000 is discarded, so 4000 becomes 0. WE then takes the
				// larger of AE and BE.
				if (schedule.AE < 5000.0 || schedule.AE > 25000.0)
				{
					schedule.AE = 0.0;
				}
				schedule.WE = schedule.AE;
				if (schedule.WE < schedule.BE)
				{
					schedule.WE = schedule.BE;
				}
				// hasDonation gates UE, GE, XE and YE; when it is false they are all 0, so CN and
				// UN end up capped at 0.
				bool hasDonation = !NSI(schedule.AE) || !NSI(schedule.BE);
				schedule.JE = NMI(schedule.WE, 0.25);
				schedule.UE = (hasDonation ? MR.GD : 0.0);
				schedule.VE = MR.CD + MR.ED;
				schedule.QE = NMI(schedule.VE, 0.2);
				schedule.GE = ((!hasDonation) ? 0.0 : (MR.YK + MR.KD + MR.ZD + MR.RD + MR.WD + MR.JD + MR.QD));
				schedule.XE = (hasDonation ? (schedule.QE + schedule.GE) : 0.0);
				schedule.YE = ((!hasDonation) ? 0.0 : EMI(schedule.UE, schedule.XE));
				schedule.CN = schedule.JE;
				if (schedule.CN > schedule.YE)
				{
					schedule.CN = schedule.YE;
				}
				schedule.UN = schedule.CN;
				// An IN below 25000 zeroes IN and several dependent fields; only an IN of 25000 or
				// more produces PN through NMI at 0.3.
				if (schedule.IN < 25000.0)
				{
					schedule.IN = 0.0;
					schedule.RN = schedule.ZN = schedule.FN = schedule.TN = schedule.HN = schedule.PN = 0.0;
				}
				else
				{
					schedule.PN = NMI(schedule.IN, 0.3);
				}
				schedule.QN = schedule.PN;
				schedule.VN = schedule.JN + schedule.UN + schedule.QN;
				MR.HD = schedule.VN;
				if (NSI(MR.HD))
				{
					MR.AD = 0.0;
				}
			}
		}

		/// <summary>
		/// This reads row 0, while IPI works on row P.
		/// </summary>
		private void EPI(StringCollection messages)
		{
			TaxQCDataRep.TPK schedule = (TaxQCDataRep.TPK)IR.TP_V.Rows[0];
			// The message is added when S is set but the computed VN passes NSI.
			if (ISI(schedule.S) && NSI(schedule.VN))
			{
				messages.Add(VZK.R(UZK.ScheduleVL80NoClaim));
			}
		}

		public bool NPI
		{
			get
			{
				TaxQCDataRep.MBK form = (TaxQCDataRep.MBK)IR.TP232_1.Rows[0];
				return ISI(form.FI) || ISI(form.HI);
			}
		}

		/// <summary>
		/// FI totals three column groups plus RI and is published as MR.PS. HI, derived from FI
		/// less the capped KE, is published as MR.BS, which ZPI reads.
		/// </summary>
		public void SPI()
		{
			TaxQCDataRep.MBK form = (TaxQCDataRep.MBK)IR.TP232_1.Rows[0];
			form.MI = form.K + form.A + form.L + form.II;
			form.KI = form.D + form.W + form.U + form.EI;
			form.DI = form.Z + form.O + form.Q + form.NI;
			form.ZI = EMI(form.MI + form.KI, form.DI);
			form.FI = form.ZI + form.RI;
			MR.PS = form.FI;
			form.GI = form.WI * 2.0;
			form.XI = NMI(form.OI, 1.5);
			form.YI = NMI(form.PI, 1.3333333333333333);
			form.CE = NMI(form.BI, 1.3333333333333333);
			form.IE = NMI(form.JI, 1.3333333333333333);
			// The guard keeps 1.0 / QI from dividing by zero or by a negative count; EE is 0 in
			// that case.
			if (form.QI > 0.0)
			{
				form.EE = NMI(form.UI, 1.0 / form.QI);
			}
			else
			{
				form.EE = 0.0;
			}
			form.NE = form.VI * 2.0;
			form.SE = form.GI + form.XI + form.YI + form.CE + form.IE + form.EE + form.NE;
			form.KE = EMI(form.SE, form.ME);
			form.TI = form.KE;
			// TI takes KE capped at FI before AI is derived from FI and TI.
			if (form.TI > form.FI)
			{
				form.TI = form.FI;
			}
			form.AI = EMI(form.FI, form.TI);
			form.HI = NMI(form.AI, 0.5);
			MR.BS = form.HI;
		}

		public bool MPI(int index)
		{
			// A missing row yields false instead of an out-of-range index.
			if (IR.TP348.Rows.Count <= index)
			{
				return false;
			}
			TaxQCDataRep.KBK row = (TaxQCDataRep.KBK)IR.TP348.Rows[index];
			return ISI(row.NI);
		}

		/// <summary>
		/// KPI must run first so that MR.FS holds the per-slip total before the base computation
		/// runs.
		/// </summary>
		protected override void CCI()
		{
			KPI();
			base.CCI();
		}

		private void KPI()
		{
			// While QD is set, the sum is skipped and MR.FS keeps its previous value.
			if (QD)
			{
				return;
			}
			// MR.FS is reset and then receives one NI per slip, so repeated runs do not
			// accumulate.
			MR.FS = 0.0;
			_ = O.TS.T1M.Rows.Count;
			for (int i = 0; i < O.TS.T1M.Rows.Count; i++)
			{
				MR.FS += CCI(i);
			}
		}

		private double CCI(int index)
		{
			// When TP348 has no row at this index, QD is set during the O.KM call with the table,
			// a key and the index, and it is cleared before the row is read.
			if (IR.TP348.Rows.Count <= index)
			{
				QD = true;
				O.KM(IR.TP348, GMD.N(7575), index, O.QI);
			}
			QD = false;
			TaxQCDataRep.KBK row = (TaxQCDataRep.KBK)IR.TP348.Rows[index];
			TaxDataRep.ZXM slip = (TaxDataRep.ZXM)O.TS.T1M.Rows[index];
			slip.MI = EMI(slip.EI, slip.NI);
			// A slip whose MI is below 40 contributes 0 and has its AE and FE cleared.
			if (slip.MI < 40.0)
			{
				slip.AE = 0.0;
				slip.FE = 0.0;
				return 0.0;
			}
			double total = 0.0;
			// The slip's 15 numbered columns are summed, then P and B of the matching TP348 row
			// are added.
			for (int i = 1; i <= 15; i++)
			{
				total += XNI(O.TS.T1M, GMD.N(8185) + i.ToString(), index);
			}
			total += row.P;
			total += row.B;
			// II takes slip.TE when GE() reports true or TMI(EI) fails; otherwise the existing II
			// is kept as the cap.
			if (row.GE() || !TMI(row.EI))
			{
				row.II = slip.TE;
			}
			row.L = total;
			row.U = EMI(row.R + row.T, row.A);
			row.V = row.U + row.Q;
			row.CI = EMI(row.L, row.V);
			row.NI = row.CI;
			// NI is CI capped at II, and it is the value added to MR.FS.
			if (row.NI > row.II)
			{
				row.NI = row.II;
			}
			return row.NI;
		}

		public bool DPI
		{
			get
			{
				return ISI(OR.U);
			}
		}

		private void ZPI()
		{
			TaxQCDataRep.UOK incomeRow = (TaxQCDataRep.UOK)IR.TP_G.Rows[0];
			TaxQCDataRep.EPK netRow = (TaxQCDataRep.EPK)IR.TP_N.Rows[0];
			// QR.T holds the fixed 40000 that is taken off QR.R before the 0.15 rate is applied.
			QR.T = 40000.0;
			QR.XI = incomeRow.IE + QR.GI;
			// XI and YI are floored at 0, so a negative IE adds nothing to YI.
			if (QR.XI < 0.0)
			{
				QR.XI = 0.0;
			}
			if (incomeRow.IE < 0.0)
			{
				QR.YI = 0.0;
			}
			else
			{
				QR.YI = incomeRow.IE;
			}
			QR.CE = EMI(QR.XI, QR.YI);
			QR.NE = EMI(QR.IE, QR.EE);
			QR.DE = QR.ME + QR.KE;
			QR.ZE = EMI(QR.SE, QR.DE);
			QR.FE = QR.NE + QR.ZE + QR.RE;
			QR.HE = QR.TE + QR.AE;
			QR.UE = QR.WE + QR.BE + QR.JE;
			QR.VE = EMI(QR.UE, QR.QE);
			QR.XE = XNI(IR.TP_D297, GMD.N(4993));
			QR.YE = QR.GE + MR.JS + XNI(IR.TP_D250, GMD.N(22481)) + QR.XE;
			QR.EN = QR.CN + QR.IN;
			QR.MN = EMI(QR.YE, QR.EN);
			QR.ZN = QR.KN + QR.DN;
			QR.FN = EMI(QR.ZN, QR.RN);
			QR.PN = QR.TN + QR.AN + QR.HN + QR.WN;
			QR.QN = NMI(QR.UN, 0.5);
			QR.GN = MR.OM + QR.PN + QR.QN;
			QR.YN = MR.BE + MR.JE;
			QR.CS = MR.UE - QR.YN;
			QR.IS = MR.BS + MR.VM;
			QR.KS = QR.IS - QR.SS;
			QR.ZS = NMI(QR.KS, 0.6);
			QR.RS = QR.XN + QR.CS + QR.ZS;
			QR.FS = netRow.D + netRow.EI;
			QR.TS = QR.UE;
			// TS is UE capped at VE, and OS is WS capped at MN.
			if (QR.TS > QR.VE)
			{
				QR.TS = QR.VE;
			}
			QR.WS = netRow.M + QR.GE;
			QR.OS = QR.WS;
			if (QR.OS > QR.MN)
			{
				QR.OS = QR.MN;
			}
			QR.BS = netRow.CI + QR.SS;
			QR.LS = NMI(QR.BS, 0.6);
			QR.JS = QR.FE + QR.HE + QR.TS + QR.OS + QR.WN + QR.LS;
			QR.QS = QR.FS - QR.JS;
			QR.VS = netRow.L + QR.CE;
			QR.YS = NMI(QR.VS, 0.6);
			QR.CM = netRow.U + QR.CE + QR.YS;
			QR.EM = QR.CM - QR.CS;
			QR.NM = EMI(QR.QS, QR.EM);
			QR.SM = netRow.Q + netRow.RI;
			QR.KM = QR.SM - QR.NM;
			QR.DM = EMI(QR.EM, QR.QS);
			QR.RM = QR.DM;
			// RM is DM capped first by ZM and then by MR.EM, so FM = MR.EM − RM is never negative.
			if (QR.RM > QR.ZM)
			{
				QR.RM = QR.ZM;
			}
			if (QR.RM > MR.EM)
			{
				QR.RM = MR.EM;
			}
			QR.FM = MR.EM - QR.RM;
			QR.N = MR.WK;
			QR.S = QR.XI;
			QR.M = NMI(QR.S, 0.6);
			QR.D = QR.N + QR.CE + QR.FE + QR.HE + QR.VE + QR.MN + QR.FN + QR.M + QR.FM + QR.K + QR.GN;
			QR.Z = QR.RS + QR.KM;
			QR.R = QR.D - QR.Z;
			QR.W = EMI(QR.R, QR.T);
			QR.O = NMI(QR.W, 0.15);
			QR.B = MR.QD;
			QR.Q = MR.VD - QR.B;
			QR.V = EMI(QR.O, QR.Q);
			// Without the TMI flag, CI is 100 and EI equals V; with it, a CI of 50 turns a V of
			// 1000 into an EI of 500.
			if (!TMI(QR, GMD.N(22488)))
			{
				QR.CI = 100.0;
			}
			QR.EI = QR.V * QR.CI / 100.0;
			QR.NI = EMI(QR.EI, OR.D);
			// OR.U, which DPI reports on, receives NI.
			OR.U = QR.NI;
			QR.MI = MR.FZ;
			if (QR.MI < 0.0)
			{
				QR.MI = 0.0;
			}
			QR.KI = EMI(QR.MI, MR.TZ);
			QR.DI = OR.M;
			QR.ZI = MR.VD + OR.R + MR.MZ + MR.TZ + QR.V;
			QR.RI = EMI(QR.DI, QR.ZI);
			QR.TI = QR.RI * QR.CI / 100.0;
			QR.HI = QR.KI;
			// HI is KI capped by TI and then by AI, and it is written to OR.B.
			if (QR.HI > QR.TI)
			{
				QR.HI = QR.TI;
			}
			if (QR.HI > QR.AI)
			{
				QR.HI = QR.AI;
			}
			OR.B = QR.HI;
			QR.WI = QR.EI;
			QR.OI = QR.KI + OR.D + MR.SZ + MR.KZ + MR.DZ;
			QR.PI = EMI(QR.OI, QR.HI);
			QR.BI = EMI(QR.WI, QR.PI);
			QR.JI = EMI(QR.AI, QR.HI);
			QR.UI = QR.BI + QR.JI;
			QR.VI = QR.UI + QR.QI;
		}

		public bool RPI
		{
			get
			{
				TaxQCDataRep.LBK form = (TaxQCDataRep.LBK)IR.TP78_4.Rows[0];
				return ISI(form.O);
			}
		}

		/// <summary>
		/// Three parallel blocks derive a base (Q, ZI, BI), take half of one input's excess over
		/// another, and set a 20% amount (II, TI, QI). Without the TMI flag, each 20% amount is
		/// forced to 20% of its base. With the flag, a user value is only capped, so for a CI of
		/// 5000 a user II of 1500 becomes 1000 while 800 is kept.
		/// </summary>
		private void FPI()
		{
			TaxQCDataRep.LBK form = (TaxQCDataRep.LBK)IR.TP78_4.Rows[0];
			TaxQCDataRep.FOK resultRow = (TaxQCDataRep.FOK)IR.TP_D207.Rows[0];
			form.M = form.N + form.S;
			bool limitOverridden = TMI(form, GMD.N(22499));
			form.Q = EMI(form.B + form.L, form.U);
			if (form.L > form.U)
			{
				form.V = EMI(form.L, form.U) * 0.5;
			}
			else
			{
				form.V = 0.0;
			}
			form.CI = EMI(form.Q, form.V);
			if (limitOverridden)
			{
				if (form.II > form.CI * 0.2)
				{
					form.II = form.CI * 0.2;
				}
			}
			else
			{
				form.II = form.CI * 0.2;
			}
			form.EI = EMI(form.Q, form.II);
			form.ZI = EMI(form.MI + form.KI, form.DI);
			if (form.KI > form.DI)
			{
				form.RI = EMI(form.KI, form.DI) * 0.5;
			}
			else
			{
				form.RI = 0.0;
			}
			form.FI = EMI(form.ZI, form.RI);
			if (limitOverridden)
			{
				if (form.TI > form.FI * 0.2)
				{
					form.TI = form.FI * 0.2;
				}
			}
			else
			{
				form.TI = form.FI * 0.2;
			}
			form.AI = EMI(form.ZI, form.TI);
			form.BI = EMI(form.WI + form.OI, form.PI);
			if (form.OI > form.PI)
			{
				form.JI = EMI(form.OI, form.PI) * 0.5;
			}
			else
			{
				form.JI = 0.0;
			}
			form.UI = EMI(form.BI, form.JI);
			if (limitOverridden)
			{
				if (form.QI > form.UI * 0.2)
				{
					form.QI = form.UI * 0.2;
				}
			}
			else
			{
				form.QI = form.UI * 0.2;
			}
			form.VI = EMI(form.BI, form.QI);
			form.R = form.II + form.TI + form.QI;
			form.T = form.K + form.D + form.Z + form.R;
			form.W = EMI(form.T, form.A);
			form.O = form.W;
			// O is W capped at M and becomes the result row's M.
			if (form.O > form.M)
			{
				form.O = form.M;
			}
			resultRow.M = form.O;
		}

		public bool TPI
		{
			get
			{
				TaxQCDataRep.FOK resultRow = (TaxQCDataRep.FOK)IR.TP_D207.Rows[0];
				TaxQCDataRep.ROK creditRow = (TaxQCDataRep.ROK)IR.TP_D154.Rows[0];
				TaxQCDataRep.TBK form = (TaxQCDataRep.TBK)IR.TP75_2.Rows[0];
				bool hasAmount = ISI(resultRow.T) || ISI(creditRow.Q);
				// When an amount is present, neither SM() nor DM() holds, and both WI and OI are
				// non-empty, the getter writes PI as WI and OI joined by GMD.N(17326), so reading
				// it can change the form.
				if (hasAmount && !form.SM() && !form.DM() && form.WI.Length > 0 && form.OI.Length > 0)
				{
					form.PI = form.WI + GMD.N(17326) + form.OI;
				}
				return hasAmount;
			}
		}
	}
}
