/*
 * Computes Quebec schedule lines from the return's data rows (JB tables, SB, GB, XB) and writes
 * results back into those shared rows, some of which later steps or other schedules read again.
 * The RequireSR, RequireSS and RequireST properties decide from already computed lines whether a
 * schedule applies, so they give current answers only after the matching Load method has run. The
 * Check methods add messages to a caller's collection and change nothing. While engMgr.Loading is
 * set, user-entered shared amounts are left as stored instead of being clamped.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using A;


namespace ZenleRex.TaxEngine2018
{
	public partial class QuebecTaxProcessor : ProvincialTaxProcessor
	{
		/// <summary>
		/// Clears its computed lines, including the two SB lines it feeds, and returns unless
		/// IsQcMaried, the box is checked and age is at least 65. Otherwise Line58 prorates Line50
		/// by Line52/Line53; for example Line50 = 2000, Line52 = 5000 and Line53 = 10000 give 1000.
		/// </summary>
		private void LoadScheduleRZ() {
			TaxQCDataRep.TP_QRow q = JB.TP_Q.Rows[0] as TaxQCDataRep.TP_QRow;
			int age = UserAge();
			if (!IsQcMaried || !IsChecked(q, GS.C(26190)) || age < 65) {
				q.Line4 = 0;
				q.Line10 = 0.0;
				q.Line18 = 0;
				q.Line20 = 0.0;
				q.Line22 = 0.0;
				SB.Line451_1 = 0.0;
				SB.Line245 = 0.0;
				q.Line50 = 0.0;
				q.Line52 = 0.0;
				q.Line53 = 0.0;
				q.Line58 = 0.0;
				return;
			}
			
			q.Line10_1 = SB.Line122;
			q.Line10 = q.Line10_1 + q.Line10_2;
			q.Line18 = q.Line12 + q.Line14 + q.Line16;
			q.Line20 = Sub(q.Line10, q.Line18);
			// Line22 keeps an entered amount only when the box is checked and the amount is no
			// more than half of Line20; otherwise it is replaced by that half.
			double temp = DolMultiply(q.Line20, 0.5);
			//cut to 50%
			if (!IsChecked(q, GS.C(7799)) || q.Line22 > temp) 
				q.Line22 = temp;
			SB.Line245 = q.Line22;
			q.Line52 = q.Line22;
			
			q.Line53 = q.Line20;

			double spouse40334 = 0;

			// An RL2 row adds its LineJ only when at least one of LineA, B1, B2 or K1 is non-null
			// and nonzero.
			foreach (TaxQCDataRep.RL2Row spouserl in JB.RL2.Rows) {
				if (spouserl != null) {
					if ((!spouserl.IsLineANull() && Nzero(spouserl.LineA)) || 
						(!spouserl.IsLineB1Null() && Nzero(spouserl.LineB1)) || 
						(!spouserl.IsLineB2Null() && Nzero(spouserl.LineB2)) || 
						(!spouserl.IsLineK1Null() && Nzero(spouserl.LineK1)))
						spouse40334 += spouserl.LineJ;
				}

			}

			q.Line50_1 = spouse40334;
			
			q.Line50 = q.Line50_1 + q.Line50_2;

			// A zero Line53 would divide by zero, so Line58 is set to 0 instead.
			if (!Zero(q.Line53)) 
				q.Line58 = q.Line50 * q.Line52 / q.Line53;
			else 
				q.Line58 = 0.0;
			SB.Line451_1 = q.Line58;

			// With no spouse SIN, Line4 keeps whatever value it already had.
			if (!userInfo.IsSpouseSINNull())
				q.Line4 = userInfo.SpouseSIN;
		}

		/// <summary>
		/// Require GStax credit schedule
		/// </summary>
		public bool RequireSR {
			// The getter also writes GB.Line34P, copying Line34 first and zeroing it only when
			// none of the first five lines is nonzero and Line38 is nonzero; engMgr notifications
			// are switched off around that zeroing write.
			get {
				GB.Line34P = GB.Line34;
				if (Nzero(GB.Line26) || Nzero(GB.Line24) || Nzero(GB.Line30) || Nzero(GB.Line31) || Nzero(GB.Line44)) {
					return true;
				}

				if (Nzero(GB.Line38)) {
					engMgr.DisableNotification = true;
					GB.Line34P = 0;
					engMgr.DisableNotification = false;
					return true;
				}
				return false;
			}
		}

	/// <summary>
	/// Works on a copy so the caller's table is untouched. When GB.Line44 and GB.Line32 are both
	/// zero, it blanks _Table and Col on rows with ID above 3048. AcceptChanges then marks every
	/// edit as unchanged.
	/// </summary>
	private DataTable SaveQCAnnexeR(QCNetfileDS.AnnexeRDataTable qcAnnexeR)
	{
		DataRow row = JB.TP_L.Rows[rowId];

		DataTable ret = qcAnnexeR.Copy();

		if (Zero(GB.Line44))
		{
			if (Zero(GB.Line32))
			{
				foreach (QCNetfileDS.AnnexeRRow r in ret.Rows) 
				{
					if (r.ID > 3048)
					{
						r._Table = "";
						r.Col = "";
					}
				}			
			}
		}

		ret.AcceptChanges();
		return ret;
	}
	
		void LoadScheduleR() {
			TaxQCDataRep.TP_LRow q = JB.TP_L.Rows[rowId] as TaxQCDataRep.TP_LRow;

			GB.Line10 = q.Line27;
			// Line10 is floored at zero, and L4391 gets a code only when Line10 is strictly
			// between 0 and DK.
			if (GB.Line10 < 0) 
				GB.Line10 = 0;

			if (GB.Line10 > 0 && GB.Line10 < DK) 
				GB.L4391 = GS.C(393);
			else 
				GB.L4391 = "";
			
			DataTable dt = engMgr.FindTable(GS.C(1079));
			double line30 = 0;
			if (dt != null) 
				for (int i = 0; i < dt.Rows.Count; i++) {
					// Sums the amount column over rows whose province field is null or maps to a
					// symbol other than the compared code; rows with a null amount add nothing.
					if (dt.Rows[i].IsNull(dt.Columns[GS.C(5435)]) || !ProvicialSymbol(dt.Rows[i][GS.C(5435)].ToString()).Equals(GS.C(1108))) {
						if (!dt.Rows[i].IsNull(dt.Columns[GS.C(4650)]))
							line30 += Convert.ToDouble(dt.Rows[i][GS.C(4650)]);
					}
				}
			
			GB.Line30 = line30;
			GB.Line32 = GB.Line30 + GB.Line31;
			GB.Line33 = AK;
	
			double spouse40334 = 0;
			
			DataTable spouseRL = engMgr.DataCache.RL1;
			
			DataTable spouseT4 = engMgr.DataCache.T4;

			if (spouseRL != null && spouseT4 != null){
				// RL1 and T4 rows are paired by index up to the shorter table. For each row whose
				// box is unchecked, it adds only the first nonzero value among the RL1 column,
				// then the T4 column, then the other RL1 column. A row that throws during
				// conversion adds nothing.
				for (int i = 0; i < spouseT4.Rows.Count && i < spouseRL.Rows.Count; i++) {
					try
					{
						bool isChecked = IsChecked(spouseT4.Rows[i], GS.C(15096));

						if (!isChecked && 
							!spouseRL.Rows[i].IsNull(spouseRL.Columns[GS.C(1163)]) &&
							!ZeroDol(Convert.ToDouble(spouseRL.Rows[i][GS.C(1163)])))
							spouse40334 += Convert.ToDouble(spouseRL.Rows[i][GS.C(1163)]);
						else if (!isChecked && 
							!spouseT4.Rows[i].IsNull(spouseT4.Columns[GS.C(6305)]) && 
							!ZeroDol(Convert.ToDouble(spouseT4.Rows[i][GS.C(6305)])))
							spouse40334 += Convert.ToDouble(spouseT4.Rows[i][GS.C(6305)]);
						else if (!isChecked && 
							!spouseRL.Rows[i].IsNull(spouseRL.Columns[GS.C(5211)]) &&
							!ZeroDol(Convert.ToDouble(spouseRL.Rows[i][GS.C(5211)])))
							spouse40334 += Convert.ToDouble(spouseRL.Rows[i][GS.C(5211)]);
					}
					catch (Exception)
					{}
				}
			}

			GB.Line34 = spouse40334;
			
			GB.Line35 = Sub(GB.Line33, GB.Line34);
			// Line36 is the lesser of Line32 and Line35.
			if (GB.Line32 < GB.Line35)
				GB.Line36 = GB.Line32;
			else 
				GB.Line36 = GB.Line35;
			
			// Line37 is computed only when Line32 plus Line34 reaches DK; below that it is 0.
			if ((GB.Line32 + GB.Line34) >= DK)
				GB.Line37 = DolMultiply(GB.Line36, EK);
			else 
				GB.Line37 = 0;
			
			GB.Line38 = userTaxResult.Line450;
			
			GB.Line40 = userTaxResult.Line451;
			
			GB.Line42 = Sub(GB.Line38, GB.Line40);	
			
			GB.Line44 = Sub(GB.Line37, GB.Line42);

			GB.Line11 = q.Line40;
			GB.Line12 = GB.Line10 + GB.Line11;
			GB.Line13 = VK;
	
			GB.Line14d = GetMultiValue(GS.C(5193), GS.C(1163));
			// Falls back to the second RL1 column only when the first gives a zero total.
			if (ZeroDol(GB.Line14d))
				GB.Line14d = GetMultiValue(GS.C(5193), GS.C(5211));

			GB.Line16 = GB.Line32;
			GB.Line18 = GB.Line14d + GB.Line16;
			GB.Line20 = Sub(GB.Line13, GB.Line18);
	
			bool canUseLineE = false;
			// Line22 is the lesser of Line12 and Line20. canUseLineE becomes true only when Line12
			// is the smaller or equal value and Line11 is nonzero.
			if (GB.Line12 > GB.Line20) {
				
				GB.Line22 = GB.Line20;
			} 
			else 
			{
				GB.Line22 = GB.Line12;
				if (Nzero(GB.Line11))
					canUseLineE = true;
			}
			if ((GB.Line12 + GB.Line18) >= DK) 
				GB.Line24 = DolMultiply(GB.Line22, NK);
			else 
				GB.Line24 = 0;
			if (DblGreater(GB.Line24, IK)) 
				GB.Line24 = IK;
			
			// The canUseLineE path works from Line22 minus Line11 and does not pass through the IK
			// cap that was applied to Line24.
			if (canUseLineE)
				GB.Line26 = DolMultiply(DolMultiply(Sub(GB.Line22, GB.Line11), NK), ZK);
			else
				GB.Line26 = DolMultiply(GB.Line24, ZK);
			
			// Results of 0.02 or less are dropped to zero, and Line14 then reports Line14d only if
			// a credit remains.
			if (GB.Line26 <= 0.02)
				GB.Line26 = 0;

			if (Nzero(GB.Line26))
				GB.Line14 = GB.Line14d;
			else
				GB.Line14 = 0;
			
		}

		/// <summary>
		/// Some Quebecers may need to fillup GST schedule. This property is to check that situation.
		/// </summary>
		public bool RequireSS {
			get {
				// Returns false only when the first value is zero and the other four values also
				// add up to zero.
				if (!Nzero(GetValue(JB.TP_S, GS.C(3788)))) {
					if (!Nzero(GetValue(JB.TP_S, GS.C(8141)) + 
						GetValue(JB.TP_S, GS.C(30883)) + 
						GetValue(JB.TP_S, GS.C(30900)) + 
						GetValue(JB.TP_S, GS.C(30917))))
						return false;
				}
				return true;
			}
		}
		
		void LoadScheduleS(){
			TaxQCDataRep.TP_SRow s = JB.TP_S.Rows[0] as TaxQCDataRep.TP_SRow;
			
			int age = UserAge();
			
			s.Line2 = TK;
			s.Line1_1 = WP;
			// The RL8 amount counts only from age 18 and is capped at MK. Line6 stays 0 whenever
			// Line4 is zero.
			if (age >= 18) 
				s.Line4 = GetMultiValue(JB.RL8, GS.C(5211));
			else 
				s.Line4 = 0;
			if (DblGreater(s.Line4, MK)) 
				s.Line4 = MK;
			if (Nzero(s.Line4))
				s.Line6 = s.Line2 + s.Line4;
			else 
				s.Line6 = 0;
			// Only at exactly age 18 with an 8-character date of birth: Line1_3 is Line1_1 times
			// the number in characters 4–5, so "05" gives 5 × Line1_1.
			if (age == 18 && !userInfo.IsDateOfBirthNull()) {
				if (userInfo.DateOfBirth.Length == 8) {
					s.Line1_2 = userInfo.DateOfBirth.Substring(4, 2);
					s.Line1_3 = s.Line1_1 * Convert.ToInt32(s.Line1_2);
					s.Line8 = s.Line1_3;
				} else {
					s.Line1_2 = ""; 
					s.Line1_3 = 0; 
					s.Line8 = 0; 
				}
			} else {
				s.Line1_2 = ""; 
				s.Line1_3 = 0; 
				s.Line8 = 0; 
			}

			s.Line10 = DolMultiply(s.Line10_1, JP);

			s.Line9 = SB.Line358;
			s.Line11 = s.Line8 + s.Line9 + s.Line10;
			s.Line12 = Sub(s.Line6, s.Line11);
			s.Line14 = SB.Line299;
			s.Line16 = Sub(s.Line12, s.Line14);
			
			//the shared amounts are limited by the line 16
			if (!engMgr.Loading) {
				if (s.Line20_1 > s.Line16) 
					s.Line20_1 = s.Line16;
				if (s.Line20_1 + s.Line20_2 > s.Line16)
					s.Line20_2 = Sub(s.Line16, s.Line20_1);
				if (s.Line20_1 + s.Line20_2 + s.Line20_3 > s.Line16)
					s.Line20_3 = Sub(s.Line16, s.Line20_1 + s.Line20_2);
				if (s.Line20_1 + s.Line20_2 + s.Line20_3 + s.Line20_4 > s.Line16)
					s.Line20_4 = Sub(s.Line16, s.Line20_1 + s.Line20_2 + s.Line20_3);

			}
		}
		
		void CheckScheduleS(StringCollection errorMessages)
		{
			TaxQCDataRep.TP_SRow s = JB.TP_S.Rows[0] as TaxQCDataRep.TP_SRow;
			if (s.Line20_1 + s.Line20_2 > s.Line16)
				errorMessages.Add(TaxEngineNLS.ErrorMessage(MSGID.ScheduleS_err1));
			if (Nzero(s.Line4)) {
				// A nonzero Line4 must equal either MK or FP.
				if (!DblEqual(s.Line4, MK) && !DblEqual(s.Line4, FP)) {
					int q = errorMessages.Add(TaxEngineNLS.ErrorMessage2(MSGID.ScheduleS_err2, string.Format(GS.C(3324), FP), string.Format(GS.C(3324), MK)));
				}
			}
		}
		
		/// <summary>
		/// Evaluate whether taxpayer should file a supplementary statement T. 
		/// </summary>
		public bool RequireST {
			get
			{
				// Returns false only when all six XB lines are zero.
				if (!Nzero(XB.Line38) && 
					!Nzero(XB.Line40) && 
					!Nzero(XB.Line46) && 
					!Nzero(XB.Line48) && 
					!Nzero(XB.Line68) && 
					!Nzero(XB.Line66)) return false;
				return true;
			}
		}
		
		void LoadScheduleST()
		{
			// Line398 is added back because this method itself rewrites SB.Line398 further down,
			// so on a recalculation dsp7 is the pool before either credit, floored at 0.
			double dsp7 = SB.Line401 - SB.Line425 - SB.Line399 + SB.Line398;
			if (dsp7 < 0)
				dsp7 = 0;
			
			XB.Line41 = GetMultiValue(JB.RL8, GS.C(26795));
			// RL8 totals below 100.01 count as zero.
			if (XB.Line41 < 100.01) 
				XB.Line41 = 0;

			XB.Line51 = XB.Line41;
			XB.Line52 = DolMultiply(XB.Line51, LP);
			XB.Line52_1 = XB.Line50 + XB.Line52;
			
			XB.Line53 = SB.Line401;
			XB.Line54 = SB.Line378 + SB.Line381;
			XB.Line56 = DolMultiply(XB.Line54, HP);
			
			XB.Line58 = SB.Line377_1 + SB.Line390 + SB.Line391 + SB.Line392 + SB.Line395 + SB.Line396 + SB.Line397;
			
			XB.Line60 = XB.Line56 + XB.Line58;			
			XB.Line62 = Sub(XB.Line53, XB.Line60);
			
			XB.Line66 = Sub(XB.Line52_1, XB.Line62);
			// Line68 is clamped to Line66 only when not loading; CheckScheduleST reports any
			// excess that remains.
			if (XB.Line68 > XB.Line66)
			{
				if (!engMgr.Loading)
					XB.Line68 = XB.Line66;
			}

			XB.Line37 = DolMultiply(XB.Line34, HP);

			// Unless its box is checked, Line38 takes Line37 out of the shared pool and Line46
			// then draws on what is left. For example, a pool of 300 with Line37 = 200 and Line45
			// = 150 gives Line38 = 200 and Line46 = 100. When the box is checked, the entered
			// value is only capped.
			if (!IsChecked(XB, GS.C(30934)))
			{
				if (XB.Line37 <= dsp7)
				{
					XB.Line38 = XB.Line37;
					dsp7 -= XB.Line37;
				}
				else
				{
					XB.Line38 = dsp7;
					dsp7 = 0;
				}
			}
			
			if (XB.Line38 > XB.Line37)
				XB.Line38 = XB.Line37;
			
			XB.Line39 = Sub(XB.Line37, XB.Line38);

			XB.Line40 = DolMultiply(XB.Line39, 5);

			XB.Line42 = 0;
			XB.Line42 = DolMultiply(XB.Line68, 12.5);

			XB.Line43 = Sub(XB.Line41, XB.Line42);
			
			XB.Line44_1 = XB.Line43 + XB.Line44;
			XB.Line45 = DolMultiply(XB.Line44_1, 0.08);

			if (!IsChecked(XB, GS.C(30949)))
			{
				if (XB.Line45 <= dsp7)
				{
					XB.Line46 = XB.Line45;
					dsp7 -= XB.Line45;
				}
				else
				{
					XB.Line46 = dsp7;
					dsp7 = 0;
				}
			}
			if (XB.Line46 > XB.Line45)
				XB.Line46 = XB.Line45;
			
			XB.Line47 = Sub(XB.Line45, XB.Line46);
			XB.Line48 = DolMultiply(XB.Line47, 12.5);

			SB.Line398 = XB.Line38 + XB.Line46;

			XB.T51 = XB.Line51;
			XB.T54 = XB.Line54;
			XB.T58 = XB.Line58;
			XB.T66 = XB.Line66;
		}
		
		void CheckScheduleST(StringCollection errorMessages)
		{
			// Checks run only when Line68 is nonzero: it must not exceed Line66, and first name,
			// last name and Rel must all be present.
			if (Nzero(XB.Line68))
			{
				if (XB.Line68 > XB.Line66)
					errorMessages.Add(TaxEngineNLS.ErrorMessage(MSGID.ScheduleTL66));
				if (XB.IsFnameNull() || XB.IsLnameNull() || XB.IsRelNull() || 
					XB.Fname.Length == 0 || XB.Lname.Length == 0 || XB.Rel.Length == 0)
					errorMessages.Add(TaxEngineNLS.ErrorMessage(MSGID.ScheduleTL68));
			}
		}


	}
}
