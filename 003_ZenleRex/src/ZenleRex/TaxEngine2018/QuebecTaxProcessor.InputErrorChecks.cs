/*
 * Checks a return's entered data and adds one localized message to the caller's StringCollection
 * for each rule that fails; it reads the data and changes none of it. CheckQuebecInputErrors first
 * pairs T4 rows with RL1 rows by index. It then checks address, phone, identifier, spouse and
 * form-line rules read from engMgr, userInfo and the row objects SB, JB, WB, HB, YB and GB.
 * Finally it passes the same collection to a fixed chain of schedule validators.
 * IsLine437PrefixValid and IsIncomeWithinSDLimit gate two of these rules, and RequiredLM exposes
 * the same LM_3_M checkbox test used in the method.
 */
using System;
using System.Collections.Specialized;
using System.Text;

using System.Data;


namespace ZenleRex.TaxEngine2018
{
	// Provincial Tax - Province implemented  for EFile
	#region QuebecTaxProcessor - Provincial Tax Calculation Process module for QC province in TaxEngine2018
	public partial class QuebecTaxProcessor: ProvincialTaxProcessor
	{
		#region QuebecTaxProcessor - ChechForInputErrors() module
		/// <summary>
		/// The rules do not depend on each other, so one return can collect many messages, and they
		/// appear in the order the checks run. A few rules stop early for a row (continue or
		/// break), but none stops the method itself, except for exceptions outside the guarded
		/// blocks.
		/// </summary>
		private void CheckQuebecInputErrors( StringCollection errors ) {
			DataTable t4QC = engMgr.DataCache.T4;
			double rl16Sum, rl16Box;
			// Declared outside the loop so the row index stays available as the matching RL1 row
			// index below.
			int i = 0;
			if( t4QC != null ) {
				// Any exception inside the T4 loop is caught here, which ends all remaining T4/RL1
				// row checks without adding a message; the rest of the method still runs.
				try {
					for( i = 0; i < t4QC.Rows.Count; i++ ) {
						DataRow dw = null;
						try {
							dw = t4QC.Rows[i];
						} catch( Exception ) {
							continue;
						}

						// A row with an empty or null province column but a nonzero amount gets
						// T4PROV and skips the RL1 comparison for that row.
						if( t4QC.Rows[i].IsNull( t4QC.Columns[global::A.GS.C(5435)] ) || t4QC.Rows[i][global::A.GS.C(5435)].ToString().Length == 0 ) {
							if( !t4QC.Rows[i].IsNull( t4QC.Columns[global::A.GS.C(4650)] ) ) {
								if( Nzero( (double)t4QC.Rows[i][global::A.GS.C(4650)] ) ) {
									int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.T4PROV ) );
									continue;
								}
							}
						}
						if( !t4QC.Rows[i].IsNull( t4QC.Columns[global::A.GS.C(5435)] ) ) {
							// The RL1 comparison only runs for rows whose province symbol equals
							// the C(1108) code, the same value later required of
							// userInfo.ProvTerr.
							if( this.ProvicialSymbol( t4QC.Rows[i][global::A.GS.C(5435)].ToString() ).Equals( global::A.GS.C(1108) ) ) {
								DataTable rl1QC = engMgr.DataCache.RL1;
								// T4 and RL1 rows are paired purely by position, so row i of T4 is
								// checked against row i of RL1, and T4 rows beyond the RL1 count
								// are not compared.
								if( rl1QC.Rows.Count > i ) {
									// T4RL1PROV fires if the RL1 amount is null, or if it is zero
									// while the T4 amount is nonzero and at least one of the two
									// other T4 amounts is also nonzero.
									if( rl1QC.Rows[i].IsNull( rl1QC.Columns[global::A.GS.C(5211)] ) || (this.Zero( (double)rl1QC.Rows[i][global::A.GS.C(5211)] ) && !t4QC.Rows[i].IsNull( t4QC.Columns[global::A.GS.C(4650)] ) && this.Nzero( (double)t4QC.Rows[i][global::A.GS.C(4650)] ) && ( ( !t4QC.Rows[i].IsNull( t4QC.Columns[global::A.GS.C(4691)] ) && this.Nzero( (double)t4QC.Rows[i][global::A.GS.C(4691)] ) ) || ( !t4QC.Rows[i].IsNull( t4QC.Columns[global::A.GS.C(3841)] ) && this.Nzero( (double)t4QC.Rows[i][global::A.GS.C(3841)] ) ) )) ) {
										errors.Add( TaxEngineNLS.ErrorMessage( MSGID.T4RL1PROV ) );
									}
								}
							}
						}
					}
				} catch( Exception ) {
				}
			}

			// Adds four values from the same multi-value group so they can be compared with a
			// separately entered total.
			rl16Sum = engMgr.GetMultiValue( global::A.GS.C(25686), global::A.GS.C(25695) ) +
					   engMgr.GetMultiValue( global::A.GS.C(25686), global::A.GS.C(25708) ) +
					   engMgr.GetMultiValue( global::A.GS.C(25686), global::A.GS.C(25723) ) + engMgr.GetMultiValue( global::A.GS.C(25686), global::A.GS.C(25736) );
			rl16Box = engMgr.GetMultiValue( global::A.GS.C(25686), global::A.GS.C(1163) );

			// Flags a one-sided entry: for example, a sum of 100 with a box of 0 fails, as does a
			// sum of 0 with a box of 100, while both zero or both nonzero pass.
			if( Nzero( rl16Sum ) && Zero( rl16Box ) || Zero( rl16Sum ) && Nzero( rl16Box ) ) {
				int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.RL16DataMismatch ) );
			}
			//
			if( userInfo.IsStreetNumbNull() || userInfo.StreetNumb.Length == 0 ) {
				int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.ADDR_STRNUM ) );
			}
			// The address is assembled from the street name, then the C(118) separator, then PO
			// box and RR, each cleaned by MakeValidAddress and skipped when null or empty.
			string add = "";

			if( !userInfo.IsStreetNameNull() ) {
				if( userInfo.StreetName.Length != 0 ) {
					add = MakeValidAddress( userInfo.StreetName );
				}
			}
			if( add.Length != 0 ) {
				add = add + global::A.GS.C(118);
			}

			if( !userInfo.IsPoBoxNull() ) {
				if( userInfo.PoBox.Length != 0 ) {
					add = add + MakeValidAddress( userInfo.PoBox );
				}
			}

			if( !userInfo.IsRRNull() ) {
				if( userInfo.RR.Length != 0 ) {
					add = add + MakeValidAddress( userInfo.RR );
				}
			}

			// When nothing was collected, the C(118) fallback is used, so ADDR_MISS below fires
			// only if trimming leaves nothing.
			if( add.Length == 0 ) { add = global::A.GS.C(118); }
			// The cut happens before trimming; for example, 61 collected characters are cut to 50,
			// and trailing spaces at the cut are then removed.
			if( add.Length > 50 ) { add = add.Substring( 0, 50 ); }

			add = add.Trim();

			if( string.IsNullOrEmpty( add ) ) {
				int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.ADDR_MISS ) );
			} else if( add.StartsWith( global::A.GS.C(25751) ) || add.StartsWith( global::A.GS.C(443) ) || add.StartsWith( global::A.GS.C(25760) ) ) {
				int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.ADDR_CP_ONLY ) );
			}
			//
			if( string.IsNullOrEmpty( userInfo.City ) ) {
				errors.Add( TaxEngineNLS.ErrorMessage( MSGID.ADDR_CITY ) );
			}
			//
			if( string.IsNullOrEmpty( userInfo.PostalCode ) || userInfo.PostalCode.Length != 6 ) {
				int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.ADDR_CP ) );
			}

			//
			string SIN_S = userInfo.SIN.ToString();
			// An 8-character value starting with C(369) or C(375) gets C(102) put in front before
			// the length check, making it 9 characters.
			if( SIN_S.Length == 8 ) {
				if( SIN_S.StartsWith( global::A.GS.C(369) ) || SIN_S.StartsWith( global::A.GS.C(375) ) ) {
					SIN_S = global::A.GS.C(102) + SIN_S;
				}
			}
			// SIN_ZERO fires for any value that is not 9 characters long or that starts with
			// C(102).
			if( SIN_S.Length != 9 || SIN_S.StartsWith( global::A.GS.C(102) ) ) {
				errors.Add( TaxEngineNLS.ErrorMessage( MSGID.SIN_ZERO ) );
			}
			//
			if( !userInfo.ProvTerr.Equals( global::A.GS.C(1108) ) ) {
				int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.NOT_QC_RES ) );
			}
			//
			if( (userInfo.IsPhoneHomeNull() || userInfo.PhoneHome.Length != 10) && (userInfo.IsPhoneWorkNull() || userInfo.PhoneWork.Length != 10) ) {
				int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.PHONE_REQ ) );
			}
			if( !SB.IsLine13Null() ) {
				if( SB.Line13.Length == 8 ) {
					int year = 0;
					// For an 8-character Line13, the first four characters must parse as an
					// integer equal to TAX_YEAR; unparsable text also fails.
					if( !int.TryParse( SB.Line13.Substring( 0, 4 ), out year ) || year != TaxEngineManager.TAX_YEAR ) {
						int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.MART_ST_CHG_ERR ) );
					}
				}
			}

			if( engMgr.IsBankrupt ) {
				int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.NETFILE_BANKRUP2 ) );
			}
			if( !userInfo.IsEntryDateNull() ) {
				// Any 4-character EntryDate triggers EMIGRATED; other lengths are ignored.
				if( userInfo.EntryDate.Length == 4 ) {
					int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.EMIGRATED ) );
				}
			}
			//
			if( this.IsQcMaried ) {
				if( userInfo.IsSpouseDOBNull() || userInfo.SpouseDOB.Length != 8 ) {
					errors.Add( TaxEngineNLS.ErrorMessage( MSGID.DOB_SP_REQ ) );
				}
				// Both spouse names must be present and at least two characters long; a missing or
				// short first or last name adds NAME_SP_REQ once.
				if( userInfo.IsSpouseFirstNameNull() || userInfo.IsSpouseLastNameNull() || (userInfo.SpouseFirstName.Length < 2 || userInfo.SpouseLastName.Length < 2) ) {
					int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.NAME_SP_REQ ) );
				}
				// A zero SB.Line51 is accepted only when the C(25767) box on SB is checked.
				if( this.Zero( SB.Line51 ) ) {
					if( !IsChecked( SB, global::A.GS.C(25767) ) ) {
						errors.Add( TaxEngineNLS.ErrorMessage( MSGID.INC_SP_NIL ) );
					}
				}
				// A zero spouse SIN skips the comparison, so an unset spouse SIN never matches
				// SB.Line224.
				if( userInfo.SpouseSIN != 0 ) {
					if( userInfo.SpouseSIN == SB.Line224 ) {
						int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.SP_SIN_SUP_SIN ) );
					}
				}
			}
			//
			if( userInfo.SIN == SB.Line224 ) {
				int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.SIN_SUP_SIN ) );
			}
			//
			if( SB.IsSexNull() || ( SB.Sex.Length == 0 || ( !SB.Sex.Equals( global::A.GS.C(369) ) && !SB.Sex.Equals(global::A.GS.C(372)) ))) {
				errors.Add( TaxEngineNLS.ErrorMessage( MSGID.QC_SEX ) );
			}
			//
			if( Nzero( GetMultiValue( global::A.GS.C(24441), global::A.GS.C(15143) ) ) )
			{
				// RL3_ERR1 needs the first value nonzero and all four following values zero; any
				// nonzero companion value suppresses it.
				if( Zero( GetMultiValue( global::A.GS.C(24441), global::A.GS.C(24848) ) ) )
					if( Zero( GetMultiValue( global::A.GS.C(24441), global::A.GS.C(25776) ) ) )
						if( Zero( GetMultiValue( global::A.GS.C(24441), global::A.GS.C(25789) ) ) )
							if( Zero( GetMultiValue( global::A.GS.C(24441), global::A.GS.C(25804) ) ) )
							{
								errors.Add( TaxEngineNLS.ErrorMessage( MSGID.RL3_ERR1 ) );
							}
			}

			// L94_L31 needs all four conditions together: SB box checked, GB.Line31 zero,
			// SB.Line97 not equal to WH, and the GB box unchecked.
			if( this.IsChecked( SB, global::A.GS.C(25819) ) ) {
				if( Zero( GB.Line31 ) ) {
					if( !this.DblEqual( SB.Line97, WH ) ) {
						if( !this.IsChecked( GB, global::A.GS.C(25832) ) ) {
							errors.Add( TaxEngineNLS.ErrorMessage( MSGID.L94_L31 ) );
						}
					}
				}
			}

			if( Nzero( SB.Line97 ) ) {
				if( Zero( SB.Line101 ) ) {
					int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.L97_L101 ) );
				}
			}

			// The lines from here through Line461 follow one pattern: when a code line holds one
			// of the listed values, a companion text field must not be empty.
			if( SB.Line106 == 5 || SB.Line106 == 9 ) {
				if( SB.IsLine1071Null() || SB.Line1071.Length == 0 ) {
					int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.Line1071 ) );
				}
			}
			//
			if( SB.Line149 == 19 ) {
				if( this.GetString( global::A.GS.C(25843), global::A.GS.C(25858) ).Length == 0 ) {
					errors.Add( TaxEngineNLS.ErrorMessage( MSGID.Line1481 ) );
				}
			}

			if( SB.Line153 == 15 || SB.Line153 == 66 ) {
				if( this.GetString( global::A.GS.C(25875), global::A.GS.C(25890) ).Length == 0 ) {
					int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.L1541 ) );
				}
			}

			if( SB.Line206 == 13 || SB.Line206 == 22 ) {
				if( this.GetString( global::A.GS.C(25901), global::A.GS.C(25916) ).Length == 0 ) {
					errors.Add( TaxEngineNLS.ErrorMessage( MSGID.Line2071 ) );
				}
			}

			if( SB.Line249 == 17 || SB.Line249 == 77 ) {
				if( this.GetString( global::A.GS.C(25933), global::A.GS.C(25948) ).Length == 0 ) {
					int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.L2501 ) );
				}
			}
			if( SB.Line277 == 28 ) {
				if( this.GetString( global::A.GS.C(25959), global::A.GS.C(25974) ).Length == 0 ) {
					int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.L2761 ) );
				}
			}
			if( SB.Line286 == 80 ) {
				if( this.GetString( global::A.GS.C(5838), global::A.GS.C(25985) ).Length == 0 ) {
					int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.L2871 ) );
				}
			}
			// Line127_253 is raised only when Line292 exceeds Line139 and the JB.TP_G amount is
			// zero.
			if( SB.Line292 > SB.Line139 ) {
				if( this.Zero( this.GetValue( JB.TP_G, global::A.GS.C(25996) ) ) ) {
					int x = errors.Add( TaxEngineNLS.ErrorMessage3( MSGID.Line127_253, global::A.GS.C(26009), global::A.GS.C(26022), global::A.GS.C(12362) ) );
				}
			}
			// Flags a mismatch both ways: a nonzero amount needs an 8-character companion string,
			// and a zero amount must not have one.
			if( (this.Nzero( this.GetValue( JB.TP_G, global::A.GS.C(26029) ) ) && this.GetString( global::A.GS.C(23553), global::A.GS.C(26042) ).Length != 8) ||
				(this.Zero( this.GetValue( JB.TP_G, global::A.GS.C(26029) ) ) && this.GetString( global::A.GS.C(23553), global::A.GS.C(26042) ).Length == 8) ) {
				errors.Add( TaxEngineNLS.ErrorMessage3( MSGID.EntriesMismatch, global::A.GS.C(26055), global::A.GS.C(26072), global::A.GS.C(26077) ) );
			}


			if( SB.Line296 == 88 ) {
				if( this.GetString( global::A.GS.C(26082), global::A.GS.C(26097) ).Length == 0 ) {
					int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.L2971 ) );
				}
			}

			// Any of these five Line296 values adds C0296T outright, with no companion field
			// check.
			if( SB.Line296 == 7
				|| SB.Line296 == 11
				|| SB.Line296 == 15
				|| SB.Line296 == 18
				|| SB.Line296 == 20 ) {
				int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.C0296T ) );
			}

			// Line437 becomes required when the C(26108) box is checked or Line438 is nonzero.
			if( this.IsChecked( SB, global::A.GS.C(26108) ) || this.Nzero( SB.Line438 ) ) {
				if( SB.IsLine437Null() || SB.Line437.Length == 0 ) {
					int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.QCLine436 ) );
				}
			}

			if( !SB.IsLine437Null() ) {
				// TP1 437 Validation
				if( SB.Line437.Length > 0 ) {

					// A filled Line437 must be 8 characters, pass CheckMod10 and begin with a
					// digit of 4 or more; any failure adds one QCLine437.
					if( SB.Line437.Length != 8 || !this.CheckMod10( SB.Line437 ) || !IsLine437PrefixValid ) {
						errors.Add( TaxEngineNLS.ErrorMessage( MSGID.QCLine437 ) );
					}
				}
			}
			//
			if( SB.Line449 == 20 ) {
				if( !this.IsQcMaried ) {
					int x= errors.Add( TaxEngineNLS.ErrorMessage( MSGID.QLine449 ) );
				}
			}
			//
			if( SB.Line461 == 99 ) {
				if( this.GetString( global::A.GS.C(26123), global::A.GS.C(26138) ).Length == 0 ) {
					int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.L4611 ) );
				}
			}
			//
			int rowCount = engMgr.RowCount( global::A.GS.C(16358) );
			double amount;
			for( int x = 0; x < rowCount; x++ ) {
				amount = this.GetValue( global::A.GS.C(16358), global::A.GS.C(5155), x );
				if( NzeroDol( amount ) ) {
					int idNumber = this.GetInt( global::A.GS.C(16358), global::A.GS.C(23855), x );
					string field1 = engMgr.GetString( global::A.GS.C(16358), global::A.GS.C(23833), x );
					string field2 = engMgr.GetString( global::A.GS.C(16358), global::A.GS.C(23844), x );

					if( idNumber == 0 || field1.Length == 0 || field2.Length == 0 ) {
						int x2 = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.QCAlimony ) );
					}
					if( idNumber != 0 ) {
						if( !this.CheckMod10( idNumber ) ) {
							int x2 = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.QCAlimony2 ) );
						}
					}
				}
			}

			// Counts rows with a nonempty first column and a known program code group. The first
			// row without a group adds QCT778List and stops counting, so fc then covers only the
			// rows before it.
			int lines = engMgr.RowCount( global::A.GS.C(24203) );
			int fc = 0;
			for( int x = 0; x < lines; x++ ) {
				if( engMgr.GetString( global::A.GS.C(24203), global::A.GS.C(24220), x ).Length != 0 ) {
					if( this.GetProgramCodeGroup( this.GetString( global::A.GS.C(24203), global::A.GS.C(24235), x ) ).Length == 0 ) {
						int x2 = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.QCT778List ) );	// Dependant Informations not correct
						break;
					} else {
						fc += 1;
					}
				}
			}
			// For example, seven valid rows give fc = 7 and add QCDepsCNT; six or fewer pass.
			if( fc > 6 ) {
				int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.QCDepsCNT ) );	// Number of Dependants is bigger than 6
			}

			// Only 9-character dependant SINs are checked, and each failure names the dependant by
			// first and last name joined with C(118).
			foreach( TaxDataRep.DependantRow m_row in engMgr.DataCache.Dependant.Rows ) {
				if( !m_row.Issin_dNull() ) {
					if( m_row.sin_d.Length == 9 ) {
						if( !this.CheckMod10( m_row.sin_d ) ) {
							int x = errors.Add( TaxEngineNLS.ErrorMessage2( MSGID.SIN_NOT_VALID2, m_row.sin_d, m_row.fname + global::A.GS.C(118) + m_row.lname ) );
						}
					}
				}
			}

			// Rows[0] must exist in LM_3_M; the cast and index assume a single prepared row.
			TaxQCDataRep.LM_3_MRow row = (TaxQCDataRep.LM_3_MRow)JB.LM_3_M.Rows[0];
			// When the C(5384) box is checked, L515 must be 5 characters, L516 3 characters and
			// L517 nonempty; when it is unchecked, any filled field adds QCLM_L515.
			if( IsChecked( row, global::A.GS.C(5384) ) ) {
				if( row.IsL515Null() || row.L515.Length != 5
				  || row.IsL516Null() || row.L516.Length != 3
				  || row.IsL517Null() || row.L517.Length == 0 ) {
					int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.QCLM_3_M ) );
				}
			} else if( (!row.IsL515Null() && row.L515.Length != 0)
			  || (!row.IsL516Null() && row.L516.Length != 0)
			  || (!row.IsL517Null() && row.L517.Length != 0) ) {
				int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.QCLM_L515 ) );
			}

			string ErrT = "", ErrT2 = "";

			// ValidSD returns an error text, or an empty string when there is none, and that text
			// is added as it is, without a message lookup.
			ErrT = this.ValidSD;
			ErrT2 = ErrT;
			// With RequireTP350_1 the ValidSD text is the only check. Otherwise ANN_D_NOT replaces
			// it whenever RequireSD is set and the income limit is exceeded.
			if( RequireTP350_1 ) {
				if( !ErrT.Equals( string.Empty ) ) {
					errors.Add( ErrT2 );
				}
			} else {

				if( RequireSD && !IsIncomeWithinSDLimit ) {
					int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.ANN_D_NOT ) );
				} else if( !ErrT.Equals( string.Empty ) ) {
					int x = errors.Add( ErrT2 );
				}
			}
			// ValidateSD runs independently of the branch above and may add further messages for
			// the same condition.
			if( RequireSD ) {
				ValidateSD( errors );
			}

			// These cross-checks compare same-named lines read from JB and WB, or from HB and SB,
			// and run only when CB is true.
			if( this.CB ) {
				if( !this.DblEqual( this.GetValue( JB.TP_C, global::A.GS.C(26149) ), HB.Line455 ) ) {
					// Only one of QC_AN_C_L96_1 and QC_AN_C_L96_2 can be added: the second
					// comparison runs only if the first matched.
					int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.QC_AN_C_L96_1 ) );
				} else if( !this.DblEqual( this.GetValue( WB.TP_C, global::A.GS.C(26149) ), SB.Line455 ) ) {
					int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.QC_AN_C_L96_2 ) );
				}

				if( !this.DblEqual( this.GetValue( JB.TP_B, global::A.GS.C(3914) ), HB.Line361 ) || !this.DblEqual( this.GetValue( WB.TP_B, global::A.GS.C(3914) ), SB.Line361 ) ) {
					int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.QC_AN_B_L33_1 ) );
				}

				if( !this.DblEqual( this.GetValue( WB.TP_P, global::A.GS.C(26156) ), this.GetValue( JB.TP_P1, global::A.GS.C(26169) ) ) ) {
					errors.Add( TaxEngineNLS.ErrorMessage( MSGID.QC_AN_P_L86_89 ) );
				}
				// QC_AQ_DUPLICATE fires when the same C(26190) box is checked on both JB.TP_Q and
				// WB.TP_Q.
				if( this.IsChecked( JB.TP_Q, global::A.GS.C(26190) ) ) {
					if( this.IsChecked( WB.TP_Q, global::A.GS.C(26190) ) ) {
						int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.QC_AQ_DUPLICATE ) );
					}
				}
			}

			// Same one-sided pattern as the RL16 check: a positive Line57 needs a nonzero Line58,
			// and a positive Line58 needs a nonzero Line57.
			if( (!YB.IsLine57Null() && (YB.Line57 > 0 && (YB.IsLine58Null() || YB.Line58 == 0)))
				 || (!YB.IsLine58Null() && YB.Line58 > 0 && (YB.IsLine57Null() || YB.Line57 == 0)) ) {
				int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.TP_P_L57_58 ) );
			}

			// A nonzero YB.Line51 must pass CheckMod10; the message names it with YB.Line50_1 and
			// YB.Line50_2 joined by C(118).
			if( !YB.IsLine51Null() ) {
				if( YB.Line51 != 0 ) {
					if( !this.CheckMod10( YB.Line51 ) ) {
						int x = errors.Add( TaxEngineNLS.ErrorMessage2( MSGID.SIN_NOT_VALID2, System.Convert.ToString( YB.Line51 ), YB.Line50_1 + global::A.GS.C(118) + YB.Line50_2 ) );
					}
				}
			}

			if( !SB.IsLine37Null() ) {
				if( SB.Line37.Length == 8 ) {
					// An 8-character SB.Line37 must begin with TAX_YEARST.
					if( !SB.Line37.Substring( 0, 4 ).Equals( TaxEngineManager.TAX_YEARST ) ) {
						int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.QC_SpouseDD ) );
					}
				}
			}

			//
			if( this.RequireTP59( 0 ) && !this.HasTP64_3( 0 ) ) {
				int x = errors.Add( TaxEngineNLS.ErrorMessage1( MSGID.TP59_TP64_3, global::A.GS.C(369) ) );
			}
			if( this.RequireTP59( 1 ) ) {
				if( !this.HasTP64_3( 1 ) ) {
					errors.Add( TaxEngineNLS.ErrorMessage1( MSGID.TP59_TP64_3, global::A.GS.C(372) ) );
				}
			}

			// For each index that has TP64_3, both date strings longer than two characters must
			// start with TAX_YEARST. The C(4924) field must also start with C(889), or
			// TP64_NotNeeded is added.
			if( this.HasTP64_3( 0 ) ) {
				string date1 = this.GetString( global::A.GS.C(26201), global::A.GS.C(26214), 0 );
				string date2 = this.GetString( global::A.GS.C(26201), global::A.GS.C(26227), 0 );
				if( date1.Length > 2 ) {
					if( !date1.StartsWith( TaxEngineManager.TAX_YEARST ) ) {
						errors.Add( TaxEngineNLS.ErrorMessage2( MSGID.TP64_3Date, date1, global::A.GS.C(369) ) );
					}
				}
				if( date2.Length > 2 ) {
					if( !date2.StartsWith( TaxEngineManager.TAX_YEARST ) ) {
						errors.Add( TaxEngineNLS.ErrorMessage2( MSGID.TP64_3Date, date2, global::A.GS.C(369) ) );
					}
				}
				if( !this.GetString( global::A.GS.C(26201), global::A.GS.C(4924), 0 ).StartsWith( global::A.GS.C(889) ) ) {
					errors.Add( TaxEngineNLS.ErrorMessage1( MSGID.TP64_NotNeeded, global::A.GS.C(369) ) );
				}
			}


			if( this.HasTP64_3( 1 ) ) {
				string date1 = this.GetString( global::A.GS.C(26201), global::A.GS.C(26214), 1 );
				string date2 = this.GetString( global::A.GS.C(26201), global::A.GS.C(26227), 1 );
				if( date1.Length > 2 ) {
					if( !date1.StartsWith( TaxEngineManager.TAX_YEARST ) ) {
						errors.Add( TaxEngineNLS.ErrorMessage2( MSGID.TP64_3Date, date1, global::A.GS.C(372) ) );
					}
				}
				if( date2.Length > 2 ) {
					if( !date2.StartsWith( TaxEngineManager.TAX_YEARST ) ) {
						errors.Add( TaxEngineNLS.ErrorMessage2( MSGID.TP64_3Date, date2, global::A.GS.C(372) ) );
					}
				}
				if( !this.GetString( global::A.GS.C(26201), global::A.GS.C(4924), 1 ).StartsWith( global::A.GS.C(889) ) ) {
					errors.Add( TaxEngineNLS.ErrorMessage1( MSGID.TP64_NotNeeded, global::A.GS.C(372) ) );
				}
			}

			if( RequireVD358 ) {
				// Rows[0] of VD358 must exist whenever RequireVD358 is true; an empty Gst adds
				// VD358Error.
				TaxQCDataRep.VD358Row dw2 = (TaxQCDataRep.VD358Row)JB.VD358.Rows[0];
				if( dw2.IsGstNull() || dw2.Gst.Length == 0 ) {
					errors.Add( TaxEngineNLS.ErrorMessage( MSGID.VD358Error ) );
				}
			}

			//
			if( CB ) {
				TaxQCDataRep.TP1029_BFRow row1029BF = (TaxQCDataRep.TP1029_BFRow)JB.TP1029_BF.Rows[0];
				TaxQCDataRep.TP1029_BFRow rowWD4 = (TaxQCDataRep.TP1029_BFRow)WB.TP1029_BF.Rows[0];

				TaxQCDataRep.TP1029_SARow row1029SA = (TaxQCDataRep.TP1029_SARow)JB.TP1029_SA.Rows[0];
				TaxQCDataRep.TP1029_SARow rowWD4SA = (TaxQCDataRep.TP1029_SARow)WB.TP1029_SA.Rows[0];

				// Both BF rows must agree with the combined Line98. For example, 300 + 200 = 500,
				// so a nonzero Line96 of 400 on either row adds T1029BFL98, while a zero Line96 is
				// not checked.
				double wage = row1029BF.Line98 + rowWD4.Line98;
				if( (Nzero( row1029BF.Line96 ) && !DblEqual( wage, row1029BF.Line96 ))
				 || (Nzero( rowWD4.Line96 ) && !DblEqual( wage, rowWD4.Line96 )) ) {
					errors.Add( TaxEngineNLS.ErrorMessage( MSGID.T1029BFL98 ) );
				}
				// When either row's Line98_1 box is checked, the two Line96 values must be equal.
				if( (!row1029BF.IsLine98_1Null() && (IsChecked( row1029BF.Line98_1 ) && !DblEqual( row1029BF.Line96, rowWD4.Line96 )))
				 || (!rowWD4.IsLine98_1Null() && IsChecked( rowWD4.Line98_1 ) && !DblEqual( row1029BF.Line96, rowWD4.Line96 )) ) {
					int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.T1029BFL96 ) );
				}

				// The SA comparison pairs different line numbers: JB Line30 with WB Line32, and JB
				// Line46 with WB Line48.
				if( !DblEqual( row1029SA.Line30, rowWD4SA.Line32 ) ) {
					int x = errors.Add( TaxEngineNLS.ErrorMessage2( MSGID.T1029SA_er, global::A.GS.C(26240), global::A.GS.C(5476) ) );
				}
				if( !DblEqual( row1029SA.Line46, rowWD4SA.Line48 ) ) {
					errors.Add( TaxEngineNLS.ErrorMessage2( MSGID.T1029SA_er, global::A.GS.C(26245), global::A.GS.C(26250) ) );
				}
			} else {
				if( !IsQcMaried && !this.IsQcMaried )
				{
					TaxQCDataRep.TP1029_BFRow row1029BF = (TaxQCDataRep.TP1029_BFRow)JB.TP1029_BF.Rows[0];
					//
					double net1 = row1029BF.Line30 + row1029BF.Line31 + row1029BF.Line32 + row1029BF.Line33 + row1029BF.Line34;
					double net2 = row1029BF.Line40 + row1029BF.Line41 + row1029BF.Line42 + row1029BF.Line43 + row1029BF.Line44;
					if( Nzero( net1 ) || Nzero( net2 ) ) {
						errors.Add( TaxEngineNLS.ErrorMessage( MSGID.T1029BFL38_48 ) );
					}
				}
			}

			if( Nzero( SB.Line460 ) ) {
				// A nonzero SB.Line460 requires the C(26255) box on JB.TP1029_BF.
				if( !IsChecked( JB.TP1029_BF, global::A.GS.C(26255) ) ) {
					int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.T1029BFError ) );
				}
			}

			int userAGE = this.UserAge();
			// The range is inclusive, so ages 63, 64 and 65 are checked and 62 or 66 are not.
			if( userAGE >= 63 && userAGE <= 65 ) {
				if( Nzero( SB.Line391 ) ) {
					if( !IsChecked( JB.TP_GR, global::A.GS.C(26264) ) ) {
						int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.TP391Error ) );
					}
				}
			}
			if( this.Nzero( this.GetValue( global::A.GS.C(23684), global::A.GS.C(15006) ) ) ) {
				// Required fields
				TaxQCDataRep.TP1029_TMRow rowTM = (TaxQCDataRep.TP1029_TMRow)JB.TP1029_TM.Rows[0];
				// Line27 must start with C(889) or C(7111); null or any other start adds
				// TP1029TML27.
				if( rowTM.IsLine27Null() || (!rowTM.Line27.StartsWith( global::A.GS.C(889) ) && !rowTM.Line27.StartsWith( global::A.GS.C(7111) )) ) {
					errors.Add( TaxEngineNLS.ErrorMessage( MSGID.TP1029TML27 ) );
				}
				// Each of the three Line40 parts must be present and at least 4 characters long;
				// one short part is enough for the message.
				if( rowTM.IsLine40_1Null() || rowTM.Line40_1.Length < 4
				 || rowTM.IsLine40_2Null() || rowTM.Line40_2.Length < 4
				 || rowTM.IsLine40_3Null() || rowTM.Line40_3.Length < 4 ) {
					int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.TP1029TML40 ) );
				}
				// When IsMaried is false, an 8-character Line26_1 or Line26_2 is reported.
				if( !this.IsMaried ) {
					if( (!rowTM.IsLine26_1Null() && rowTM.Line26_1.Length == 8) || (!rowTM.IsLine26_2Null() && rowTM.Line26_2.Length == 8) ) {
						errors.Add( TaxEngineNLS.ErrorMessage( MSGID.TP1029TML26 ) );
					}
				}
			}

			//
			try {
				TaxQCDataRep.TP_LRow row_L = (TaxQCDataRep.TP_LRow)JB.TP_L.Rows[0];
				if( Nzero( row_L.Line22_2 ) || Nzero( row_L.Line12_2 ) ) {
					// L221 and L251 must be at least 15 characters once their related amounts are
					// nonzero, and both rules use the same message arguments.
					if( row_L.IsL221Null() || row_L.L221.Length < 15 ) {
						int x = errors.Add( TaxEngineNLS.ErrorMessage2( MSGID.TPL_PIN, global::A.GS.C(25678), global::A.GS.C(16119) ) );
					}
				}
				if( Nzero( row_L.Line25_2 ) || Nzero( row_L.Line15_2 ) ) {
					if( row_L.IsL251Null() || row_L.L251.Length < 15 ) {
						int x = errors.Add( TaxEngineNLS.ErrorMessage2( MSGID.TPL_PIN, global::A.GS.C(25678), global::A.GS.C(16119) ) );
					}
				}

			} catch( System.Exception ) { }


			if( Nzero( SB.Line390 ) ) {
				// A nonzero SB.Line390 needs the integer read from JB.QC_NETFILE to be at least
				// 200.
				if( GetInt( JB.QC_NETFILE, global::A.GS.C(26281) ) < 200 ) {
					int x = errors.Add( TaxEngineNLS.ErrorMessage( MSGID.TP_D_Line390 ) );
				}
			}


			//
			CheckScheduleS( errors );
			//
			ValidateScheduleV( errors );
			//
			CheckScheduleST( errors );
			//
			ValidateScheduleI( errors );
			//
			ValidateScheduleH( errors );
			//
			ScheduleJProcessor( errors );
			//
			ScheduleJF124( errors );
			//
			ValidateScheduleC( errors );

			Validate1029( errors );
			ValidateTP1029_AE( errors );

			ValidateTP1029_RE( errors );
			ValidateTP75_2Dates( errors );
			//
			ValidateTP274( errors );
		}

		/// <summary>
		/// Reads the first character of Line437. A non-digit leaves firstDigit at 0 from TryParse
		/// and returns false; for example, a value starting with 3 gives false and one starting
		/// with 4 gives true.
		/// </summary>
		private bool IsLine437PrefixValid {
			get {
				string line437 = System.Convert.ToString( SB.Line437 );
				int firstDigit = 0; int.TryParse( line437.Substring( 0, 1 ), out firstDigit );
				if( firstDigit < 4 ) {
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// Returns false for a user under 18 with IsMaried false, or when UserAge throws. Otherwise
		/// it compares SB.Line275 + SB.Line51 against a threshold.
		/// </summary>
		private bool IsIncomeWithinSDLimit {
			get {
				string HQ1_5 = System.Convert.ToString( engMgr.DataCache.UserInfo.Rows[rowId][global::A.GS.C(15344)] );
				try {
					if( UserAge() < 18 ) {
						if( !IsMaried ) {
							return false;
						}
					}
				} catch( System.Exception ) {
					return false;
				}
				// The threshold is (WG + YX) × 2003 plus a base chosen by IsQcMaried. For example,
				// WG + YX = 2 with IsQcMaried false gives 4006 + 51182 = 55188, and income above
				// that returns false.
				double incom = (WG + YX) * 2003d;
				if( IsQcMaried ) {
					incom += 55711;
				} else {
					incom += 51182;
				}
				if( SB.Line275 + SB.Line51 > incom ) {
					return false;
				} else {
					return true;
				}
			}
		}

		/// <summary>
		/// Exposes the same C(5384) checkbox test on LM_3_M row 0 that decides which LM_3_M rule
		/// applies in CheckQuebecInputErrors.
		/// </summary>
		public bool RequiredLM {
			get {
				TaxQCDataRep.LM_3_MRow row = (TaxQCDataRep.LM_3_MRow)JB.LM_3_M.Rows[0];
				return IsChecked( row, global::A.GS.C(5384) );
			}
		}
		#endregion

	}
	#endregion
}
