/*
 * Builds the warning and prompt lists for a return by testing values of the current return and, in
 * places, a linked return reached through B. GO gathers SNW prompt objects into an ArrayList. HO
 * appends strings to the collection that PO returns and hands that collection back. Both get their
 * texts from SGG.E or SGG.D with JGG keys. ONF and CNF scan DataRow values and build error text
 * that names rows by number. JO and HO run the same eligibility test before consulting WO, and GO
 * reads the static T that VNF exposes.
 */
namespace A
{
	public abstract partial class WVR : JFW
    {
		/// <summary>
		/// Returns true with a filled message when valueColumn holds a number above 1 and
		/// fallbackColumn is null or passes JTF against 0. Otherwise it returns false with an empty
		/// message. For example, with value 5 and a null fallback, the message names the row taken
		/// from column R(5650) plus one.
		/// </summary>
		private bool ONF(System.Data.DataRow row, string valueColumn, string fallbackColumn, string prefix, string firstLabel, string secondLabel, out string message)
        {
				// A null valueColumn counts as 0, which is not above 1, so that row never produces
				// a message.
				double value = 0;
				if (! (row.IsNull(valueColumn)))
                    value = (double)row[valueColumn];
				if (value > 1)
                {
					// The variable is reused for the fallback column, so it is cleared first and a
					// null fallback does not keep the first column's number.
					value = 0;
					bool isMissing = row.IsNull(fallbackColumn);
					if (isMissing == false)
                        value = (double)row[fallbackColumn];
					// A null fallback is enough to report the row. Otherwise JTF decides, using
					// the fallback value and 0.
					if (((isMissing != false) || JTF(value, 0)))
                    {
						// The stored number is shifted by one for display, so a stored 0 shows as
						// row 1.
						int rowNumber = (int)(row[SRW.R(5650)]) + 1;
						string location = prefix + SRW.R(2143) + rowNumber.ToString() + SRW.R(2146);
						message = SGG.P(JGG.DividEntryError, location, firstLabel, secondLabel);
						return true;
					}
				}
				message = "";
				return false;
		}
		/// <summary>
		/// Walks every row of the table and scales the two columns by a per-row share. Each row
		/// whose scaled amount is at least 1 and whose scaled other amount is above 0 appends
		/// prefix, separator text and the one-based row number. A null table yields an empty
		/// string. Any exception ends the loop, and the text gathered up to that point is returned.
		/// </summary>
		protected string CNF(System.Data.DataTable table, string amountColumn, string otherColumn, string prefix)
        {
			double share = 1;
			string result = "";
            if (table == null)
				return result;
			try{
				foreach (System.Data.DataRow row in table.Rows)
                {
					// Rows with a non-empty string in column R(5657) are skipped entirely. A null
					// or empty value there leaves the row in.
					if (!(row.IsNull(SRW.R(5657))))
						if (((string)row[SRW.R(5657)]).Length > 0)
							continue;
					// The share is reset on every row so that one row's percentage never carries
					// into the next.
					share = 1;
					// Tables named R(5668) or R(135) keep a share of 1. All other tables read a
					// percentage from column R(5685).
					if (!(table.TableName.Equals(SRW.R(5668))))
                    {
						if (!(table.TableName.Equals(SRW.R(135))))
                        {
							if (!(row.IsNull(SRW.R(5685))))
								share = (double)(row[SRW.R(5685)]) / 100;
							// Clamps the share: a negative share becomes 0, and one that passes
							// UTF against 0 or exceeds 1 becomes 1. For example, 150 gives 1.5,
							// which is clamped to 1.
							if (share < 0)
								share = 0;
							else if ((UTF(share, 0) != false) || (share > 1))
								share = 1;
						}
					}
					if ((row.IsNull(amountColumn) == false) && (row.IsNull(otherColumn) == false))
                    {
						// For example, an amount of 200 and an other amount of 10 with share 0.5
						// give 100 and 5, so the row is reported. A share of 0 makes both 0, so
						// the row is never reported.
						double amount = (double)(row[amountColumn]) * share;
						double otherAmount = (double)(row[otherColumn]) * share;
						if ((amount >= 1) && (otherAmount > 0))
                        {
							int rowNumber = (int)(row[SRW.R(5650)]) + 1;
							// Entries are concatenated one after another, each wrapped in the
							// R(5694) and R(5697) texts.
							result += prefix + SRW.R(5694) + System.Convert.ToString(rowNumber) + SRW.R(5697);
						}
					}
				}
			}
			catch (System.Exception)
            {
			}
			return result;
		}
		/// <summary>
		/// Runs a fixed sequence of independent checks and adds one SNW prompt for each check that
		/// matches. The deceased checks are the exception: they add at most one of three prompts.
		/// The order of the returned list follows the order of the checks.
		/// </summary>
		public System.Collections.ArrayList GO()
        {
				// The capacity of 6 is only an initial size; the list grows if more prompts match.
				System.Collections.ArrayList prompts = new System.Collections.ArrayList(6);
				if (TTF(C.V) != false)
                {
					string status = NTF(SRW.R(5702), SRW.R(5711));
					if ((status.Equals(SRW.R(475)) == false) && (status.Equals(SRW.R(478)) == false))
						prompts.Add(new SNW(
							SGG.E(JGG.PS14_L6014_Promt), SRW.R(5722), SRW.R(5731), 0, ""));
				}
				// Both texts are tested: the first must be empty and the second must differ from
				// R(576).
				if (NTF(SRW.R(1369), SRW.R(5740)).Length == 0)
					if (NTF(SRW.R(5755), SRW.R(5766)).Equals(SRW.R(576)) == false)
						prompts.Add(new SNW(
						    SGG.E(JGG.PrincialRestPrompt), SRW.R(5722), SRW.R(5731), 0, ""));
				if ((TTF(M.L) != false) && (GTF(M.T) != false))
						prompts.Add(new SNW(
						    SGG.E(JGG.WARNING_1), SRW.R(5722), SRW.R(5731), 0, ""));
				if (ALF != false)
						prompts.Add(new SNW(
						    SGG.E(JGG.WARNING_2), SRW.R(5722), SRW.R(5731), 0, ""));
				if (TTF(ORF(SRW.R(3330))))
						prompts.Add(new SNW(
						    SGG.E(JGG.T3Box24), SRW.R(5722), SRW.R(5731), 0, ""));
				// Unlike most prompts, this one passes R(3447), R(5790) and R(499) instead of the
				// shared R(5722)/R(5731) pair with 0 and "".
				if ((TTF(C.WF) != false) && (RTF(SRW.R(3301), SRW.R(5775)) == 0) && (XLF(C, SRW.R(5790)) == false))
					prompts.Add(new SNW(
					    SGG.E(JGG.Line453Student), SRW.R(3447), SRW.R(5790), SRW.R(499), ""));
				if ((TTF(FTF(SRW.R(5807), SRW.R(5834))) != false) && (GTF(FTF(SRW.R(5847), SRW.R(5882))) != false))
						prompts.Add(new SNW(
						    SGG.E(JGG.ForeignPensionDeduc), SRW.R(5722), SRW.R(5731), 0, ""));
				if (TTF(M.D))
						prompts.Add(new SNW(
						    SGG.E(JGG.Line210Prompt), SRW.R(5722), SRW.R(5731), 0, ""));
				if (LTF(FTF(SRW.R(5272), SRW.R(5350))))
						prompts.Add(new SNW(
						    SGG.E(JGG.DisabilityClaimWarning357), SRW.R(5722), SRW.R(5731), 0, ""));
				if ((B.NR != false) && (WTF(KF.VF) != false))
						prompts.Add(new SNW(
						    SGG.E(JGG.LinkSpouceNetIncome), SRW.R(5722), SRW.R(5731), 0, ""));
				// The taxpayer side counts when FG is false and UF is exactly 8 characters long.
				bool taxpayerDeceased = (KF.FG() == false) && (KF.UF.Length == 8);
				bool spouseCheck;
				// The spouse side is considered only when HLF holds and NW is false. In every
				// other case it stays false.
				if (HLF && (KF.NW() == false))
					spouseCheck = (KF.CF.Length == 8);
				else
					spouseCheck = false;
                 bool spouseDeceased = spouseCheck;
				// When both sides match, a single combined prompt is added that uses KF.R and KF.T
				// joined by R(224). Otherwise a single-side prompt is added, or none.
				if ((taxpayerDeceased != false) && (spouseDeceased != false))
						prompts.Add(new SNW(
						    SGG.D(JGG.TP_SP_DeceasedPromt, KF.R + SRW.R(224) + KF.T), SRW.R(5722), SRW.R(5731), 0, ""));
				else if (taxpayerDeceased != false)
						prompts.Add(new SNW(
						    SGG.D(JGG.TP_DeceasedPromt, KF.R + SRW.R(224) + KF.T), SRW.R(5722), SRW.R(5731), 0, ""));
				else if (spouseDeceased != false)
						prompts.Add(new SNW(
						    SGG.E(JGG.SP_DeceasedPromt), SRW.R(5722), SRW.R(5731), 0, ""));
				if ((HLF != false) && (B.NR == false) && ((int)(FTF(SRW.R(5272), SRW.R(4971))) == 1))
						prompts.Add(new SNW(
						    SGG.E(JGG.Line351IsNilPrompt), SRW.R(5722), SRW.R(5731), 0, ""));
				if (HLF && (B.NR == false))
                {
					// The value comes from column R(4971) and is replaced by column R(5541) when
					// OO equals R(5249). The prompt is added only when the value is 1 and OO is
					// not R(1214).
					int lineValue = (int)(FTF(SRW.R(5254), SRW.R(4971)));
					if (OO.Equals(SRW.R(5249)))
						lineValue = (int)(FTF(SRW.R(5254), SRW.R(5541)));
					if ((lineValue == 1) && (OO.Equals(SRW.R(1214)) == false))
						prompts.Add(new SNW(
						    SGG.E(JGG.Line5912IsNilPrompt), SRW.R(5722), SRW.R(5731), 0, ""));
				}
				// Everything below needs an age of 65 or more. The block on slips and elections
				// further narrows this to ages 65 through 69.
				int age = MRF();
				if (age >= 65)
                {
					if (GTF(FF.E))
						prompts.Add(new SNW(
						    SGG.E(JGG.WARNING_4), SRW.R(5901), SRW.R(5916), 7, ""));
					if ((age < 70) && (TTF(FF.D) != false))
                    {
						// Scans the slip table once to set flags for the election checks that
						// follow.
						bool hasIncome = false;
						bool hasQuebecIncome = false;
						bool selfEmployed = ITF;
						System.Data.DataTable slips = B.MT(SRW.R(1185));
						if (slips != null)
                        {
							for (int index = 0; index < slips.Rows.Count; ++index)
                            {
								try
                                {
									// Rows that are not EAL give null and are skipped. The try
									// block means an exception on one row skips only that row.
									ZenleRex.TaxEngine2018.TaxDataRep.EAL slip = slips.Rows[index] as ZenleRex.TaxEngine2018.TaxDataRep.EAL;
									// A slip counts when U passes TTF with KR false, or when Q
									// passes TTF with YR false.
									if ((slip != null) && (((slip.KR() == false) && (TTF(slip.U) != false)) || ((slip.YR() == false) && (TTF(slip.Q) != false))))
                                    {
										// A counted slip sets hasQuebecIncome when CN is false and
										// OTF(S) equals R(1214); any other counted slip sets
										// hasIncome.
										if ((slip.CN() == false) && (OTF(slip.S).Equals(SRW.R(1214))))
											hasQuebecIncome = true;
										else
											hasIncome = true;
									}
								}
								catch (System.Exception)
                                {
								}
							}
						}
						if (OO.Equals(SRW.R(1214)) == false)
                        {
                             // A zero election is raised to 1 when the text in column R(4216)
                             // starts with R(995).
                             int election = RTF(SRW.R(4177), SRW.R(4184));
							if ((election == 0) && (NTF(SRW.R(4177), SRW.R(4216)).StartsWith(SRW.R(995)) != false))
								election = 1;
                             // The date is used only through its length: anything other than 8
                             // characters counts as no date.
                             string electionDate = NTF(SRW.R(4177), SRW.R(5927));
							if ((election != 0) && ((selfEmployed == false) || (hasIncome != false)))
								prompts.Add(new SNW(
								    SGG.E(JGG.Line372CPT30), SRW.R(5722), SRW.R(5731), 0, ""));
							if ((hasIncome != false) && ((electionDate.Length == 8) == false))
								prompts.Add(new SNW(
								    SGG.E(JGG.IncomeNoCPT30), SRW.R(5722), SRW.R(5731), 0, ""));
							// A self-employed filer gets one of two prompts: election together
							// with income, or neither election nor income. The mixed cases add
							// nothing.
							if (selfEmployed != false)
                            {
								if ((election != 0) & (hasIncome != false))
									prompts.Add(new SNW(
									    SGG.E(JGG.EarlySelfEmplCPT30), SRW.R(5722), SRW.R(5731), 0, ""));
								else if ((election == 0) && (hasIncome == false))
									prompts.Add(new SNW(
									    SGG.E(JGG.SelfEmplNoCPT30), SRW.R(5722), SRW.R(5731), 0, ""));
							}
						}
					}
				}
				if (OO.Equals(SRW.R(1214)) && (TTF(FTF(SRW.R(5944), SRW.R(5953))) != false))
					prompts.Add(new SNW(
					    SGG.E(JGG.AnnexeI_T778Prompt), SRW.R(5722), SRW.R(5731), 0, ""));
				if (OO.Equals(SRW.R(678)))
                {
					if ((TTF(JF.HN) != false) && (GTF(JF.UN) != false))
						prompts.Add(new SNW(
						    SGG.E(JGG.WARNING_17), SRW.R(5722), SRW.R(5731), 0, ""));
					// This check also needs the static T (set through VNF) to be false, and it
					// uses the two-argument SNW constructor with SNW.K.
					if ((T == false) && (TTF(FF.TN) != false) && (TTF(C.PF) != false) && (NTF(JF, SRW.R(5409)).Length == 0))
						prompts.Add(new SNW(
						    SGG.E(JGG.WARNING_18), SNW.K));
				}
				if (OO.Equals(SRW.R(5371)))
                {
					// The row is taken from OnBen at index Q.
					ZenleRex.TaxEngine2018.TaxDataRep.WQL benefitRow = B.XT.OnBen.Rows[Q] as ZenleRex.TaxEngine2018.TaxDataRep.WQL;
					if (XLF(benefitRow, SRW.R(5968)))
						prompts.Add(new SNW(
						    SGG.E(JGG.ON_BN_L6119), SRW.R(5722), SRW.R(5731), 0, ""));
				}
                double totalAmount = VTF(SRW.R(135), SRW.R(3330));
				// Fires when either FF.KF or FF.RF is negative and the R(135)/R(3330) total passes
				// GTF.
				if ((((FF.KF < 0) || (FF.RF < 0)) != false) && (GTF(totalAmount) != false))
						prompts.Add(new SNW(
						    SGG.E(JGG.Line5354Prompt), SRW.R(5722), SRW.R(5731), 0, ""));
				return prompts;
		}
		/// <summary>
		/// The base class returns false, so JO and the SavingS6 message in HO stay off unless a
		/// derived class overrides this property.
		/// </summary>
		public virtual bool WO
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// The return is eligible when XLF on R(5465)/R(5456) is false. Failing that, when B.NR is
		/// set, FR on the linked B.WR decides. Only an eligible return reports WO; otherwise the
		/// result is false.
		/// </summary>
		public bool JO()
        {
				bool eligible = (XLF(SRW.R(5465), SRW.R(5456)) == false);
				if ((eligible == false) && (B.NR != false))
					eligible = B.WR.FR(SRW.R(5465), SRW.R(5456));
				if (eligible != false)
					return WO;
				return false;

		}
		/// <summary>
		/// Appends to the collection that PO returns and returns that same object, with messages in
		/// the order of the checks below.
		/// </summary>
		public System.Collections.Specialized.StringCollection HO()
        {
				System.Collections.Specialized.StringCollection messages = PO;
				if (BFW.ZF == false)
                {
					string noticeOption = NTF(SRW.R(5979), SRW.R(5988));
					// The R(1927) option picks between two texts: the email text needs EH false
					// and UR longer than 5 characters, and the paper text covers the remaining
					// cases.
					if ((noticeOption.Contains(SRW.R(1927)) != false) && (KF.EH() == false) && (KF.UR.Length > 5))
						messages.Add(SGG.E(JGG.NOAemail));
					else if (noticeOption.Contains(SRW.R(1927)) != false)
						messages.Add(SGG.E(JGG.NOApaper));
				}
				if (((this.A.WS() == false) && (this.A.KR.StartsWith(SRW.R(995)) != false)) && (GTF(this.A.VN) != false))
					messages.Add(SGG.E(JGG.F316ClaimedLastYear));
				if ((int)(FTF(SRW.R(4951), SRW.R(5995))) > 1)
					messages.Add(SGG.E(JGG.MINIMUM_TAX));
				if (((FF.HT() == false) && (FF.T.StartsWith(SRW.R(995)) != false)) && ((FF.WT() != false) || (FF.R.Equals(SRW.R(1005)) == false)))
					messages.Add(SGG.E(JGG.ForeignPropPrevYearSet));
				if ((FF.WT() == false) && (FF.R.Equals(SRW.R(1005))))
						messages.Add(SGG.E(JGG.ForeignPropYes));
				if ((TTF(VTF(SRW.R(1185), SRW.R(1190))) != false) && (GTF(VTF(SRW.R(1185), SRW.R(5006))) != false))
					messages.Add(SGG.E(JGG.AGENCY_INC_NO_CODE));
               
                if (TTF(VTF(SRW.R(1185), SRW.R(6002))))
						messages.Add(SGG.E(JGG.FIRE_FIGHTER_CREDIT));
				// Newcomer checks run when the R(3238) text has at least 4 characters. Each of the
				// six values that passes TTF adds the same key with its own text argument.
				if (NTF(SRW.R(913), SRW.R(3238)).Length >= 4)
                {
					if (TTF(FF.E))
						messages.Add(SGG.D(JGG.NewComerPartialInc, SRW.R(6015)));
					if (TTF(FF.D))
						messages.Add(SGG.D(JGG.NewComerPartialInc, SRW.R(6022)));
					if (TTF(FF.P))
						messages.Add(SGG.D(JGG.NewComerPartialInc, SRW.R(6029)));
					if (TTF(FF.M))
						messages.Add(SGG.D(JGG.NewComerPartialInc, SRW.R(6036)));
					if (TTF(FF.RF))
						messages.Add(SGG.D(JGG.NewComerPartialInc, SRW.R(6043)));
					if (TTF(FF.JF))
						messages.Add(SGG.D(JGG.NewComerPartialInc, SRW.R(6050)));
				}
				if (HLF)
                {
					if (B.NR)
                    {
						// Compares the linked spouse's adjusted figure with the filer's own. For
						// example, KF.VF 50000 with spouse benefit 0 and spouse deduction 1000
						// gives 51000, while M.GN 40000 minus FF.TN 500 plus own deduction 0 gives
						// 39500. If FF.TN passes TTF, the spouse side is higher and the message is
						// added.
						double spouseDeduction = 0, spouseBenefit = 0, spouseTotal = 0, ownDeduction = LLF(M.A, M.TN);
						spouseBenefit = B.JG(B.GR, SRW.R(6057), SRW.R(6078));
						spouseDeduction = LLF(B.JG(B.GR, SRW.R(6093), SRW.R(6120)), B.JG(B.GR, SRW.R(6093), SRW.R(6135)));
						if (((TTF(FF.TN) != false) && ((KF.VF - spouseBenefit) + spouseDeduction > (M.GN - FF.TN) + ownDeduction)) || ((TTF(spouseBenefit) != false) && ((KF.VF - spouseBenefit) + spouseDeduction < (M.GN - FF.TN) + ownDeduction)))
							messages.Add(SGG.E(JGG.F145_NOT_ON_Higher_INC));
						// Same comparison, with both sides now also subtracting FF.Q and KF.KN.
						// The conditions are reversed: a filer-side amount pairs with the spouse
						// figure being lower, and a spouse-side amount pairs with it being higher.
						double ownBenefits = FF.Q + FF.TN;
						spouseTotal = KF.KN + spouseBenefit;
						if (((TTF(FF.Q) != false) && ((KF.VF - spouseTotal) + spouseDeduction < (M.GN - ownBenefits) + ownDeduction)) || ((TTF(KF.KN) != false) && ((KF.VF - spouseTotal) + spouseDeduction > (M.GN - ownBenefits) + ownDeduction)))
							messages.Add(SGG.E(JGG.UCCB_NOT_ON_LOWER_INC));
                        double carryForward = FTF(SRW.R(6150), SRW.R(5030));
						double spouseCarryForward = B.WR.JG(SRW.R(6150), SRW.R(5030));
						// The combined R(5065) values must exceed carryForward by more than 0.5.
						// For example, with carryForward 1000, a sum of 1000.4 adds nothing and
						// 1000.6 adds the message.
						if (JTF(carryForward, spouseCarryForward) != false)
                        {
							if (FTF(SRW.R(6150), SRW.R(5065)) + B.WR.JG(SRW.R(6150), SRW.R(5065)) > carryForward + 0.5)
								messages.Add(SGG.E(JGG.Linked_F398_Sanity));
						}
					}
				}
				if (TTF(C.V))
						messages.Add(SGG.E(JGG.PS14_Claimed));
				if (TTF(FF.Q))
						messages.Add(SGG.E(JGG.CCBAustinProof));
				if (GTF(O.DF))
                {
					if (TTF(this.A.GR))
						messages.Add(SGG.E(JGG.Line319NotNeeded));
					if (TTF(this.A.ER))
						messages.Add(SGG.E(JGG.Line324NotNeeded));
				}
				if (TTF(FTF(SRW.R(4253), SRW.R(4268))) && TTF(FTF(SRW.R(146), SRW.R(4281), 6)))
						messages.Add(SGG.E(JGG.WARNING_3));
				if (MRF() < 5)
						messages.Add(SGG.E(JGG.AGE_WARNING));
				if ((TTF(FF.P) != false) && (XLF(SRW.R(4551), SRW.R(4562)) == false) && (HLF != false))
						messages.Add(SGG.E(JGG.SavingT1032));
				if (TTF(this.A.XR) && (HLF != false) && GTF(this.A.TT) && GTF(this.A.GT))
						messages.Add(SGG.E(JGG.SavingMedical));
				if (LTF(FF.FF))
						messages.Add(SGG.E(JGG.DisabilityClaimWarning125));
				if (LTF(this.A.VN))
						messages.Add(SGG.E(JGG.DisabilityClaimWarning316));
				else if (LTF(FF.HN))
						messages.Add(SGG.E(JGG.DisabilityLine152_316));
				// The schedule row is read at index Q, and the message needs its Q or E field to
				// be nonzero.
				var scheduleRow = B.XT.UserSchedule11.Rows[Q] as ZenleRex.TaxEngine2018.TaxDataRep.POL;
				if (TTF(FTF(SRW.R(4906), SRW.R(6159))) && GTF(FTF(SRW.R(4906), SRW.R(6172))) && ((scheduleRow.Q != 0) || (scheduleRow.E != 0)))
						messages.Add(SGG.E(JGG.T778_S11));
				for (int index = 0; index < B.XT.Dependant.Rows.Count; ++index)
                {
					var dependant = B.XT.Dependant.Rows[index] as ZenleRex.TaxEngine2018.TaxDataRep.SYL;
					if (dependant != null)
                    {
						try
                        {
							if ((dependant.EL() == false) && dependant.YF.Equals(SRW.R(499)) && (LTF(this.A.ET) != false))
                            {
								// Age is TNW.N minus the first four digits of an 8-character date.
								// When the date is not 8 characters or does not parse,
								// dependantAge stays 0, so it passes the under-18 test.
								string birthDate = B.DG(SRW.R(3689), SRW.R(6185), index);
								int dependantAge = 0;
								if (((birthDate.Length == 8) != false) && (int.TryParse(birthDate.Substring(0, 4), out dependantAge) != false))
									dependantAge = (TNW.N) - dependantAge;
								if (dependantAge < 18)
                                {
									string relationship = B.DG(SRW.R(3689), SRW.R(6192), index);
									// The relationship must match one of eight R texts exactly.
									if ((relationship == SRW.R(6203)) || (relationship == SRW.R(6220)) || (relationship == SRW.R(6231)) || (relationship == SRW.R(6238)) ||
										(relationship == SRW.R(6247)) || (relationship == SRW.R(6274)) || (relationship == SRW.R(6299)) || (relationship == SRW.R(6316)))
										messages.Add(SGG.E(JGG.DEPEND331LS18));
								}
							}
						}
						catch (System.Exception)
                        {
						}
					}
				}
				// Adds the message once: the loop stops at the first row with positive P and W
				// above 100 times P. For example, P 2 and W 201 match.
				foreach (System.Data.DataRow row in B.XT.DependExp.Rows)
                {
					var expense = row as ZenleRex.TaxEngine2018.TaxDataRep.UYL;
					if ((expense.YF() == false) && (expense.RF() == false) && (expense.P > 0))
						if (expense.W > 100 * expense.P)
                        {
							messages.Add(SGG.E(JGG.DEPENDBORDING_INC));
							break;
						}
				}
				if (LTF(FTF(SRW.R(4396), SRW.R(6337))))
						messages.Add(SGG.E(JGG.T3Box42));
				if (LTF(this.A.FR))
						messages.Add(SGG.E(JGG.DisabilityClaimWarning318));
				if (XLF(SRW.R(4551), SRW.R(4562)) != false)
                {
					if (GTF(FTF(SRW.R(4551), SRW.R(4584))) != false)
						messages.Add(SGG.E(JGG.T1032L6804));
					// Runs only with a linked return (B.GR not -1) whose R(4584) value fails JTF
					// against the filer's own value.
					if ((B.NR != false) && (B.GR != -1) && (JTF(B.JG(B.GR, SRW.R(4551), SRW.R(4584)), FTF(SRW.R(4551), SRW.R(4584))) == false))
						messages.Add(SGG.E(JGG.T1032L6804LNK));
				}
				if ((WTF(VTF(SRW.R(5299), SRW.R(5306))) != false) && (LTF(VTF(SRW.R(5299), SRW.R(5317))) != false) && (OO.Equals(SRW.R(1214)) == false))
						messages.Add(SGG.E(JGG.ERROR_31_1));
				// For example, QR 5000 gives a threshold of 50, so a BR of 30 that passes TTF adds
				// the message.
				if ((OO.Equals(SRW.R(1214)) == false) && (TTF(BF.BR) != false) && (BF.BR < BF.QR * 0.01))
						messages.Add(SGG.E(JGG.F5349_F5350));
				if (((TTF(FTF(SRW.R(6350), SRW.R(4971), 0)) != false) || (TTF(FTF(SRW.R(6350), SRW.R(4810), 0)) != false)) && (GTF(FTF(SRW.R(6350), SRW.R(4823), 0)) != false))
						messages.Add(SGG.E(JGG.T1MNotCompleted));
				// Same eligibility test as JO, repeated here to gate SavingS6 through WO.
				bool eligible = (XLF(SRW.R(5465), SRW.R(5456)) == false);
				if ((eligible == false) && (B.NR != false))
					eligible = B.WR.FR(SRW.R(5465), SRW.R(5456));
				if ((eligible != false) && (WO != false))
						messages.Add(SGG.E(JGG.SavingS6));
				if (ITF)
						messages.Add(SGG.E(JGG.WARNING_6));
				if (((MRF() < 65) && (TTF(VTF(SRW.R(4340), SRW.R(4810))) != false)) || ((MRF() < 60) && (TTF(VTF(SRW.R(4340), SRW.R(4361))) != false)))
					messages.Add(SGG.E(JGG.WARNING_7));
				if (TTF(FF.AF))
						messages.Add(SGG.E(JGG.WARNING_8));
				if ((TTF(M.RF) != false) && (BF.M == 0))
						messages.Add(SGG.E(JGG.WARNING_10));
				// Counts dependants with both ZN and YN false. Any count above zero adds one
				// message.
				if ((HLF == false) && (GTF(this.A.IF) != false) && (GTF(this.A.CF) != false))
                {
					int eligibleCount = 0;
					foreach (System.Data.DataRow row in B.XT.Dependant.Rows)
                    {
						ZenleRex.TaxEngine2018.TaxDataRep.SYL dependant = row as ZenleRex.TaxEngine2018.TaxDataRep.SYL;
						if ((row != null) && (dependant.ZN() == false) && (dependant.YN() == false))
							eligibleCount++;
					}
					if (eligibleCount != 0)
						messages.Add(SGG.E(JGG.EligDependSaving));
				}
				if (TTF(VTF(B.XT.T4, SRW.R(6357))) && GTF(FTF(SRW.R(5076), SRW.R(4316))))
						messages.Add(SGG.E(JGG.S7Transfers));
				if (TTF(FF.KF))
						messages.Add(SGG.E(JGG.WARNING_11));
				if (TTF(FF.RF))
						messages.Add(SGG.E(JGG.WARNING_12));
				if (TTF(M.RF))
						messages.Add(SGG.E(JGG.WARNING_13));
				if ((TTF(M.WF) != false) && (GTF(FTF(SRW.R(4951), SRW.R(6370))) != false))
						messages.Add(SGG.E(JGG.WARNING_14));
				if (TTF(M.DF))
						messages.Add(SGG.E(JGG.WARNING_15));
				if ((OO.Equals(SRW.R(1214)) == false) && (OO.Equals(SRW.R(5366)) == false) && (OO.Equals(SRW.R(5371)) == false) && (OO.Equals(SRW.R(5249)) == false) && (((TTF(FTF(SRW.R(6377), SRW.R(4268))) != false) && (GTF(FTF(SRW.R(3301), SRW.R(3330))) != false)) || ((GTF(FTF(SRW.R(6377), SRW.R(4268))) != false) && (TTF(FTF(SRW.R(3301), SRW.R(3330))) != false))))
						messages.Add(SGG.E(JGG.WARNING_16));
				if ((TTF(FF.PF) != false) && ((GTF(FTF(SRW.R(4847), SRW.R(4316))) != false) || (GTF(FTF(SRW.R(4847), SRW.R(4867))) != false)))
						messages.Add(SGG.E(JGG.WARNING_21));
				if ((B.NR != false) && (B.WR.DG(SRW.R(913), SRW.R(6386)).Length == 0) && (WTF(KF.VF) == false))
					messages.Add(SGG.E(JGG.LinkSpouceNetIncomeW));
				if ((((TTF(FTF(SRW.R(6377), SRW.R(5030))) != false) && (GTF(FTF(SRW.R(3301), SRW.R(5030))) != false)) || ((GTF(FTF(SRW.R(6377), SRW.R(5030))) != false) && (TTF(FTF(SRW.R(3301), SRW.R(5030))) != false))) && (OO.Equals(SRW.R(1214)) == false))
						messages.Add(SGG.E(JGG.TUITION_CARRYFORWARD));
				if ((RTF(SRW.R(4551), SRW.R(5530)) == 0) && (TTF(FTF(SRW.R(4551), SRW.R(4595))) != false) && (BF.GF == 1))
						messages.Add(SGG.E(JGG.L6803_6802));
                // Collects five flags across all slip rows and adds each message once after the
                // loop. An exception on a row skips the rest of that row only.
                var slips = B.MT(SRW.R(1185));
				bool warning22 = false, cppExempt = false, eiExempt = false, provincialMismatch = false, box26Warning = false;
				if (slips != null)
                {
					for (int index = 0; index < slips.Rows.Count; ++index)
                    {
						try
                        {
							var slip = slips.Rows[index];
							double earnings = (double)slips.Rows[index][SRW.R(4756)];
							if ((System.Convert.ToInt32(slips.Rows[index][SRW.R(5006)]) == 11) && (GTF(earnings) != false))
								warning22 = true;
							double amount = (double)slips.Rows[index][SRW.R(6411)];
							if ((TTF(amount) != false) && (OTF(slips.Rows[index][SRW.R(5541)].ToString()).Equals(SRW.R(1214)) == false))
								provincialMismatch = true;
							amount = (double)slips.Rows[index][SRW.R(6424)];
							bool isExempt = XLF(slip, SRW.R(6437));
							if ((TTF(amount) != false) && (isExempt != false))
								cppExempt = true;
							// For a slip that is not exempt, the box 26 flag is set in two cases.
							// Either earnings are at least JVR.DR and ETF matches the amount
							// against JVR.DR, or earnings lie between JVR.MR and JVR.DR and ETF
							// matches the amount against the earnings.
							if (isExempt == false)
								if (((earnings >= JVR.DR) && (ETF(amount, JVR.DR) != false)) || ((earnings < JVR.DR) && (earnings > JVR.MR) && ETF(amount, earnings)))
									box26Warning = true;
							amount = (double)slips.Rows[index][SRW.R(3330)];
							if ((TTF(amount) != false) && (XLF(slip, SRW.R(6454)) != false))
								eiExempt = true;
						}
						catch (System.Exception)
                        {
						}
					}
				}
				if (box26Warning != false)
						messages.Add(SGG.E(JGG.Box26CPPWarning));
				if (warning22 != false)
						messages.Add(SGG.E(JGG.WARNING_22));
				if (provincialMismatch != false)
						messages.Add(SGG.E(JGG.T4PROVOK));
				if (cppExempt != false)
						messages.Add(SGG.E(JGG.T4CPPExempt));
				if (eiExempt != false)
						messages.Add(SGG.E(JGG.T4EIExempt));
				if (XLF(BF, SRW.R(4103)))
						messages.Add(SGG.E(JGG.L488_CHECKED));
				// When OO is R(1214), the text is filled with the QC250 warning; otherwise it is
				// filled with an empty string.
				if (M.PF > 20)
                {
					if (OO.Equals(SRW.R(1214)) == false)
                    {
						messages.Add(SGG.D(JGG.L232ForTaxExcessWarning, ""));
					}
					else
                    {
						string quebecWarning = SGG.E(JGG.QC250ForTaxExcessWarning);
						messages.Add(SGG.D(JGG.L232ForTaxExcessWarning, quebecWarning));
					}
				}
				if (M.E > 0)
                {
					if (FF.SF > 0)
						messages.Add(SGG.E(JGG.HBPdesignatePayment));
				}

				if (M.E > 0)
                {
					if (FF.UF > 0)
						messages.Add(SGG.E(JGG.LLPdesignatePayment));
				}
				System.Data.DataTable travelTable = B.MT(SRW.R(6471));
				bool hasTravel = false;
				// Sums the two AG results used by both travel messages below.
				double medicalAmount = B.AG(SRW.R(1185), SRW.R(4020)) + B.AG(SRW.R(4253), SRW.R(6488));
				if (travelTable != null)
                {
					try
                    {
						// Scanning starts at index 8 and ends at the first row with positive P or
						// Z, which sets hasTravel. An exception in the scan leaves hasTravel as it
						// stood.
						for (int index = 8; index < travelTable.Rows.Count; ++index)
                        {
							var travelRow = B.XT.T2222Att.Rows[index] as ZenleRex.TaxEngine2018.TaxDataRep.UAL;
							if ((travelRow != null) && ((travelRow.P > 0) || (travelRow.Z > 0)))
                            {
								hasTravel = true;
								break;
							}
						}
					}
					catch (System.Exception)
                    {
					}
					// Travel with a medical amount passing GTF gives one text. No travel with a
					// medical amount passing TTF and V.KF above zero gives the other.
					if ((hasTravel != false) && (GTF(medicalAmount) != false))
						messages.Add(SGG.E(JGG.T2222MedTravel));
					else if (((hasTravel == false) && (TTF(medicalAmount) != false)) && (V.KF > 0))
						messages.Add(SGG.E(JGG.T2222MedTravel2));
				}
				return messages;
		}
		/// <summary>
		/// Reads and writes the static T, so any change is seen by every instance, including the
		/// WARNING_18 check in GO.
		/// </summary>
		public static  bool VNF
		{
			get
			{
				return T;
			}
			set
			{
				T = value;
			}
		}
	}
}
