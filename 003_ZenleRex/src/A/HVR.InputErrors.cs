/*
 * Runs a long series of checks over the data reached through B, KF, XH, UH, EH and related
 * members, and reports each failed check as a message string. JQF appends error messages, mostly
 * built by SGG from JGG keys, to a StringCollection supplied by the caller. At its end it hands
 * that same collection to LYF (only when FYF holds) and then to thirteen further methods in a
 * fixed order. MO instead builds and returns a new collection of warnings on every read. The
 * properties HQF, SQF and UQF are shared tests: JQF uses HQF and SQF, and MO uses SQF and UQF.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using ZenleRex.TaxEngine2018;

namespace A
    {
    public partial class HVR : OKW
                      {
                      /// <summary>
                      /// Only appends to K and never clears it, so messages already in the
                      /// collection are kept. Messages appear in the order the checks below run,
                      /// and the methods called at the end add theirs last.
                      /// </summary>
                      void JQF( StringCollection K )
                           {
                           // When slips is null the whole per-row block is skipped, and the method
                           // goes straight on to the totals check that follows it.
                           DataTable slips = B.XT.T4;

                           if( slips != null )
                               {
                               // Any exception thrown inside the loop is caught outside it, which
                               // ends the loop. The remaining rows are then not examined, but
                               // every later check in the method still runs.
                               try
                                   {
                                   for( int I = 0; I < slips.Rows.Count; I++ )
                                       {

                                       DataRow tCurrentRow = null;
                                       
                                       // A row that cannot be fetched by index is skipped with
                                       // continue, so one bad index does not end the loop.
                                       try
                                           {
                                           tCurrentRow = slips.Rows[I];
                                           }
                                       catch( Exception )
                                           {
                                           continue;
                                           }

                                       // A row whose SRW.R(5541) cell is null or has empty text
                                       // gets T4PROV when TTF holds for its R(4756) amount. The
                                       // continue then skips the RL1 comparison below, so such a
                                       // row adds at most this one message.
                                       if( slips.Rows[I].IsNull( slips.Columns[SRW.R( 5541 )] ) || slips.Rows[I][SRW.R( 5541 )].ToString().Length == 0 )
                                           {
                                           if( !slips.Rows[I].IsNull( slips.Columns[SRW.R( 4756 )] ) )
                                               {
                                               // The cell is cast straight to double, so it must
                                               // hold a boxed double. Any other type throws, and
                                               // the outer catch then ends the whole row loop.
                                               if( TTF( (double)slips.Rows[I][SRW.R( 4756 )] ) )
                                                   {
                                                   K.Add( SGG.E( JGG.T4PROV ) );
                                                   continue;
                                                   }
                                               }
                                           }

                                       // Rows whose R(5541) text, passed through OTF, equals
                                       // SRW.R(1214) are checked against RL1. The null test comes
                                       // first, so ToString is never reached on a null cell in
                                       // this condition.
                                       if( !slips.Rows[I].IsNull( slips.Columns[SRW.R( 5541 )] ) && OTF( slips.Rows[I][SRW.R( 5541 )].ToString() ).Equals( SRW.R( 1214 ) ) )
                                           {
                                           DataTable rl1Table = B.XT.RL1;

                                           // When RL1 has fewer rows than slips, the slip rows
                                           // past its end are not compared at all.
                                           if( rl1Table.Rows.Count > I )
                                               {
                                               // Because && binds tighter than ||, the message is
                                               // added either when the RL1 R(5317) cell is null, or
                                               // when three things all hold: GTF holds for that
                                               // cell, TTF holds for the slip's R(4756) amount, and
                                               // TTF holds for at least one of its R(4797) or
                                               // R(3947) amounts. Each slip cell is tested for null
                                               // before it is cast.
                                               if( rl1Table.Rows[I].IsNull( rl1Table.Columns[SRW.R( 5317 )] ) ||
                                                   GTF( (double)rl1Table.Rows[I][SRW.R( 5317 )] ) && !slips.Rows[I].IsNull( slips.Columns[SRW.R( 4756 )] ) && TTF( (double)slips.Rows[I][SRW.R( 4756 )] ) &&
                                                     ( !slips.Rows[I].IsNull( slips.Columns[SRW.R( 4797 )] ) && TTF( (double)slips.Rows[I][SRW.R( 4797 )] ) || !slips.Rows[I].IsNull( slips.Columns[SRW.R( 3947 )] ) && TTF( (double)slips.Rows[I][SRW.R( 3947 )] ) ) )
                                                   {
                                                   K.Add( SGG.E( JGG.T4RL1PROV ) );
                                                   }
                                               }
                                           }
                                       
                                       }
                                   }
                               catch( Exception )
                                   {
                                   }
                               }


                           // Four amounts from group R(25792) are summed and compared with a fifth
                           // amount in the same group. The mismatch is reported in both
                           // directions: TTF holds for the sum while GTF holds for the reported
                           // amount, or the other way round.
                           double incomeTotal = B.AG( SRW.R( 25792 ), SRW.R( 25801 ) ) + B.AG( SRW.R( 25792 ), SRW.R( 25814 ) ) + B.AG( SRW.R( 25792 ), SRW.R( 25829 ) ) + B.AG( SRW.R( 25792 ), SRW.R( 25842 ) );
                           double reportedTotal = B.AG( SRW.R( 25792 ), SRW.R( 1269 ) );
                           if( TTF( incomeTotal ) && GTF( reportedTotal ) || GTF( incomeTotal ) && TTF( reportedTotal ) )
                               {
                               K.Add( SGG.E( JGG.RL16DataMismatch ) );
                               }

                           // MO runs the same condition and adds its own warning, so a value that
                           // fails here appears in both lists.
                           if( KF.TT() || KF.D.Length == 0 ) K.Add( SGG.E( JGG.ADDR_STRNUM ) );

                           // The address is built from up to three parts: P, O and C. Each part is
                           // used only when its own test (JT, VT and FL respectively) returns
                           // false and the part is non-empty, and each one is run through HGF.
                           string address = string.Empty;

                           if( !KF.JT() )
                               {
                               if( KF.P.Length != 0 )
                                   {
                                   address = HGF( KF.P );
                                   }
                               }

                           // SRW.R(224) is appended only when the first part produced text. The O
                           // and C parts are joined directly, with nothing added between them.
                           if( address.Length != 0 ) address += SRW.R( 224 );

                           if( !KF.VT() )
                               {
                               if( KF.O.Length != 0 )
                                   {
                                   address += HGF( KF.O );
                                   }
                               }

                           if( !KF.FL() )
                               {
                               if( KF.C.Length != 0 )
                                   {
                                   address += HGF( KF.C );
                                   }
                               }

                           // The fallback value fills an empty result before the 50-character cut.
                           // The cut happens before Trim, so a 60-character address is cut to 50
                           // characters and may then get shorter still if it ends in whitespace.
                           if( address.Length == 0 ) address = SRW.R( 224 );
                           if( address.Length > 50 ) address = address.Substring( 0, 50 );
                           address = address.Trim();

                           // At most one of these two messages is added. An empty address is
                           // reported as missing, and only a non-empty one is tested against the
                           // three prefixes.
                           if( string.IsNullOrEmpty( address ) )
                               {
                               K.Add( SGG.E( JGG.ADDR_MISS ) );
                               }
                           else if( address.StartsWith( SRW.R( 25857 ) ) || address.StartsWith( SRW.R( 549 ) ) || address.StartsWith( SRW.R( 25866 ) ) )
                               {
                               K.Add( SGG.E( JGG.ADDR_CP_ONLY ) );
                               }

                           if( string.IsNullOrEmpty( KF.V ) )
                               {
                               K.Add( SGG.E( JGG.ADDR_CITY ) );
                               }

                           // FF must be exactly six characters long; a null, empty or differently
                           // sized value adds ADDR_CP.
                           if( string.IsNullOrEmpty( KF.FF ) || KF.FF.Length != 6 )
                               {
                               K.Add( SGG.E( JGG.ADDR_CP ) );
                               }

                           // An eight-character value that starts with R(475) or R(481) gets
                           // R(208) put in front of it. That brings it to nine characters, but the
                           // test that follows still reports it, because it now starts with
                           // R(208).
                           string sin = KF.N.ToString();
                           if( sin.Length == 8 )
                               {
                               if( sin.StartsWith( SRW.R( 475 ) ) || sin.StartsWith( SRW.R( 481 ) ) ) sin = SRW.R( 208 ) + sin;
                               }

                           // Any value that does not end up exactly nine characters long is
                           // reported, as is any value that starts with R(208).
                           if( sin.Length != 9 || sin.StartsWith( SRW.R( 208 ) ) )
                               {
                               K.Add( SGG.E( JGG.SIN_ZERO ) );
                               }

                           // KF.KF is compared with the same R(1214) value that the slip rows are
                           // matched against above.
                           if( !KF.KF.Equals( SRW.R( 1214 ) ) )
                               K.Add( SGG.E( JGG.NOT_QC_RES ) );

                           // The nested ifs add PHONE_REQ only when both numbers fail: the JF test
                           // fails (QL is true or JF is not ten characters) and so does the HF
                           // test (IL is true or HF is not ten characters). One valid
                           // ten-character number is enough to pass.
                           if( KF.QL() || KF.JF.Length != 10 )
                               if( KF.IL() || KF.HF.Length != 10 )
                                   K.Add( SGG.E( JGG.PHONE_REQ ) );

                           // Only an eight-character XH.D is checked. Its first four characters
                           // must parse as an integer equal to TNW.N; a parse failure adds the
                           // same message as a wrong value. Values of any other length are not
                           // reported.
                           if( !XH.VU() )
                               {
                               if( XH.D.Length == 8 )
                                   {
                                   int year = 0;
                                   if( !int.TryParse( XH.D.Substring( 0, 4 ), out year ) || year != TNW.N )
                                       {
                                       K.Add( SGG.E( JGG.MART_ST_CHG_ERR ) );
                                       }
                                   }
                               }

                           if( B.AN )
                               {
                               K.Add( SGG.E( JGG.NETFILE_BANKRUP2 ) );
                               }

                           // Any four-character DN adds EMIGRATED, whatever its content, as long
                           // as KJ returns false.
                           if( !KF.KJ() )
                               {
                               if( KF.DN.Length == 4 )
                                   {
                                   K.Add( SGG.E( JGG.EMIGRATED ) );
                                   }
                               }

                           // These checks run only when ZQF is true. ZQF also chooses the base
                           // amount in SQF and decides the XH.YH check further down.
                           if( ZQF )
                               {
                               if( KF.KW() || KF.OF.Length != 8 )
                                   {
                                   K.Add( SGG.E( JGG.DOB_SP_REQ ) );
                                   }

                               // Both IF and AF must be at least two characters long; a
                               // one-character name counts as missing here.
                               if( KF.AG() || KF.CG() || KF.IF.Length < 2 || KF.AF.Length < 2 )
                                   {
                                   K.Add( SGG.E( JGG.NAME_SP_REQ ) );
                                   }

                               if( GTF( XH.GF ) )
                                   {
                                   if( !XLF( XH, SRW.R( 25873 ) ) )
                                       {
                                       K.Add( SGG.E( JGG.INC_SP_NIL ) );
                                       }
                                   }

                               // A zero MF skips the comparison, so two zero values are never
                               // reported here. The KF.N comparison below has no such zero guard.
                               if( KF.MF != 0 )
                                   {
                                   if( KF.MF == XH.ST )
                                       K.Add( SGG.E( JGG.SP_SIN_SUP_SIN ) );
                                   }
                               }


                           if( KF.N == XH.ST )
                               K.Add( SGG.E( JGG.SIN_SUP_SIN ) );


                           // && binds tighter than ||, so QC_SEX is added when BU is true, when S
                           // is empty, or when S equals neither R(475) nor R(478).
                           if( XH.BU() || XH.S.Length == 0 || !XH.S.Equals( SRW.R( 475 ) ) && !XH.S.Equals( SRW.R( 478 ) ) )
                               {
                               K.Add( SGG.E( JGG.QC_SEX ) );
                               }

                           // RL3_ERR1 needs TTF to hold for the R(15249) amount and GTF to hold
                           // for all four of the nested amounts. If any one of them fails, nothing
                           // is added.
                           if( TTF( VTF( SRW.R( 24547 ), SRW.R( 15249 ) ) ) )
                               {
                               if( GTF( VTF( SRW.R( 24547 ), SRW.R( 24954 ) ) ) )
                                   if( GTF( VTF( SRW.R( 24547 ), SRW.R( 25882 ) ) ) )
                                       if( GTF( VTF( SRW.R( 24547 ), SRW.R( 25895 ) ) ) )
                                           if( GTF( VTF( SRW.R( 24547 ), SRW.R( 25910 ) ) ) )
                                               K.Add( SGG.E( JGG.RL3_ERR1 ) );
                               }

                           // L94_L31 needs all four of these: XLF holds for XH with R(25925), GTF
                           // holds for MH.O, JTF fails between XH.XF and EJ, and XLF fails for MH
                           // with R(25938).
                           if( XLF( XH, SRW.R( 25925 ) ) )
                               {
                               if( GTF( MH.O ) )
                                   {
                                   if( !JTF( XH.XF, EJ ) )
                                       if( !XLF( MH, SRW.R( 25938 ) ) )
                                           K.Add( SGG.E( JGG.L94_L31 ) );
                                   }
                               }
                           if( TTF( XH.XF ) )
                               {
                               if( GTF( XH.AF ) )
                                   K.Add( SGG.E( JGG.L97_L101 ) );
                               }

                           // Only FN values 5 and 9 require EN; for any other value EN is not
                           // checked.
                           if( ( XH.FN == 5 || XH.FN == 9 ) )
                               {
                               if( XH.SZ() || XH.EN.Length == 0 )
                                   K.Add( SGG.E( JGG.Line1071 ) );
                               }


                           // This block and the similar ones after it follow one pattern: when a
                           // code field of XH has one of the listed values, the text that NTF
                           // returns for the paired group and field must be non-empty, or that
                           // code's message is added.
                           if( XH.IR == 19 )
                               {
                               if( NTF( SRW.R( 25949 ), SRW.R( 25964 ) ).Length == 0 ) K.Add( SGG.E( JGG.Line1481 ) );
                               }

                           if( XH.AR == 15 || XH.AR == 66 )
                               {
                               if( NTF( SRW.R( 25981 ), SRW.R( 25996 ) ).Length == 0 ) K.Add( SGG.E( JGG.L1541 ) );
                               }

                           if( XH.LT == 13 || XH.LT == 22 )
                               {
                               if( NTF( SRW.R( 26007 ), SRW.R( 26022 ) ).Length == 0 ) K.Add( SGG.E( JGG.Line2071 ) );
                               }

                           if( XH.SL == 17 || XH.SL == 77 )
                               {
                               if( NTF( SRW.R( 26039 ), SRW.R( 26054 ) ).Length == 0 ) K.Add( SGG.E( JGG.L2501 ) );
                               }

                           if( XH.BL == 28 )
                               {
                               if( NTF( SRW.R( 26065 ), SRW.R( 26080 ) ).Length == 0 ) K.Add( SGG.E( JGG.L2761 ) );
                               }

                           if( XH.IL == 80 )
                               {
                               if( NTF( SRW.R( 5944 ), SRW.R( 26091 ) ).Length == 0 ) K.Add( SGG.E( JGG.L2871 ) );
                               }

                           // The GTF lookup runs only when XH.PG is greater than XH.YR. This
                           // message is formatted with SGG.P and three extra arguments, unlike the
                           // plain SGG.E messages.
                           if( XH.PG > XH.YR ) if( GTF( FTF( UH.TP_G, SRW.R( 26102 ) ) ) ) K.Add( SGG.P( JGG.Line127_253, SRW.R( 26115 ), SRW.R( 26128 ), SRW.R( 12468 ) ) );

                           // The mismatch is reported both ways: TTF holds for the R(26135) amount
                           // while the paired text is not exactly eight characters, or GTF holds
                           // for the amount while the text is exactly eight.
                           if( TTF( FTF( UH.TP_G, SRW.R( 26135 ) ) ) && NTF( SRW.R( 23659 ), SRW.R( 26148 ) ).Length != 8 ||
                               GTF( FTF( UH.TP_G, SRW.R( 26135 ) ) ) && NTF( SRW.R( 23659 ), SRW.R( 26148 ) ).Length == 8 ) K.Add( SGG.P( JGG.EntriesMismatch, SRW.R( 26161 ), SRW.R( 26178 ), SRW.R( 26183 ) ) );
                           
                           if( XH.CG == 88 )
                               {
                               if( NTF( SRW.R( 26188 ), SRW.R( 26203 ) ).Length == 0 ) K.Add( SGG.E( JGG.L2971 ) );
                               }
                           
                           // These five CG values add C0296T with no other condition. CG 88 is the
                           // only value that has a text check instead, just above.
                           if( XH.CG == 7 || XH.CG == 11 || XH.CG == 15 || XH.CG == 18 || XH.CG == 20 ) K.Add( SGG.E( JGG.C0296T ) );

                           // CJ is required when XLF holds for R(26214) or TTF holds for XH.KH.
                           if( XLF( XH, SRW.R( 26214 ) ) || TTF( XH.KH ) )
                               {
                               if( XH.UFF() || XH.CJ.Length == 0 ) K.Add( SGG.E( JGG.QCLine436 ) );
                               }

                           if( !XH.UFF() )
                               {
                               // A non-empty CJ must be exactly eight characters, pass MTF and
                               // pass HQF. The || evaluates left to right, so HQF, which reads
                               // CJ's first character, only runs on a CJ that is eight characters
                               // long.
                               if( XH.CJ.Length > 0 )
                                   if( XH.CJ.Length != 8 || !MTF( XH.CJ ) || !HQF )
                                       K.Add( SGG.E( JGG.QCLine437 ) );
                               }
 
                           if( XH.YH == 20 ) if( !ZQF ) K.Add( SGG.E( JGG.QLine449 ) );

                           if( XH.HS == 99 )
                               {
                               if( NTF( SRW.R( 26229 ), SRW.R( 26244 ) ).Length == 0 ) K.Add( SGG.E( JGG.L4611 ) );
                               }

                           // Rows of group R(16464) are scanned by index, and only rows where LTF
                           // holds for the amount are checked. A zero payeeSin adds QCAlimony and
                           // skips MTF. A non-zero payeeSin that fails MTF adds QCAlimony2, which
                           // can come on top of QCAlimony when the name or detail is empty. Each
                           // failing row adds its own copies.
                           int alimonyCount = B.YL( SRW.R( 16464 ) );
                           for( int J = 0; J < alimonyCount; J++ )
                               {
                               double amount = FTF( SRW.R( 16464 ), SRW.R( 5261 ), J );
                               if( LTF( amount ) )
                                   {
                                   int payeeSin = RTF( SRW.R( 16464 ), SRW.R( 23961 ), J );
                                   string payeeName = B.DG( SRW.R( 16464 ), SRW.R( 23939 ), J );
                                   string payeeDetail = B.DG( SRW.R( 16464 ), SRW.R( 23950 ), J );
                                   if( payeeSin == 0 || payeeName.Length == 0 || payeeDetail.Length == 0 ) K.Add( SGG.E( JGG.QCAlimony ) );
                                   if( payeeSin != 0 )
                                       if( !MTF( payeeSin ) ) K.Add( SGG.E( JGG.QCAlimony2 ) );
                                   }
                               }

                           // dependantCount counts only rows whose R(24326) text is non-empty and
                           // whose R(24341) text, after WQF, is also non-empty. The first named
                           // row with an empty WQF result adds QCT778List and breaks out of the
                           // loop. For example, with eight named rows where the third fails, the
                           // count stops at 2 and QCDepsCNT is not added.
                           int dependantRows = B.YL( SRW.R( 24309 ) ), dependantCount = 0;

                           for( int J = 0; J < dependantRows; J++ )
                               {
                               if( B.DG( SRW.R( 24309 ), SRW.R( 24326 ), J ).Length > 0 )
                                   {
                                   if( WQF( NTF( SRW.R( 24309 ), SRW.R( 24341 ), J ) ).Length == 0 )
                                       {
                                       K.Add( SGG.E( JGG.QCT778List ) );
                                       break;
                                       }
                                   else dependantCount++;
                                   }
                               }

                           // Seven or more counted rows add QCDepsCNT; exactly six does not.
                           if( dependantCount > 6 ) K.Add( SGG.E( JGG.QCDepsCNT ) );

                           foreach( DataRow dependantRow in B.XT.Dependant.Rows )
                               {
                               TaxDataRep.SYL dependant = dependantRow as TaxDataRep.SYL;
                               // Only rows where AN returns false and U has exactly nine
                               // characters are checked with MTF. The message carries U, followed
                               // by W and S joined by R(224).
                               if( !dependant.AN() && dependant.U.Length == 9 )
                                   {
                                   if( !MTF( dependant.U ) ) K.Add( SGG.Z( JGG.SIN_NOT_VALID2, dependant.U, dependant.W + SRW.R( 224 ) + dependant.S ) );
                                   }
                               }

                           // The first row of UH.LM_3_M is read directly, so the table must hold
                           // at least one row. The same XLF test on R(5490) is what UQF returns.
                           TaxQCDataRep.DUG lmRow = UH.LM_3_M.Rows[0] as TaxQCDataRep.DUG;
                           if( XLF( lmRow, SRW.R( 5490 ) ) )
                               {
                               // When the test holds, all three fields are required: U of five
                               // characters, E of three characters, and a non-empty D. When it
                               // does not hold, the else branch reports any of the three that has
                               // been filled in.
                               if( lmRow.TF() || lmRow.U.Length != 5 || lmRow.WF() || lmRow.E.Length != 3 || lmRow.HF() || lmRow.D.Length == 0 )
                                   K.Add( SGG.E( JGG.QCLM_3_M ) );
                               }
                           else
                               {
                               if( !lmRow.TF() && lmRow.U.Length != 0 || !lmRow.WF() && lmRow.E.Length != 0 || !lmRow.HF() && lmRow.D.Length != 0 )
                                   {
                                   K.Add( SGG.E( JGG.QCLM_L515 ) );
                                   }
                               }

                           // The TYF text is added as it is, not formatted through SGG. When WYF
                           // holds, the text is added whenever it is non-empty. Otherwise
                           // ANN_D_NOT takes priority when FYF holds and SQF returns false, and
                           // the text is added only when that case does not apply.
                           String annexText = TYF, annexMessage = annexText;
                           if( WYF )
                               {
                               if( !annexText.Equals( String.Empty ) )
                                   K.Add( annexMessage );
                               }
                           else
                               {
                               if( FYF && !SQF )
                                   {
                                   K.Add( SGG.E( JGG.ANN_D_NOT ) );
                                   }
                               else if( !annexText.Equals( String.Empty ) )
                                   {
                                   K.Add( annexMessage );
                                   }
                               }

                           if( FYF )
                               LYF( K );

                           if( DH )
                               {
                               // The two TP_C comparisons are chained with else if, so at most one
                               // of their messages is added: the UH against ZH one is reported
                               // first. The two TP_B comparisons below share a single message.
                               if( !JTF( FTF( UH.TP_C, SRW.R( 26255 ) ), ZH.FS ) )
                                   K.Add( SGG.E( JGG.QC_AN_C_L96_1 ) );
                               else if( !JTF( FTF( EH.TP_C, SRW.R( 26255 ) ), XH.FS ) )
                                   K.Add( SGG.E( JGG.QC_AN_C_L96_2 ) );

                               if( !JTF( FTF( UH.TP_B, SRW.R( 4020 ) ), ZH.LW ) || !JTF( FTF( EH.TP_B, SRW.R( 4020 ) ), XH.LW ) )
                                   K.Add( SGG.E( JGG.QC_AN_B_L33_1 ) );

                               // Here an EH amount is compared directly with a UH amount, rather
                               // than each one with its own field of ZH or XH.
                               if( !JTF( FTF( EH.TP_P, SRW.R( 26262 ) ), FTF( UH.TP_P1, SRW.R( 26275 ) ) ) )
                                   K.Add( SGG.E( JGG.QC_AN_P_L86_89 ) );

                               // QC_AQ_DUPLICATE needs XLF to hold for R(26296) in both UH.TP_Q
                               // and EH.TP_Q.
                               if( XLF( UH.TP_Q, SRW.R( 26296 ) ) )
                                   if( XLF( EH.TP_Q, SRW.R( 26296 ) ) ) K.Add( SGG.E( JGG.QC_AQ_DUPLICATE ) );
                               }

                           
                           // && binds tighter than ||, so there are two mirror cases. The first:
                           // VL is false and ZF is positive, while FG is true or PF is zero. The
                           // second: FG is false and PF is positive, while VL is true or ZF is
                           // zero. Either case adds TP_P_L57_58.
                           if( !YH.VL() && YH.ZF > 0 && ( YH.FG() || YH.PF == 0 ) || !YH.FG() && YH.PF > 0 && ( YH.VL() || YH.ZF == 0 ) )
                               K.Add( SGG.E( JGG.TP_P_L57_58 ) );

                           // A zero HF is not checked. A non-zero HF that fails MTF is reported as
                           // text, together with GF and JF joined by R(224).
                           if( !YH.DL() )
                               {
                               if( YH.HF != 0 )
                                   {
                                   if( !MTF( YH.HF ) )
                                       K.Add( SGG.Z( JGG.SIN_NOT_VALID2, System.Convert.ToString( YH.HF ), YH.GF + SRW.R( 224 ) + YH.JF ) );
                                   }
                               }


                           // Only an eight-character SF is checked. Its first four characters are
                           // compared as text with TNW.R, unlike the XH.D check above, which
                           // parses them and compares with TNW.N.
                           if( !XH.DD() )
                               {
                               if( XH.SF.Length == 8 )
                                   {
                                   if( !XH.SF.Substring( 0, 4 ).Equals( TNW.R ) )
                                       K.Add( SGG.E( JGG.QC_SpouseDD ) );
                                   }
                               }
                           
                           // The same pair of tests runs for index 0 with label R(475) and for
                           // index 1 with label R(478). The message is added when DYF holds but
                           // XYF does not.
                           if( DYF( 0 ) )
                               {
                               if( !XYF( 0 ) )
                                   K.Add( SGG.D( JGG.TP59_TP64_3, SRW.R( 475 ) ) );
                               }

                           if( DYF( 1 ) )
                               if( !XYF( 1 ) )
                                   K.Add( SGG.D( JGG.TP59_TP64_3, SRW.R( 478 ) ) );


                            // firstDate and secondDate are checked only when they are longer than
                            // two characters, so empty or very short values pass. Each checked
                            // value must start with TNW.R. The R(5030) text of the same row must
                            // start with R(995), or TP64_NotNeeded is added.
                            if( XYF( 0 ) )
                               {
                               string firstDate = NTF( SRW.R( 26307 ), SRW.R( 26320 ), 0 );
                               string secondDate = NTF( SRW.R( 26307 ), SRW.R( 26333 ), 0 );
                               if( firstDate.Length > 2 )
                                   if( !firstDate.StartsWith( TNW.R ) )
                                       K.Add( SGG.Z( JGG.TP64_3Date, firstDate, SRW.R( 475 ) ) );
                               if( secondDate.Length > 2 )
                                   if( !secondDate.StartsWith( TNW.R ) )
                                       K.Add( SGG.Z( JGG.TP64_3Date, secondDate, SRW.R( 475 ) ) );

                               if( !NTF( SRW.R( 26307 ), SRW.R( 5030 ), 0 ).StartsWith( SRW.R( 995 ) ) )
                                   K.Add( SGG.D( JGG.TP64_NotNeeded, SRW.R( 475 ) ) );
                               }

                              // Same checks as the index 0 block above, run on row 1 and reported
                              // with the R(478) label.
                              if( XYF( 1 ) )
                                  {
                                    string firstDate = NTF( SRW.R( 26307 ), SRW.R( 26320 ), 1 );
                                    string secondDate = NTF( SRW.R( 26307 ), SRW.R( 26333 ), 1 );
                                    if( firstDate.Length > 2 )
                                        if( !firstDate.StartsWith( TNW.R ) )
                                            K.Add( SGG.Z( JGG.TP64_3Date, firstDate, SRW.R( 478 ) ) );
                                    if( secondDate.Length > 2 )
                                        if( !secondDate.StartsWith( TNW.R ) )
                                            K.Add( SGG.Z( JGG.TP64_3Date, secondDate, SRW.R( 478 ) ) );

                                    if( !NTF( SRW.R( 26307 ), SRW.R( 5030 ), 1 ).StartsWith( SRW.R( 995 ) ) )
                                        K.Add( SGG.D( JGG.TP64_NotNeeded, SRW.R( 478 ) ) );
                               }

                           if( UYF )
                               {
                               // The first row of UH.VD358 is read directly, so it must exist
                               // whenever UYF holds.
                               TaxQCDataRep.YZG vd358Row = UH.VD358.Rows[0] as TaxQCDataRep.YZG;
                               if( vd358Row.JT() || vd358Row.E.Length == 0 )
                                   K.Add( SGG.E( JGG.VD358Error ) );
                               }

                           // All four tables must have a first row whenever DH holds, because each
                           // one is read at index 0 with no row-count check.
                           if( DH )
                               {
                               TaxQCDataRep.WXG taxpayerBF = UH.TP1029_BF.Rows[0] as TaxQCDataRep.WXG;
                               TaxQCDataRep.WXG spouseBF = EH.TP1029_BF.Rows[0] as TaxQCDataRep.WXG;

                               TaxQCDataRep.EXG taxpayerSA = UH.TP1029_SA.Rows[0] as TaxQCDataRep.EXG;
                               TaxQCDataRep.EXG spouseSA = EH.TP1029_SA.Rows[0] as TaxQCDataRep.EXG;

                               // combinedAmount adds the two MR values. For example, MR values of
                               // 300 and 200 give 500. Then every QR for which TTF holds must
                               // satisfy JTF against 500, or T1029BFL98 is added once.
                               double combinedAmount = taxpayerBF.MR + spouseBF.MR;
                               if( TTF(taxpayerBF.QR) && !JTF(combinedAmount, taxpayerBF.QR) || TTF(spouseBF.QR) && !JTF(combinedAmount, spouseBF.QR) ) K.Add( SGG.E( JGG.T1029BFL98 ) );
                               // For each side whose TU is false and for which XLF holds on IR,
                               // the two QR values must satisfy JTF with each other. Both halves
                               // of the condition test the same pair of QR values.
                               if( !taxpayerBF.TU() && XLF( taxpayerBF.IR ) && !JTF( taxpayerBF.QR, spouseBF.QR ) || !spouseBF.TU() && XLF( spouseBF.IR ) && !JTF( taxpayerBF.QR, spouseBF.QR ) ) 
                                   K.Add( SGG.E( JGG.T1029BFL96 ) );

                               // The fields are compared across the two rows: the taxpayer's Q
                               // against the spouse's A, and the taxpayer's TF against the
                               // spouse's WF. Each pair is reported with its own two labels.
                               if( !JTF( taxpayerSA.Q, spouseSA.A ) ) K.Add( SGG.Z( JGG.T1029SA_er, SRW.R( 26346 ), SRW.R( 5582 ) ) );
                               if( !JTF( taxpayerSA.TF, spouseSA.WF ) ) K.Add( SGG.Z( JGG.T1029SA_er, SRW.R( 26351 ), SRW.R( 26356 ) ) );
                               }
                           else
                               {
                               // When DH is false and ZQF is false as well, the two sums of five
                               // fields are tested, and TTF holding for either sum adds
                               // T1029BFL38_48.
                               if(!ZQF)
                                   {
                                   TaxQCDataRep.WXG bfRow = UH.TP1029_BF.Rows[0] as TaxQCDataRep.WXG;
                                   double firstSum = bfRow.C + bfRow.V + bfRow.KF + bfRow.FF + bfRow.RF;
                                   double secondSum = bfRow.GF + bfRow.WF + bfRow.JF + bfRow.HF + bfRow.SF;
                                   if( TTF( firstSum ) || TTF( secondSum ) ) K.Add( SGG.E( JGG.T1029BFL38_48 ) );
                                   }
                               }

                           if( TTF( XH.WS ) )
                               if( !XLF( UH.TP1029_BF, SRW.R( 26361 ) ) ) K.Add( SGG.E( JGG.T1029BFError ) );

                           // The range is inclusive, so ages 63, 64 and 65 are checked, while 62
                           // and 66 are not.
                           int age = MRF();
                           if( age >= 63 && age <= 65 )
                               {
                               if( TTF( XH.BW ) )
                                   if( !XLF( UH.TP_GR, SRW.R( 26370 ) ) )
                                       K.Add( SGG.E( JGG.TP391Error ) );
                               }

                           if( TTF( FTF( SRW.R( 23790 ), SRW.R( 15112 ) ) ) )
                               {
                               TaxQCDataRep.DXG tmRow = UH.TP1029_TM.Rows[0] as TaxQCDataRep.DXG;

                               // B must start with R(995) or R(7217). WF, JF and HF must each be
                               // at least four characters long, and the message is added once if
                               // any of them fails.
                               if( tmRow.QN() || ( !tmRow.B.StartsWith( SRW.R( 995 ) ) && !tmRow.B.StartsWith( SRW.R( 7217 ) ) ) )
                                   K.Add( SGG.E( JGG.TP1029TML27 ) );

                               if( tmRow.OR() || tmRow.WF.Length < 4 || tmRow.VR() || tmRow.JF.Length < 4 || tmRow.FT() || tmRow.HF.Length < 4 )
                                   K.Add( SGG.E( JGG.TP1029TML40 ) );

                               // When HLF is false, an eight-character Z or P adds TP1029TML26,
                               // unless XN or PN returns true for that field.
                               if( !HLF )
                                   {
                                   if( !tmRow.XN() && tmRow.Z.Length == 8 || !tmRow.PN() && tmRow.P.Length == 8 )
                                       K.Add( SGG.E( JGG.TP1029TML26 ) );
                                   }
                               }

                           // The first row of UH.TP_L is read inside the try, so an empty table or
                           // any exception in these checks ends them without a message. Both
                           // halves report a PIN field shorter than 15 characters, using identical
                           // message arguments.
                           try
                               {
                               TaxQCDataRep.ZDG lRow = UH.TP_L.Rows[0] as TaxQCDataRep.ZDG;

                               if( TTF( lRow.U ) || TTF( lRow.S ) )
                                   {
                                   if( lRow.RT() || lRow.UF.Length < 15 )
                                       K.Add( SGG.Z( JGG.TPL_PIN, SRW.R( 25784 ), SRW.R( 16225 ) ) );
                                   }

                               if( TTF( lRow.V ) || TTF( lRow.A ) )
                                   {
                                   if( lRow.WT() || lRow.XF.Length < 15 )
                                       K.Add( SGG.Z( JGG.TPL_PIN, SRW.R( 25784 ), SRW.R( 16225 ) ) );
                                   }
                               }
                           catch( Exception )
                               {
                               }

                           if( TTF( XH.PW ) )
                               {
                               // RTF reads an integer from UH.QC_NETFILE. Only values below 200
                               // are reported, and only when TTF holds for XH.PW.
                               if( RTF( UH.QC_NETFILE, SRW.R( 26387 ) ) < 200 )
                                   {
                                   K.Add( SGG.E( JGG.TP_D_Line390 ) );
                                   }
                               }


                           // These thirteen methods run after every check above, one after
                           // another, all receiving the same K. Their messages therefore follow
                           // the ones added in this method.
                           BOF( K );LPF( K );IOF( K );VZF( K );JAF( K );XAF( K );MAF( K );PIF( K );YZF( K );KZF( K );JZF( K );PPF( K );JXF( K );
                           }
                      /// <summary>
                      /// Reads the first character of XH.CJ. A digit of 4 or more returns true: CJ
                      /// beginning with "5" gives true, and with "3" gives false. A non-digit
                      /// leaves digit at 0, so the result is false. Substring needs CJ to have at
                      /// least one character, and JQF only calls this after CJ has been checked to
                      /// be eight characters long.
                      /// </summary>
                      bool HQF { get {
                                     string text = System.Convert.ToString( XH.CJ );
                                     int digit = 0;
                                     bool parsed = int.TryParse( text.Substring( 0, 1 ), out digit );
                                     if( digit < 4 ) return false;
                                     return true;
                                     } }
                      /// <summary>
                      /// Returns false when MRF is below 18 and HLF is false, or when that age test
                      /// throws. Otherwise the result is whether XH.PL plus XH.GF is at or below a
                      /// threshold, so being exactly equal counts as true.
                      /// </summary>
                      private bool SQF{get{string userValue = System.Convert.ToString( B.XT.UserInfo.Rows[Q][SRW.R( 15450 )] );
                                           try
                                               {
                                               if( MRF() < 18 )
                                                   {
                                                   if( !HLF )
                                                       {
                                                       return false;
                                                       }
                                                   }
                                               }
                                           catch( Exception )
                                               {
                                               return false;
                                               }

                                           // For example, with PD + ME equal to 2 and ZQF false,
                                           // the threshold is 2 × 2003 + 51182 = 55188.
                                           double threshold = ( PD + ME ) * 2003d;
                                           if( ZQF ) threshold += 55711d;
                                           else threshold += 51182d;
                                           return XH.PL + XH.GF <= threshold;}}
                      /// <summary>
                      /// The first row of UH.LM_3_M must exist. This is the same test JQF uses to
                      /// decide which of its two LM_3_M checks to apply.
                      /// </summary>
                      public bool UQF{get{TaxQCDataRep.DUG row = UH.LM_3_M.Rows[0] as TaxQCDataRep.DUG;
                                          return XLF( row, SRW.R( 5490 ) );}}
                      /// <summary>
                      /// Every read runs all the checks again and returns a new collection, so
                      /// reading it twice repeats the work and yields two separate instances.
                      /// </summary>
                      public override StringCollection MO { get
                                                             {
                                                             StringCollection warnings = new StringCollection();

                                                             if( AH.A < AH.O ) warnings.Add( SGG.E( JGG.QC_MINIMUM_TAX ) );

                                                             // TP_B_PartD needs all of these: XLF fails for IH
                                                             // with R(26400), IH.L is at most WD, MRF is at least
                                                             // 18, and EIF is greater than JD.
                                                             if( !XLF( IH, SRW.R( 26400 ) ) )
                                                                 {
                                                                 if( IH.L <= WD && MRF() >= 18 )
                                                                     {
                                                                     if( EIF > JD ) warnings.Add( SGG.E( JGG.TP_B_PartD ) );
                                                                     }
                                                                 }

                                                             // This check and the next mirror each other. A value
                                                             // on one side strictly above 1 is reported while GTF
                                                             // holds for both values on the other side. A value
                                                             // of exactly 1 does not trigger either check.
                                                             if( FF.Z > 1d || M.D > 1d )
                                                                 {
                                                                 if( GTF( XH.WL ) && GTF( XH.QN ) )
                                                                     {
                                                                     warnings.Add( SGG.E( JGG.T1032NoSQ ) );
                                                                     }
                                                                 }

                                                             if( XH.WL > 1d || XH.QN > 1d )
                                                                 {
                                                                 if( GTF( FF.Z ) && GTF( M.D ) )
                                                                     {
                                                                     warnings.Add( SGG.E( JGG.SQNoT1032 ) );
                                                                     }
                                                                 }

                                                             if( MRF() >= 65 )
                                                                 {
                                                                 if( XH.PL + XH.GF <= 50d )
                                                                     {
                                                                     warnings.Add( SGG.E( JGG.TP_1029_TM ) );
                                                                     }
                                                                 }

                                                             // Either amount strictly above 1, or TTF holding for
                                                             // the RL1 amount, makes a zero XH.YH produce the
                                                             // warning.
                                                             if( VTF( B.XT.T4, SRW.R( 13097 ) ) > 1d || VTF( B.XT.UserT4A, SRW.R( 13110 ) ) > 1d || TTF( VTF( B.XT.RL1, SRW.R( 26409 ) ) ) )
                                                                 {
                                                                 if( XH.YH == 0 )
                                                                     warnings.Add( SGG.E( JGG.TP_K_Line14Required ) );
                                                                 }

                                                             if( VTF( B.XT.T4, SRW.R( 13542 ) ) > 1d )
                                                                 {
                                                                 if( XH.QV() || XH.FJ.Length == 0 ) warnings.Add( SGG.E( JGG.Line397_1UnionName ) );
                                                                 }


                                                             if( TTF( FTF( B.XT.UserT1Line104, SRW.R( 4711 ) ) ) )
                                                                 {
                                                                 if( GTF( XH.UN ) ) warnings.Add( SGG.E( JGG.Line104_TPD_Line107 ) );
                                                                 }

                                                             if( GTF( XH.KS ) )
                                                                 {
                                                                 // total adds up the non-null R(7763) cells of rows
                                                                 // whose R(5541) text, after OTF, does not equal
                                                                 // R(1214). The TP_D_Line454 warning is then based on
                                                                 // that total.
                                                                 double total = 0;

                                                                 DataTable table = B.MT( SRW.R( 1185 ) );
                                                                 if( table != null )
                                                                     {
                                                                     try
                                                                         {
                                                                         for( int J = 0; J < table.Rows.Count; J++ )
                                                                             {
                                                                             // An exception in one row is caught here, so the
                                                                             // loop goes on with the next row. Any amount already
                                                                             // added to total for that row stays in it.
                                                                             try
                                                                                 {
                                                                                 TaxDataRep.EAL row = table.Rows[J] as TaxDataRep.EAL;
                                                                                 bool isQuebec = OTF( table.Rows[J][SRW.R( 5541 )].ToString() ).Equals( SRW.R( 1214 ) );

                                                                                 if( !table.Rows[J].IsNull( table.Columns[SRW.R( 7763 )] ) && !isQuebec )
                                                                                     {
                                                                                     total += System.Convert.ToDouble( table.Rows[J][SRW.R( 7763 )] );
                                                                                     }

                                                                                 // Every such row for which TTF holds on MF adds its
                                                                                 // own T4L55NoQC, so several rows produce several
                                                                                 // copies of the warning.
                                                                                 if( !isQuebec )
                                                                                     {
                                                                                     if( TTF( row.MF ) )
                                                                                         warnings.Add( SGG.E( JGG.T4L55NoQC ) );
                                                                                     }
                                                                                 }
                                                                             catch( Exception )
                                                                                 {
                                                                                 }
                                                                             }
                                                                         }
                                                                     catch( Exception )
                                                                         {
                                                                         }
                                                                     }

                                                                 if( TTF( total ) ) warnings.Add( SGG.E( JGG.TP_D_Line454 ) );
                                                                 }

                                                             // The comparison runs only when TTF holds for at
                                                             // least one of the two amounts. The two must then
                                                             // satisfy JTF with each other.
                                                             double rl5Amount = VTF( UH.RL5, SRW.R( 15260 ) ), t5007Amount = VTF( B.XT.UserT5007, SRW.R( 5541 ) );

                                                             if( TTF( rl5Amount ) || TTF( t5007Amount ) )
                                                                 {
                                                                 if( !JTF( rl5Amount, t5007Amount ) )
                                                                     warnings.Add( SGG.E( JGG.T5007_RL5 ) );
                                                                 }

                                                             if( TTF( XH.YN ) )
                                                                 {
                                                                 if( TTF( FTF( SRW.R( 23740 ), SRW.R( 5600 ) ) ) )
                                                                     warnings.Add( SGG.E( JGG.ANN_Q_RL2 ) );
                                                                 }

                                                             // The R(24954) and R(25882) amounts of UH.RL10 are
                                                             // summed. The same sum is used again by the two
                                                             // checks below.
                                                             if( TTF( VTF( UH.RL10, SRW.R( 24954 ) ) + VTF( UH.RL10, SRW.R( 25882 ) ) ) && GTF( M.E ) )
                                                                 warnings.Add( SGG.E( JGG.QC_RRSP_WRN ) );

                                                             // The mismatch is reported both ways: TTF holds for
                                                             // the sum while GTF holds for the R(15249) amount,
                                                             // or the reverse.
                                                             if( ( TTF( VTF( UH.RL10, SRW.R( 24954 ) ) + VTF( UH.RL10, SRW.R( 25882 ) ) ) && GTF( VTF( UH.RL10, SRW.R( 15249 ) ) ) ) ||
                                                                 ( TTF( VTF( UH.RL10, SRW.R( 15249 ) ) ) && GTF( VTF( UH.RL10, SRW.R( 24954 ) ) + VTF( UH.RL10, SRW.R( 25882 ) ) ) ) )
                                                                 warnings.Add( SGG.E( JGG.RL10_WRN ) );

                                                             if( TTF( VTF( UH.RL10, SRW.R( 24954 ) ) + VTF( UH.RL10, SRW.R( 25882 ) ) ) )
                                                                 if( GTF( O.FF ) )
                                                                     warnings.Add( SGG.E( JGG.RL10_L413 ) );

                                                             // ANN_D_WRN needs FYF to be false, SQF to be true
                                                             // and B.MN to be false. ANN_D_WRN2 below needs FYF
                                                             // to be true, so at most one of the two is added.
                                                             if( !FYF )
                                                                 if( SQF ) if( !B.MN )
                                                                         warnings.Add( SGG.E( JGG.ANN_D_WRN ) );

                                                             if( FYF ) if( !UQF ) warnings.Add( SGG.E( JGG.ANN_D_WRN2 ) );

                                                             if( GTF( XH.YG ) ) if( TTF( VTF( B.XT.RL1, SRW.R( 26420 ) ) ) )
                                                                     warnings.Add( SGG.E( JGG.L293_RL1_WARNING ) );

                                                             // This is the same condition JQF uses for
                                                             // ADDR_STRNUM, here reported as a warning.
                                                             if( KF.TT() || KF.D.Length == 0 ) warnings.Add( SGG.E( JGG.ADDRESS_STNUMB_WARNING ) );


                                                             if( GTF( XH.GL ) )
                                                                 {
                                                                 if( TTF( XH.RL ) ) warnings.Add( SGG.E( JGG.TP_D_L241_WARNING ) );
                                                                 }

                                                             // For ages 70 and above, the warning is added when
                                                             // GTF holds for both IH.GN and IH.HN.
                                                             if( MRF() >= 70 )
                                                                 {
                                                                 if( GTF( IH.GN ) )
                                                                     if( GTF( IH.HN ) )
                                                                         warnings.Add( SGG.E( JGG.TP_B_LINE60 ) );
                                                                 }

                                                             // This follows the same two-way pattern as the RL16
                                                             // check in JQF, but with one amount from group
                                                             // R(4396) against three summed amounts from group
                                                             // R(25792).
                                                             double firstAmount = B.AG( SRW.R( 4396 ), SRW.R( 6424 ) );
                                                             double secondAmount = B.AG( SRW.R( 25792 ), SRW.R( 26433 ) ) + B.AG( SRW.R( 25792 ), SRW.R( 26446 ) ) + B.AG( SRW.R( 25792 ), SRW.R( 26459 ) );
                                                             if( TTF( firstAmount ) && GTF( secondAmount ) || GTF( firstAmount ) && TTF( secondAmount ) )
                                                                 {
                                                                 warnings.Add( SGG.E( JGG.RL16DataMismatch2 ) );
                                                                 }

                                                             // The returned collection holds only what was found
                                                             // during this read; nothing is stored on the
                                                             // instance.
                                                             return warnings;
                                                             } }
                      }
    }
