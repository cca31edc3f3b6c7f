/*
 * Works over two tables of IR: rows of TP1029_AE picked by N being 0 or 10, and payee rows of
 * TP1029_AE1, grouped with the N 0 row when their N is below 10 and with the N 10 row otherwise.
 * LWI finds both rows, may mark two of three field groups on one of them from WK, then for each
 * row sums its payees' L and FI and fills the first active field group, returning the sum of the
 * groups' final figures. JWI splits each payee's D and NI text into two parts of at most 18 and 17
 * characters. UWI reads the N 0 row and the payees below 10 to build the co-owner, contractor and
 * merchant arrays of a TP1D form.
 */
using System;
using System.Collections;
using ZenleRex.TaxEngine2018;
using ZenleRex.TaxEngine2018.MRQXML;

namespace A
{
	public partial class JIS : RND
	{
		/// <summary>
		/// Returns the summed result of up to two rows; a row that is missing or has no active
		/// group adds nothing, so the result can be 0.
		/// </summary>
		private double LWI()
		{
			TaxQCDataRep.PPK first = null;
			TaxQCDataRep.PPK second = null;
			TaxQCDataRep.PPK item = null;
			// Keeps the last row seen with N 0 and the last with N 10; other N values are ignored.
			IEnumerator enumerator = this.IR.TP1029_AE.Rows.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					TaxQCDataRep.PPK row = enumerator.Current as TaxQCDataRep.PPK;
					if (row.N == 0)
					{
						first = row;
					}
					if (row.N == 10)
					{
						second = row;
					}
				}
			}
			finally
			{
				if (enumerator is IDisposable)
				{
					(enumerator as IDisposable).Dispose();
				}
			}
			if (first == null)
			{
				// O.KM is called once for each missing N value, 0 or 10, before the rescan below.
				O.KM(GMD.N(17252), GMD.N(17271), 0, 1d);
			}
			if (second == null)
			{
				O.KM(GMD.N(17252), GMD.N(17271), 10, 1d);
			}
			if (first == null || second == null)
			{
				// Repeats the same scan after the O.KM calls so first and second reflect the table
				// as it stands afterwards.
				enumerator = this.IR.TP1029_AE.Rows.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						TaxQCDataRep.PPK row = enumerator.Current as TaxQCDataRep.PPK;
						if (row.N == 0)
						{
							first = row;
						}
						if (row.N != 10)
						{
							continue;
						}
						second = row;
					}
				}
				finally
				{
					if (enumerator is IDisposable)
					{
						(enumerator as IDisposable).Dispose();
					}
				}
			}
			// Runs only when HK equals one text and WK starts with another; PK of 0 targets the N
			// 0 row, any other PK the N 10 row.
			if (HK.Equals(GMD.N(17252)) && WK.StartsWith(GMD.N(17280)))
			{
				TaxQCDataRep.PPK claim = (PK == 0 ? first : second);
				// O.YS is forced to true for the field writes below and restored at the end of
				// this block.
				bool savedFlag = O.YS;
				O.YS = true;
				string code = WK;
				// Each of the three WK values writes the same text into two of II, CI and EI, and
				// only where that field's check (YM, GM or IK) is false; for example the first
				// value touches II and EI but never CI.
				if (code == GMD.N(17287))
				{
					if (!claim.YM())
					{
						claim.II = GMD.N(7217);
					}
					if (!claim.IK())
					{
						claim.EI = GMD.N(7217);
					}
				}
				else if (code == GMD.N(17300))
				{
					if (!claim.GM())
					{
						claim.CI = GMD.N(7217);
					}
					if (!claim.IK())
					{
						claim.EI = GMD.N(7217);
					}
				}
				else if (code == GMD.N(17313))
				{
					if (!claim.YM())
					{
						claim.II = GMD.N(7217);
					}
					if (!claim.GM())
					{
						claim.CI = GMD.N(7217);
					}
				}
				O.YS = savedFlag;
			}
			double total = 0;
			// Pass 0 handles the N 0 row and pass 1 the N 10 row; a null row makes its pass skip
			// straight to the next.
			for (int pass = 0; pass < 2; pass++)
			{
				double amount = 0;
				if (first != null && pass == 0)
				{
					item = first;
				}
				else if (second == null || pass != 1)
				{
					continue;
				}
				else
				{
					item = second;
				}
				// These two constants are written onto every processed row before any group is
				// filled, and the branches below read ZI and BI back.
				item.ZI = 2500;
				item.BI = 5500;
				item.R = (!item.OS() && item.S.Equals(GMD.N(478)) ? GMD.N(1214) : "");
				enumerator = this.IR.TP1029_AE1.Rows.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						TaxQCDataRep.BPK payee = enumerator.Current as TaxQCDataRep.BPK;
						// Pass 0 keeps payees with N below 10 and pass 1 keeps those with N of 10
						// or more, so each payee feeds only one row's amount.
						if ((payee.N >= 10 || pass != 0) && (payee.N < 10 || pass != 1))
						{
							continue;
						}
						amount = amount + payee.L;
						amount = amount + payee.FI;
					}
				}
				finally
				{
					if (enumerator is IDisposable)
					{
						(enumerator as IDisposable).Dispose();
					}
				}
				// The three groups are tried in this order and only the first whose checks pass is
				// filled; if ISI holds for the E-named group's first field, that whole group is
				// reset to 0 so figures from another group don't remain.
				if (!item.GM() && this.TMI(item.CI))
				{
					if (this.ISI(item.NE))
					{
						item.NE = item.KE = item.HE = item.WE = item.KN = item.ME = item.MN = item.RE = item.DE = item.AE = item.BE = item.JE = item.UE = item.YE = item.CN = item.IN = item.TE = item.VE = item.XE = 0;
					}
					if (this.ISI(item.DN))
					{
						item.DN = item.FN = item.UN = item.QN = item.FS = item.RN = item.RS = item.HN = item.TN = item.JN = item.XN = item.SS = item.MS = item.KS = item.PN = item.VN = item.GN = item.CS = item.ES = 0;
					}
					item.KI = item.MI;
					item.FI = item.RI;
					item.UI = item.JI;
					item.VI = item.QI;
					item.IE = item.CE;
					// NI is the payee amount of this pass plus the row's own V, and the later
					// I-named figures are chained from it through EMI and NMI.
					item.NI = amount + item.V;
					item.DI = this.EMI(item.NI, item.MI);
					item.TI = this.EMI(item.ZI, item.RI);
					item.WI = this.EMI(item.DI, item.TI);
					item.PI = this.NMI(item.WI, 0.2);
					item.GI = item.JI + item.QI;
					item.XI = this.EMI(item.BI, item.GI);
					item.YI = item.XI;
					// YI is the smaller of XI and PI.
					if (item.YI > item.PI)
					{
						item.YI = item.PI;
					}
					item.EE = this.EMI(item.YI, item.CE);
					// The final figure of this group is capped at 5500 before it joins the total.
					if (item.EE > 5500)
					{
						item.EE = 5500;
					}
					total = total + item.EE;
				}
				else if (!item.YM() && this.TMI(item.II))
				{
					if (this.ISI(item.NI))
					{
						item.NI = item.DI = item.WI = item.PI = item.TI = item.EE = item.KI = item.IE = item.FI = item.UI = item.VI = item.GI = item.XI = item.YI = item.VI = 0;
					}
					if (this.ISI(item.DN))
					{
						item.DN = item.FN = item.UN = item.QN = item.FS = item.RN = item.RS = item.HN = item.TN = item.JN = item.XN = item.SS = item.MS = item.KS = item.PN = item.VN = item.GN = item.CS = item.ES = 0;
					}
					item.ME = item.SE;
					item.TE = item.FE;
					item.VE = item.QE;
					item.XE = item.GE;
					item.MN = item.EN;
					item.RE = item.ZE;
					// Same shape as the group above but on E-named fields; DE and UE take 2500 and
					// 5500 scaled by ZE divided by 100.
					item.NE = amount + item.V;
					item.KE = this.EMI(item.NE, item.SE);
					item.DE = this.NMI(2500, item.ZE / 100);
					item.AE = this.EMI(item.DE, item.FE);
					item.HE = this.EMI(item.KE, item.AE);
					item.BE = item.ZE;
					item.WE = this.NMI(item.HE, 0.2);
					item.BE = item.ZE;
					item.UE = item.JE = this.NMI(5500, item.BE / 100);
					item.YE = item.QE + item.GE;
					item.IN = item.CN = this.EMI(item.UE, item.YE);
					// IN is the smaller of CN and WE before KN is derived from it.
					if (item.IN > item.WE)
					{
						item.IN = item.WE;
					}
					item.KN = this.EMI(item.IN, item.EN);
					total = total + item.KN;
				}
				else if (!item.IK() && this.TMI(item.EI))
				{
					if (this.ISI(item.NE))
					{
						item.NE = item.KE = item.HE = item.WE = item.KN = item.ME = item.MN = item.RE = item.DE = item.AE = item.UE = item.YE = item.CN = item.IN = item.TE = item.VE = item.BE = item.JE = item.XE = 0;
					}
					if (this.ISI(item.NI))
					{
						item.NI = item.DI = item.WI = item.PI = item.EE = item.KI = item.IE = 0;
					}
					item.RN = item.ZN;
					item.PN = item.WN;
					item.CS = item.YN;
					item.ES = item.IS;
					item.RS = item.ZS;
					item.HN = item.AN;
					// Third group on N- and S-named fields, mirroring the E-named one with ZN, WN,
					// AN, YN, IS and ZS as inputs.
					item.DN = amount + item.V;
					item.FN = this.EMI(item.DN, item.ZN);
					item.TN = this.NMI(2500, item.AN / 100);
					item.JN = this.EMI(item.TN, item.WN);
					item.UN = this.EMI(item.FN, item.JN);
					item.QN = this.NMI(item.UN, 0.2);
					item.VN = item.AN;
					item.XN = item.GN = this.NMI(5500, item.VN / 100);
					item.SS = item.YN + item.IS;
					item.KS = item.MS = this.EMI(item.XN, item.SS);
					// KS is the smaller of MS and QN before FS is derived from it.
					if (item.KS > item.QN)
					{
						item.KS = item.QN;
					}
					item.FS = this.EMI(item.KS, item.ZS);
					total = total + item.FS;
				}
			}
			return total;
		}

		/// <summary>
		/// Each payee is handled on its own; D is split into Z and R, and NI into MI and KI, by the
		/// same rule.
		/// </summary>
		private void JWI()
		{
			try
			{
				foreach (TaxQCDataRep.BPK payee in this.IR.TP1029_AE1.Rows)
				{
					if (!payee.EE() && payee.D.Length != 0)
					{
						// Text under 18 characters is copied whole and R is left unchanged.
						if (payee.D.Length < 18)
						{
							payee.Z = payee.D;
						}
						else
						{
							// The split point is the last separator within the first 18
							// characters. Example: a 30-character D with its last such separator
							// at index 12 gives Z as characters 0 to 11 and R as characters 13 to
							// 29; with no separator Z is characters 0 to 17 and R starts at 18.
							payee.Z = payee.D.Substring(0, 18);
							int cut = payee.Z.LastIndexOf(GMD.N(224));
							if (cut == -1)
							{
								cut = 17;
							}
							else
							{
								payee.Z = payee.D.Substring(0, cut);
							}
							payee.R = payee.D.Substring(cut + 1);
							// The second part is held to 17 characters.
							if (payee.R.Length > 17)
							{
								payee.R = payee.R.Substring(0, 17);
							}
						}
					}
					// A payee without NI skips only the NI split; its D split above is already
					// done.
					if (payee.HN() || payee.NI.Length == 0)
					{
						continue;
					}
					if (payee.NI.Length < 18)
					{
						payee.MI = payee.NI;
					}
					else
					{
						// Same rule as the D split, putting the parts in MI and KI.
						payee.MI = payee.NI.Substring(0, 18);
						int cut1 = payee.MI.LastIndexOf(GMD.N(224));
						if (cut1 == -1)
						{
							cut1 = 17;
						}
						else
						{
							payee.MI = payee.NI.Substring(0, cut1);
						}
						payee.KI = payee.NI.Substring(cut1 + 1);
						if (payee.KI.Length > 17)
						{
							payee.KI = payee.KI.Substring(0, 17);
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Fills only the arrays that end up with entries; an array with no entries is left as the
		/// form had it.
		/// </summary>
		private void UWI(TP1DDeclarationFormulaire_TP1D form)
		{
			TaxQCDataRep.PPK first = null;
			int count;
			TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1[] contractors;
			TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1[] merchants;
			int contractorCount;
			int merchantCount;
			// Takes the last row with N 0.
			IEnumerator enumerator = this.IR.TP1029_AE.Rows.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					TaxQCDataRep.PPK row = enumerator.Current as TaxQCDataRep.PPK;
					if (row.N != 0)
					{
						continue;
					}
					first = row;
				}
			}
			finally
			{
				if (enumerator is IDisposable)
				{
					(enumerator as IDisposable).Dispose();
				}
			}
			// Counts the entries first because the co-owner array is sized from this count and
			// then filled by index, so the tests here and in the filling loop must keep matching.
			count = 0;
			if (!first.DM() && first.W.Length > 0 && !first.RM() && first.O.Length > 0)
			{
				count++;
			}
			if (!first.HM() && first.B.Length > 0 && !first.OM() && first.L.Length > 0)
			{
				count++;
			}
			enumerator = this.IR.TP1029_AE1.Rows.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					TaxQCDataRep.BPK payee = enumerator.Current as TaxQCDataRep.BPK;
					if (payee.N >= 10 || payee.VI() || payee.S.Length <= 0 || payee.XI() || payee.M.Length <= 0)
					{
						continue;
					}
					count++;
				}
			}
			finally
			{
				if (enumerator is IDisposable)
				{
					(enumerator as IDisposable).Dispose();
				}
			}
			if (count != 0)
			{
				TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1 coOwner = null;
				form.TP1D_Coproprietaires_EauxUsées_Formulaire_1 = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1[count];
				// count is reused from here on as the next write index.
				count = 0;
				if (!first.DM() && first.W.Length > 0 && !first.RM() && first.O.Length > 0)
				{
					coOwner = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1();
					coOwner.AE220 = this.DKI(first.W, 30);
					coOwner.AE230 = this.DKI(first.O, 30);
					if (!first.TM() && first.P > 0)
					{
						// AE240 is set only when the number has exactly 9 digits; for example
						// 12345678 gives 8 digits and leaves it unset.
						string number = Convert.ToString(first.P);
						if (number.Length == 9)
						{
							coOwner.AE240 = number;
						}
					}
					form.TP1D_Coproprietaires_EauxUsées_Formulaire_1[count++] = coOwner;
				}
				if (!first.HM() && first.B.Length > 0 && !first.OM() && first.L.Length > 0)
				{
					coOwner = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1();
					coOwner.AE220 = this.DKI(first.B);
					coOwner.AE230 = this.DKI(first.L);
					if (!first.BM() && first.U > 0)
					{
						string number1 = Convert.ToString(first.U);
						if (number1.Length == 9)
						{
							coOwner.AE240 = number1;
						}
					}
					form.TP1D_Coproprietaires_EauxUsées_Formulaire_1[count++] = coOwner;
				}
				enumerator = this.IR.TP1029_AE1.Rows.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						TaxQCDataRep.BPK payee1 = enumerator.Current as TaxQCDataRep.BPK;
						if (payee1.N >= 10 || payee1.VI() || payee1.XI() || payee1.XI() || payee1.S.Trim().Length == 0)
						{
							continue;
						}
						if (payee1.M.Trim().Length == 0)
						{
							continue;
						}
						coOwner = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1();
						coOwner.AE220 = this.DKI(payee1.S);
						coOwner.AE230 = this.DKI(payee1.M);
						if (!payee1.CE() && payee1.K > 0)
						{
							string number2 = Convert.ToString(payee1.K);
							if (number2.Length == 9)
							{
								coOwner.AE240 = number2;
							}
						}
						form.TP1D_Coproprietaires_EauxUsées_Formulaire_1[count++] = coOwner;
					}
				}
				finally
				{
					if (enumerator is IDisposable)
					{
						(enumerator as IDisposable).Dispose();
					}
				}
			}
			// Temporary buffers of 10 slots each collect entries before they are copied into
			// exactly sized arrays.
			contractors = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1[10];
			merchants = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1[10];
			contractorCount = 0;
			merchantCount = 0;
			enumerator = this.IR.TP1029_AE1.Rows.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					TaxQCDataRep.BPK payee2 = enumerator.Current as TaxQCDataRep.BPK;
					if (payee2.N >= 10)
					{
						continue;
					}
					// One payee can yield both a contractor entry, when L is above 0, and a
					// merchant entry, when FI is above 0.
					if (payee2.L > 0)
					{
						TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1 contractor = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1();
						contractor.AE360 = string.Format(GMD.N(3430), payee2.L);
						contractor.AE360Specified = true;
						if (payee2.B > 0)
						{
							contractor.AE350 = string.Format(GMD.N(3430), payee2.B);
							contractor.AE350Specified = true;
						}
						if (!payee2.EE() && payee2.D.Length > 2)
						{
							contractor.AE300 = payee2.D;
						}
						// T is taken only at exactly 10 characters; A and W must be exactly 10 and
						// 4 and are joined with a separator text.
						if (!payee2.ZE() && payee2.T.Length == 10)
						{
							contractor.AE310 = payee2.T;
							contractor.AE310Specified = true;
						}
						if (!payee2.FE() && payee2.A.Length == 10 && !payee2.AE() && payee2.W.Length == 4)
						{
							contractor.AE320 = string.Concat(payee2.A, GMD.N(17326), payee2.W);
						}
						if (!payee2.WE() && payee2.O.Length > 5)
						{
							contractor.AE330 = payee2.O;
						}
						if (!payee2.JE() && payee2.P.Length == 8)
						{
							// P is passed through EDI only when it is exactly 8 characters long.
							contractor.AE340 = this.EDI(payee2.P);
						}
						contractors[contractorCount++] = contractor;
					}
					if (payee2.FI <= 0)
					{
						continue;
					}
					TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1 merchant = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1();
					merchant.AE440 = string.Format(GMD.N(3430), payee2.FI);
					merchant.AE440Specified = true;
					if (payee2.RI > 0)
					{
						merchant.AE430 = string.Format(GMD.N(3430), payee2.RI);
						merchant.AE430Specified = true;
					}
					if (!payee2.HN() && payee2.NI.Length > 2)
					{
						merchant.AE410 = payee2.NI;
					}
					if (!payee2.VN() && payee2.DI.Length == 10 && !payee2.XN() && payee2.ZI.Length == 4)
					{
						merchant.AE420 = string.Concat(payee2.DI, GMD.N(17326), payee2.ZI);
					}
					merchants[merchantCount++] = merchant;
				}
			}
			finally
			{
				if (enumerator is IDisposable)
				{
					(enumerator as IDisposable).Dispose();
				}
			}
			if (contractorCount > 0)
			{
				// Copies only the filled part of the buffer, so the form array length equals
				// contractorCount.
				form.TP1D_Entrepreneurs_EauxUsées_Formulaire_1 = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1[contractorCount];
				for (int i = 0; i < contractorCount; i = i + 1)
				{
					form.TP1D_Entrepreneurs_EauxUsées_Formulaire_1[i] = contractors[i];
				}
			}
			if (merchantCount > 0)
			{
				form.TP1D_Commercants_EauxUsées_Formulaire_1 = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1[merchantCount];
				for (int i1 = 0; i1 < merchantCount; i1 = i1 + 1)
				{
					form.TP1D_Commercants_EauxUsées_Formulaire_1[i1] = merchants[i1];
				}
			}
		}
	}
}
