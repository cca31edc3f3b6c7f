/*
 * Works out a credit amount for two RenoVert header rows and copies their data into the two form
 * sections. Header rows come from IR.TP1029_RV and are told apart by N: 0 goes with section 1 and
 * 10 with section 2. Detail rows in IR.TP1029_RV1 join header 0 when N < 10 and header 10 when N
 * >= 10. FOI writes its computed values back onto the header rows and returns their sum, and TOI
 * splits long text fields of the detail rows in place. AOI and HOI read the same tables to fill
 * formulaire, using section 1 and section 2 fields respectively.
 */
using System;
using ZenleRex.TaxEngine2018;
using ZenleRex.TaxEngine2018.MRQXML;
namespace A
{
	public partial class JIS : RND
	{
		/// <summary>
		/// Runs the same calculation once for header 0 and once for header 10, writing each step
		/// back onto the header row, and returns the sum of the two final XI values. A header that
		/// is not found adds nothing.
		/// </summary>
		private double FOI()
		{
			TaxQCDataRep.QPK entrepreneursRenoVert = null;
			TaxQCDataRep.QPK commercantsRenoVert = null;
			// The loop never breaks, so when several rows share N 0 or 10, the last one in Rows
			// order is the one used.
			foreach (TaxQCDataRep.QPK entrepreneur in IR.TP1029_RV.Rows)
			{
				if (entrepreneur.N == 0)
				{
					entrepreneursRenoVert = entrepreneur;
				}
				if (entrepreneur.N == 10)
				{
					commercantsRenoVert = entrepreneur;
				}
			}
			// O.KM is called with the header key (0 or 10) for each header this scan did not find.
			if (entrepreneursRenoVert == null)
			{
				O.KM(GMD.N(20281), GMD.N(17271), 0, 1.0);
			}
			if (commercantsRenoVert == null)
			{
				O.KM(GMD.N(20281), GMD.N(17271), 10, 1.0);
			}
			// When either header was missing, the rows are scanned again after the O.KM calls, so
			// a header row present by then is picked up. A header still absent stays null and is
			// skipped below.
			if (entrepreneursRenoVert == null || commercantsRenoVert == null)
			{
				foreach (TaxQCDataRep.QPK ligne in IR.TP1029_RV.Rows)
				{
					if (ligne.N == 0)
					{
						entrepreneursRenoVert = ligne;
					}
					if (ligne.N == 10)
					{
						commercantsRenoVert = ligne;
					}
				}
			}
			double total = default(double);
			double result = default(double);
			if (entrepreneursRenoVert != null)
			{
				entrepreneursRenoVert.TI = 2500.0;
				entrepreneursRenoVert.PI = 10000.0;
				// NE() is tested before S is read. R gets GMD.N(1214) only when S equals
				// GMD.N(478), and is emptied in every other case.
				entrepreneursRenoVert.R = (entrepreneursRenoVert.NE() ? "" : (entrepreneursRenoVert.S.Equals(GMD.N(478)) ? GMD.N(1214) : ""));
				// When S equals GMD.N(475), the five text fields Z, T, D, K and M are emptied.
				if (!entrepreneursRenoVert.NE() && entrepreneursRenoVert.S.Equals(GMD.N(475)))
				{
					entrepreneursRenoVert.Z = (entrepreneursRenoVert.T = "");
					entrepreneursRenoVert.D = (entrepreneursRenoVert.K = (entrepreneursRenoVert.M = ""));
				}
				// Sums L and FI of every detail row with N < 10. For example, rows (N=0, L=300,
				// FI=200) and (N=3, L=100, FI=0) give total 600, while a row with N=12 is left for
				// header 10.
				foreach (TaxQCDataRep.VPK entrepreneurTravaux in IR.TP1029_RV1.Rows)
				{
					if (entrepreneurTravaux.N < 10)
					{
						total += entrepreneurTravaux.L;
						total += entrepreneurTravaux.FI;
					}
				}
				// The header's own DI is added to the detail total. The chain that follows passes
				// each result into the next call: ZI and RI give FI, TI and AI give HI, FI and HI
				// give WI, and WI with the factor 0.2 gives OI.
				entrepreneursRenoVert.ZI = total + entrepreneursRenoVert.DI;
				entrepreneursRenoVert.FI = EMI(entrepreneursRenoVert.ZI, entrepreneursRenoVert.RI);
				entrepreneursRenoVert.HI = EMI(entrepreneursRenoVert.TI, entrepreneursRenoVert.AI);
				entrepreneursRenoVert.WI = EMI(entrepreneursRenoVert.FI, entrepreneursRenoVert.HI);
				entrepreneursRenoVert.OI = NMI(entrepreneursRenoVert.WI, 0.2);
				// UI adds BI and JI, and QI is EMI of the fixed PI and UI. QI serves as the upper
				// bound for VI just below.
				entrepreneursRenoVert.UI = entrepreneursRenoVert.BI + entrepreneursRenoVert.JI;
				entrepreneursRenoVert.QI = EMI(entrepreneursRenoVert.PI, entrepreneursRenoVert.UI);
				entrepreneursRenoVert.VI = entrepreneursRenoVert.OI;
				// VI is the smaller of OI and QI. For example, OI 12000 with QI 9000 gives VI
				// 9000.
				if (entrepreneursRenoVert.VI > entrepreneursRenoVert.QI)
				{
					entrepreneursRenoVert.VI = entrepreneursRenoVert.QI;
				}
				entrepreneursRenoVert.XI = EMI(entrepreneursRenoVert.VI, entrepreneursRenoVert.GI);
				// XI is capped above at 10000 for each header, so the two headers together add at
				// most 20000 from the cap side.
				if (entrepreneursRenoVert.XI > 10000.0)
				{
					entrepreneursRenoVert.XI = 10000.0;
				}
				result += entrepreneursRenoVert.XI;
			}
			// The total is reset so that header 10 sums only its own detail rows and not header
			// 0's total.
			total = 0.0;
			if (commercantsRenoVert != null)
			{
				commercantsRenoVert.TI = 2500.0;
				commercantsRenoVert.PI = 10000.0;
				commercantsRenoVert.R = (commercantsRenoVert.NE() ? "" : (commercantsRenoVert.S.Equals(GMD.N(478)) ? GMD.N(1214) : ""));
				if (!commercantsRenoVert.NE() && commercantsRenoVert.S.Equals(GMD.N(475)))
				{
					commercantsRenoVert.Z = (commercantsRenoVert.T = "");
					commercantsRenoVert.D = (commercantsRenoVert.K = (commercantsRenoVert.M = ""));
				}
				foreach (TaxQCDataRep.VPK travail in IR.TP1029_RV1.Rows)
				{
					if (travail.N >= 10)
					{
						total += travail.L;
						total += travail.FI;
					}
				}
				commercantsRenoVert.ZI = total + commercantsRenoVert.DI;
				commercantsRenoVert.FI = EMI(commercantsRenoVert.ZI, commercantsRenoVert.RI);
				commercantsRenoVert.HI = EMI(commercantsRenoVert.TI, commercantsRenoVert.AI);
				commercantsRenoVert.WI = EMI(commercantsRenoVert.FI, commercantsRenoVert.HI);
				commercantsRenoVert.OI = NMI(commercantsRenoVert.WI, 0.2);
				commercantsRenoVert.UI = commercantsRenoVert.BI + commercantsRenoVert.JI;
				commercantsRenoVert.QI = EMI(commercantsRenoVert.PI, commercantsRenoVert.UI);
				commercantsRenoVert.VI = commercantsRenoVert.OI;
				if (commercantsRenoVert.VI > commercantsRenoVert.QI)
				{
					commercantsRenoVert.VI = commercantsRenoVert.QI;
				}
				commercantsRenoVert.XI = EMI(commercantsRenoVert.VI, commercantsRenoVert.GI);
				if (commercantsRenoVert.XI > 10000.0)
				{
					commercantsRenoVert.XI = 10000.0;
				}
				result += commercantsRenoVert.XI;
			}
			return result;
		}

		/// <summary>
		/// For every detail row, splits D into Z and R and NI into MI and KI. The first part keeps
		/// at most 18 characters and the second at most 17. Any exception ends the loop silently,
		/// and rows already handled keep their changes.
		/// </summary>
		private void TOI()
		{
			try
			{
				foreach (TaxQCDataRep.VPK travail in IR.TP1029_RV1.Rows)
				{
					if (!travail.EE() && travail.D.Length > 0)
					{
						// A value shorter than 18 characters is copied whole into Z, and R keeps
						// whatever it held before.
						if (travail.D.Length < 18)
						{
							travail.Z = travail.D;
						}
						else
						{
							// A value of exactly 18 characters fills Z and sets R to an empty
							// string. With 40 characters, Z takes characters 0 to 17 and R takes
							// characters 18 to 34, and the last 5 are dropped.
							travail.Z = travail.D.Substring(0, 18);
							travail.R = travail.D.Substring(18);
							if (travail.R.Length > 17)
							{
								travail.R = travail.R.Substring(0, 17);
							}
						}
					}
					// Same split applied to NI, into MI (up to 18 characters) and KI (up to 17).
					if (!travail.HN() && travail.NI.Length > 0)
					{
						if (travail.NI.Length < 18)
						{
							travail.MI = travail.NI;
						}
						else
						{
							travail.MI = travail.NI.Substring(0, 18);
							travail.KI = travail.NI.Substring(18);
							if (travail.KI.Length > 17)
							{
								travail.KI = travail.KI.Substring(0, 17);
							}
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Fills formulaire's section 1 arrays from header 0 and the detail rows with N &lt; 10.
		/// The header is read without a null check, so FOI's lookup for key 0 is expected to have
		/// run. The co-owner array is filled only when at least one co-owner qualifies.
		/// </summary>
		private void AOI(TP1DDeclarationFormulaire_TP1D formulaire)
		{
			TaxQCDataRep.QPK entrepreneursRenoVert = null;
			// As in FOI, the last row with N 0 is the one used.
			foreach (TaxQCDataRep.QPK entrepreneur in IR.TP1029_RV.Rows)
			{
				if (entrepreneur.N == 0)
				{
					entrepreneursRenoVert = entrepreneur;
				}
			}
			// First pass only counts the qualifying co-owners so the array can be made at the
			// exact size. The conditions here must match the fill pass below case by case, or the
			// writes would go past the array or leave null slots.
			int nbCoproprietaires = 0;
			if (!entrepreneursRenoVert.AN() && entrepreneursRenoVert.V.Length > 0 && !entrepreneursRenoVert.WN() && entrepreneursRenoVert.CI.Length > 0)
			{
				nbCoproprietaires++;
			}
			if (!entrepreneursRenoVert.QN() && entrepreneursRenoVert.EI.Length > 0 && !entrepreneursRenoVert.GN() && entrepreneursRenoVert.NI.Length > 0)
			{
				nbCoproprietaires++;
			}
			foreach (TaxQCDataRep.VPK travail in IR.TP1029_RV1.Rows)
			{
				if (travail.N < 10 && !travail.VI() && travail.S.Length > 0 && !travail.XI() && travail.M.Length > 0)
				{
					nbCoproprietaires++;
				}
			}
			if (nbCoproprietaires != 0)
			{
				TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_1 coproprietaire = null;
				formulaire.TP1D_Coproprietaires_RenoVert_Formulaire_1 = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_1[nbCoproprietaires];
				// The counter is reused as the write index. Entries are always in this order:
				// header name pair V/CI, header pair EI/NI, then detail rows in Rows order.
				nbCoproprietaires = 0;
				if (!entrepreneursRenoVert.AN() && entrepreneursRenoVert.V.Length > 0 && !entrepreneursRenoVert.WN() && entrepreneursRenoVert.CI.Length > 0)
				{
					coproprietaire = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_1();
					coproprietaire.RV220 = DKI(entrepreneursRenoVert.V);
					coproprietaire.RV230 = DKI(entrepreneursRenoVert.CI);
					// The number is converted to decimal text and used only when that gives
					// exactly 9 digits. 123456789 is kept, while 12345678 is not, and a leading
					// zero cannot survive the conversion from a number.
					if (!entrepreneursRenoVert.JN() && entrepreneursRenoVert.II > 0)
					{
						string numero = global::System.Convert.ToString(entrepreneursRenoVert.II);
						if (numero.Length == 9)
						{
							coproprietaire.RV240 = numero;
						}
					}
					formulaire.TP1D_Coproprietaires_RenoVert_Formulaire_1[nbCoproprietaires++] = coproprietaire;
				}
				if (!entrepreneursRenoVert.QN() && entrepreneursRenoVert.EI.Length > 0 && !entrepreneursRenoVert.GN() && entrepreneursRenoVert.NI.Length > 0)
				{
					coproprietaire = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_1();
					coproprietaire.RV220 = DKI(entrepreneursRenoVert.EI);
					coproprietaire.RV230 = DKI(entrepreneursRenoVert.NI);
					if (!entrepreneursRenoVert.YN() && entrepreneursRenoVert.MI > 0)
					{
						string numero2 = global::System.Convert.ToString(entrepreneursRenoVert.MI);
						if (numero2.Length == 9)
						{
							coproprietaire.RV240 = numero2;
						}
					}
					formulaire.TP1D_Coproprietaires_RenoVert_Formulaire_1[nbCoproprietaires++] = coproprietaire;
				}
				foreach (TaxQCDataRep.VPK travail in IR.TP1029_RV1.Rows)
				{
					if (travail.N < 10 && !travail.VI() && travail.S.Length > 0 && !travail.XI() && travail.M.Length > 0)
					{
						coproprietaire = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_1();
						coproprietaire.RV220 = DKI(travail.S);
						coproprietaire.RV230 = DKI(travail.M);
						if (!travail.CE() && travail.K > 0)
						{
							string numero3 = global::System.Convert.ToString(travail.K);
							if (numero3.Length == 9)
							{
								coproprietaire.RV240 = numero3;
							}
						}
						formulaire.TP1D_Coproprietaires_RenoVert_Formulaire_1[nbCoproprietaires++] = coproprietaire;
					}
				}
			}
			// Working buffers of fixed size 10. Only the used part is copied into the form at the
			// end.
			TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1[] entrepreneurs = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1[10];
			TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1[] commercants = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1[10];
			int nbEntrepreneurs = 0;
			int nbCommercants = 0;
			// One detail row can yield both a contractor entry (L > 0) and a merchant entry (FI >
			// 0), or neither. Each optional field is set only when its predicate returns false and
			// its length test passes.
			foreach (TaxQCDataRep.VPK travail in IR.TP1029_RV1.Rows)
			{
				if (travail.N < 10)
				{
					if (travail.L > 0.0)
					{
						TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1 entrepreneur = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1();
						// Amounts are formatted as text with the format string GMD.N(3430), and
						// each Specified flag is set along with its value.
						entrepreneur.RV360 = string.Format(GMD.N(3430), travail.L);
						entrepreneur.RV360Specified = true;
						if (travail.B > 0.0)
						{
							entrepreneur.RV350 = string.Format(GMD.N(3430), travail.B);
							entrepreneur.RV350Specified = true;
						}
						if (!travail.EE() && travail.D.Length > 2)
						{
							entrepreneur.RV300 = travail.D;
						}
						if (!travail.ZE() && travail.T.Length == 10)
						{
							entrepreneur.RV310 = travail.T;
							entrepreneur.RV310Specified = true;
						}
						// RV320 is written only when A has exactly 10 characters and W has exactly
						// 4. They are joined with the separator GMD.N(17326).
						if (!travail.FE() && travail.A.Length == 10 && !travail.AE() && travail.W.Length == 4)
						{
							entrepreneur.RV320 = travail.A + GMD.N(17326) + travail.W;
						}
						if (!travail.WE() && travail.O.Length > 5)
						{
							entrepreneur.RV330 = travail.O;
						}
						if (!travail.JE() && travail.P.Length == 8)
						{
							// P is passed through EDI only when it has exactly 8 characters.
							entrepreneur.RV340 = EDI(travail.P);
						}
						if (!travail.YE() && travail.U.Length > 0)
						{
							entrepreneur.RV3700 = travail.U;
						}
						if (!travail.IN() && travail.Q.Length > 0)
						{
							entrepreneur.RV3701 = travail.Q;
						}
						if (!travail.MN() && travail.V.Length > 0)
						{
							entrepreneur.RV3702 = travail.V;
						}
						if (!travail.DN() && travail.CI.Length > 0)
						{
							entrepreneur.RV3703 = travail.CI;
						}
						if (!travail.RN() && travail.II.Length > 0)
						{
							entrepreneur.RV3704 = travail.II;
						}
						if (!travail.TN() && travail.EI.Length > 0)
						{
							entrepreneur.RV3705 = travail.EI;
						}
						entrepreneurs[nbEntrepreneurs++] = entrepreneur;
					}
					if (travail.FI > 0.0)
					{
						TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1 commercant = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1();
						commercant.RV440 = string.Format(GMD.N(3430), travail.FI);
						commercant.RV440Specified = true;
						if (travail.RI > 0.0)
						{
							commercant.RV430 = string.Format(GMD.N(3430), travail.RI);
							commercant.RV430Specified = true;
						}
						if (!travail.HN() && travail.NI.Length > 2)
						{
							commercant.RV410 = travail.NI;
						}
						if (!travail.VN() && travail.DI.Length == 10 && !travail.XN() && travail.ZI.Length == 4)
						{
							commercant.RV420 = travail.DI + GMD.N(17326) + travail.ZI;
						}
						if (!travail.MS() && travail.TI.Length > 0)
						{
							commercant.RV4500 = travail.TI;
						}
						if (!travail.ZS() && travail.AI.Length > 0)
						{
							commercant.RV4501 = travail.AI;
						}
						if (!travail.FS() && travail.HI.Length > 0)
						{
							commercant.RV4502 = travail.HI;
						}
						if (!travail.AS() && travail.WI.Length > 0)
						{
							commercant.RV4503 = travail.WI;
						}
						if (!travail.WS() && travail.OI.Length > 0)
						{
							commercant.RV4504 = travail.OI;
						}
						if (!travail.PS() && travail.PI.Length > 0)
						{
							commercant.RV4505 = travail.PI;
						}
						commercants[nbCommercants++] = commercant;
					}
				}
			}
			// Copies the filled slots into an array of exact size. When the count is zero, the
			// form field is left untouched.
			if (nbEntrepreneurs > 0)
			{
				formulaire.TP1D_Entrepreneurs_RenoVert_Formulaire_1 = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1[nbEntrepreneurs];
				for (int i = 0; i < nbEntrepreneurs; i++)
				{
					formulaire.TP1D_Entrepreneurs_RenoVert_Formulaire_1[i] = entrepreneurs[i];
				}
			}
			// With no merchant entries, the method returns here and the merchant field of the form
			// is left as it was.
			if (nbCommercants <= 0)
			{
				return;
			}
			formulaire.TP1D_Commercants_RenoVert_Formulaire_1 = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1[nbCommercants];
			for (int j = 0; j < nbCommercants; j++)
			{
				formulaire.TP1D_Commercants_RenoVert_Formulaire_1[j] = commercants[j];
			}
		}

		/// <summary>
		/// Twin of AOI for section 2: header 10, detail rows with N &gt;= 10, and fields numbered
		/// one higher (RV221, RV361, RV4510 and so on). The count and fill conditions must stay in
		/// step here too.
		/// </summary>
		private void HOI(TP1DDeclarationFormulaire_TP1D formulaire)
		{
			TaxQCDataRep.QPK entrepreneursRenoVert = null;
			foreach (TaxQCDataRep.QPK entrepreneur in IR.TP1029_RV.Rows)
			{
				// The last row with N 10 wins, and it is read without a null check below.
				if (entrepreneur.N == 10)
				{
					entrepreneursRenoVert = entrepreneur;
				}
			}
			int nbCoproprietaires = 0;
			if (!entrepreneursRenoVert.AN() && entrepreneursRenoVert.V.Length > 0 && !entrepreneursRenoVert.WN() && entrepreneursRenoVert.CI.Length > 0)
			{
				nbCoproprietaires++;
			}
			if (!entrepreneursRenoVert.QN() && entrepreneursRenoVert.EI.Length > 0 && !entrepreneursRenoVert.GN() && entrepreneursRenoVert.NI.Length > 0)
			{
				nbCoproprietaires++;
			}
			foreach (TaxQCDataRep.VPK commercantPartenaire in IR.TP1029_RV1.Rows)
			{
				if (commercantPartenaire.N >= 10 && !commercantPartenaire.VI() && commercantPartenaire.S.Length > 0 && !commercantPartenaire.XI() && commercantPartenaire.M.Length > 0)
				{
					nbCoproprietaires++;
				}
			}
			if (nbCoproprietaires != 0)
			{
				TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2 coproprietaire = null;
				formulaire.TP1D_Coproprietaires_RenoVert_Formulaire_2 = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2[nbCoproprietaires];
				nbCoproprietaires = 0;
				if (!entrepreneursRenoVert.AN() && entrepreneursRenoVert.V.Length > 0 && !entrepreneursRenoVert.WN() && entrepreneursRenoVert.CI.Length > 0)
				{
					coproprietaire = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2();
					coproprietaire.RV221 = DKI(entrepreneursRenoVert.V);
					coproprietaire.RV231 = DKI(entrepreneursRenoVert.CI);
					if (!entrepreneursRenoVert.JN() && entrepreneursRenoVert.II > 0)
					{
						string numero = global::System.Convert.ToString(entrepreneursRenoVert.II);
						if (numero.Length == 9)
						{
							coproprietaire.RV241 = numero;
						}
					}
					formulaire.TP1D_Coproprietaires_RenoVert_Formulaire_2[nbCoproprietaires++] = coproprietaire;
				}
				if (!entrepreneursRenoVert.QN() && entrepreneursRenoVert.EI.Length > 0 && !entrepreneursRenoVert.GN() && entrepreneursRenoVert.NI.Length > 0)
				{
					coproprietaire = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2();
					coproprietaire.RV221 = DKI(entrepreneursRenoVert.EI);
					coproprietaire.RV231 = DKI(entrepreneursRenoVert.NI);
					if (!entrepreneursRenoVert.YN() && entrepreneursRenoVert.MI > 0)
					{
						string numero2 = global::System.Convert.ToString(entrepreneursRenoVert.MI);
						if (numero2.Length == 9)
						{
							coproprietaire.RV241 = numero2;
						}
					}
					formulaire.TP1D_Coproprietaires_RenoVert_Formulaire_2[nbCoproprietaires++] = coproprietaire;
				}
				foreach (TaxQCDataRep.VPK travail in IR.TP1029_RV1.Rows)
				{
					if (travail.N >= 10 && !travail.VI() && travail.S.Length > 0 && !travail.XI() && travail.M.Length > 0)
					{
						coproprietaire = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2();
						coproprietaire.RV221 = DKI(travail.S);
						coproprietaire.RV231 = DKI(travail.M);
						if (!travail.CE() && travail.K > 0)
						{
							string numero3 = global::System.Convert.ToString(travail.K);
							if (numero3.Length == 9)
							{
								coproprietaire.RV241 = numero3;
							}
						}
						formulaire.TP1D_Coproprietaires_RenoVert_Formulaire_2[nbCoproprietaires++] = coproprietaire;
					}
				}
			}
			TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2[] entrepreneurs = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2[10];
			TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2[] commercants = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2[10];
			int nbEntrepreneurs = 0;
			int nbCommercants = 0;
			foreach (TaxQCDataRep.VPK travail in IR.TP1029_RV1.Rows)
			{
				// Only detail rows with N >= 10 feed section 2, which keeps them apart from the
				// rows AOI uses.
				if (travail.N >= 10)
				{
					if (travail.L > 0.0)
					{
						TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2 entrepreneur = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2();
						entrepreneur.RV361 = string.Format(GMD.N(3430), travail.L);
						entrepreneur.RV361Specified = true;
						if (travail.B > 0.0)
						{
							entrepreneur.RV351 = string.Format(GMD.N(3430), travail.B);
							entrepreneur.RV351Specified = true;
						}
						if (!travail.EE() && travail.D.Length > 2)
						{
							entrepreneur.RV301 = travail.D;
						}
						if (!travail.ZE() && travail.T.Length == 10)
						{
							entrepreneur.RV311 = travail.T;
							entrepreneur.RV311Specified = true;
						}
						if (!travail.FE() && travail.A.Length == 10 && !travail.AE() && travail.W.Length == 4)
						{
							entrepreneur.RV321 = travail.A + GMD.N(17326) + travail.W;
						}
						if (!travail.WE() && travail.O.Length > 5)
						{
							entrepreneur.RV331 = travail.O;
						}
						if (!travail.JE() && travail.P.Length == 8)
						{
							entrepreneur.RV341 = EDI(travail.P);
						}
						if (!travail.YE() && travail.U.Length > 0)
						{
							entrepreneur.RV3710 = travail.U;
						}
						if (!travail.IN() && travail.Q.Length > 0)
						{
							entrepreneur.RV3711 = travail.Q;
						}
						if (!travail.MN() && travail.V.Length > 0)
						{
							entrepreneur.RV3712 = travail.V;
						}
						if (!travail.DN() && travail.CI.Length > 0)
						{
							entrepreneur.RV3713 = travail.CI;
						}
						if (!travail.RN() && travail.II.Length > 0)
						{
							entrepreneur.RV3714 = travail.II;
						}
						if (!travail.TN() && travail.EI.Length > 0)
						{
							entrepreneur.RV3715 = travail.EI;
						}
						entrepreneurs[nbEntrepreneurs++] = entrepreneur;
					}
					if (travail.FI > 0.0)
					{
						TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2 commercant = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2();
						commercant.RV441 = string.Format(GMD.N(3430), travail.FI);
						commercant.RV441Specified = true;
						if (travail.RI > 0.0)
						{
							commercant.RV431 = string.Format(GMD.N(3430), travail.RI);
							commercant.RV431Specified = true;
						}
						if (!travail.HN() && travail.NI.Length > 2)
						{
							commercant.RV411 = travail.NI;
						}
						if (!travail.VN() && travail.DI.Length == 10 && !travail.XN() && travail.ZI.Length == 4)
						{
							commercant.RV421 = travail.DI + GMD.N(17326) + travail.ZI;
						}
						if (!travail.MS() && travail.TI.Length > 0)
						{
							commercant.RV4510 = travail.TI;
						}
						if (!travail.ZS() && travail.AI.Length > 0)
						{
							commercant.RV4511 = travail.AI;
						}
						if (!travail.FS() && travail.HI.Length > 0)
						{
							commercant.RV4512 = travail.HI;
						}
						if (!travail.AS() && travail.WI.Length > 0)
						{
							commercant.RV4513 = travail.WI;
						}
						if (!travail.WS() && travail.OI.Length > 0)
						{
							commercant.RV4514 = travail.OI;
						}
						if (!travail.PS() && travail.PI.Length > 0)
						{
							commercant.RV4515 = travail.PI;
						}
						commercants[nbCommercants++] = commercant;
					}
				}
			}
			if (nbEntrepreneurs > 0)
			{
				formulaire.TP1D_Entrepreneurs_RenoVert_Formulaire_2 = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2[nbEntrepreneurs];
				for (int i = 0; i < nbEntrepreneurs; i++)
				{
					formulaire.TP1D_Entrepreneurs_RenoVert_Formulaire_2[i] = entrepreneurs[i];
				}
			}
			// Returns here when no merchant entry was built, so the section 2 merchant field is
			// left unassigned.
			if (nbCommercants <= 0)
			{
				return;
			}
			formulaire.TP1D_Commercants_RenoVert_Formulaire_2 = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2[nbCommercants];
			for (int j = 0; j < nbCommercants; j++)
			{
				formulaire.TP1D_Commercants_RenoVert_Formulaire_2[j] = commercants[j];
			}
		}
	}
}
