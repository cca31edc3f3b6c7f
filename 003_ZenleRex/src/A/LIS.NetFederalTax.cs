/*
 * Computes parts of the federal return for the shared LIS processor. MZI caps and chains the
 * amounts on each T2091 row, then totals every row into Schedule 3's YM. LZI builds the net
 * federal tax row from federal tax, credits and logging tax, then hands off to provincial tax and
 * totals. UZI fills the FS5 worksheet and Line303. The dependant properties count qualifying
 * children. CRI turns entry, exit and bankruptcy dates into a cached prorating fraction and sets
 * BM, which IsNewImmigrant reads, so a prorate factor must be read before IsNewImmigrant.
 */
using System;
using ZenleRex.TaxEngine2018;
using System.Data;

namespace A
{
	public abstract partial class LIS : PND
	{
		/// <summary>
		/// When BK is false and PK is not -1, only the row at index PK is recalculated; otherwise
		/// every T2091 row is. Each row runs a fixed chain in which later fields read values
		/// written earlier in the same pass, so reordering assignments changes results.
		/// </summary>
		private void MZI()
		{
			// Schedule 3 row 0 is cast and used without a null check, so the table must already
			// hold a row.
			ZenleRex.TaxEngine2018.TaxDataRep.UserSchedule3Row schedule = this.engMgr.DataCache.UserSchedule3.Rows[0] as ZenleRex.TaxEngine2018.TaxDataRep.UserSchedule3Row;
			int[] rowIndexes = null;
			int rowCount = 0;
			if (!this.BK && this.PK != -1)
			{
				rowCount = 1;
				rowIndexes = new int[]
				{
					this.PK
				};
			}
			else
			{
				rowCount = this.engMgr.DataCache.T2091.Rows.Count;
				rowIndexes = new int[rowCount];
				for (int i = 0; i < rowCount; i++)
				{
					rowIndexes[i] = i;
				}
			}
			int excluded = 0;
			// One Line179 match sets V to zero on every row handled in this pass, not just on a
			// single row.
			if (!schedule.IsLine179Null() && schedule.Line179.Contains(GMD.N(475)))
			{
				excluded = 1;
			}
			for (int j = 0; j < rowCount; j++)
			{
				ZenleRex.TaxEngine2018.TaxDataRep.T2091Row row = this.engMgr.DataCache.T2091.Rows[rowIndexes[j]] as ZenleRex.TaxEngine2018.TaxDataRep.T2091Row;
				if (row != null)
				{
					// W and L are capped at the number of years from 1982 through the tax year
					// inclusive; a TAX_YEAR of 2018 gives 37. O and U are capped at 10.
					int maxYears = TaxEngineManager.TAX_YEAR - 1982 + 1;
					if (row.W > maxYears)
					{
						row.W = maxYears;
					}
					if (row.O > 10)
					{
						row.O = 10;
					}
					if (row.L > maxYears)
					{
						row.L = maxYears;
					}
					if (row.U > 10)
					{
						row.U = 10;
					}
					if (excluded == 1)
					{
						row.V = 0.0;
					}
					else
					{
						row.V = row.L9954;
					}
					row.L9956 = (row.P = row.W + row.O);
					row.Q = row.L + row.U;
					row.KI = row.V;
					row.DI = row.II;
					row.ZI = row.CI;
					row.RI = row.DI + row.ZI;
					row.FI = this.Sub(row.KI, row.RI);
					row.TI = row.FI;
					// AI is one more than P when P is nonzero and HI is null or unchecked.
					if (row.P != 0 && (row.IsHINull() || !this.IsChecked(row.HI)))
					{
						row.AI = row.P + 1;
					}
					else
					{
						row.AI = row.P;
					}
					// PI is TI scaled by AI over Q. For example, TI 1000, AI 3 and Q 10 give WI
					// 3000 and PI 300. A zero Q gives PI 0 instead of dividing.
					row.WI = row.TI * (double)row.AI;
					row.OI = (double)row.Q;
					if (row.OI != 0.0)
					{
						row.PI = row.WI / row.OI;
					}
					else
					{
						row.PI = 0.0;
					}
					row.BI = this.Sub(row.FI, row.PI);
					// If UI is null or unchecked, every field of the second block is cleared and
					// IN falls back to BI.
					if (!row.IsUINull())
					{
						if (this.IsChecked(row.UI))
						{
							// If O equals U, the JI/QI/XI/CE group is zeroed, so VI, YI and IE
							// also become zero.
							if (row.O != row.U)
							{
								row.JI = row.NI;
								row.QI = row.EI;
								if (row.W != 0 && (row.IsHINull() || !this.IsChecked(row.HI)))
								{
									row.XI = row.O + 1;
								}
								else
								{
									row.XI = row.O;
								}
								row.CE = row.U;
							}
							else
							{
								row.JI = (row.QI = 0.0);
								row.XI = (row.CE = 0);
							}
							row.VI = this.Sub(row.JI, row.QI);
							row.GI = row.VI;
							row.YI = row.GI * (double)row.XI;
							// This guard avoids dividing by zero when CE is 0, which happens
							// whenever O equals U.
							if (row.CE != 0)
							{
								row.IE = row.YI / (double)row.CE;
							}
							else
							{
								row.IE = 0.0;
							}
							row.EE = this.Sub(row.VI, row.IE);
							// If W is zero, the whole NE..WE sub-block is zeroed rather than
							// computed.
							if (row.W == 0)
							{
								row.WE = row.HE = row.TE = row.RE = row.ZE = row.DE = row.KE = row.ME = row.SE = row.NE = 0.0;
								row.AE = (row.FE = 0);
							}
							else
							{
								row.NE = row.V;
								row.SE = row.NI;
								row.ME = row.MI;
								row.KE = row.CI;
								row.DE = row.SE + row.ME + row.KE;
								row.ZE = this.Sub(row.NE, row.DE);
								row.RE = row.ZE;
								row.FE = row.W;
								row.TE = row.RE * (double)row.FE;
								row.AE = row.L;
								// HE is TE divided by AE, which is the capped L; an AE of 0 gives
								// 0.
								if (row.AE != 0)
								{
									row.HE = row.TE / (double)row.AE;
								}
								else
								{
									row.HE = 0.0;
								}
								row.WE = this.Sub(row.ZE, row.HE);
							}
							// UE only carries a value when NI exceeds V; otherwise BE, JE and UE
							// are all zero.
							if (row.NI > row.V)
							{
								row.BE = row.NI;
								row.JE = row.V;
								row.UE = this.Sub(row.BE, row.JE);
							}
							else
							{
								row.UE = (row.BE = (row.JE = 0.0));
							}
							row.QE = row.EE;
							row.VE = row.WE;
							row.GE = row.QE + row.VE;
							row.XE = row.UE;
							row.YE = row.WE - row.UE;
							row.CN = this.Sub(row.GE, row.XE);
							row.IN = row.BI;
							// IN starts as BI and is cut down to CN only when W is nonzero and BI
							// is larger.
							if (row.W != 0 && row.IN > row.CN)
							{
								row.IN = row.CN;
							}
						}
						else
						{
							row.FE = (row.AE = 0);
							row.XI = (row.CE = 0);
							row.XE = row.GE = row.VE = row.QE = row.UE = row.JE = row.BE = row.WE = row.HE = row.TE = row.RE = row.ZE = row.DE = row.KE = row.SE = row.ME = row.NE = row.EE = row.IE = row.YI = row.GI = row.VI = row.JI = row.QI = 0.0;
							row.CN = 0.0;
							row.IN = row.BI;
						}
					}
					else
					{
						row.FE = (row.AE = 0);
						row.XI = (row.CE = 0);
						row.XE = row.GE = row.VE = row.QE = row.UE = row.JE = row.BE = row.WE = row.HE = row.TE = row.RE = row.ZE = row.DE = row.KE = row.SE = row.ME = row.NE = row.EE = row.IE = row.YI = row.GI = row.VI = row.JI = row.QI = 0.0;
						row.CN = 0.0;
						row.IN = row.BI;
					}
					row.EN = row.IN;
					row.KN = this.Sub(row.EN, row.MN);
				}
			}
			// YM is rebuilt from every T2091 row, not only the rows just recalculated, so a
			// single-row pass still yields the full total.
			schedule.YM = 0.0;
			for (int k = 0; k < this.engMgr.DataCache.T2091.Rows.Count; k++)
			{
				ZenleRex.TaxEngine2018.TaxDataRep.T2091Row totalRow = this.engMgr.DataCache.T2091.Rows[k] as ZenleRex.TaxEngine2018.TaxDataRep.T2091Row;
				if (totalRow != null)
				{
					schedule.YM += totalRow.KN;
				}
			}
			this.BX();
		}

		/// <summary>
		/// Always returns false.
		/// </summary>
		public static bool KZI
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Links the spouse on first use. When there is no spouse return, RZI leaves NM null, so
		/// each access reruns RZI and returns null.
		/// </summary>
		protected override TaxEngineManager SpouseEngMgr
		{
			get
			{
				if (this.NM == null)
				{
					this.RZI();
				}
				return this.NM;
			}
		}

		private void ZZI()
		{
			this.RZI();
		}

		/// <summary>
		/// InitMarriedStatus runs before the spouse check. The spouse rows are taken at this
		/// processor's own rowId in the spouse's tables, so both returns must use the same row
		/// positions.
		/// </summary>
		public void RZI()
		{
			this.InitMarriedStatus();
			if (this.engMgr.SpouseReturnId != -1)
			{
				this.IsLinked = true;
				this.NM = this.engMgr.SpouseEngineMgr;
				this.spUserFederalTax = (this.NM.DataCache.UserFederalTax.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.UserFederalTaxRow);
				this.SP428 = (this.NM.DataCache.P428.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.P428Row);
				this.SP479 = (this.NM.DataCache.P479.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.P479Row);
				this.SPuserInfo = (this.NM.DataCache.UserInfo.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.UserInfoRow);
				this.SPuserNetIncome = (this.NM.DataCache.UserNetIncome.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.UserNetIncomeRow);
				this.spUserTaxableIncome = (this.NM.DataCache.UserTaxableIncome.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.UserTaxableIncomeRow);
				return;
			}
			this.IsLinked = false;
			this.NM = null;
		}

		/// <summary>
		/// Reading this has a side effect: when spouse rows are linked, it copies the spouse's
		/// Line236 into userInfo.SpouceNetIncome. Otherwise it returns the value already stored
		/// there.
		/// </summary>
		protected override double SpouseNetIncome
		{
			get
			{
				if (this.SPuserNetIncome != null)
				{
					this.userInfo.SpouceNetIncome = this.SPuserNetIncome.Line236;
				}
				return this.userInfo.SpouceNetIncome;
			}
		}

		/// <summary>
		/// When the spouse is not linked, it adds Netfile.L5368 to the stored spouse net income.
		/// </summary>
		protected override double SpouseNetIncomeTOSI
		{
			get
			{
				if (this.SPuserNetIncome != null)
				{
					return this.SPuserNetIncome.Line236TOSI;
				}
				return this.userInfo.SpouceNetIncome + this.Netfile.L5368;
			}
		}

		/// <summary>
		/// These go through SpouseEngMgr, so calling them also triggers the lazy spouse link.
		/// </summary>
		protected double SPValue(string C, string E)
		{
			return this.SpouseEngMgr.GetValue(C, E);
		}

		protected double SPValue(string C, string E, int N)
		{
			return this.SpouseEngMgr.GetValue(C, E, N);
		}

		public virtual void LX(bool C)
		{
		}

		/// <summary>
		/// The base form step returns an empty string.
		/// </summary>
		public override string ProcessForm()
		{
			return "";
		}

		/// <summary>
		/// Stops the recalculation of the return through this processor.
		/// </summary>
		public void HZI()
		{
			this.GS = false;
		}

		public bool WZI
		{
			get
			{
				return this.CM;
			}
			set
			{
				this.CM = value;
			}
		}

		public int OZI
		{
			get
			{
				return this.IM;
			}
			set
			{
				this.IM = value;
			}
		}

		public bool PZI
		{
			get
			{
				return this.EM;
			}
			set
			{
				this.EM = value;
			}
		}

		/// <summary>
		/// The E and N arguments are ignored; only C is passed to the single-argument overload.
		/// </summary>
		public virtual bool HandleProvincialTax(string C, string E, int N)
		{
			return this.HandleProvincialTax(C);
		}

		public virtual void GX()
		{
			this.userTaxResult.Z = 0.0;
		}

		/// <summary>
		/// Resets the T1163 part 1, 2 and 3 rows at rowId. Columns whose type name matches
		/// GMD.N(12778) get 0.0 and those matching GMD.N(12805) get integer 0; all other columns
		/// keep their values. The processor named GMD.N(120) is then re-run if it exists.
		/// </summary>
		protected void ClearT1163()
		{
			ZenleRex.TaxEngine2018.TaxDataRep.T1163P1Row part1 = this.engMgr.DataCache.T1163P1.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.T1163P1Row;
			ZenleRex.TaxEngine2018.TaxDataRep.T1163P2Row part2 = this.engMgr.DataCache.T1163P2.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.T1163P2Row;
			ZenleRex.TaxEngine2018.TaxDataRep.T1163P3Row part3 = this.engMgr.DataCache.T1163P3.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.T1163P3Row;
			foreach (DataColumn dataColumn in part1.Table.Columns)
			{
				if (dataColumn.DataType.ToString().Equals(GMD.N(12778)))
				{
					part1[dataColumn.ColumnName] = 0.0;
				}
				else
				{
					if (dataColumn.DataType.ToString().Equals(GMD.N(12805)))
					{
						part1[dataColumn.ColumnName] = 0;
					}
				}
			}
			foreach (DataColumn dataColumn2 in part2.Table.Columns)
			{
				if (dataColumn2.DataType.ToString().Equals(GMD.N(12778)))
				{
					part2[dataColumn2.ColumnName] = 0.0;
				}
				else
				{
					if (dataColumn2.DataType.ToString().Equals(GMD.N(12805)))
					{
						part2[dataColumn2.ColumnName] = 0;
					}
				}
			}
			foreach (DataColumn dataColumn3 in part3.Table.Columns)
			{
				if (dataColumn3.DataType.ToString().Equals(GMD.N(12778)))
				{
					part3[dataColumn3.ColumnName] = 0.0;
				}
				else
				{
					if (dataColumn3.DataType.ToString().Equals(GMD.N(12805)))
					{
						part3[dataColumn3.ColumnName] = 0;
					}
				}
			}
			TaxFormProcessor page = this.engMgr.GetProcessor(GMD.N(120), 0);
			if (page != null)
			{
				page.ProcessForm();
			}
		}

		protected virtual void CY()
		{
		}

		/// <summary>
		/// Returns early without touching anything when there is no net federal tax row at rowId.
		/// VTI runs both before and after the main calculation, and provincial tax and totals
		/// follow in that order.
		/// </summary>
		private void LZI()
		{
			ZenleRex.TaxEngine2018.TaxDataRep.UserNetFederalTaxRow netTax = this.engMgr.DataCache.UserNetFederalTax.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.UserNetFederalTaxRow;
			if (netTax == null)
			{
				return;
			}
			this.VTI();
			netTax.S = this.userFederalTax.S + netTax.N;
			netTax.M = this.userFederalTax.OS;
			double amount = 0.0;
			// Line180 is multiplied by JS and the rest of Line120 by QS. With Line120 1000 and
			// Line180 400, the result is 400×JS plus Sub(1000, 400)×QS.
			netTax.K = this.DolMultiply(userIncome.Line180, JS) + this.DolMultiply(this.Sub(userIncome.Line120, userIncome.Line180), QS);
			amount = this.GetValue(this.engMgr.DataCache.T691, GMD.N(12830));
			// The notification flag is forced on while Z may change, and the finally block
			// restores the caller's setting even if an exception is thrown.
			bool savedFlag = this.engMgr.EnableInMemDbNotification;
			this.engMgr.EnableInMemDbNotification = true;
			try
			{
				// When the GMD.N(12839) box is checked, the user's Z is kept unless it exceeds the
				// computed amount and no load is in progress. An amount of 500 turns a Z of 800
				// into 500 but leaves 300 alone. When the box is unchecked, Z always tracks the
				// amount.
				if (this.IsChecked(netTax, GMD.N(12839)))
				{
					if (netTax.Z > amount && !this.engMgr.Loading)
					{
						netTax.Z = amount;
					}
				}
				else
				{
					if (!this.DblEqual(netTax.Z, amount))
					{
						netTax.Z = amount;
					}
				}
			}
			finally
			{
				this.engMgr.EnableInMemDbNotification = savedFlag;
			}
			amount = 0.0;
			amount += netTax.M;
			amount += netTax.K;
			amount += netTax.Z;
			netTax.T = amount;
			netTax.Line429 = this.Sub(netTax.S, netTax.T);
			this.OTI();
			// O takes the smaller of AI and OI, both of which OTI has just refreshed.
			if (netTax.AI < netTax.OI)
			{
				netTax.O = netTax.AI;
			}
			else
			{
				netTax.O = netTax.OI;
			}
			netTax.P = this.Sub(netTax.Line429, netTax.O);
			// EI is 15% of II, capped at 750. II 4000 gives 600; II 6000 gives 900, which is
			// capped to 750.
			amount = this.DolMultiply(netTax.II, 0.15);
			netTax.EI = ((amount > 750.0) ? 750.0 : amount);
			// This checks userNetFederalTax, not the local netTax row, to decide whether IFI runs.
			if (this.Nzero(this.userNetFederalTax.Line409) || this.Nzero(this.userNetFederalTax.Line410))
			{
				this.IFI();
			}
			this.DAI();
			netTax.MI = netTax.Line410 + netTax.CI + netTax.EI;
			// U and L are cleared unless YS is set or ProvSymbol equals GMD.N(908).
			if (!this.YS && !this.ProvSymbol.Equals(GMD.N(908)))
			{
				netTax.U = 0.0;
				netTax.L = 0.0;
			}
			// A nonzero U with a zero L clears U only. A U larger than L clears both. Each case
			// reports its own error.
			if (this.Nzero(netTax.U) && this.Zero(netTax.L))
			{
				netTax.U = 0.0;
				this.engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.LoggingTaxNotLogInc);
			}
			else
			{
				if (netTax.U > netTax.L)
				{
					netTax.L = (netTax.U = 0.0);
					this.engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.LoggingTaxGTLogInc);
				}
			}
			// B is the smaller of about two-thirds of U and about 6.67% of L. For example, U 900
			// and L 12000 give 600 and 800, so B is 600.
			amount = this.DolMultiply(netTax.U, 0.666667);
			double limit = this.DolMultiply(netTax.L, 0.066667);
			if (amount < limit)
			{
				netTax.B = amount;
			}
			else
			{
				netTax.B = limit;
			}
			amount = netTax.P - netTax.MI - netTax.B;
			// The GMD.N(4951) processor runs before the T691 check, so the value tested below
			// reflects that run.
			this.engMgr.GetProcessor(GMD.N(4951), 0).ProcessForm();
			// KI is only written when the T691 GMD.N(5995) value is zero; otherwise it keeps its
			// earlier value. A negative remainder becomes 0.
			if (this.Zero(this.GetValue(this.engMgr.DataCache.T691, GMD.N(5995))))
			{
				if (amount < 0.0)
				{
					netTax.KI = 0.0;
				}
				else
				{
					netTax.KI = amount;
				}
			}
			if (this.YS)
			{
				netTax.RI = this.GetMultiValue(this.engMgr.DataCache.UserT5006, GMD.N(4316));
			}
			else
			{
				netTax.RI = 0.0;
			}
			netTax.FI = netTax.DI + netTax.ZI + netTax.RI + this.GetMultiValue(this.engMgr.DataCache.UserT5006, GMD.N(12856));
			netTax.TI = netTax.NI + netTax.KI + netTax.FI;
			this.VTI();
			this.userTaxResult.N = netTax.TI;
			this.ProcessProvincialTax();
			this.ProcessTotals();
		}

		/// <summary>
		/// Bankrupt returns use VE unprorated. Otherwise VE is scaled by ProrateFactor only when
		/// IsNewImmigrant is true. ProrateFactor is read first, which runs CRI and updates BM
		/// before IsNewImmigrant is checked.
		/// </summary>
		private double JZI
		{
			get
			{
				if (this.engMgr.IsBankrupt)
				{
					return VE;
				}
				double fraction = this.ProrateFactor;
				return this.DolMultiply(VE, this.IsNewImmigrant ? fraction : 1.0);
			}
		}

		/// <summary>
		/// AM starts true and is set false on every path that zeroes Line303. Bankruptcy prorates
		/// the final Line303 through endFraction; otherwise ProrateFactor feeds startFraction.
		/// Exactly one of the two is ever below 1.
		/// </summary>
		private void UZI()
		{
			ZenleRex.TaxEngine2018.TaxDataRep.FS5Row worksheet = this.engMgr.DataCache.FS5.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.FS5Row;
			this.AM = true;
			bool partYear = this.engMgr.IsBankrupt;
			double startFraction = 1.0;
			double endFraction = 1.0;
			if (partYear)
			{
				endFraction = this.ProrateBankRuptFactor;
			}
			else
			{
				startFraction = this.ProrateFactor;
			}
			worksheet.M = VE;
			// Line303 is computed only for a married filer when RY is false; all other cases zero
			// it.
			if (this.IsMaried && !this.RY)
			{
				// When the GMD.N(12873) box is unchecked, K becomes YE if the linked spouse's
				// worksheet box is checked or the Schedule 2 GMD.N(5350) value is nonzero, and 0
				// otherwise. When the box is checked, K may only be YE or 0, and anything else is
				// reset to 0.
				if (!this.IsChecked(worksheet, GMD.N(12873)))
				{
					if (this.engMgr.IsLinkedReturns && this.IsChecked(this.SpouseEngMgr.DataCache.UserFedWorkSheet, GMD.N(12888)))
					{
						worksheet.K = YE;
					}
					else
					{
						if (!this.Zero(this.engMgr.GetValue(this.engMgr.DataCache.UserSchedule2, GMD.N(5350))))
						{
							worksheet.K = YE;
						}
						else
						{
							worksheet.K = 0.0;
						}
					}
				}
				else
				{
					if (!this.DblEqual(worksheet.K, YE) && !this.DblEqual(worksheet.K, 0.0))
					{
						worksheet.K = 0.0;
					}
				}
				// R is K plus M, prorated by startFraction when IsNewImmigrant is true. QI is the
				// spouse's TOSI net income, less L5267 in that same case.
				worksheet.R = this.DolMultiply(worksheet.K + worksheet.M, this.IsNewImmigrant ? startFraction : 1.0);
				this.userFederalTax.QI = this.Sub(this.SpouseNetIncomeTOSI, this.IsNewImmigrant ? userIncome.L5267 : 0.0);
				this.userFederalTax.Line303 = this.Sub(worksheet.R, this.userFederalTax.QI);
				// With a difference of 7000 and an endFraction of 0.5, Line303 becomes about 3500.
				this.userFederalTax.Line303 = this.DolMultiply(this.userFederalTax.Line303, endFraction);
				// Line303 is zeroed if either spouse has the GMD.N(12903) box checked. The
				// spouse's box is skipped when CTI is true or the returns are not linked.
				if (this.engMgr.IsLinkedReturns && !this.CTI)
				{
					if (!this.IsChecked(this.SpouseEngMgr.DataCache.UserFederalTax, GMD.N(12903)))
					{
						this.AM = false;
						this.userFederalTax.Line303 = 0.0;
					}
				}
				if (this.IsChecked(this.userFederalTax, GMD.N(12903)))
				{
					this.AM = false;
					this.userFederalTax.Line303 = 0.0;
					return;
				}
			}
			else
			{
				this.AM = false;
				this.userFederalTax.Line303 = 0.0;
			}
		}

		/// <summary>
		/// Only dob values of exactly 8 characters are used, with the first four read as the birth
		/// year. A dob of 20140510 with TAX_YEAR 2018 gives age 4, so the result is true if addr is
		/// also empty or null.
		/// </summary>
		protected override bool HasChildrens
		{
			get
			{
				foreach (ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dependant in this.engMgr.DataCache.Dependant.Rows)
				{
					if (!dependant.IsdobNull() && dependant.dob.Length == 8)
					{
						int birthYear = Convert.ToInt32(dependant.dob.Substring(0, 4));
						if (TaxEngineManager.TAX_YEAR - birthYear < 6 && (dependant.IsaddrNull() || dependant.addr.Length == 0))
						{
							return true;
						}
					}
				}
				return false;
			}
		}

		/// <summary>
		/// Returns -1 for a married filer unless the returns are linked and this net income exceeds
		/// the spouse's. Otherwise it counts dependants with a year-based age of 18 or less whose
		/// fname or D differs from the two strings read via GetString. SpouseNetIncome is read even
		/// when it is not needed, so its side effect always runs.
		/// </summary>
		protected virtual int IY
		{
			get
			{
				double netIncome = this.userNetIncome.Line236;
				double threshold = this.SpouseNetIncome;
				if (!this.IsMaried || (this.engMgr.IsLinkedReturns && netIncome > threshold))
				{
					int count = 0;
					string lastName = this.GetString(GMD.N(4148), GMD.N(8194));
					string firstName = this.GetString(GMD.N(4148), GMD.N(8207));
					foreach (ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dependant in this.engMgr.DataCache.Dependant.Rows)
					{
						if (!dependant.IsdobNull() && dependant.dob.Length == 8)
						{
							int birthYear = Convert.ToInt32(dependant.dob.Substring(0, 4));
							if (TaxEngineManager.TAX_YEAR - birthYear <= 18 && (!dependant.fname.Equals(lastName) || !dependant.D.Equals(firstName)))
							{
								count++;
							}
						}
					}
					return count;
				}
				return -1;
			}
		}

		/// <summary>
		/// Returns -1 when the returns are linked and this net income does not exceed the spouse's.
		/// Among dependants under 18 with a valid or null relat and an empty addr, it counts those
		/// whose infirm is null or matches neither GMD value, or who are designated.
		/// </summary>
		protected virtual int EY
		{
			get
			{
				ZenleRex.TaxEngine2018.TaxDataRep.FS5Row worksheet = this.engMgr.DataCache.FS5.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.FS5Row;
				double netIncome = this.userNetIncome.Line236;
				double threshold = this.SpouseNetIncome;
				if (!this.engMgr.IsLinkedReturns || (this.engMgr.IsLinkedReturns && netIncome > threshold))
				{
					int count = 0;
					foreach (ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dependant in this.engMgr.DataCache.Dependant.Rows)
					{
						if (!dependant.IsdobNull() && dependant.dob.Length == 8)
						{
							int birthYear = Convert.ToInt32(dependant.dob.Substring(0, 4));
							bool designated = false;
							// A dependant is designated when RI is nonzero and its fname equals
							// worksheet L305FN.
							if (this.Nzero(worksheet.RI) && !worksheet.IsL305FNNull() && !dependant.IsfnameNull() && dependant.fname.Equals(worksheet.L305FN))
							{
								designated = true;
							}
							if (TaxEngineManager.TAX_YEAR - birthYear < 18 && (designated || dependant.IsinfirmNull() || (!dependant.infirm.Equals(GMD.N(478)) && !dependant.infirm.Equals(GMD.N(475)))) && (dependant.IsrelatNull() || this.ValidChild2(dependant.relat)) && (dependant.IsaddrNull() || dependant.addr.Length == 0))
							{
								count++;
							}
						}
					}
					return count;
				}
				return -1;
			}
		}

		/// <summary>
		/// This is the mirror of EY: it counts the dependants under 18 whose infirm matches one of
		/// the two GMD values and who are not designated. With the same filters, each qualifying
		/// dependant is counted by exactly one of EY and NY.
		/// </summary>
		protected virtual int NY
		{
			get
			{
				ZenleRex.TaxEngine2018.TaxDataRep.FS5Row worksheet = this.engMgr.DataCache.FS5.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.FS5Row;
				double netIncome = this.userNetIncome.Line236;
				double threshold = this.SpouseNetIncome;
				if (!this.engMgr.IsLinkedReturns || (this.engMgr.IsLinkedReturns && netIncome > threshold))
				{
					int count = 0;
					foreach (ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dependant in this.engMgr.DataCache.Dependant.Rows)
					{
						if (!dependant.IsdobNull() && dependant.dob.Length == 8)
						{
							int birthYear = Convert.ToInt32(dependant.dob.Substring(0, 4));
							if (TaxEngineManager.TAX_YEAR - birthYear < 18 && !dependant.IsinfirmNull() && (dependant.infirm.Equals(GMD.N(478)) || dependant.infirm.Equals(GMD.N(475))) && (dependant.IsrelatNull() || this.ValidChild2(dependant.relat)) && (dependant.IsaddrNull() || dependant.addr.Length == 0))
							{
								bool designated = false;
								if (this.Nzero(worksheet.RI) && !worksheet.IsL305FNNull() && !dependant.IsfnameNull() && dependant.fname.Equals(worksheet.L305FN))
								{
									designated = true;
								}
								if (!designated)
								{
									count++;
								}
							}
						}
					}
					return count;
				}
				return -1;
			}
		}

		/// <summary>
		/// Each dependant's CI is capped at DN and its Q at YX before summing, and both sums are
		/// multiplied by C. CI values of 3000 and 9000 with a DN of 8000 sum to 11000. The
		/// notification flag is forced on for the writes and restored at the end.
		/// </summary>
		private void VZI(double C)
		{
			bool apply = true;
			double firstTotal = 0.0;
			double secondTotal = 0.0;
			foreach (ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dependant in this.engMgr.DataCache.Dependant.Rows)
			{
				bool included = dependant.IsVNull() || !dependant.V.Equals(GMD.N(576));
				if ((dependant.IsIINull() || !dependant.II.Equals(GMD.N(576))) && !dependant.IsCINull())
				{
					if (dependant.CI <= DN)
					{
						firstTotal += dependant.CI;
					}
					else
					{
						firstTotal += DN;
					}
				}
				if (included && !dependant.IsQNull())
				{
					if (dependant.Q <= this.YX)
					{
						secondTotal += dependant.Q;
					}
					else
					{
						secondTotal += this.YX;
					}
				}
			}
			bool savedFlag = this.engMgr.EnableInMemDbNotification;
			this.engMgr.EnableInMemDbNotification = true;
			if (apply)
			{
				this.userFederalTax.DN = firstTotal;
				this.userFederalTax.EN = this.DolMultiply(firstTotal, C);
			}
			else
			{
				this.userFederalTax.DN = 0.0;
				this.userFederalTax.EN = 0.0;
			}
			if (apply)
			{
				secondTotal = this.DolMultiply(secondTotal, C);
				this.Line5860 = secondTotal;
				this.P428.TN = secondTotal;
			}
			else
			{
				this.Line5860 = 0.0;
				this.P428.TN = 0.0;
			}
			this.engMgr.EnableInMemDbNotification = savedFlag;
		}

		protected override float ProrateBankRuptFactor
		{
			get
			{
				return this.CRI(true);
			}
		}

		protected override float ProrateFactor
		{
			get
			{
				return this.CRI(false);
			}
		}

		protected override bool IsNewImmigrant
		{
			get
			{
				return this.BM;
			}
		}

		/// <summary>
		/// C true is the bankruptcy variant, which skips the entry and exit dates, so the period
		/// runs from January 1 to a PreBankruptDate cut-off. BM is reset and then recomputed on
		/// every call.
		/// </summary>
		private float CRI(bool C)
		{
			try
			{
				string entryDate = "";
				string exitDate = "";
				bool mostlyInside = false;
				// Default start is January 1 of the tax year TaxEngineManager.E, so with no entry date the
				// period runs from the start of the year.
				DateTime start = new DateTime(TaxEngineManager.TAX_YEAR, 1, 1);
				this.BM = false;
				if (!C)
				{
					if (!this.userInfo.IsEntryDateNull())
					{
						entryDate = this.GetString(this.userInfo, GMD.N(3238));
						// Dates are read as MMDD in the first four characters; the year always
						// comes from TaxEngineManager.E, so 0315 means March 15 of the tax year.
						if (entryDate.Length >= 4)
						{
							int month = Convert.ToInt32(entryDate.Substring(0, 2));
							int day = Convert.ToInt32(entryDate.Substring(2, 2));
							start = new DateTime(TaxEngineManager.TAX_YEAR, month, day);
							// VN and GN take copies of HN and WN, and values that truncate to zero
							// are replaced by 1. The percentage is worked out from the original
							// copies. For example, 9500 inside and 500 outside gives 95%, which
							// counts as mostly inside; a zero outside amount counts as 100%.
							double insideIncome = userIncome.VN = userIncome.HN;
							double outsideIncome = userIncome.GN = userIncome.WN;
							if ((int)userIncome.VN == 0)
							{
								userIncome.VN = 1.0;
							}
							if ((int)userIncome.GN == 0)
							{
								userIncome.GN = 1.0;
							}
							double percentInside = 100.0;
							if (this.Nzero(outsideIncome))
							{
								percentInside = insideIncome * 100.0 / (insideIncome + outsideIncome);
							}
							if (percentInside >= 90.0)
							{
								mostlyInside = true;
								this.Netfile.RL90P = GMD.N(995);
							}
							else
							{
								this.BM = true;
							}
							if (this.IsMaried)
							{
								userIncome.XN = userIncome.L5263;
								userIncome.YN = userIncome.L5267;
								if ((int)userIncome.XN == 0)
								{
									userIncome.XN = 1.0;
								}
								if ((int)userIncome.YN == 0)
								{
									userIncome.YN = 1.0;
								}
							}
							else
							{
								userIncome.XN = 0.0;
								userIncome.YN = 0.0;
							}
						}
						else
						{
							// An entry date shorter than four characters clears these amounts and
							// leaves the start at January 1, yet the non-empty string still blocks
							// the early return below.
							userIncome.VN = (userIncome.HN = 0.0);
							userIncome.GN = (userIncome.WN = 0.0);
							userIncome.XN = (userIncome.L5263 = 0.0);
							userIncome.YN = (userIncome.L5267 = 0.0);
						}
					}
					else
					{
						userIncome.VN = (userIncome.HN = 0.0);
						userIncome.GN = (userIncome.WN = 0.0);
						userIncome.XN = (userIncome.L5263 = 0.0);
						userIncome.YN = (userIncome.L5267 = 0.0);
					}
					if (!this.userInfo.IsFENull())
					{
						exitDate = this.GetString(this.userInfo, GMD.N(8220));
					}
				}
				// Returns the full-year factor of 1 when there is no date effect and the return is
				// not bankrupt.
				if ((entryDate.Length == 0 || mostlyInside) && exitDate.Length == 0 && !this.engMgr.IsBankrupt)
				{
					return 1f;
				}
				string otherDate = this.GetString(this.userInfo, GMD.N(8332));
				if (exitDate.Length > 0 && entryDate.Length == 0 && otherDate.Length == 0)
				{
					this.BM = true;
				}
				// The cached fraction HM is reused only when the entry, exit and GMD.N(8332)
				// strings all match the previous call.
				if (this.HM > 0.0)
				{
					if (this.WM.Equals(entryDate))
					{
						if (this.OM.Equals(exitDate))
						{
							if (this.PM.Equals(otherDate))
							{
								return (float)this.HM;
							}
						}
					}
				}
				this.WM = entryDate;
				DateTime end = new DateTime(TaxEngineManager.TAX_YEAR, 12, 31);
				if (exitDate.Length > 0)
				{
					int month = Convert.ToInt32(exitDate.Substring(0, 2));
					int day = Convert.ToInt32(exitDate.Substring(2, 2));
					end = new DateTime(TaxEngineManager.TAX_YEAR, month, day);
				}
				DateTime yearEnd = new DateTime(TaxEngineManager.TAX_YEAR, 12, 31);
				if (this.engMgr.IsBankrupt)
				{
					yearEnd = this.engMgr.PreBankruptDate;
				}
				// From March 15 to December 31 in a 365-day year, Days is 291, so the fraction is
				// 292/365, or 0.8. The yearEnd cut-off applies only when it falls after the start.
				TimeSpan period = end.Subtract(start);
				if (yearEnd < end)
				{
					if (yearEnd > start)
					{
						period = yearEnd.Subtract(start);
					}
				}
				float daysInYear = (float)TaxFormProcessor.NumberOfDaysInYear;
				float fraction = (float)(period.Days + 1) / daysInYear;
				// A negative span, such as an exit before entry, or one over a year, falls back to
				// 1.
				if (fraction < 0f || fraction > 1f)
				{
					fraction = 1f;
				}
				this.HM = (double)fraction;
				this.OM = exitDate;
				this.PM = otherDate;
				if (this.OM.Length > 0 && entryDate.Length == 0 && this.PM.Length == 0)
				{
					this.BM = true;
				}
				return fraction;
			}
			catch (Exception)
			{
				return 1f;
			}
		}
	}
}
