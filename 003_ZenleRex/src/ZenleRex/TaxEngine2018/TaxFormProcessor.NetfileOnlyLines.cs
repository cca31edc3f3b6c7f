/*
 * Adjusts the calculated return just before it is filed, all within ProcessNetfileOnlyLines, which
 * runs top to bottom on shared state: named tables read and written through
 * GetValue/SetValue/GetMultiValue, the Netfile fields, and the rows at rowId of T691, T936,
 * UserSchedule3, T2209 and PS2. A recurring pattern sets a companion field to 1 when an amount is
 * nonzero and the companion is zero, so the two fields agree. Later steps read values written by
 * earlier ones, such as the flag Str(6264) and Netfile.L5031/L5033/L5034, so the order of the
 * blocks matters. The three members at the end default to false and are virtual for derived
 * processors.
 */
using System;
using System.CodeDom;
using System.Data;

using static ZenleRex.TaxEngine2018.TaxDataRep;

namespace ZenleRex.TaxEngine2018
{
	public abstract partial class TaxFormProcessor : NetfileEfileHandlerInterface
	{
		/// <summary>
		/// Every table name, field name and comparison value in this class is obtained by passing
		/// an integer id through this wrapper.
		/// </summary>
		private static string Str(int id)
		{
			return global::A.GS.C(id);
		}

		public void ProcessNetfileOnlyLines()
		{
			// AB records one province comparison once, and it is reused for the RL1 totals, for
			// moving Line308 into L5031 and for moving Line310 into L5032.
			bool AB = ProvSymbol.Equals(Str(1108));


            // Only when field Str(5889) of Str(4845) is zero are three of its fields cleared; the
            // fourth is cleared only when two further values are also zero.
            if ((int)GetValue(Str(4845), Str(5889)) == 0)
            {
                SetValue(Str(4845), Str(7577), 0);
                SetValue(Str(4845), Str(7584), 0);
                if ((int)GetValue(Str(4948), Str(4959)) == 0 && (int)GetMultiValue(Str(1079), Str(3819)) == 0)
                {
                    SetValue(Str(4845), Str(7591), 0);
                }
                SetValue(Str(4845), Str(7598), 0);
            }

            if (AB)
            {
                // LineR is reset before summing so a repeated call does not add onto an old total;
                // for example R1 = 100 with R2 null gives LineR = 100.
                foreach (RL1Row dr in engMgr.DataCache.RL1)
                {
                    dr.LineR = 0;
                    if (!dr.IsLineR1Null()) dr.LineR += dr.LineR1;
                    if (!dr.IsLineR2Null()) dr.LineR += dr.LineR2;
                }
            }

            // The same checked/unchecked pair in Str(7177) is tested again where L5773 is set
            // below.
            bool NoF5522 = (IsMariedNo5522 || (engMgr.IsChecked(Str(7177), Str(7605)) && !engMgr.IsChecked(Str(7177), Str(7476))));
            if (NoF5522)
            {
                if (NzeroDol(GetValue(Str(5166), Str(7620))))
                {
                    if (ZeroDol(GetValue(Str(5166), Str(4865)))) SetValue(Str(5166), Str(4865), 1);
                }
            }

			// Both branches pair two flags so that a nonzero value in either sets the other to 1;
			// only the field names in each pair differ between the branches.
			if (ProvSymbol.Equals(Str(5143)))
			{
                if (NoF5522)
                {
                    if (NzeroDol(GetValue(Str(5148), Str(4210))) || NzeroDol(GetValue(Str(5166), Str(7620))))
                    {
                        if (ZeroDol(GetValue(Str(5148), Str(5435)))) SetValue(Str(5148), Str(5435), 1);
                    }
                }
                // These checks run in order, so a nonzero Str(4210) first sets the Str(5166) flag,
                // and the next check then sets the Str(5435) flag as well.
                if (NzeroDol(GetValue(Str(5148), Str(4210))))
                {
                    if (ZeroDol(GetValue(Str(5166), Str(4865)))) SetValue(Str(5166), Str(4865), 1);
                }
                if (NzeroDol(GetValue(Str(5166), Str(4865))))
                {
                    if (ZeroDol(GetValue(Str(5148), Str(5435)))) SetValue(Str(5148), Str(5435), 1);
                }
			}
			else
			{
                if (NoF5522)
                {
                    if (NzeroDol(GetValue(Str(5148), Str(7620))) || NzeroDol(GetValue(Str(5166), Str(7620))))
                    {
                        if (ZeroDol(GetValue(Str(5148), Str(4865)))) SetValue(Str(5148), Str(4865), 1);
                    }
                }
                if (NzeroDol(GetValue(Str(5148), Str(4865))))
                {
                    if (ZeroDol(GetValue(Str(5166), Str(4865)))) SetValue(Str(5166), Str(4865), 1);
                }
                if (NzeroDol(GetValue(Str(5166), Str(4865))))
                {
                    if (ZeroDol(GetValue(Str(5148), Str(4865)))) SetValue(Str(5148), Str(4865), 1);
                }
			}

			// A chained assignment zeroes Netfile.L5368N and both spouse income lines together
			// when the return is not for a married filer.
			if (!IsMaried)
			{
                Netfile.L5368N = userIncome.L5263 = userIncome.L5267 = 0;
			}
			else
			{
                Netfile.L5368N = Netfile.L5368;
			}

            // L5345 is derived only when Line437 is nonzero and every listed income line, L5345
            // and L5347 are all zero.
            if (Nzero(userTaxResult.Line437))
            {
                if (Zero(userIncome.Line101))
                {
                    if (Zero(userIncome.Line113))
                    {
                        if (Zero(userIncome.Line114))
                        {
                            if (Zero(userIncome.Line115))
                            {
                                if (Zero(userIncome.Line116))
                                {
                                    if (Zero(userIncome.Line119))
                                    {
                                        if (Zero(userIncome.Line129))
                                        {
                                            if (Zero(Netfile.L5345))
                                            {
                                                if (Zero(Netfile.L5347))
                                                {
                                                    // The sum adds two UserT1Line130 amounts, each only
                                                    // if its slip total is nonzero, and then adds the
                                                    // result of Sub on the T4A total and a UserT1Line104
                                                    // value.
                                                    double value = 0;
                                                    if (Nzero(GetMultiValue(engMgr.DataCache.UserT4RIF, Str(7631))))
                                                    {
                                                        value += GetValue(engMgr.DataCache.UserT1Line130, Str(7644));
                                                    }
                                                    if (Nzero(GetMultiValue(engMgr.DataCache.UserT4A, Str(7657))))
                                                    {
                                                        value += GetValue(engMgr.DataCache.UserT1Line130, Str(7670));
                                                    }
                                                    double val = GetMultiValue(engMgr.DataCache.UserT4A, Str(7683));
                                                    val = Sub(val, GetValue(engMgr.DataCache.UserT1Line104, Str(7698)));
                                                    value += val;
                                                    Netfile.L5345 = value;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // For either of two marital status values, a checked box forces its paired amount
            // field to 1 when that field is zero.
            if (userInfo.MaritalStatus.Equals(Str(369))
                || userInfo.MaritalStatus.Equals(Str(372)))
            {
                if (IsChecked(Str(5359), Str(5350)))
                {
                    if (ZeroDol(GetValue(Str(5359), Str(7713)))) SetValue(Str(5359), Str(7713), 1);
                }
            }

			if (ZeroDol(GetValue(Str(4845), Str(7722))))
			{

				// By precedence this reads Line122 < 0, or (Line141 < 0 and L5507 > 0), or the
				// Str(7740) value > 0; the int casts truncate toward zero, so -0.5 counts as 0 and
				// is not negative.
				if ( (int)userIncome.Line122 < 0 
					|| ((int)userIncome.Line141 < 0 && (int)Netfile.L5507 > 0
					|| (int)GetValue(Str(7729), Str(7740)) > 0))
				{
                    SetValue(Str(4845), Str(7722), 1);
				}
			}

			// Flag Str(1840) is set when Line126 truncates to a negative number, or when Line160
			// has an amount and Line126 is zero.
			if ((int)userIncome.Line126 < 0 || (NzeroDol(userIncome.Line160) && ZeroDol(userIncome.Line126)))
			{
				if (ZeroDol(GetValue(Str(4845), Str(1840))))
                    SetValue(Str(4845), Str(1840), 1);
			}

            // Line232 is taken net of Line232_5 and Line232_9; for example 500 - (300 + 200) = 0,
            // so only Line221 could then trigger the two flags.
            if (NzeroDol(userNetIncome.Line221) || NzeroDol(userNetIncome.Line232 - (userNetIncome.Line232_5 + userNetIncome.Line232_9)))
            {
                if (ZeroDol(GetValue(Str(4845), Str(1816))))
                    SetValue(Str(4845), Str(1816), 1);
                if (ZeroDol(GetValue(Str(4845), Str(6264))))
                    SetValue(Str(4845), Str(6264), 1);
            }

            // L6790 is 1 when any listed line is strictly greater than 1; a line equal to exactly
            // 1 does not count.
            T691Row sgt = (T691Row)((System.Data.DataTable)engMgr.DataCache.T691).Rows[rowId];
            sgt.L6790 = (sgt.L29 > 1 || sgt.L30 > 1 || sgt.L40 > 1 || sgt.L4 > 1 || sgt.L7 > 1
                || sgt.L11 > 1 || sgt.L16 > 1 || sgt.L22 > 1 || sgt.L19 > 1 || sgt.L21 > 1 || sgt.L107 > 1
                || userTaxableIncome.L6792 > 1) ? 1 : 0;

            T936Row fhg = (T936Row)((System.Data.DataTable)engMgr.DataCache.T936).Rows[rowId];
            fhg.L6813 = (fhg.L5334 > 1 || fhg.L5365 > 1 || fhg.Line6 > 1 || fhg.Line11 > 1
                || fhg.Line12 > 1) ? 1 : 0;

            // The 0.01 marker maps to 1 in the P copies, and any other value is copied as is; the
            // copies take L5033/L5034 as they stand here, before the blocks near the end of the
            // method may set them to 0.01.
            Netfile.L5033P = DblEqual(Netfile.L5033, 0.01) ? 1 : Netfile.L5033;
            Netfile.L5034P = DblEqual(Netfile.L5034, 0.01) ? 1 : Netfile.L5034;


            // Flag Str(6264) was possibly set already in the Line221/Line232 block above; here
            // Line224 alone can also set it.
            if (NzeroDol(userNetIncome.Line224))
			{
				if (ZeroDol(GetValue(Str(4845), Str(6264))))
                    SetValue(Str(4845), Str(6264), 1);
			}
			if (ZeroDol(GetValue(Str(4845), Str(6264))))
			{
                // Each operand is truncated separately, so 0.6 + 0.6 - 0 gives 0 + 0 - 0 = 0 and
                // the flag stays clear.
                if ((int)userNetIncome.Line224 + (int)userNetIncome.Line232 - (int)(userNetIncome.Line232_5 + userNetIncome.Line232_9) > 0)
                    SetValue(Str(4845), Str(6264), 1);
			}

			// The same Str(5889) field that guards the clearing at the top of the method also
			// guards this flag.
			if (ZeroDol(GetValue(Str(4845), Str(5889))))
			{
				if (ZeroDol(GetValue(Str(4845), Str(1816))))
				{
                    if ((int)userNetIncome.Line232 - (int)(userNetIncome.Line232_5 + userNetIncome.Line232_9) > 0)
                        SetValue(Str(4845), Str(1816), 1);
				}
			}

            // The as-cast yields null when the row is not a UserSchedule3Row, and the whole block
            // is then skipped.
            TaxDataRep.UserSchedule3Row sch3 = 
                engMgr.DataCache.UserSchedule3.Rows[rowId] as TaxDataRep.UserSchedule3Row;
            if (sch3 != null)
            {
                // Save the users input for printing purpose
                sch3.Line106P = sch3.Line106;
                sch3.Line107P = sch3.Line107;
                sch3.Line109P = sch3.Line109;
                sch3.Line110P = sch3.Line110;
                sch3.Line123P = sch3.Line123;
                sch3.Line124P = sch3.Line124;
                sch3.Line136P = sch3.Line136;
                sch3.Line138P = sch3.Line138;
                sch3.Line151P = sch3.Line151;
                sch3.Line153P = sch3.Line153;
                sch3.Line154P = sch3.Line154;
                sch3.Line155P = sch3.Line155;

                // Six line pairs are made consistent in two passes; for example 106 = 3 with 107 =
                // 0 sets 107 to 1.
                if (sch3.Line106 >= 1 && ZeroDol(sch3.Line107))
                    sch3.Line107 = 1;
                if (sch3.Line109 >= 1 && ZeroDol(sch3.Line110))
                    sch3.Line110 = 1;
                if (sch3.Line123 >= 1 && ZeroDol(sch3.Line124))
                    sch3.Line124 = 1;
                if (sch3.Line136 >= 1 && ZeroDol(sch3.Line138))
                    sch3.Line138 = 1;
                if (sch3.Line151 >= 1 && ZeroDol(sch3.Line153))
                    sch3.Line153 = 1;
                if (sch3.Line154 >= 1 && ZeroDol(sch3.Line155))
                    sch3.Line155 = 1;

                // The reverse pass fills the first line of a pair; for example 106 = 0 with 107 =
                // 250 sets 106 to 1. The P copies above still hold the values as entered.
                if (ZeroDol(sch3.Line106) && NzeroDol(sch3.Line107))
                    sch3.Line106 = 1;
                if (ZeroDol(sch3.Line109) && NzeroDol(sch3.Line110))
                    sch3.Line109 = 1;
                if (ZeroDol(sch3.Line123) && NzeroDol(sch3.Line124))
                    sch3.Line123 = 1;
                if (ZeroDol(sch3.Line136) && NzeroDol(sch3.Line138))
                    sch3.Line136 = 1;
                if (ZeroDol(sch3.Line151) && NzeroDol(sch3.Line153))
                    sch3.Line151 = 1;
                if (ZeroDol(sch3.Line154) && NzeroDol(sch3.Line155))
                    sch3.Line154 = 1;
            }

			// The two fields are kept in step: whichever of Str(1227) and Str(4997) is zero
			// becomes 1 when the other is nonzero.
			if ((int)GetValue(Str(1196), Str(1227)) == 0)
			{
                if ((int)GetValue(Str(1196), Str(4997)) != 0)
                {
                    SetValue(Str(1196), Str(1227), 1);
                }
			}
			else
			{
                if ((int)GetValue(Str(1196), Str(4997)) == 0)
                {
                    SetValue(Str(1196), Str(4997), 1);
                }
			}

            Netfile.L5522 = F5522;

            // L5344 is rebuilt from zero on each call; for example a Str(4605) amount of 1000
            // contributes 1000 * 0.15 = 150.
            Netfile.L5344 = 0;
            if (Nzero(GetValue(engMgr.DataCache.UserT1Line115, Str(4605))))
            {
                Netfile.L5344 += GetValue(engMgr.DataCache.UserT1Line115, Str(4605)) * 0.15;
            }
            Netfile.L5344 += GetValue(engMgr.DataCache.UserTaxableIncome, Str(5776));
            Netfile.L5344 += GetValue(engMgr.DataCache.UserFedWorkSheet, Str(7751));
            Netfile.L5344 += GetMultiValue(engMgr.DataCache.UserT4RSP, Str(4162));
            Netfile.L5344 += GetMultiValue(engMgr.DataCache.UserT4RSP, Str(7657));
            if (Nzero(userIncome.Line116))
            {
                Netfile.L5344 += Sub(userIncome.Line116, GetValue(engMgr.DataCache.T1032, Str(7770)));
            }

            T2209Row fed2209 = (T2209Row)((System.Data.DataTable)engMgr.DataCache.T2209).Rows[rowId];
            // The (int) cast means income under one dollar, such as 0.75, counts as none. The
            // country's tax is then taken off the total and cleared so it never carries tax
            // without income.
            if ((int)fed2209.ForIcn1N == 0)
            {
                fed2209.L433 = Sub(fed2209.L433, fed2209.ForIcn1N);
                fed2209.L431 = Sub(fed2209.L431, fed2209.ForTcn1N);
                fed2209.ForTcn1N = 0;
            }
            if ((int)fed2209.ForIcn2N == 0)
            {
                fed2209.L433 = Sub(fed2209.L433, fed2209.ForIcn2N);
                fed2209.L431 = Sub(fed2209.L431, fed2209.ForTcn2N);
                fed2209.ForTcn2N = 0;
            }
            if ((int)fed2209.ForIcn3N == 0)
            {
                fed2209.L433 = Sub(fed2209.L433, fed2209.ForIcn3N);
                fed2209.L431 = Sub(fed2209.L431, fed2209.ForTcn3N);
                fed2209.ForTcn3N = 0;
            }

            // Once the total L433 truncates to zero, every country's income and tax and the tax
            // total L431 are cleared together.
            if ((int)fed2209.L433 == 0)
            {
                fed2209.ForTcn2N = fed2209.ForTcn3N = fed2209.ForTcn1N = fed2209.L431 = 0;
                fed2209.ForIcn3N = fed2209.ForIcn2N = fed2209.ForIcn1N = 0;
            }
            // Each of the three country slots adds the UserT3 amount for index 0, 1 or 2 to the
            // row's own value; the income and tax calls differ only in their fourth argument.
            fed2209.ForBIcn1N = fed2209.ForBIcn1 + GetValueForCountry(engMgr.DataCache.UserT3,
                    Str(3224), Str(3914), "", 0);
            fed2209.ForBTcn1N = fed2209.ForBTcn1 + GetValueForCountry(engMgr.DataCache.UserT3,
                    Str(3224), Str(3914), Str(7777), 0);

            // Each slot's income and tax are cleared as a pair: zero tax clears the income, and
            // income under one dollar clears the tax. For example, income 0.40 with tax 12 leaves
            // both at 0.
            if (Zero(fed2209.ForBTcn1N)) fed2209.ForBIcn1N = 0;
            if ((int)fed2209.ForBIcn1N == 0) fed2209.ForBTcn1N = 0;

            fed2209.ForBIcn2N = fed2209.ForBIcn2 + GetValueForCountry(engMgr.DataCache.UserT3,
                    Str(3224), Str(3914), "", 1);
            fed2209.ForBTcn2N = fed2209.ForBTcn2 + GetValueForCountry(engMgr.DataCache.UserT3,
                    Str(3224), Str(3914), Str(7777), 1);

            if (Zero(fed2209.ForBTcn2N)) fed2209.ForBIcn2N = 0;
            if ((int)fed2209.ForBIcn2N == 0) fed2209.ForBTcn2N = 0;

            fed2209.ForBIcn3N = fed2209.ForBIcn3 + GetValueForCountry(engMgr.DataCache.UserT3,
                    Str(3224), Str(3914), "", 2);
            fed2209.ForBTcn3N = fed2209.ForBTcn3 + GetValueForCountry(engMgr.DataCache.UserT3,
                    Str(3224), Str(3914), Str(7777), 2);

            if (Zero(fed2209.ForBTcn3N)) fed2209.ForBIcn3N = 0;
            if ((int)fed2209.ForBIcn3N == 0) fed2209.ForBTcn3N = 0;

            // L439 sums the truncated incomes, while L434 sums the taxes without truncation.
            fed2209.L439 = (int)fed2209.ForBIcn1N + (int)fed2209.ForBIcn2N + (int)fed2209.ForBIcn3N;
            fed2209.L434 = fed2209.ForBTcn1N + fed2209.ForBTcn2N + fed2209.ForBTcn3N;

            Netfile.L6089 = Line6089;

            Netfile.L9907 = 0;

            // Rows[0] requires the Str(7780) table to hold at least one row; otherwise the indexer
            // throws.
            string statusCode = engMgr.FindTable(Str(7780)).Rows[0][Str(7799)].ToString();
			if (!ZeroDol(userIncome.Line115))
			{
				// L9907 keeps the 0 assigned above unless Line115 has an amount and the filer is
				// 65 or older, is bankrupt, or has the Str(889) status code.
				if(UserAge() >= 65 || (engMgr.IsBankrupt || statusCode.Equals(Str(889))))
				{
                    Netfile.L9907 = GetMultiValue(Str(4147), Str(3224)) + GetMultiValue(Str(4147), Str(3237))
						 + GetMultiValue(Str(7816), Str(4717)) +GetMultiValue(Str(7780), Str(3788))
						 + GetMultiValue(Str(7780),Str(4162)); 
				}
			}

			// L9917 is 7 only for a filer aged 65 or older with Line113 zero, and 0 in every other
			// case.
			if (UserAge() >= 65)
			{
				if (Zero(userIncome.Line113))
				{
					Netfile.L9917 = 7;
				}
				else
				{
					Netfile.L9917 = 0;
				}
			}
			else
			{
				Netfile.L9917 = 0;
			}

            Netfile.L5773 = 0;
			// The second branch needs the Str(7829) text to be exactly eight characters, with its
			// first four being the year. Convert.ToInt32 throws when those characters are not
			// digits.
			if (engMgr.IsChecked(Str(7177), Str(7605)) && !engMgr.IsChecked(Str(7177), Str(7476)))
			{
                Netfile.L5773 = 1;
			}
			else if (engMgr.IsChecked(Str(7177), Str(378)))
			{
				String dateText = engMgr.GetData(Str(807), Str(7829)).ToString();
				if (dateText.Length == 8)
				{
					int month = Convert.ToInt32(dateText.Substring(4, 2));
					int day = Convert.ToInt32(dateText.Substring(6, 2));
					if (Convert.ToInt32(dateText.Substring(0, 4)) == TaxEngineManager.TAX_YEAR)
					{
                        Netfile.L5773 = 1;
					}
				}
			}

			// When Line214 is zero, twelve fields across Str(4800) and Str(7177) are cleared; some
			// are written as int 0 and others as double 0d.
			if (Zero(userNetIncome.Line214))
			{
				engMgr.SetData(Str(4800), Str(7848), 0);
				engMgr.SetData(Str(7177), Str(7865), 0d);
				engMgr.SetData(Str(4800), Str(7876), 0);
				engMgr.SetData(Str(4800), Str(7893), 0);
				engMgr.SetData(Str(7177), Str(7910), 0d);
				engMgr.SetData(Str(7177), Str(7921), 0d);
				engMgr.SetData(Str(4800), Str(7932), 0);
				engMgr.SetData(Str(4800), Str(7943), 0);
				engMgr.SetData(Str(4800), Str(7954), 0);
				engMgr.SetData(Str(4800), Str(7971), 0);
				engMgr.SetData(Str(4800), Str(7988), 0);
				engMgr.SetData(Str(4800), Str(8005), 0);
			}

			// Line308 is moved rather than copied: L5031 takes it and L308 is cleared. The final
			// blocks may still set L5031 to 0.01 if it stays zero.
			Netfile.L5031 = 0;
			if (AB || Nzero(GetMultiValue(Str(1079), Str(4691))))
			{
                Netfile.L5031 = userFederalTax.Line308;
                Netfile.L308 = 0;
			}

            // L310 defaults to Line310, which moves to L5032 only for AB with a nonzero amount.
            Netfile.L310 = userFederalTax.Line310;
            Netfile.L5032 = 0;
			if (AB)
			{
				if (Nzero(userFederalTax.Line310))
				{
                    Netfile.L5032 = userFederalTax.Line310;
                    Netfile.L310 = 0;
				}
			}

			if (Nzero(userNetIncome.Line207))
			{
				if (Zero(userNetIncome.Line206))
				{
					Netfile.L9922 = 7;
				}
				else
				{
					Netfile.L9922 = 0;
				}
			}
			else
			{
				Netfile.L9922 = 0;
			}

			Netfile.L9914 = 0;
			// Within province Str(572), L9914 is 7 when P479 Line18 has an amount and Line19 is
			// zero.
			if (ProvSymbol.Equals(Str(572)))
			{
				if (Nzero(P479.Line18))
				{
					if (Zero(P479.Line19))
					{
						Netfile.L9914 = 7;
					}
				}
				// For linked returns with the Str(8022) box checked, all nine PS2 lines are
				// cleared when both PS2 Line9 and federal Line326 are zero.
				if (engMgr.IsLinkedReturns)
				{
					TaxDataRep.PS2Row ps2 = (TaxDataRep.PS2Row)((System.Data.DataTable)engMgr.DataCache.PS2).Rows[rowId];
					if (IsChecked(SP479, Str(8022)))
					{
						if (Zero(ps2.Line9))
						{
                            if (Zero(userFederalTax.Line326))
							{
                                ps2.Line1 = ps2.Line2 = ps2.Line3
                                    = ps2.Line4 = ps2.Line5 = ps2.Line6
                                    = ps2.Line7 = ps2.Line8 = ps2.Line9 = 0;
							}
						}
					}
				}
			}

			// The Str(8037) choice maps to L6326 as 1, 2 or 0, and only choice 1 keeps an L6327
			// value.
			if (ProvSymbol.Equals(Str(5265)))
			{
				if (GetString(P479, Str(8037)).Equals(Str(8048)))
				{
                    Netfile.L6326 = 1;
                    Netfile.L6327 = GetString(P479, Str(8059));
                    // Each pass prepends Str(102) until the length is at least 9, and Str(7117) is
                    // then prefixed once.
                    while (Netfile.L6327.Length < 9)
					{
                        Netfile.L6327 = Str(102) + Netfile.L6327;
					}
                    Netfile.L6327 = Str(7117) + Netfile.L6327;
				}
				else if (GetString(P479, Str(8037)).Equals(Str(8070)))
				{
                    Netfile.L6326 = 2;
                    Netfile.L6327 = "";
				}
				else
				{
                    Netfile.L6326 = 0;
                    Netfile.L6327 = "";
				}
				if (Zero(userTaxResult.Line465))
				{
					userTaxResult.Line466 = 0;
				}
			}


			Netfile.L8001 = 0;
			if (ProvSymbol.Equals(Str(869)) && IsMaried)
			{
				if (Nzero(P479.Line8))
				{
					if (Zero(P479.Line11))
					{
						Netfile.L8001 = 7;
					}
				}
			}

			// Line410 is capped at Line406 only when the T691 Str(5889) value is zero.
			if (userNetFederalTax.Line410 > userNetFederalTax.Line406)
			{
				if (Zero(GetValue(engMgr.DataCache.T691, Str(5889))))
				{
					userNetFederalTax.Line410 = userNetFederalTax.Line406;
				}
			}

            Netfile.L5351 = GetMultiValue(Str(4234), Str(4162)) + userNetIncome.Line232_7;
            Netfile.L5330 = 0;
			System.Data.DataTable partnershipTable = engMgr.FindTable(Str(29));
			if (NzeroDol(userIncome.Line122) && partnershipTable != null)
			{
				// Each row is handled in its own try block, so a row that throws leaves L5330
				// unchanged and the loop moves on to the next row.
				for (int i = 0; i < partnershipTable.Rows.Count; i++)
				{
					try {
					TaxDataRep.T5013Row app = (TaxDataRep.T5013Row)engMgr.DataCache.T5013.Rows[i];
					
					if ((!app.IsLine3Null() && app.Line3.Length != 0)||
						(Zero(app.Line20) && Zero(app.Line20_1) && Zero(app.Line21) && Zero(app.Line22) && Zero(app.Line35)
						&& Zero(app.Line37) && Zero(app.Line41) && Zero(app.Line43)))
					{
						// Value 1 is only written over 0, while 2 overwrites anything, so the
						// final L5330 is 2 if any row qualifies for it, else 1 if any row
						// qualifies for 1, else 0.
						if (Netfile.L5330 == 0)
						{
                            Netfile.L5330 = 1;
						}
					}
					else if(((app.IsLine3Null() || app.Line3.Length == 0) && (Nzero(app.Line20) || Nzero(app.Line20_1) || Nzero(app.Line21) || Nzero(app.Line22)
						|| Nzero(app.Line35) || Nzero(app.Line37) || Nzero(app.Line41) || Nzero(app.Line43))))
					{
                        Netfile.L5330 = 2;
					}
					}catch(Exception){
						
					}
				}
			}

			// The whole Str(1079) scan runs only while L5549 is zero. Setting L5549 also gives a
			// zero L5034 the 0.01 marker.
			if (Zero(Netfile.L5549))
			{
				if ((Zero(Netfile.L5548) && Nzero(userIncome.Line101)) || Nzero(GetValue(engMgr.DataCache.T1212, Str(4959)))
					|| Nzero(Netfile.L5347))
				{
                    Netfile.L5549 = 1;
					if (Zero(Netfile.L5034))
					{
                        Netfile.L5034 = 0.01;
					}
				}
				DataRowCollection rows = GetRows(Str(1079));
				double total = 0;
				// The first nonzero row from another province sets L5549, marks L5034 when it is
				// zero, and stops the loop. Same-province amounts are summed only while L5548 is 0
				// or 1.
				foreach (DataRow row in rows)
				{
					double amount = Convert.ToDouble(row[Str(4650)]);
					bool otherProvince = !ProvicialSymbol(row[Str(5435)].ToString()).Equals(Str(1108));
					if (NzeroDol(amount))
					{
						if (otherProvince)
						{
							Netfile.L5549 = 1;
							if (!Zero(Netfile.L5034))
							{
								break;
							}
							Netfile.L5034 = 0.01;
							break;
						}
						else if (Zero(Netfile.L5548) ||Netfile.L5548 == 1)
						{
							total += amount;
						}
					}
				}
				// A partial total gathered before a break is still stored; for example
				// same-province rows of 400 and 600 with L5548 at 0 give L5548 = 1000.
				if (Nzero(total))
				{
                    Netfile.L5548 = total;
				}
			}

			if (Nzero(Netfile.L5548))
			{
				// An L5548 of exactly 1 is treated as a flag, not an amount, so only real totals
				// such as 1000 mark L5033 with 0.01, and L5031 too when it is zero.
				if (Netfile.L5548 != 1)
				{
					if (Zero(Netfile.L5033))
					{
                        Netfile.L5033 = 0.01;
						if (Zero(Netfile.L5031))
						{
                            Netfile.L5031 = 0.01;
						}
					}
				}
			}

			// The last step makes a set L5549 always leave L5034 nonzero, using the 0.01 marker.
			if (Nzero(Netfile.L5549))
			{
				if (Zero(Netfile.L5034))
				{
					Netfile.L5034 = 0.01;
				}
			}

		}


		/// <summary>
		/// The base class reports no SFD records; derived processors override this.
		/// </summary>
		public virtual bool HasSFDRecords
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Printing depends entirely on HasSFDRecords, so it follows any override of that property.
		/// </summary>
		public bool ShouldPrint
		{
			get
			{
				return HasSFDRecords;
			}
		}


		/// <summary>
		/// The base class returns false for every row index.
		/// </summary>
		protected virtual bool T5013HasSFDRecords(int rowIdx)
		{
			return false;
		}
	}
}
