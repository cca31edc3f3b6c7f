/*
 * Routes change notifications from the return's tables to recalculation routines, and computes the
 * dependant and non-refundable credit schedules from shared row data. HandleProvincialTax takes a
 * changed table name, column name and row number. It runs slip-specific handlers for a few
 * table/column pairs, then reruns ProcessP428 or a narrower routine, and returns whether it
 * recognised the table. ProcessPageSA totals amounts from four dependant tables into the TP_A row
 * and SB. ProcessPageSB builds the UB lines from SB, HB, JB and, when CB is set, the spouse's WB
 * data, and writes results back to SB.Line361 and SB.Line381. The RequireSA, RequireSB and
 * RequireSC getters read those stored totals, so they reflect the last processing pass.
 */
using A;
using System;
using System.Collections.Specialized;
using System.Data;


namespace ZenleRex.TaxEngine2018
{
    public partial class QuebecTaxProcessor : ProvincialTaxProcessor
    {
        #region provincial tax delegate member functions

        /// <summary>
        /// Called once per field change. A true result means the table was handled here, and false
        /// means none of the tests below matched. The slip handlers near the top run first, the
        /// recursion-guarded block next, and then the first matching table test returns.
        /// </summary>
        public override bool HandleProvincialTax(string tableName, string colName, int rownumb)
        {
            // CX is built on the first call only and reused on every later call. The membership
            // test further down depends on it being populated before any table name is checked.
            if (CX == null)
            {
                CX = new StringCollection();

                // Each entry is compared by exact, case-sensitive string equality against
                // tableName. A change to any listed table ends with ProcessP428 and a true result.
                CX.Add(global::A.GS.C(27194));
                CX.Add(global::A.GS.C(5838));
                CX.Add(global::A.GS.C(23675));
                CX.Add(global::A.GS.C(23580));
                CX.Add(global::A.GS.C(23515));
                CX.Add(global::A.GS.C(15627));
                CX.Add(global::A.GS.C(23553));
                CX.Add(global::A.GS.C(23524));
                CX.Add(global::A.GS.C(23544));
                CX.Add(global::A.GS.C(23616));
                CX.Add(global::A.GS.C(23562));
                CX.Add(global::A.GS.C(23571));
                CX.Add(global::A.GS.C(14981));
                CX.Add(global::A.GS.C(23607));
                CX.Add(global::A.GS.C(23589));
                CX.Add(global::A.GS.C(23598));
                CX.Add(global::A.GS.C(14990));
                CX.Add(global::A.GS.C(23625));
                CX.Add(global::A.GS.C(17100));
                CX.Add(global::A.GS.C(23634));
                CX.Add(global::A.GS.C(23643));
                CX.Add(global::A.GS.C(23659));
                CX.Add(global::A.GS.C(27205));
                CX.Add(global::A.GS.C(5193));
                CX.Add(global::A.GS.C(24434));
                CX.Add(global::A.GS.C(24441));
                CX.Add(global::A.GS.C(27214));
                CX.Add(global::A.GS.C(26631));
                CX.Add(global::A.GS.C(26580));
                CX.Add(global::A.GS.C(27221));
                CX.Add(global::A.GS.C(27228));
                CX.Add(global::A.GS.C(25686));
                CX.Add(global::A.GS.C(27235));
                CX.Add(global::A.GS.C(26638));
                CX.Add(global::A.GS.C(27244));
                CX.Add(global::A.GS.C(24448));
                CX.Add(global::A.GS.C(26600));
                CX.Add(global::A.GS.C(27253));
                CX.Add(global::A.GS.C(27262));
                CX.Add(global::A.GS.C(27283));
                CX.Add(global::A.GS.C(23463));
                CX.Add(global::A.GS.C(23476));
                CX.Add(global::A.GS.C(23489));
                CX.Add(global::A.GS.C(23502));
                CX.Add(global::A.GS.C(25843));
                CX.Add(global::A.GS.C(25875));
                CX.Add(global::A.GS.C(25933));
                CX.Add(global::A.GS.C(27302));
                CX.Add(global::A.GS.C(26082));
                CX.Add(global::A.GS.C(26123));
                CX.Add(global::A.GS.C(27317));
                CX.Add(global::A.GS.C(27340));
                CX.Add(global::A.GS.C(27367));
                CX.Add(global::A.GS.C(22994));
                CX.Add(global::A.GS.C(22796));
                CX.Add(global::A.GS.C(27382));
                CX.Add(global::A.GS.C(22406));
                CX.Add(global::A.GS.C(27395));
                CX.Add(global::A.GS.C(27406));
                CX.Add(global::A.GS.C(27423));
                CX.Add(global::A.GS.C(27438));
                CX.Add(global::A.GS.C(22889));
                CX.Add(global::A.GS.C(27455));
                CX.Add(global::A.GS.C(27468));
                CX.Add(global::A.GS.C(27485));
                CX.Add(global::A.GS.C(27502));
                CX.Add(global::A.GS.C(22983));
                CX.Add(global::A.GS.C(27517));
                CX.Add(global::A.GS.C(27526));
                CX.Add(global::A.GS.C(22831));
                CX.Add(global::A.GS.C(20175));
                CX.Add(global::A.GS.C(27547));
                CX.Add(global::A.GS.C(17146));
                CX.Add(global::A.GS.C(27568));
                CX.Add(global::A.GS.C(18928));
                CX.Add(global::A.GS.C(27589));
                CX.Add(global::A.GS.C(23684));
                CX.Add(global::A.GS.C(27610));
                CX.Add(global::A.GS.C(27629));
            }


            // None of these slip checks returns. Each of these table names is also added to CX, so
            // after the slip handler runs, control still reaches the CX test, ProcessP428 runs and
            // the method returns true.
            if (tableName.Equals(global::A.GS.C(24434)))
            {
                if (colName.Equals(global::A.GS.C(4730))) { HandleRL2Update(); }
            }

            if (tableName.Equals(global::A.GS.C(24441)))
            {
                if (colName.Equals(global::A.GS.C(4730))) { HandleT5Change(); }
            }

            if (tableName.Equals(global::A.GS.C(26631)))
            {
                if (colName.Equals(global::A.GS.C(4730))) { HandleT5007Change(); }
            }

            if (tableName.Equals(global::A.GS.C(25686)))
            {
                if (colName.Equals(global::A.GS.C(4730))) { HandleT3Change(); }
            }

            // Unlike the checks above, this copy runs for a change in any column of this table,
            // not one specific column.
            if (tableName.Equals(global::A.GS.C(5193)))
                CopyRL1BoxesToT4();

            // prevenet recursive calls
            if (!SX)
            {
                // This table name is also in CX. After this block finishes, SX is cleared and the
                // CX test below runs ProcessP428 a second time on the same call.
                if (tableName.Equals(global::A.GS.C(23634)))
                {
                    // SX is raised before ProcessP428 and the spouse refresh. A re-entrant
                    // HandleProvincialTax call made during them sees the flag and skips this
                    // block, which keeps the two linked returns from refreshing each other
                    // endlessly.
                    SX = true;
                    ProcessP428();
                    if (engMgr.IsLinkedReturns)
                    {
                        // perpogate the change to the linekd return
                        engMgr.SpouseEngineMgr.RefreshTable(global::A.GS.C(23634));
                    }
                }
            }

            // SX is cleared on every pass, so the guard only lasts for the nested calls made
            // inside the block above.
            SX = false;

            if (CX.Contains(tableName))
            {
                ProcessP428();
                return true;
            }

            // The processor lookup uses an as-cast, so a missing processor or one of another type
            // yields null and is skipped. ProcessP428 still runs either way.
            if (tableName == global::A.GS.C(27646) || tableName == global::A.GS.C(27657))
            {
                TP80Processor p80 = engMgr.GetProcessor(global::A.GS.C(40), rownumb) as TP80Processor;
                if (p80 != null)
                    p80.LocalProcessForm();
                ProcessP428();
                return true;
            }

            // This change needs only PrepareSD. ProcessP428 is not rerun here.
            if (tableName == global::A.GS.C(23533))
            {
                PrepareSD();
                return true;
            }

            if (tableName == global::A.GS.C(27670))
            {
                SumMovingExpenses();
                ProcessP428();
                return true;
            }

            if (tableName == global::A.GS.C(27681))
            {
                ProcessThtr();
                return true;
            }

            if (tableName == global::A.GS.C(27698))
            {
                ProcessTcUp303_213_to304();
                return true;
            }

            // Tables not matched by any test above fall through to here, and the caller sees
            // false.
            return false;
        }

        #endregion

        #region Public Property

        /// <summary>
        /// Runs every slip handler once after loading, in a fixed order, so the derived values
        /// exist even though no change event fired during the load.
        /// </summary>
        protected override void OnEndLoading()
        {
            HandleRL2Update();
            HandleT4AChange();
            HandleT4EChange();
            HandleT4PSChange();	// 2007
            HandleT5Change();
            HandleT3Change();
            HandleT5007Change();
            HandleT5008Change();
            HandleT5013Change();
        }

        #endregion


        #region Page specifice handling routines

        /// <summary>
        /// Despite being a property, the getter rewrites the name-split fields on every TP_A_C row
        /// before answering.
        /// </summary>
        public bool RequireSA
        {
            get
            {
                // update name fields
                TaxQCDataRep.TP_ARow ta_row = JB.TP_A.Rows[rowId] as TaxQCDataRep.TP_ARow;

                foreach (DataRow dr2 in JB.TP_A_C.Rows)
                {
                    TaxQCDataRep.TP_A_CRow ta_c_row = dr2 as TaxQCDataRep.TP_A_CRow;
                    // first name field 
                    if (ta_c_row.IsFnameNull())
                    {
                        // For a null first name only L31_1 is cleared, and L31_2 keeps whatever
                        // value it had.
                        ta_c_row.L31_1 = "";
                    }
                    else
                    {
                        String fn = ta_c_row.Fname;
                        if (fn.Length <= 10)
                        {
                            ta_c_row.L31_1 = fn;
                            ta_c_row.L31_2 = "";
                        }
                        else
                        {
                            // The first 10 characters go to L31_1, and at most the next 4 go to
                            // L31_2. For a 16-character name, n = 6 is capped to 4, so characters
                            // 10 to 13 land in L31_2 and the last two are dropped.
                            int n = fn.Length - 10;
                            if (n > 4) n = 4;
                            ta_c_row.L31_1 = fn.Substring(0, 10);
                            ta_c_row.L31_2 = fn.Substring(10, n);
                        }
                    }

                    // last name
                    if (ta_c_row.IsLnameNull())
                    {
                        ta_c_row.L32_1 = "";
                    }
                    else
                    {
                        String fn = ta_c_row.Lname;
                        if (fn.Length <= 10)
                        {
                            ta_c_row.L32_1 = fn;
                            ta_c_row.L32_2 = "";
                        }
                        else
                        {
                            int n = fn.Length - 10;
                            if (n > 4) n = 4;
                            ta_c_row.L32_1 = fn.Substring(0, 10);
                            ta_c_row.L32_2 = fn.Substring(10, n);
                        }
                    }
                }

                // Returns false only when all four totals are zero per Nzero. These values are the
                // ones stored by the last ProcessPageSA run, so that run must come first for a
                // current answer.
                if (!Nzero(ta_row.L367_22) && !Nzero(ta_row.L367_29) && !Nzero(ta_row.L367_56) && !Nzero(SB.Line398_1))
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Three passes sum the children, adults and adult-dependant rows into L367_22, L367_29 and
        /// L367_56, and a fourth sums TP_A_D into SB.Line398_1. The children loop must finish
        /// before the adult-dependant loop, because that loop reads YX, which the adults loop sets.
        /// </summary>
        private void ProcessPageSA()
        {
            TaxQCDataRep.TP_ARow ta_row = JB.TP_A.Rows[rowId] as TaxQCDataRep.TP_ARow;
            // Each total is reset before its loop, because the loops only add to it.
            ta_row.L367_22 = 0.00;

            // YX counts TP_A_B adults with a nonzero Line28. The TP_A_C loop uses it to decide
            // whether to look for the same person in TP_A_B.
            YX = 0;

            foreach (DataRow d_row in JB.TP_A_A.Rows)
            {
                TaxQCDataRep.TP_A_ARow t_a_a = d_row as TaxQCDataRep.TP_A_ARow;

                // Line7 is capped at LX and the capped value is written back into the row, so the
                // user's entry is changed in place.
                if (t_a_a.Line7 > LX)
                    t_a_a.Line7 = LX;

                // calculate dependent's age
                // the newly proposed rule says that the formula to calculate the age on December 31 of tax year is the
                //  tax year minus the person’s year of birth
                int age = -1;
                // Age is the tax year minus the birth year taken from the first four characters.
                // For example, with a TAX_YEAR of 2018, Dob "20050315" gives 13. A missing,
                // non-8-character or unparsable date leaves age at -1, which fails the check
                // below.
                if (!t_a_a.IsDobNull())
                {
                    if (t_a_a.Dob.Length == 8)	// YYYYMMDD
                    {
                        int year = 0;
                        bool success = Int32.TryParse(t_a_a.Dob.Substring(0, 4), out year);
                        if (success)
                        {
                            age = TaxEngineManager.TAX_YEAR - year;
                        }
                    }
                }

                // Only a named child under 18 contributes Line21 to L367_22. Any other row has its
                // computed lines zeroed so stale figures do not remain.
                if (!t_a_a.IsFnameNull() &&
                    !String.IsNullOrEmpty(t_a_a.Fname) &&
                    !t_a_a.IsLnameNull() &&
                    !String.IsNullOrEmpty(t_a_a.Lname) && age != -1 && age < 18)	// a valid minor
                {
                    t_a_a.Line14 = t_a_a.Line10 + t_a_a.Line12;
                    t_a_a.Line18 = Sub(t_a_a.Line14, t_a_a.Line16);
                    t_a_a.Line21 = Sub(t_a_a.Line7, t_a_a.Line18);
                    ta_row.L367_22 += t_a_a.Line21;
                }
                else
                {
                    t_a_a.Line14 = 0.00;
                    t_a_a.Line18 = 0.00;
                    t_a_a.Line20 = 0.00;
                    t_a_a.Line21 = 0.00;
                }
            }

            ta_row.L367_29 = 0.00;

            foreach (DataRow d_row in JB.TP_A_B.Rows)
            {
                TaxQCDataRep.TP_A_BRow t_a_b = d_row as TaxQCDataRep.TP_A_BRow;

                // calculate dependent's age
                // the newly proposed rule says that the formula to calculate the age on December 31 of tax year is the
                //  tax year minus the person’s year of birth
                int age = -1;
                if (!t_a_b.IsDobNull())
                {
                    if (t_a_b.Dob.Length == 8)	// YYYYMMDD
                    {
                        int year = 0;
                        bool success = Int32.TryParse(t_a_b.Dob.Substring(0, 4), out year);
                        if (success)
                        {
                            age = TaxEngineManager.TAX_YEAR - year;
                        }
                    }
                }

                // Only named persons aged 18 or over add Line28. Minors and incomplete rows are
                // skipped without clearing any of their fields.
                if (!t_a_b.IsFnameNull() &&
                    !String.IsNullOrEmpty(t_a_b.Fname) &&
                    !t_a_b.IsLnameNull() &&
                    !String.IsNullOrEmpty(t_a_b.Lname) && age != -1)	// a valid person
                {
                    if (age >= 18)
                    {
                        ta_row.L367_29 += t_a_b.Line28;
                        // 2017:new rule for female dependent
                        if (Nzero(t_a_b.Line28))
                            YX++;
                    }

                }

            }
            ta_row.L367_56 = 0.00;
            foreach (DataRow d_row in JB.TP_A_C.Rows)
            {
                TaxQCDataRep.TP_A_CRow t_a_c = d_row as TaxQCDataRep.TP_A_CRow;

                // Line37 is set from HX and ProrateFactor for every row, including rows that fail
                // the checks below.
                t_a_c.Line37 = DolMultiply(HX, ProrateFactor);

                // calculate dependent's age
                // the newly proposed rule says that the formula to calculate the age on December 31 of tax year is the
                //  tax year minus the person’s year of birth
                int age = -1;
                if (!t_a_c.IsDobNull())
                {
                    if (t_a_c.Dob.Length == 8)	// YYYYMMDD
                    {
                        int year = 0;
                        bool success = Int32.TryParse(t_a_c.Dob.Substring(0, 4), out year);
                        if (success)
                        {
                            age = TaxEngineManager.TAX_YEAR - year;
                        }
                    }
                }
                // The age check implies an 8-character Dob, so the month substring taken further
                // down is safe for rows that pass here.
                if (!t_a_c.IsFnameNull() &&
                        !String.IsNullOrEmpty(t_a_c.Fname) &&
                        !t_a_c.IsLnameNull() &&
                        !String.IsNullOrEmpty(t_a_c.Lname) && age != -1 && age >= 18)	// a valid adult
                {
                    // When YX is nonzero, a TP_A_C row whose first and last names exactly equal
                    // those of a named TP_A_B row is treated as the same person. Its computed
                    // lines are zeroed and it adds nothing to L367_56. Line40 is not reset on that
                    // path.
                    if (YX != 0)
                    {
                        // 2017:check for the value above
                        bool samePerson = false;
                        foreach (DataRow d_row2 in JB.TP_A_B.Rows)
                        {
                            TaxQCDataRep.TP_A_BRow t_a_b = d_row2 as TaxQCDataRep.TP_A_BRow;
                            if (!t_a_b.IsFnameNull() &&
                                !String.IsNullOrEmpty(t_a_b.Fname) &&
                                !t_a_b.IsLnameNull() &&
                                !String.IsNullOrEmpty(t_a_b.Lname))
                            {
                                if (t_a_c.Fname.Equals(t_a_b.Fname) && t_a_c.Lname.Equals(t_a_b.Lname))
                                {
                                    // they are the same person
                                    t_a_c.Line41 = 0.00;
                                    t_a_c.Line46 = 0.00;
                                    t_a_c.Line50 = 0.00;
                                    t_a_c.Line52 = 0.00;
                                    t_a_c.Line54 = 0.00;
                                    samePerson = true;
                                    break;
                                }
                            }
                        }
                        if (samePerson)
                            continue;
                    }


                    // 2017_add line 40 here
                    t_a_c.Line40 = 0.00;
                    // Line40 is nonzero only for someone aged exactly 18. It is birth month times
                    // BX, so a Dob of "20000300" gives 3 × BX. Every other age leaves it at 0.
                    if (age == 18)
                    {
                        // chekc the birth month
                        int month = 0;
                        bool success = Int32.TryParse(t_a_c.Dob.Substring(4, 2), out month);
                        if (success)
                        {
                            t_a_c.Line40 = month * BX;
                        }
                    }

                    // The chain runs in this order because Line54 needs both Line41 and Line50.
                    t_a_c.Line41 = Sub(t_a_c.Line37, t_a_c.Line40);
                    t_a_c.Line46 = t_a_c.Line42 + t_a_c.Line44;
                    t_a_c.Line50 = Sub(t_a_c.Line46, t_a_c.Line48);
                    t_a_c.Line54 = Sub(t_a_c.Line41, t_a_c.Line50);
                    ta_row.L367_56 += t_a_c.Line54;
                }
                else
                {
                    t_a_c.Line41 = 0.00;
                    t_a_c.Line46 = 0.00;
                    t_a_c.Line50 = 0.00;
                    t_a_c.Line52 = 0.00;
                    t_a_c.Line54 = 0.00;
                }
            }

            // line 367 total
            SB.Line367 = ta_row.L367_22 + ta_row.L367_29 + ta_row.L367_56;

            // Unlike the other loops, this one has no age test. Any TP_A_D row with both names
            // present contributes its Line65.
            SB.Line398_1 = 0.00;
            // calculate line 398
            foreach (DataRow d_row in JB.TP_A_D.Rows)
            {
                TaxQCDataRep.TP_A_DRow t_a_d = d_row as TaxQCDataRep.TP_A_DRow;

                if (!t_a_d.IsFnameNull() &&
                        !String.IsNullOrEmpty(t_a_d.Fname) &&
                        !t_a_d.IsLnameNull() &&
                        !String.IsNullOrEmpty(t_a_d.Lname))
                {
                    SB.Line398_1 += t_a_d.Line65;
                }
            }
        }

        /// <summary>
        /// Returns false only when all seven values are zero. SB.Line361 and SB.Line381 are written
        /// by ProcessPageSB, so its last run decides this answer.
        /// </summary>
        public bool RequireSB
        {
            get
            {
                if (!Nzero(UB.Line33) &&
                    !Nzero(UB.Line36) &&
                    !Nzero(UB.Line30) &&
                    !Nzero(UB.Line22) &&
                    !Nzero(UB.Line50) &&
                    !Nzero(SB.Line361) &&
                    !Nzero(SB.Line381))
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Computes the UB lines in order: base income figures, age and additional amounts,
        /// disability and caregiver parts for user and spouse, medical expenses, tuition, then
        /// political contributions. Later steps read values set by earlier ones, such as Line14
        /// used for Line37 and Line45.
        /// </summary>
        private void ProcessPageSB()
        {
            UB.Line10 = SB.Line275 + SB.Line19;
            UB.Line12 = SB.Line51;
            UB.Line14 = UB.Line10 + UB.Line12;
            UB.Line16 = QX;
            UB.Line18 = Sub(UB.Line14, UB.Line16);

            // When CB is set and the change being processed is this table and column, the spouse
            // return is refreshed so it picks up the new value.
            if (CB)
            {
                if (ProcessingTableName.Equals(global::A.GS.C(23515)))
                {
                    if (ProcessingColName.Equals(global::A.GS.C(3914)))
                    {
                        // perpogate the change to the linekd return
                        engMgr.SpouseEngineMgr.RefreshTable(global::A.GS.C(23515));
                    }
                }
            }

            bool IsMarried = IsQcMaried;

            // get the additional amounts
            UB.Line21 = 0.00;
            // Line20 gets XX only if the first box is checked and the filer is either unmarried or
            // has the second box checked. Line21 is filled only when, in addition, the third box
            // is checked and the filer is unmarried. Otherwise it keeps the 0 set just above.
            if (IsChecked(UB, global::A.GS.C(27707)) && (!IsMarried || IsChecked(UB, global::A.GS.C(27718))))
            {
                UB.Line20 = XX;
                if (IsChecked(UB, global::A.GS.C(27729)) && !IsMarried)
                {
                    UB.Line21 = Sub(GX, UX * UB.Line21_1);
                }
            }
            else
            {
                UB.Line20 = 0.00;
            }

            if (UserAge() >= 65)
            {
                UB.Line22 = RX;
            }
            else
            {
                UB.Line22 = 0.00;
            }

            // Line23 needs both a married status and a spouse aged 65 or over. Any other case
            // gives 0.
            if (IsQcMaried)
            {
                if (SpouseAge() >= 65)
                {
                    UB.Line23 = KX;
                }
                else
                {
                    UB.Line23 = 0.00;
                }
            }
            else
            {
                UB.Line23 = 0.00;
            }

            // Line33 is cleared for an unmarried filer, but the linked-return step later can still
            // overwrite it.
            if (!IsQcMaried)
                UB.Line33 = 0.00;

            // calculate eligibility for disable and caregiver credits
            //
            if (Nzero(SB.Line122) || Nzero(SB.Line123))
            {
                // calculate our check objects
                TaxQCDataRep.TP_D250Row d250_row = JB.TP_D250.Rows[0] as TaxQCDataRep.TP_D250Row;
                // Rows[0] is read directly, so each of these tables must hold at least one row
                // whenever SB.Line122 or SB.Line123 is nonzero.
                TaxQCDataRep.TP_D297Row d297_row = JB.TP_D297.Rows[0] as TaxQCDataRep.TP_D297Row;

                TaxQCDataRep.TP_QRow q_row = JB.TP_Q.Rows[0] as TaxQCDataRep.TP_QRow;

                // does this user has a caregiver as spouse
                double fmFlow = 0.00;
                bool usingFm = false;
                // fmFlow is Line10_2 scaled by Line22/Line20. For example, 1000 with 6/12 gives
                // 500. When Line22 or Line20 is zero the ratio stays 0 and no division happens.
                if (Nzero(q_row.Line10_2))
                {
                    double c = 0.00;
                    if (Nzero(q_row.Line22) && Nzero(q_row.Line20))
                        c = q_row.Line22 / q_row.Line20;
                    fmFlow = q_row.Line10_2 * c;
                    usingFm = true;
                }

                // If the spouse's Q row also has a nonzero Line10_2, it replaces fmFlow and clears
                // usingFm. For example, user 1000 at 6/12 alone gives fmFlow 500 with usingFm
                // true, so 500 comes off Line1_6 only. With a spouse figure present, that figure
                // comes off both Line1_1 and Line1_6.
                if (CB)
                {
                    TaxQCDataRep.TP_QRow spouseQ_row = WB.TP_Q.Rows[0] as TaxQCDataRep.TP_QRow;
                    if (Nzero(spouseQ_row.Line10_2))
                    {
                        double c = 0.00;
                        if (Nzero(spouseQ_row.Line22) && Nzero(spouseQ_row.Line20))
                            c = spouseQ_row.Line22 / spouseQ_row.Line20;
                        fmFlow = spouseQ_row.Line10_2 * c;
                        usingFm = false;
                    }
                }

                UB.Line1_1 = Sub((SB.Line122 + SB.Line123), (usingFm ? 0.00 : fmFlow));
                UB.Line1_2 = d250_row.L04;
                UB.Line1_5 = d297_row.Line9 + d297_row.Line12 + d297_row.Line18;
                UB.Line1_6 = Sub(SB.Line245, fmFlow);
                // Line1_3 and Line1_4 are not assigned in this branch, so whatever values they
                // already hold enter the sum.
                UB.Line1_7 = UB.Line1_2 + UB.Line1_3 + UB.Line1_4 + UB.Line1_5 + UB.Line1_6;
                UB.Line1_8 = Sub(UB.Line1_1, UB.Line1_7);
                UB.Line1_9 = DolMultiplyQC(UB.Line1_8, DX);
                // Line1_9 is DX applied to Line1_8 and never exceeds VX.
                if (DblGreater(UB.Line1_9, VX))
                    UB.Line1_9 = VX;
            }
            else
            {
                UB.Line1_1 = 0.00;
                UB.Line1_2 = 0.00;
                UB.Line1_3 = 0.00;
                UB.Line1_4 = 0.00;
                UB.Line1_5 = 0.00;
                UB.Line1_6 = 0.00;
                UB.Line1_7 = 0.00;
                UB.Line1_8 = 0.00;
                UB.Line1_9 = 0.00;
            }
            // spouse
            if (CB)
            {
                // This mirrors the user block with roles swapped. Here the spouse's own Q row sets
                // usingFm true and the user's row sets it false. The spouse row is checked second,
                // so it takes precedence when both are nonzero.
                if (Nzero(HB.Line122) || Nzero(HB.Line123))
                {
                    TaxQCDataRep.TP_D250Row d250_row = WB.TP_D250.Rows[0] as TaxQCDataRep.TP_D250Row;
                    TaxQCDataRep.TP_D297Row d297_row = WB.TP_D297.Rows[0] as TaxQCDataRep.TP_D297Row;
                    TaxQCDataRep.TP_QRow q_row = WB.TP_Q.Rows[0] as TaxQCDataRep.TP_QRow;
                    TaxQCDataRep.TP_BRow b_row = WB.TP_B.Rows[0] as TaxQCDataRep.TP_BRow;

                    TaxQCDataRep.TP_QRow userQ_row = JB.TP_Q.Rows[0] as TaxQCDataRep.TP_QRow;

                    // calculate caregiver amount
                    double fmFlow = 0.00;
                    bool usingFm = false;

                    // Does the user claim a caregiver as a spouse
                    if (Nzero(userQ_row.Line10_2))
                    {
                        double c = 0.00;
                        if (Nzero(userQ_row.Line22) && Nzero(userQ_row.Line20))
                            c = userQ_row.Line22 / userQ_row.Line20;
                        fmFlow = userQ_row.Line10_2 * c;
                        usingFm = false;
                    }
                    // Does this spouse has a caregiver
                    if (Nzero(q_row.Line10_2))
                    {
                        double c = 0.00;
                        if (Nzero(q_row.Line22) && Nzero(q_row.Line20))
                            c = q_row.Line22 / q_row.Line20;
                        fmFlow = q_row.Line10_2 * c;
                        usingFm = true;
                    }

                    UB.Line2_1 = Sub((HB.Line122 + HB.Line123), (usingFm ? 0.00 : fmFlow));
                    UB.Line2_2 = d250_row.L04;
                    UB.Line2_3 = b_row.Line1_3;
                    UB.Line2_4 = b_row.Line1_4;
                    UB.Line2_5 = d297_row.Line9 + d297_row.Line12 + d297_row.Line18;
                    UB.Line2_6 = Sub(HB.Line245, fmFlow);
                }
                else
                {
                    UB.Line2_1 = 0.00;
                    UB.Line2_2 = 0.00;
                    UB.Line2_3 = 0.00;
                    UB.Line2_4 = 0.00;
                    UB.Line2_5 = 0.00;
                    UB.Line2_6 = 0.00;
                    UB.Line2_7 = 0.00;
                    UB.Line2_8 = 0.00;
                    UB.Line2_9 = 0.00;
                }
            }
            else
            {
                // When CB is not set and the filer is married, the Line2 inputs keep their stored
                // values and feed the totals below unchanged.
                if (!IsQcMaried)
                {
                    UB.Line2_1 = 0.00;
                    UB.Line2_3 = 0.00;
                    UB.Line2_4 = 0.00;
                    UB.Line2_5 = 0.00;
                    UB.Line2_6 = 0.00;
                }
            }
            // The totals are recomputed after every branch. In the zeroed spouse branch this
            // yields zeros again, and otherwise it uses whichever inputs were kept or set.
            UB.Line2_7 = UB.Line2_2 + UB.Line2_3 + UB.Line2_4 + UB.Line2_5 + UB.Line2_6;
            UB.Line2_8 = Sub(UB.Line2_1, UB.Line2_7);
            UB.Line2_9 = DolMultiplyQC(UB.Line2_8, DX);
            if (DblGreater(UB.Line2_9, VX))
                UB.Line2_9 = VX;

            UB.Line27 = UB.Line1_9;
            UB.Line28 = UB.Line2_9;
            // Line30 adds the age, additional and disability amounts. Line31 is Line18 scaled by
            // PX, and the difference becomes Line32.
            UB.Line30 = UB.Line20 + UB.Line21 + UB.Line22 + UB.Line23 + UB.Line27 + UB.Line28;
            UB.Line31 = DolMultiply(UB.Line18, PX);
            UB.Line32 = Sub(UB.Line30, UB.Line31);

            // add caregiver amount of 2015
            if (IsLinked && !IsChecked(UB, /*MANUAL_LINE33*/global::A.GS.C(22419)))
                UB.Line33 = SPValue(/*T1*/global::A.GS.C(5838), /*F428 PART 2*/global::A.GS.C(27740));

            // Line33 holds either the linked-return value, a stored entry when the manual box is
            // checked, or 0 for an unmarried filer.
            UB.Line34 = Sub(UB.Line32, UB.Line33);

            // send it to other part of co-op bag
            SB.Line361 = UB.Line34;

            // L36_2 adds a value summed across the RL1 entries to one summed across the RL22 rows.
            UB.L36_2 = GetMultiValue(engMgr.DataCache.RL1, /*DMED_AMOUNT*/global::A.GS.C(26303)) + GetMultiValue(JB.RL22, /*R_MED_AMT*/global::A.GS.C(15143));

            UB.L36_1 = userFederalTax.Line330;

            double MedAtt = TaxGlobalContants.MedicalExpAtt;
            double MedVan = TaxGlobalContants.MedicalExpVan;
            double MedMov = TaxGlobalContants.MedicalExpMov;	// 2017:add for newly formula

            // 2014: deductible medical for attendant expenses
            UB.L36_1 = ((userFederalTax.Line330_A > MedAtt) && !IsChecked(userFederalTax, /*tp1 210*/global::A.GS.C(12959)) ? MedAtt : userFederalTax.Line330_A) +
                            ((userFederalTax.Line330_A2 > MedAtt) && !IsChecked(userFederalTax, /*tp1 211*/global::A.GS.C(12974)) ? MedAtt : userFederalTax.Line330_A2);

            // 2015: add deductible medical for Medical Van
            UB.L36_1 += ((userFederalTax.Line330_V > MedVan) ? MedVan : userFederalTax.Line330_V) +
                            ((userFederalTax.Line330_V2 > MedVan) ? MedVan : userFederalTax.Line330_V2);
            // 2017:add deductible medical for Moving Expenses
            UB.L36_1 += ((userFederalTax.Line330_M > MedMov) ? MedMov : userFederalTax.Line330_M) +
                            ((userFederalTax.Line330_M2 > MedMov) ? MedMov : userFederalTax.Line330_M2);

            // 2017:add deductible medical for Christian Scientist
            UB.L36_1 += userFederalTax.Line330_O;

            UB.L36_1 += GetMultiValue(engMgr.DataCache.T4, global::A.GS.C(12991))
                            + GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(13004));

            // L36_4 is subtracted from the combined amounts, and Line98 is drawn from KB.
            UB.Line36 = Sub(UB.L36_1 + UB.L36_2 + UB.L36_3 + KB.Line98, UB.L36_4);

            // 2015: add the deductible amount that user or spouse claimed on federal return
            UB.Line36 += userFederalTax.Line330_DP;
            UB.Line36 += userFederalTax.Line330_PS;	// 6.4: consider T4PS;

            // FG keeps the largest Line330_TP seen, so a clamp from an earlier pass can be undone.
            // For example, with TP 800 and Line36 500, FG becomes 800, TP becomes 500 and Line36
            // becomes 0. If Line36 later rises to 900, TP is first restored to 800, no clamp
            // applies, FG returns to 0 and Line36 becomes 100.
            if (FG > userFederalTax.Line330_TP)
                userFederalTax.Line330_TP = FG;


            // During loading no clamp is applied and FG is cleared. Line36 may then go below zero
            // and is floored by the check below.
            if (userFederalTax.Line330_TP > UB.Line36 && !engMgr.Loading)
            {
                if (FG < userFederalTax.Line330_TP)
                    FG = userFederalTax.Line330_TP;

                userFederalTax.Line330_TP = UB.Line36;
            }
            else
            {
                FG = 0.00;
            }

            UB.Line36 -= userFederalTax.Line330_TP;
            if (UB.Line36 < 0.00)
                UB.Line36 = 0.00;

            if (UB.Line36 > 0.00)
            {
                UB.Line37 = UB.Line14;
                UB.Line39 = DolMultiply(UB.Line37, NX);
                UB.Line40 = Sub(UB.Line36, UB.Line39);
                // send it to line 381 at T1-SB
                SB.Line381 = UB.Line40;
            }
            else
            {
                UB.Line40 = SB.Line381 = UB.Line37 = UB.Line39 = 0.00;
            }

            UB.Line36N = UB.Line36;

            // tuition fee qualif
            UB.Line46 = EX;
            // All five conditions must hold: the box checked, Line14 at most OX, the user 18 or
            // older, the GI10_WTA3 income above IX, and residency on December 31. Line46 is set to
            // EX whatever the outcome.
            if (IsChecked(UB, global::A.GS.C(26294)) && UB.Line14 <= OX &&
                UserAge() >= 18 && this.GI10_WTA3 > IX && this.IsQCResidentOnDec31)
            {
                // present checking, calcualte line 41 etc
                TaxQCDataRep.TP_D250Row d250_row = JB.TP_D250.Rows[0] as TaxQCDataRep.TP_D250Row;
                UB.Line41 = UB.Line40;
                UB.Line42 = d250_row.L07;
                UB.Line43 = UB.Line41 + UB.Line42;
                UB.Line44 = DolMultiply(UB.Line43, ZX);
                // Line44 is ZX applied to Line43 and never exceeds AX. Line48 is then subtracted
                // from it to give Line50.
                if (DblGreater(UB.Line44, AX))
                    UB.Line44 = AX;
                UB.Line45 = UB.Line14;
                UB.Line47 = Sub(UB.Line45, UB.Line46);
                UB.Line48 = DolMultiply(UB.Line47, TX);
                UB.Line50 = Sub(UB.Line44, UB.Line48);
            }
            else
            {
                UB.Line41 = 0.00;
                UB.Line42 = 0.00;
                UB.Line43 = 0.00;
                UB.Line44 = 0.00;
                UB.Line45 = 0.00;
                UB.Line47 = 0.00;
                UB.Line48 = 0.00;
                UB.Line50 = 0.00;
            }

            // The N copies are taken after both branches, so they hold either the computed values
            // or the zeros.
            UB.Line41N = UB.Line41;
            UB.Line42N = UB.Line42;

            // contribution to political party
            UB.Line62 = MX;
            // Line62 is refreshed from MX on every pass. Line69 is DolMultiply of Line67 and 0.20.
            UB.Line64 = Sub(UB.Line60, UB.Line62);

            UB.Line67 = UB.Line64 + UB.Line66;
            UB.Line69 = DolMultiply(UB.Line67, 0.20);
        }


        private double GI10_WTA3
        {
            get
            {
                TaxQCDataRep.TP_LRow l_row = JB.TP_L.Rows[0] as TaxQCDataRep.TP_LRow;

                double threhold = Sub(SB.Line101, SB.Line102) + SB.Line105 + SB.Line107;
                double k1 = SB.Line107_2;
                double k2 = SB.Line205 + SB.Line207;
                double k = k1 + k2;
                double W = Sub(threhold, k);	// WTA1

                // retrieve from Pension Income Cruncher Sheet column R
                double D58 = 0.00;
                if (l_row.Line22 > 0.00) D58 += l_row.Line22;
                if (l_row.Line23 > 0.00) D58 += l_row.Line23;
                if (l_row.Line24 > 0.00) D58 += l_row.Line24;
                if (l_row.Line25 > 0.00) D58 += l_row.Line25;
                if (l_row.Line26 > 0.00) D58 += l_row.Line26;
                double D60 = GetValue(/*GI40*/global::A.GS.C(25875), /*L03 AMOUNT1*/global::A.GS.C(5155));
                double D62 = GetValue(/*GI40*/global::A.GS.C(25875), /*L03 AMOUNT_CPP*/global::A.GS.C(4761));
                W += D58 + D60 + D62;		// WTA3

                return W;
            }
        }

        /// <summary>
        /// Looks up a value for W in the two-column table JG, whose first column is searched as
        /// ascending bounds. W at or below the first bound gives 75, and W at or above the last
        /// gives 26. Otherwise the first row i with c[i-1,0] &lt; W &lt;= c[i,0] supplies c[i,1].
        /// With bounds 100, 200 and 300, W = 150 returns c[1,1].
        /// </summary>
        private static double GI10_DetermineSeniorTaxCredit(double W)
        {
            // define the constants
            int[,] c = JG;
            int g = c.GetLength(0);

            // get the answer
            if (W <= c[0, 0])	// at or below first row value
                return 75.00;	// first one always 75
            if (W >= c[g - 1, 0]) // larger than last row
                return 26.00;

            // start checking
            for (int i = 1; i < g; i++)
            {
                if (W > c[i - 1, 0])
                {
                    if (W <= c[i, 0])
                    {
                        return (double)c[i, 1];
                    }
                }
            }

            // Reached only when no interval matched, which a table with a strictly ascending first
            // column cannot produce.
            return 0.00;
        }

        public bool RequireSC
        {
            get
            {
                TaxQCDataRep.TP_CRow c_row = JB.TP_C.Rows[0] as TaxQCDataRep.TP_CRow;
                // Uses the first TP_C row. The getter returns false only when both L98 and L96 are
                // zero.
                if (!Nzero(c_row.L98) && !Nzero(c_row.L96))
                    return false;

                return true;
            }
        }


        #endregion

    }
}
