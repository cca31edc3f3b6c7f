using System;
using System.Data;
using ZenleRex;

namespace ZenleRex.TaxEngine2018
{
	public partial class QuebecTaxProcessor : ProvincialTaxProcessor
	{
		/// <summary>
		/// Resets every Schedule K line and subtotal on KB to zero, so stale amounts never reach
		/// later totals.
		/// </summary>
		private void ClearScheduleK()
		{
			KB.Line77A1 = (KB.Line77A2 = (KB.Line77A2 = (KB.Line77B1 = (KB.Line77B2 = 0.0))));
			KB.Line79A1 = (KB.Line79A2 = (KB.Line79A2 = (KB.Line79B1 = (KB.Line79B2 = 0.0))));
			KB.Line81A1 = (KB.Line81A2 = (KB.Line81A2 = (KB.Line81B1 = (KB.Line81B2 = 0.0))));
			KB.Line83A2 = (KB.Line83B1 = (KB.Line83B2 = (KB.Line83A1 = (KB.Line83A2 = 0.0))));
			KB.Line97 = 0.0;
			KB.Line81 = (KB.Line83 = 0.0);
			KB.Line79 = 0.0;
			KB.Line77 = 0.0;
			KB.L821 = 0.0;
			KB.L801 = 0.0;
			KB.L781 = 0.0;
			KB.L831 = 0.0;
			KB.L811 = 0.0;
			KB.L791 = 0.0;
			KB.L771 = 0.0;
			KB.Line90 = 0.0;
			KB.Line86 = 0.0;
			KB.Line89 = 0.0;
		}

		public bool RequireSL
		{
			get
			{
				TaxQCDataRep.TP_LRow tP_LRow = JB.TP_L.Rows[0] as TaxQCDataRep.TP_LRow;
				// True when any of these eleven Schedule L lines is nonzero; Line26 is tested
				// alone only after the other ten are all zero.
				if (!Nzero(tP_LRow.Line34) && !Nzero(tP_LRow.Line12) && !Nzero(tP_LRow.Line22) && !Nzero(tP_LRow.Line13) && !Nzero(tP_LRow.Line23) && !Nzero(tP_LRow.Line14) && !Nzero(tP_LRow.Line24) && !Nzero(tP_LRow.Line15) && !Nzero(tP_LRow.Line25) && !Nzero(tP_LRow.Line16))
				{
					return Nzero(tP_LRow.Line26);
				}
				return true;
			}
		}

		public bool RequireLM53
		{
			get
			{
				TaxQCDataRep.LM53Row lM53Row = JB.LM53.Rows[0] as TaxQCDataRep.LM53Row;
				return Nzero(lM53Row.Line1);
			}
		}

		private void ProcessScheduleL()
		{
			TaxQCDataRep.TP_LRow tP_LRow = JB.TP_L.Rows[0] as TaxQCDataRep.TP_LRow;
			tP_LRow.Line13 = userIncome.Line168;
			// Gets the C.T(123481) text only when Line168 counts as a zero dollar amount and
			// Line168N is nonzero; otherwise it gets an empty string.
			tP_LRow.L1006 = ((!ZeroDol(userIncome.Line168)) ? "" : (Nzero(userIncome.Line168N)
				? C.T(123481)
				: ""));
			tP_LRow.Line23 = userIncome.Line141;
			tP_LRow.Line14 = userIncome.Line170;
			tP_LRow.Line24 = userIncome.Line143;
			tP_LRow.Line12 = tP_LRow.Line12_1 + tP_LRow.Line12_2;
			tP_LRow.Line22 = tP_LRow.Line22_1 + tP_LRow.Line22_2;
			tP_LRow.Line15 = tP_LRow.Line15_1 + tP_LRow.Line15_2;
			tP_LRow.Line25 = tP_LRow.Line25_1 + tP_LRow.Line25_2;
			tP_LRow.Line27 = tP_LRow.Line22 + tP_LRow.Line23 + tP_LRow.Line24 + tP_LRow.Line25 + tP_LRow.Line26;
			// Unless the FS10 box is checked, Line27 is compared with the FS10 amount. A positive
			// total that differs, or a negative total while FS10 still holds a nonzero amount,
			// triggers a rerun of Schedules 8 and 10 and the federal tax.
			if (!IsChecked(((DataTable)engMgr.DataCache.FS10).Rows[0], C.T(123601)))
			{
				double value = GetValue((DataTable)engMgr.DataCache.FS10, C.T(123765));
				if ((tP_LRow.Line27 > 0.0 && !DblEqual(value, tP_LRow.Line27)) || (tP_LRow.Line27 < 0.0 && Nzero(value)))
				{
					// IR stays set while the nested calls run, so if they call back into this
					// method the rerun is skipped and the recursion ends.
					if (!IR)
					{
						IR = true;
						ProcessSchedule8();
						ProcessSchedule10();
						ProcessFederalTax();
						IR = false;
					}
				}
			}
			tP_LRow.Line29 = tP_LRow.Line29_2;
			// Line34 is the figure that RequireSL tests first.
			tP_LRow.Line34 = tP_LRow.Line27 + tP_LRow.Line28 + tP_LRow.Line29;
			TaxQCDataRep.LM53Row lM53Row = JB.LM53.Rows[0] as TaxQCDataRep.LM53Row;
			lM53Row.Line5 = lM53Row.Line2 + lM53Row.Line3 + lM53Row.Line4;
			lM53Row.Line6 = Sub(lM53Row.Line1, lM53Row.Line5);
			tP_LRow.Line40 = (lM53Row.Line8 = DolMultiply(lM53Row.Line6, lM53Row.Line7 / 100.0));
		}

		public bool RequireSM
		{
			get
			{
				// True if either TP_M field is nonzero. The second field is checked only when the
				// first is zero.
				if (!Nzero(GetValue((DataTable)JB.TP_M, C.T(123817))))
				{
					return Nzero(GetValue((DataTable)JB.TP_M, C.T(123930)));
				}
				return true;
			}
		}

		private void ProcessScheduleM()
		{
			TaxQCDataRep.TP_MRow tP_MRow = JB.TP_M.Rows[0] as TaxQCDataRep.TP_MRow;
			// While the engine is loading, Line48 and Line60 keep their stored values so the saved
			// data is not recomputed over.
			if (!IsChecked(tP_MRow, C.T(123943)) && !engMgr.Loading)
			{
				tP_MRow.Line48 = userFederalTax.Line319;
			}
			tP_MRow.Line52 = tP_MRow.Line46 + tP_MRow.Line48;
			if (!IsChecked(tP_MRow, C.T(123958)) && !engMgr.Loading)
			{
				tP_MRow.Line60 = tP_MRow.Line52;
			}
			// Line60 is capped at Line52, but only outside loading. For example, 52 = 500 and 60 =
			// 700 gives 60 = 500.
			if (tP_MRow.Line60 > tP_MRow.Line52 && !engMgr.Loading)
			{
				tP_MRow.Line60 = tP_MRow.Line52;
			}
			tP_MRow.Line62 = Sub(tP_MRow.Line52, tP_MRow.Line60);
			// Line60 is the only Schedule M result exported, as SB.Line385.
			SB.Line385 = tP_MRow.Line60;
		}

		public bool RequireSN
		{
			get
			{
				TaxQCDataRep.TP_NRow tP_NRow = JB.TP_N.Rows[0] as TaxQCDataRep.TP_NRow;
				// True when any listed Schedule N line is nonzero or the C.T(123973) box is
				// checked. Otherwise the result is whether Line70 is nonzero.
				if (!Nzero(tP_NRow.Line10) && !Nzero(tP_NRow.Line14) && !Nzero(tP_NRow.Line16) && !Nzero(tP_NRow.Line18) && !Nzero(tP_NRow.Line36) && !Nzero(tP_NRow.Line24) && !Nzero(tP_NRow.Line32) && !Nzero(tP_NRow.Line34) && !Nzero(tP_NRow.Line40) && !IsChecked(tP_NRow, C.T(123973)) && !Nzero(tP_NRow.Line80))
				{
					return Nzero(tP_NRow.Line70);
				}
				return true;
			}
		}

		private void ProcessScheduleN()
		{
			TaxQCDataRep.TP_NRow tP_NRow = JB.TP_N.Rows[0] as TaxQCDataRep.TP_NRow;
			tP_NRow.Line12 = SB.Line231;
			tP_NRow.Line18 = tP_NRow.Line10 + tP_NRow.Line12 + tP_NRow.Line14 + tP_NRow.Line16;
			tP_NRow.Line20 = SB.Line128;
			tP_NRow.Line22 = SB.Line130;
			tP_NRow.Line26 = GetMultiValue(C.T(140363), C.T(143225));
			tP_NRow.Line28 = GetValue((DataTable)JB.TP_D154, C.T(17408)) * ZR;
			tP_NRow.Line30 = GetMultiValue(C.T(140380), C.T(143710));
			// When the C.T(143727) box is checked, Line34 keeps the user's amount instead of being
			// derived from SB.
			if (!IsChecked(tP_NRow, C.T(143727)))
			{
				tP_NRow.Line34 = Sub(SB.Line139, SB.Line292);
			}
			tP_NRow.Line36 = tP_NRow.Line20 + tP_NRow.Line22 + tP_NRow.Line24 + tP_NRow.Line26 + tP_NRow.Line28 + tP_NRow.Line30 + tP_NRow.Line32 + tP_NRow.Line34;
			tP_NRow.Line40 = Sub(tP_NRow.Line18, tP_NRow.Line36);
			// SB.Line252 takes the two totals in the reverse order from Line40, then is capped at
			// Line70. For example, 18 = 1000, 36 = 1500 and 70 = 300 gives SB.Line252 = 300 if Sub
			// returns the plain difference. Line78 below reads SB.Line252 after the cap, so this
			// step must come first.
			SB.Line252 = Sub(tP_NRow.Line36, tP_NRow.Line18);
			if (SB.Line252 > tP_NRow.Line70)
			{
				SB.Line252 = tP_NRow.Line70;
			}
			tP_NRow.Line50 = SB.Line289;
			if (!IsChecked(tP_NRow, C.T(123973)))
			{
				tP_NRow.Line52 = SB.Line290;
			}
			tP_NRow.Line54 = tP_NRow.Line50 + tP_NRow.Line52;
			tP_NRow.Line56 = tP_NRow.Line36;
			tP_NRow.Line58 = tP_NRow.Line18;
			tP_NRow.Line60 = Sub(tP_NRow.Line56, tP_NRow.Line58);
			tP_NRow.Line64 = Sub(tP_NRow.Line54, tP_NRow.Line60);
			tP_NRow.Line72 = tP_NRow.Line40;
			tP_NRow.Line74 = tP_NRow.Line64;
			tP_NRow.Line76 = tP_NRow.Line70 + tP_NRow.Line72 + tP_NRow.Line74;
			tP_NRow.Line78 = SB.Line252;
			tP_NRow.Line80 = Sub(tP_NRow.Line76, tP_NRow.Line78);
			// Line40 is exported again as SB.Line260, after the rest of the schedule has been
			// filled in.
			SB.Line260 = tP_NRow.Line40;
		}

		public bool RequireSO
		{
			get
			{
				// Reading this property has a side effect: when PB.Line35 is nonzero, it splits
				// Line12 and Line14 into their a and b parts with SplitLine, storing the leftover
				// text in the b part.
				bool result = Nzero(PB.Line35);
				if (result)
				{
					string rest = "";
					if (!PB.IsLine12Null() && PB.Line12.Length > 0)
					{
						PB.Line12a = SplitLine(PB.Line12, out rest);
						PB.Line12b = rest;
					}
					if (!PB.IsLine14Null() && PB.Line14.Length > 0)
					{
						PB.Line14a = SplitLine(PB.Line14, out rest);
						PB.Line14b = rest;
					}
				}
				return result;
			}
		}

		public bool RequireSOAtt
		{
			get
			{
				// True if any of PB's Line14_1, Line14_2 or Line14_3 text fields is set and not
				// empty.
				if ((!PB.IsLine14_1Null() && PB.Line14_1.Length != 0) || (!PB.IsLine14_2Null() && PB.Line14_2.Length != 0) || (!PB.IsLine14_3Null() && PB.Line14_3.Length != 0))
				{
					return true;
				}
				return false;
			}
		}

		private void ProcessScheduleO()
		{
			PB.Line20 = SB.Line275;
			PB.Line21 = SB.Line51;
			PB.Line22 = PB.Line20 + PB.Line21;
			PB.Line23 = AR;
			PB.Line25 = Sub(PB.Line22, PB.Line23);
			// The spouse fields are rewritten only when the column being processed is the
			// C.T(123989) box and IsQcMaried is true. Checking the box copies the spouse's
			// identity from userInfo; unchecking it blanks these fields.
			if (ProcessingColName.Equals(C.T(123989)) && IsQcMaried)
			{
				if (IsChecked(PB, C.T(123989)))
				{
					// Notification is switched on for these writes and then put back to its
					// earlier setting.
					bool enableInMemDbNotification = engMgr.EnableInMemDbNotification;
					engMgr.EnableInMemDbNotification = true;
					PB.Line10 = C.T(143731);
					PB.Line12 = (userInfo.IsSpouseLastNameNull() ? "" : userInfo.SpouseLastName);
					PB.Line14 = (userInfo.IsSpouseFirstNameNull() ? "" : userInfo.SpouseFirstName);
					PB.Line16 = userInfo.SpouseSIN;
					PB.Line18 = (userInfo.IsSpouseDOBNull() ? "" : userInfo.SpouseDOB);
					engMgr.EnableInMemDbNotification = enableInMemDbNotification;
				}
				else
				{
					PB.Line10 = "";
					PB.Line12 = "";
					PB.Line14 = "";
					PB.Line16 = 0;
					PB.Line18 = "";
				}
			}
			// PB.Line30 is capped at ER before it is used below.
			if (DblGreater(PB.Line30, ER))
			{
				PB.Line30 = ER;
			}
			if (!PB.IsLine12Null() && PB.Line12.Length != 0 && !PB.IsLine14Null() && PB.Line14.Length != 0)
			{
				PB.Line32 = DolMultiply(PB.Line30, MR);
				PB.Line33 = DolMultiply(PB.Line25, FK);
				PB.Line35 = Sub(PB.Line32, PB.Line33);
			}
			else
			{
				PB.Line32 = 0.0;
				PB.Line33 = 0.0;
				PB.Line35 = 0.0;
			}
		}

		public bool RequireSP
		{
			get
			{
				// If the C.T(124009) box is checked, Schedule P is never required. With Line18 and
				// Line38 both zero and the C.T(143738) box unchecked, it is not required either.
				if (IsChecked(YB, C.T(124009)))
				{
					return false;
				}
				string firstValue = GetString(C.T(163789), C.T(163898));
				string secondValue = GetString(C.T(163789), C.T(163923));
				if (Zero(YB.Line18))
				{
					if (Zero(YB.Line38) && !IsChecked(YB, C.T(143738)))
					{
						return false;
					}
				}
				// Any nonzero amount or non-blank field along this chain makes the schedule
				// required. Only when all are empty does the result depend on the last QB value,
				// Line83_2_2.
				if (!Nzero(YB.Line90))
				{
					if (!Nzero(SB.Line460))
					{
						if (firstValue.Trim().Length == 0 || secondValue.Trim().Length == 0)
						{
							if (YB.IsLine5Null() || !IsChecked(YB.Line5))
							{
								if (!Nzero(YB.Line60))
								{
									if (!Nzero(QB.Line83_1_1))
									{
										if (!Nzero(QB.Line83_1_2))
										{
											if (!Nzero(QB.Line83_2_1))
											{
												return Nzero(QB.Line83_2_2);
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

		/// <summary>
		/// Same value as RequireSP, exposed under a second name.
		/// </summary>
		public bool RequireSP_XML => RequireSP;

		private void UpdateScheduleP50Code()
		{
			TaxQCDataRep.TP_PRow tP_PRow = JB.TP_P.Rows[rowId] as TaxQCDataRep.TP_PRow;
			// L50_1 keeps at most the first four characters of Line50_1. For example, "12345"
			// becomes "1234", "12" stays "12", and null becomes an empty string.
			if (!tP_PRow.IsLine50_1Null() && tP_PRow.Line50_1.Length > 4)
			{
				tP_PRow.L50_1 = tP_PRow.Line50_1.Substring(0, 4);
			}
			else if (!tP_PRow.IsLine50_1Null())
			{
				tP_PRow.L50_1 = tP_PRow.Line50_1;
			}
			else
			{
				tP_PRow.L50_1 = "";
			}
		}

		private bool HasChildLivingWithUser
		{
			get
			{
				// Dependants with a nonempty address are skipped. The first remaining dependant
				// whose relationship passes ValidChild2 makes this true.
				foreach (DataRow row in ((DataTable)engMgr.DataCache.Dependant).Rows)
				{
					TaxDataRep.DependantRow dependantRow = row as TaxDataRep.DependantRow;
					if (!dependantRow.IsaddrNull() && dependantRow.addr.Length != 0)
					{
						continue;
					}
					if (!dependantRow.IsrelatNull())
					{
						string relat = dependantRow.relat;
						if (ValidChild2(relat))
						{
							return true;
						}
					}
				}
				return false;
			}
		}

		private void ProcessScheduleP()
		{
			TaxQCDataRep.TP_PRow tP_PRow = JB.TP_P.Rows[rowId] as TaxQCDataRep.TP_PRow;
			TaxQCDataRep.TP_LRow tP_LRow = JB.TP_L.Rows[rowId] as TaxQCDataRep.TP_LRow;
			TaxQCDataRep.TP_D154Row tP_D154Row = JB.TP_D154.Rows[0] as TaxQCDataRep.TP_D154Row;
			TaxQCDataRep.TP_SRow tP_SRow = JB.TP_S.Rows[rowId] as TaxQCDataRep.TP_SRow;
			int count = GetInt((DataTable)engMgr.DataCache.UserSchedule11, C.T(17939));
			bool isQcMaried = IsQcMaried;
			// The count from UserSchedule11 excludes the user only when it is above 3 and no child
			// lives with them.
			bool isExcluded = count > 3 && !HasChildLivingWithUser;
			// The age test comes down to being 18 or older, or being married under IsQcMaried.
			// Quebec residence on December 31 is required as well.
			bool isEligible = (UserAge() >= 18 || (UserAge() < 18 && isQcMaried)) && !isExcluded && IsQCResidentOnDec31;
			if (TaxApplication.CurrentEngineManager.EntryColumnName.Equals(C.T(124009)) && IsChecked(tP_PRow, C.T(124009)))
			{
				tP_PRow.ClaimIt = C.T(124025);
				isEligible = false;
			}
			if (!Zero(tP_SRow.Line20_1 + tP_SRow.Line20_2 + tP_SRow.Line20_3 + tP_SRow.Line20_4))
			{
				tP_PRow.ClaimIt = C.T(124025);
				isEligible = false;
			}
			else if (!IsChecked(tP_PRow, C.T(124009)) && !IsChecked(tP_PRow, C.T(143738)) && isEligible)
			{
				tP_PRow.ClaimIt = C.T(17976);
				tP_PRow.ClaimNot = C.T(124025);
			}
			else
			{
				// Checking C.T(143738) outside loading restores eligibility. A stored
				// ClaimNot/ClaimIt pair that matches C.T(17976) only on ClaimNot keeps the claim
				// off.
				if (!engMgr.Loading && IsChecked(tP_PRow, C.T(143738)) && !TaxApplication.CurrentEngineManager.EntryColumnName.Equals(C.T(124009)))
				{
					tP_PRow.ClaimNot = C.T(124025);
					isEligible = true;
				}
				else if (!tP_PRow.IsClaimNotNull() && !tP_PRow.IsClaimItNull() && tP_PRow.ClaimNot.StartsWith(C.T(17976)) && !tP_PRow.ClaimIt.StartsWith(C.T(17976)) && !TaxApplication.CurrentEngineManager.EntryColumnName.Equals(C.T(143738)))
				{
					tP_PRow.ClaimIt = C.T(124025);
					isEligible = false;
				}
			}
			double line105 = SB.Line105;
			// A negative SB.Line105 adds nothing to Line10; it is treated as zero.
			if (line105 < 0.0)
			{
				line105 = 0.0;
			}
			tP_PRow.Line10 = Sub(SB.Line101 + line105, GetMultiValue((DataTable)engMgr.DataCache.RL1, C.T(140864)));
			tP_PRow.Line12 = SB.Line107;
			tP_PRow.Line13 = tP_D154Row.Line3_1;
			tP_PRow.Line14 = 0.0;
			if (tP_LRow.Line22 > 0.0)
			{
				tP_PRow.Line14 += tP_LRow.Line22;
			}
			if (tP_LRow.Line23 > 0.0)
			{
				tP_PRow.Line14 += tP_LRow.Line23;
			}
			if (tP_LRow.Line24 > 0.0)
			{
				tP_PRow.Line14 += tP_LRow.Line24;
			}
			if (tP_LRow.Line25 > 0.0)
			{
				tP_PRow.Line14 += tP_LRow.Line25;
			}
			if (tP_LRow.Line26 > 0.0)
			{
				tP_PRow.Line14 += tP_LRow.Line26;
			}
			tP_PRow.Line15 = GetValue((DataTable)JB.TP_D154, C.T(17992));
			tP_PRow.Line18 = tP_PRow.Line10 + tP_PRow.Line12 + tP_PRow.Line13 + tP_PRow.Line14 + tP_PRow.Line15;
			tP_PRow.Line22 = SB.Line293;
			tP_PRow.Line29 = Sub(tP_PRow.Line18, tP_PRow.Line22);
			// With CB set, the spouse lines come from HB and the spouse's WB tables. Without CB
			// and not married, they are zeroed. A married filer without CB keeps whatever was
			// entered.
			if (CB)
			{
				TaxQCDataRep.TP_LRow spouseLRow = WB.TP_L.Rows[rowId] as TaxQCDataRep.TP_LRow;
				TaxQCDataRep.TP_D154Row spouseD154Row = WB.TP_D154.Rows[0] as TaxQCDataRep.TP_D154Row;
				tP_PRow.Line30 = Sub(HB.Line101 + HB.Line105, GetMultiValue((DataTable)SpouseEngMgr.DataCache.RL1, C.T(140864)));
				tP_PRow.Line32 = HB.Line107;
				tP_PRow.Line33 = spouseD154Row.Line3_1;
				tP_PRow.Line34 = 0.0;
				if (spouseLRow.Line22 > 0.0)
				{
					tP_PRow.Line34 += spouseLRow.Line22;
				}
				if (spouseLRow.Line23 > 0.0)
				{
					tP_PRow.Line34 += spouseLRow.Line23;
				}
				if (spouseLRow.Line24 > 0.0)
				{
					tP_PRow.Line34 += spouseLRow.Line24;
				}
				if (spouseLRow.Line25 > 0.0)
				{
					tP_PRow.Line34 += spouseLRow.Line25;
				}
				if (spouseLRow.Line26 > 0.0)
				{
					tP_PRow.Line34 += spouseLRow.Line26;
				}
				tP_PRow.Line42 = HB.Line293;
			}
			else if (!IsQcMaried)
			{
				tP_PRow.Line30 = 0.0;
				tP_PRow.Line32 = 0.0;
				tP_PRow.Line33 = 0.0;
				tP_PRow.Line34 = 0.0;
				tP_PRow.Line42 = 0.0;
			}
			if (IsQcMaried)
			{
				tP_PRow.Line38 = tP_PRow.Line30 + tP_PRow.Line32 + tP_PRow.Line33 + tP_PRow.Line34 + tP_PRow.Line35;
				tP_PRow.Line49 = Sub(tP_PRow.Line38, tP_PRow.Line42);
			}
			else
			{
				tP_PRow.Line49 = 0.0;
			}
			tP_PRow.Line52 = SB.Line275 + SB.Line19;
			tP_PRow.Line53 = SB.Line51;
			tP_PRow.Line54 = ToDolCent(tP_PRow.Line52) + ToDolCent(tP_PRow.Line53);
			tP_PRow.Line56 = JK;
			tP_PRow.Line57 = GetLargerInt(JB.RL5, C.T(124054));
			// Line59 is the smaller of Line57 and Line58. For example, 57 = 3 and 58 = 2 gives 59
			// = 2, and Line60 = Line56 × 2.
			if (tP_PRow.Line57 > tP_PRow.Line58)
			{
				tP_PRow.Line59 = tP_PRow.Line58;
			}
			else
			{
				tP_PRow.Line59 = tP_PRow.Line57;
			}
			tP_PRow.Line60 = tP_PRow.Line56 * tP_PRow.Line59;
			ClearTPP1Row();
			QB.Line66_1_2 = CK;
			QB.Line66_1_1 = WK;
			QB.Line66_2_1 = HK;
			QB.Line66_2_2 = BK;
			QB.Line70_1_1 = YK;
			QB.Line70_1_2 = QK;
			QB.Line70_2_1 = XK;
			QB.Line70_2_2 = GK;
			QB.Line80_1_1 = UK;
			QB.Line80_1_2 = RK;
			QB.Line80_2_1 = KK;
			QB.Line80_2_2 = PK;
			// The second column of each pair is computed only when this box is checked on the
			// federal worksheet or on Schedule P.
			bool useSecondColumn = IsChecked((DataTable)engMgr.DataCache.UserFedWorkSheet, C.T(17990)) || IsChecked(tP_PRow, C.T(144111));
			tP_PRow.P74 = 0.0;
			tP_PRow.P75 = 0.0;
			// Married filers use the QB _1_ columns and single filers the _2_ columns. Each column
			// caps Line64 at Line66, subtracts Line70, applies a percentage, and subtracts 10% of
			// what Sub returns for Line78 minus Line80.
			if (IsQcMaried)
			{
				QB.Line64_1_1 = tP_PRow.Line29 + tP_PRow.Line49;
				if (QB.Line64_1_1 < QB.Line66_1_1)
				{
					QB.Line68_1_1 = QB.Line64_1_1;
				}
				else
				{
					QB.Line68_1_1 = QB.Line66_1_1;
				}
				QB.Line72_1_1 = Sub(QB.Line68_1_1, QB.Line70_1_1);
				// The rate depends on whether Line50_1 is empty: 9.4 or 25. For example,
				// Line72_1_1 = 2000 with an empty Line50_1 gives DolMultiply(2000, 0.094).
				if (tP_PRow.IsLine50_1Null() || tP_PRow.Line50_1 == "")
				{
					QB.Line74_1_1 = C.T(124071);
					tP_PRow.P74 = 9.4;
					QB.Line76_1_1 = DolMultiply(QB.Line72_1_1, (double)tP_PRow.P74 / 100.0);
				}
				else
				{
					QB.Line74_1_1 = C.T(124123);
					tP_PRow.P74 = 25.0;
					QB.Line76_1_1 = DolMultiply(QB.Line72_1_1, (double)tP_PRow.P74 / 100.0);
				}
				QB.Line78_1_1 = tP_PRow.Line54;
				QB.Line82_1_1 = Sub(QB.Line78_1_1, QB.Line80_1_1);
				QB.Line83_1_1 = DolMultiply(QB.Line82_1_1, 0.1);
				QB.Line84_1_1 = Sub(QB.Line76_1_1, QB.Line83_1_1);
				if (useSecondColumn)
				{
					QB.Line64_1_2 = tP_PRow.Line29 + tP_PRow.Line49;
					if (QB.Line64_1_2 < QB.Line66_1_2)
					{
						QB.Line68_1_2 = QB.Line64_1_2;
					}
					else
					{
						QB.Line68_1_2 = QB.Line66_1_2;
					}
					QB.Line72_1_2 = Sub(QB.Line68_1_2, QB.Line70_1_2);
					if (tP_PRow.IsLine50_1Null() || tP_PRow.Line50_1 == "")
					{
						QB.Line75_1_2 = C.T(124147);
						tP_PRow.P75 = 11.4;
						QB.Line76_1_2 = DolMultiply(QB.Line72_1_2, (double)tP_PRow.P75 / 100.0);
					}
					else
					{
						tP_PRow.P75 = 20.0;
						QB.Line75_1_2 = C.T(124192);
						QB.Line76_1_2 = DolMultiply(QB.Line72_1_2, (double)tP_PRow.P75 / 100.0);
					}
					QB.Line78_1_2 = tP_PRow.Line54;
					QB.Line82_1_2 = Sub(QB.Line78_1_2, QB.Line80_1_2);
					QB.Line83_1_2 = DolMultiply(QB.Line82_1_2, 0.1);
					QB.Line84_1_2 = Sub(QB.Line76_1_2, QB.Line83_1_2);
				}
				// Line85_1_2 takes the larger of the two column results.
				QB.Line85_1_2 = QB.Line84_1_1;
				if (QB.Line85_1_2 < QB.Line84_1_2)
				{
					QB.Line85_1_2 = QB.Line84_1_2;
				}
				// Unless Over86 is checked, Line86 comes from the spouse's Schedule P. When it is
				// checked, edits are pushed to the spouse instead: the Over86 flag, or the
				// remainder after capping Line86 at Line85.
				if (tP_PRow.IsOver86Null() || !IsChecked(tP_PRow.Over86))
				{
					if (CB)
					{
						QB.Line86_1_2 = GetValue((DataTable)WB.TP_P, C.T(124233));
					}
				}
				else if (CB)
				{
					if (engMgr.EntryColumnName.Equals(C.T(124254)))
					{
						SpouseEngMgr.SetData(WB.TP_P, C.T(124254), tP_PRow.Over86);
					}
					if (engMgr.EntryColumnName.Equals(C.T(124403)))
					{
						if (QB.Line86_1_2 > QB.Line85_1_2)
						{
							QB.Line86_1_2 = QB.Line85_1_2;
						}
						double value = Sub(QB.Line85_1_2, QB.Line86_1_2);
						SetValue(WB.TP_P1, C.T(124403), value);
					}
				}
				QB.Line87_1_2 = Sub(QB.Line85_1_2, QB.Line86_1_2);
				// An ineligible filer gets zero on Line89, even though the QB working lines are
				// still filled in.
				if (isEligible)
				{
					tP_PRow.Line89 = QB.Line87_1_2;
				}
				else
				{
					tP_PRow.Line89 = 0.0;
				}
				// The P fields copy the QB working values onto the row. Every second-column copy
				// is zero when useSecondColumn is false.
				tP_PRow.P641 = QB.Line64_1_1;
				tP_PRow.P642 = ((!useSecondColumn) ? 0.0 : QB.Line64_1_2);
				tP_PRow.P661 = QB.Line66_1_1;
				tP_PRow.P662 = ((!useSecondColumn) ? 0.0 : QB.Line66_1_2);
				tP_PRow.P681 = QB.Line68_1_1;
				tP_PRow.P682 = ((!useSecondColumn) ? 0.0 : QB.Line68_1_2);
				tP_PRow.P701 = QB.Line70_1_1;
				tP_PRow.P721 = QB.Line72_1_1;
				tP_PRow.P722 = ((!useSecondColumn) ? 0.0 : QB.Line72_1_2);
				tP_PRow.P761 = QB.Line76_1_1;
				tP_PRow.P762 = ((!useSecondColumn) ? 0.0 : QB.Line76_1_2);
				tP_PRow.P781 = QB.Line78_1_1;
				tP_PRow.P782 = ((!useSecondColumn) ? 0.0 : QB.Line78_1_2);
				tP_PRow.P801 = QB.Line80_1_1;
				tP_PRow.P802 = ((!useSecondColumn) ? 0.0 : QB.Line80_1_2);
				tP_PRow.P821 = QB.Line82_1_1;
				tP_PRow.P822 = ((!useSecondColumn) ? 0.0 : QB.Line82_1_2);
				tP_PRow.P831 = QB.Line83_1_1;
				tP_PRow.P832 = ((!useSecondColumn) ? 0.0 : QB.Line83_1_2);
				tP_PRow.P841 = QB.Line84_1_1;
				tP_PRow.P842 = ((!useSecondColumn) ? 0.0 : QB.Line84_1_2);
				tP_PRow.P85 = QB.Line85_1_2;
				tP_PRow.P87 = QB.Line87_1_2;
			}
			else
			{
				QB.Line64_2_1 = tP_PRow.Line29 + tP_PRow.Line49;
				if (QB.Line64_2_1 < QB.Line66_2_1)
				{
					QB.Line68_2_1 = QB.Line64_2_1;
				}
				else
				{
					QB.Line68_2_1 = QB.Line66_2_1;
				}
				QB.Line72_2_1 = Sub(QB.Line68_2_1, QB.Line70_2_1);
				// The single filer's rates are 9.4 or 30 in the first column and 11.4 or 25 in the
				// second, chosen by whether Line50_2 is empty.
				if (tP_PRow.IsLine50_2Null() || tP_PRow.Line50_2 == "")
				{
					QB.Line74_2_1 = C.T(124071);
					tP_PRow.P74 = 9.4;
					QB.Line76_2_1 = DolMultiply(QB.Line72_2_1, (double)tP_PRow.P74 / 100.0);
				}
				else
				{
					QB.Line74_2_1 = C.T(124268);
					tP_PRow.P74 = 30.0;
					QB.Line76_2_1 = DolMultiply(QB.Line72_2_1, (double)tP_PRow.P74 / 100.0);
				}
				QB.Line78_2_1 = tP_PRow.Line54;
				QB.Line82_2_1 = Sub(QB.Line78_2_1, QB.Line80_2_1);
				QB.Line83_2_1 = DolMultiply(QB.Line82_2_1, 0.1);
				QB.Line84_2_1 = Sub(QB.Line76_2_1, QB.Line83_2_1);
				if (useSecondColumn)
				{
					QB.Line64_2_2 = tP_PRow.Line29 + tP_PRow.Line49;
					if (QB.Line64_2_2 < QB.Line66_2_2)
					{
						QB.Line68_2_2 = QB.Line64_2_2;
					}
					else
					{
						QB.Line68_2_2 = QB.Line66_2_2;
					}
					QB.Line72_2_2 = Sub(QB.Line68_2_2, QB.Line70_2_2);
					if (tP_PRow.IsLine50_2Null() || tP_PRow.Line50_2 == "")
					{
						QB.Line75_2_2 = C.T(124147);
						tP_PRow.P75 = 11.4;
						QB.Line76_2_2 = DolMultiply(QB.Line72_2_2, (double)tP_PRow.P75 / 100.0);
					}
					else
					{
						QB.Line75_2_2 = C.T(124123);
						tP_PRow.P75 = 25.0;
						QB.Line76_2_2 = DolMultiply(QB.Line72_2_2, (double)tP_PRow.P75 / 100.0);
					}
					QB.Line78_2_2 = tP_PRow.Line54;
					QB.Line82_2_2 = Sub(QB.Line78_2_2, QB.Line80_2_2);
					QB.Line83_2_2 = DolMultiply(QB.Line82_2_2, 0.1);
					QB.Line84_2_2 = Sub(QB.Line76_2_2, QB.Line83_2_2);
				}
				QB.Line87_2_2 = QB.Line84_2_1;
				if (QB.Line87_2_2 < QB.Line84_2_2)
				{
					QB.Line87_2_2 = QB.Line84_2_2;
				}
				if (isEligible)
				{
					tP_PRow.Line89 = QB.Line87_2_2;
				}
				else
				{
					tP_PRow.Line89 = 0.0;
				}
				tP_PRow.P641 = QB.Line64_2_1;
				tP_PRow.P642 = ((!useSecondColumn) ? 0.0 : QB.Line64_2_2);
				tP_PRow.P661 = QB.Line66_2_1;
				tP_PRow.P662 = ((!useSecondColumn) ? 0.0 : QB.Line66_2_2);
				tP_PRow.P681 = QB.Line68_2_1;
				tP_PRow.P682 = ((!useSecondColumn) ? 0.0 : QB.Line68_2_2);
				tP_PRow.P701 = QB.Line70_2_1;
				tP_PRow.P721 = QB.Line72_2_1;
				tP_PRow.P722 = ((!useSecondColumn) ? 0.0 : QB.Line72_2_2);
				tP_PRow.P761 = QB.Line76_2_1;
				tP_PRow.P762 = ((!useSecondColumn) ? 0.0 : QB.Line76_2_2);
				tP_PRow.P781 = QB.Line78_2_1;
				tP_PRow.P782 = ((!useSecondColumn) ? 0.0 : QB.Line78_2_2);
				tP_PRow.P801 = QB.Line80_2_1;
				tP_PRow.P802 = ((!useSecondColumn) ? 0.0 : QB.Line80_2_2);
				tP_PRow.P821 = QB.Line82_2_1;
				tP_PRow.P822 = ((!useSecondColumn) ? 0.0 : QB.Line82_2_2);
				tP_PRow.P831 = QB.Line83_2_1;
				tP_PRow.P832 = ((!useSecondColumn) ? 0.0 : QB.Line83_2_2);
				tP_PRow.P841 = QB.Line84_2_1;
				tP_PRow.P842 = ((!useSecondColumn) ? 0.0 : QB.Line84_2_2);
				tP_PRow.P85 = 0.0;
				tP_PRow.P87 = QB.Line87_2_2;
			}
			if (isEligible)
			{
				tP_PRow.Line88 = tP_PRow.Line60;
			}
			else
			{
				tP_PRow.Line88 = 0.0;
			}
			tP_PRow.Line90 = ToDolCent(tP_PRow.Line88) + ToDolCent(tP_PRow.Line89);
		}

		public bool RequireSQ
		{
			get
			{
				DataRow dataRow = ((DataTable)JB.TP_D250).Rows[0];
				// True if SB.Line451_1 is nonzero. Otherwise the result is whether SB.Line245 is
				// nonzero.
				if (!Nzero(SB.Line451_1))
				{
					return Nzero(SB.Line245);
				}
				return true;
			}
		}
	}
}
