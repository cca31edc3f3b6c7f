/*
 * Builds one fixed-order barcode record for the return by appending fields from the user info row,
 * the Netfile row, product settings and computed totals, then prefixing the record with its own
 * length. The same methods check the T1135 row and return a list of localized error messages
 * instead of stopping at the first failure. Part B groups are checked twice: once through numbered
 * cells on the T1135 table selected by page prefix, and once through the rows of the matching
 * T1135_AT table. Both GenBarCodeData and ValidateT1135 read rows from engMgr.DataCache by rowId.
 * GenBarCodeData resets and then sets the support fields before it calls GenIfSupportField and
 * GenNetFile. T1135_XSD loads six embedded schema resources into a new XmlSchemaSet.
 */
using System;
using System.Text;
using System.Collections.Specialized;
using System.Reflection;
using _A = A;
using System.Data;

namespace ZenleRex.TaxEngine2018
{
    public abstract partial class TaxFormProcessor : NetfileEfileHandlerInterface
    {
        #region NETFILE Interface
        /// <summary>
        /// The append order is the record layout. Each field's position depends on the widths of
        /// all earlier fields, so inserting, dropping or resizing a field shifts every field after
        /// it. Most fields get a fixed width from FixStrSize or PadLeft. A variable-length part
        /// starts at the _A.GS.C(221) marker. Any exception restores engMgr.DisableNotification to
        /// false before it is rethrown.
        /// </summary>
        public string GenBarCodeData()
        {
            try
            {
                string barData = "";
                // These three values are defaults. isMac replaces sfdSeq, and a nonzero
                // ProductVersion replaces filerType and possibly discounternumber.
                string sfdSeq = _A.GS.C(303);
                string filerType = _A.GS.C(310);
                string a_r = TaxEngineManager.TAX_YEARST;
                string sin = System.Convert.ToString(userInfo.SIN);
                DateTime currTime = DateTime.Now;
                string fileDate = currTime.ToString(_A.GS.C(313));
                string fileTime = currTime.ToString(_A.GS.C(330));
                string province = ProvicialSymbol(GetString(userInfo, _A.GS.C(1))).Trim();
                string discounternumber = _A.GS.C(134);
                // A set isMac replaces the default sequence value chosen just above.
                if (isMac)
                {
                    sfdSeq = _A.GS.C(339);
                }

                // When ProductVersion is nonzero, filerType always changes. The discounter number
                // is taken from EfileSettings, cut or padded to 8 by FixStrSize, only when the
                // GetValue(349, 358) amount is nonzero. The same amount check controls the codes
                // at the non-netfile block and the dollar fields near the end.
                if ((int)TaxApplication.ProductVersion != 0)
                {
                    filerType = _A.GS.C(346);
                    if (Nzero(GetValue(_A.GS.C(349), _A.GS.C(358))))
                    {
                        discounternumber = FixStrSize(TaxApplication.EfileSettings.DiscounterNumber, 8);
                    }
                }

                // These first fields are appended exactly as stored, with no width applied. Their
                // stored lengths therefore decide where every later field starts.
                barData += _A.GS.C(293);
                barData += a_r;
                barData += discounternumber;
                barData += sin;
                barData += userInfo.DateOfBirth;
                barData += ProvSymbol;
                barData += ProvSymbol;
                barData += userInfo.MaritalStatus;

                // Spouse SIN and birth date keep their placeholders unless the marital status
                // matches _A.GS.C(369) or _A.GS.C(372), or matches _A.GS.C(375) with the Netfile
                // flag _A.GS.C(378) equal to _A.GS.C(393).
                string spouseSIN = _A.GS.C(151);
                string spouseDOB = _A.GS.C(196);

                if (userInfo.MaritalStatus.Equals(_A.GS.C(369)) ||
                    userInfo.MaritalStatus.Equals(_A.GS.C(372)) ||
                    (userInfo.MaritalStatus.Equals(_A.GS.C(375)) && GetString(Netfile, _A.GS.C(378))
                    .Equals(_A.GS.C(393))))
                {
                    spouseSIN = System.Convert.ToString(userInfo.SpouseSIN);
                    // A SIN that is not exactly 9 characters falls back to the placeholder rather
                    // than shifting the fields after it. For example, an 8-digit value yields
                    // _A.GS.C(151).
                    if (spouseSIN.Length != 9)
                    {
                        spouseSIN = _A.GS.C(151);
                    }

                    spouseDOB = GetString(userInfo, _A.GS.C(400));
                    if (spouseDOB.Length == 0)
                    {
                        spouseDOB = _A.GS.C(196);
                    }
                    else
                    {
                        // A non-empty spouse birth date is forced to 4 characters so the fields
                        // after it keep their positions. An empty one uses the _A.GS.C(196)
                        // placeholder.
                        spouseDOB = FixStrSize(spouseDOB, 4);
                    }
                }

                barData += spouseSIN;
                barData += spouseDOB;


                string initial = "";
                // Typed row properties throw when their column is DBNull, so each optional column
                // is tested with its Is...Null accessor before it is read.
                if (!userInfo.IsInitialNull())
                {
                    initial = userInfo.Initial;
                }

                // The first name, separator and initial are joined and then fitted to 30
                // characters as one field. The last name gets its own 30-character field.
                barData += FixStrSize(userInfo.FirstName + _A.GS.C(118) + initial, 30);
                barData += FixStrSize(userInfo.LastName, 30);

                string careof = "";
                if (!userInfo.IsCareOfNull())
                {
                    if (userInfo.CareOf.Length != 0)
                    {
                        careof = userInfo.CareOf;
                    }
                }
                barData += FixStrSize(careof, 26);
                // The first address line is built in order: rural route, then PO box, then
                // apartment, street number and street name. The parts are joined with
                // _A.GS.C(118).
                string addresss1 = "";
                if (!userInfo.IsRRNull())
                {
                    if (userInfo.RR.Length != 0)
                    {
                        // The _A.GS.C(431) prefix is added only when the upper-cased route text
                        // does not already contain it, so it never appears twice.
                        if (!userInfo.RR.ToUpper().Contains(_A.GS.C(431)))
                        {
                            addresss1 = _A.GS.C(431) + userInfo.RR;
                        }
                        else
                        {
                            addresss1 = userInfo.RR;
                        }
                    }
                }

                string s4 = "";
                if (!userInfo.IsPoBoxNull())
                {
                    if (userInfo.PoBox.Length != 0)
                    {
                        s4 = MakeValidAddress(userInfo.PoBox);
                        // The language-dependent prefix is added only when the upper-cased box
                        // text contains neither _A.GS.C(436) nor _A.GS.C(443).
                        if (!s4.ToUpper().Contains(_A.GS.C(436)))
                        {
                            if (!s4.ToUpper().Contains(_A.GS.C(443)))
                            {
                                if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
                                {
                                    s4 = _A.GS.C(448) + s4;
                                }
                                else
                                {
                                    s4 = _A.GS.C(455) + s4;
                                }
                            }
                        }
                        addresss1 = addresss1 + _A.GS.C(118) + s4;
                    }
                }
                string aptstreet = "";
                if (!userInfo.IsAptNumbNull())
                {
                    if (userInfo.AptNumb.Length > 0)
                    {
                        aptstreet = aptstreet + userInfo.AptNumb + _A.GS.C(118);
                    }
                }

                if (!userInfo.IsStreetNumbNull())
                {
                    if (userInfo.StreetNumb.Length > 0)
                    {
                        aptstreet = aptstreet + userInfo.StreetNumb + _A.GS.C(118);
                    }
                }


                if (!userInfo.IsStreetNameNull())
                {
                    if (userInfo.StreetName.Length > 0)
                    {
                        aptstreet += userInfo.StreetName;
                    }
                }
                if (aptstreet.Length != 0)
                {
                    addresss1 = addresss1 + _A.GS.C(118) + aptstreet;
                }
                // The combined address is trimmed and passed through MakeValidAddress before it is
                // fitted to 60 characters. City is fitted to 50. Province and postal code are
                // appended unsized.
                barData += FixStrSize(MakeValidAddress(addresss1.Trim()), 60);
                barData += FixStrSize(MakeValidAddress(userInfo.City), 50);
                barData += userInfo.ProvTerr;
                barData += userInfo.PostalCode;
                // A null email is replaced by _A.GS.C(118) before sizing, so the field always
                // takes 75 characters.
                barData += FixStrSize(!userInfo.IsEmailNull() ? userInfo.Email : _A.GS.C(118), 75);

                string movingDate = _A.GS.C(134);
                if (!userInfo.IsMovDtNull())
                {
                    // Only an 8-character moving date is used. Any other length, or null, leaves
                    // the _A.GS.C(134) default in place.
                    if (userInfo.MovDt.Length == 8)
                    {
                        movingDate = userInfo.MovDt;
                    }
                }
                barData += movingDate;

                string spouseAddressSame = _A.GS.C(102);
                // AdrCh is mapped to a code: _A.GS.C(393) gives _A.GS.C(369) and _A.GS.C(470)
                // gives _A.GS.C(372). Null or any other value keeps _A.GS.C(102).
                if (!userInfo.IsAdrChNull())
                {
                    if (userInfo.AdrCh.Equals(_A.GS.C(393)))
                    {
                        spouseAddressSame = _A.GS.C(369);
                    }
                    else if (userInfo.AdrCh.Equals(_A.GS.C(470)))
                    {
                        spouseAddressSame = _A.GS.C(372);
                    }
                }
                barData += spouseAddressSame;

                string phnum = this.GetString(userInfo, _A.GS.C(475));
                // The phone number is taken from the first of two fields that holds exactly 10
                // characters. If neither does, the constant _A.GS.C(513) is used, so this field's
                // width stays fixed.
                if (phnum.Length != 10)
                {
                    phnum = this.GetString(userInfo, _A.GS.C(494));
                }
                if (phnum.Length != 10)
                {
                    phnum = _A.GS.C(513);
                }
                barData += phnum;
                // A Language value equal to _A.GS.C(534) gives _A.GS.C(369). Every other value,
                // including a different spelling or case, gives _A.GS.C(372).
                barData += userInfo.Language.Equals(_A.GS.C(534)) ? _A.GS.C(369) : _A.GS.C(372);

                // Support fields are reset and then set from both tables before any later call
                // that depends on them, including GenIfSupportField below and the GenNetFile output.
                ResetSupportFieldSet();
                DataTable fedNetfileTab = GetFedNetFileTable();
                DataTable provNetfileTab = GetProvNetFileTable();
                SetSupportFieldForTable(fedNetfileTab);
                SetSupportFieldForTable(provNetfileTab);

                string spouceInc = "";
                string ucccb = "";
                string uccr = "";

                // Spouse amounts are filled only when IsSpouseInfoRequired is set. Net income is also skipped when
                // the flag on the line below matches.
                if (IsSpouseInfoRequired)
                {
                    if (!GetString(userInfo, _A.GS.C(549)).Equals(_A.GS.C(393)))
                    {
                        if (!Zero(userInfo.SpouceNetIncome))
                        {
                            // The Int32 casts drop the fractional part. For example, 45678.90
                            // becomes "45678".
                            spouceInc = System.Convert.ToString((Int32)userInfo.SpouceNetIncome);
                        }
                    }
                    if (!Zero(userInfo.SpouceUCCB))
                    {
                        ucccb = System.Convert.ToString((Int32)userInfo.SpouceUCCB);
                    }
                    if (!Zero(userInfo.SpouceUCCR))
                    {
                        uccr = System.Convert.ToString((Int32)userInfo.SpouceUCCR);
                    }
                }

                // Each spouse amount is cut to its first 9 characters and then left-padded with
                // zeros to 9. For example, "45678" becomes "000045678", and an empty string
                // becomes nine zeros.
                if (spouceInc.Length > 9)
                {
                    spouceInc = spouceInc.Substring(0, 9);
                }
                spouceInc = spouceInc.PadLeft(9, '0');
                barData += spouceInc;
                if (ucccb.Length > 9)
                {
                    ucccb = ucccb.Substring(0, 9);
                }
                ucccb = ucccb.PadLeft(9, '0');
                barData += ucccb;
                if (uccr.Length > 9)
                {
                    uccr = uccr.Substring(0, 9);
                }
                uccr = uccr.PadLeft(9, '0');
                barData += uccr;

                // Death details are emitted only when both IsDead is set and ProductVersion is
                // nonzero. Otherwise two placeholders keep the same slots.
                if (engMgr.IsDead && (int)TaxApplication.ProductVersion != 0)
                {
                    barData += _A.GS.C(369);
                    barData += userInfo.DateOfDeath;
                }
                else
                {
                    barData += _A.GS.C(102);
                    barData += _A.GS.C(134);
                }

                if (engMgr.IsBankrupt && (int)TaxApplication.ProductVersion != 0)
                {
                    barData += _A.GS.C(369);
                    string postBankruptcyIncome = _A.GS.C(151);
                    // The Int32 cast truncates post-bankruptcy income, and a value that truncates
                    // to 0 keeps the _A.GS.C(151) placeholder. The padded amount fills a second
                    // slot only when ProvSymbol equals _A.GS.C(572).
                    if ((int)userInfo.PostBankruptInc != 0)
                    {
                        postBankruptcyIncome = System.Convert.ToString((Int32)userInfo.PostBankruptInc);
                    }
                    barData += postBankruptcyIncome.PadLeft(9, '0');
                    if (this.ProvSymbol.Equals(_A.GS.C(572)))
                    {
                        barData += postBankruptcyIncome.PadLeft(9, '0');
                    }
                    else
                    {
                        barData += _A.GS.C(151);
                    }
                }
                else
                {
                    // The non-bankrupt branch appends one code and two placeholders, matching the
                    // three fields of the bankrupt branch.
                    barData += _A.GS.C(102);
                    barData += _A.GS.C(151);
                    barData += _A.GS.C(151);
                }
                int i1 = SFDBarCodeCount;
                string barseq = _A.GS.C(577);
                // A two-digit sequence from GetNumberOfSFDs() is used only when SFDBarCodeCount is 2 or less and
                // the filer is not bankrupt. Example: GetNumberOfSFDs() 3 gives "03". All other cases keep the
                // default.
                if (i1 <= 2)
                {
                    if (!engMgr.IsBankrupt)
                    {
                        barseq = System.Convert.ToString(GetNumberOfSFDs());
                        barseq = barseq.PadLeft(2, '0');
                    }
                }
                // The SFD sequence, the sequence value (possibly replaced when isMac is set) and
                // the filer type chosen at the top come next, in this order.
                barData += barseq;
                barData += sfdSeq;

                barData += filerType;

                if ((int)TaxApplication.ProductVersion != 0)
                {
                    // An empty or missing stored property falls back to _A.GS.C(595). Either way
                    // the field is fitted to 37 characters, the same width used for ProductVersion
                    // 0.
                    string udid = ApplicationStorage.GetProperty(_A.GS.C(582));
                    if (string.IsNullOrEmpty(udid))
                    {
                        udid = _A.GS.C(595);
                    }
                    string s3 = udid;
                    barData += FixStrSize(s3, 37);
                }
                else
                {
                    barData += FixStrSize(_A.GS.C(118), 37);
                }
                barData += ss;

                // This flag is checked through the column found by name, _A.GS.C(618), and the
                // row's IsNull(DataColumn), instead of a typed Is...Null accessor.
                if (!userInfo.IsNull(userInfo.Table.Columns[_A.GS.C(618)]))
                {
                    barData += userInfo.SpouseSelfEmployed.Equals(_A.GS.C(655)) ? _A.GS.C(369) : _A.GS.C(102);
                }
                else
                {
                    barData += _A.GS.C(102);
                }
                // hst_gst is reused as a scratch variable for several unrelated fields below. Each
                // use is reset or reassigned before its value is appended.
                string hst_gst = _A.GS.C(102);

                if (GetString(userInfo, _A.GS.C(684)).Equals(_A.GS.C(699)))
                {
                    hst_gst = _A.GS.C(372);
                }
                else if (GetString(userInfo, _A.GS.C(684)).Equals(_A.GS.C(710)))
                {
                    hst_gst = _A.GS.C(369);
                }
                barData += hst_gst;

                hst_gst = _A.GS.C(577);

                // This field defaults to _A.GS.C(577). _A.GS.C(754) selects _A.GS.C(298) and
                // _A.GS.C(769) selects _A.GS.C(293).
                if (GetString(userInfo, _A.GS.C(723)).Equals(_A.GS.C(754)))
                {
                    hst_gst = _A.GS.C(298);
                }
                else if (GetString(userInfo, _A.GS.C(723)).Equals(_A.GS.C(769)))
                {
                    hst_gst = _A.GS.C(293);
                }
                barData += hst_gst;
                // Five province-dependent fields start at defaults and are appended later in a
                // fixed order. Each branch fills only some of them, so the record keeps the same
                // shape for every province.
                string distUnit = _A.GS.C(786);
                hst_gst = _A.GS.C(102);
                string livedOnFN = _A.GS.C(102);
                string yearsCode = _A.GS.C(102);
                string moved_mb_sk = _A.GS.C(102);

                if (ProvSymbol.Equals(_A.GS.C(797)) || ProvSymbol.Equals(_A.GS.C(802)))
                {
                    string residingStarted = GetString(_A.GS.C(807), _A.GS.C(824));
                    distUnit = GetString(userInfo, _A.GS.C(837));
                    // The value from _A.GS.C(837) is kept only when it is exactly 5 characters.
                    // Otherwise the _A.GS.C(786) default is restored.
                    if (distUnit.Length != 5)
                    {
                        distUnit = _A.GS.C(786);
                    }
                    if (residingStarted.Equals(_A.GS.C(393)))
                    {
                        hst_gst = _A.GS.C(369);
                    }
                    else if (residingStarted.Equals(_A.GS.C(470)))
                    {
                        hst_gst = _A.GS.C(372);
                    }

                    if (!userInfo.IsTlicho2Null())
                    {
                        if (userInfo.Tlicho2.Equals(_A.GS.C(393)))
                        {
                            livedOnFN = _A.GS.C(369);
                        }
                        else if (userInfo.Tlicho2.Equals(_A.GS.C(470)))
                        {
                            livedOnFN = _A.GS.C(372);
                        }
                    }
                }
                else if (ProvSymbol.Equals(_A.GS.C(864)))
                {
                    string residingStarted = GetString(_A.GS.C(807), _A.GS.C(824));
                    if (residingStarted.Equals(_A.GS.C(393)))
                    {
                        hst_gst = _A.GS.C(369);
                    }
                    else if (residingStarted.Equals(_A.GS.C(470)))
                    {
                        hst_gst = _A.GS.C(372);
                    }
                }
                else if (ProvSymbol.Equals(_A.GS.C(869)))
                {
                    string residingStarted = GetString(_A.GS.C(807), _A.GS.C(837));
                    if (residingStarted.Equals(_A.GS.C(393)))
                    {
                        hst_gst = _A.GS.C(369);
                    }
                    else if (residingStarted.Equals(_A.GS.C(470)))
                    {
                        hst_gst = _A.GS.C(372);
                    }

                    string yearsText = GetString(_A.GS.C(807), _A.GS.C(824)).Trim();
                    int years = 0;
                    // The years text is copied only when it parses as an integer from 1 to 5. For
                    // example, "3" is kept, while "7", "0" or "x" leave the _A.GS.C(102) default.
                    if (Int32.TryParse(yearsText, out years) && years >= 1 && years <= 5)
                    {
                        yearsCode = yearsText;
                    }

                    string movedText = GetString(_A.GS.C(807), _A.GS.C(874)).Trim();
                    // The first answer is matched with StartsWith(_A.GS.C(889)) and the second
                    // with an exact Equals(_A.GS.C(470)). Any other text leaves the default.
                    if (movedText.StartsWith(_A.GS.C(889)))
                    {
                        moved_mb_sk = _A.GS.C(369);
                    }
                    else if (movedText.Equals(_A.GS.C(470)))
                    {
                        moved_mb_sk = _A.GS.C(372);
                    }
                }
                barData += hst_gst;
                barData += yearsCode;
                barData += moved_mb_sk;
                barData += distUnit;
                barData += livedOnFN;

                // The province from ProvicialSymbol is emitted only when it has two characters and
                // differs from ProvTerr. Otherwise the _A.GS.C(97) placeholder fills the slot.
                if (province.Length == 2 && !province.Equals(userInfo.ProvTerr))
                {
                    barData += province;
                }
                else
                {
                    barData += _A.GS.C(97);
                }

                barData += _A.GS.C(892);
                if (userIncome.ForeignProperty.Equals(_A.GS.C(899)))
                {
                    barData += _A.GS.C(369);
                }
                else
                {
                    barData += _A.GS.C(372);
                }

                // Products other than netfile append one of three codes. The GetValue(349, 358)
                // amount takes precedence; a null L490 or an L490 equal to _A.GS.C(369) gives the
                // second code.
                if (!TaxApplication.IsProductVersionNetfile)
                {
                    if (Nzero(GetValue(_A.GS.C(349), _A.GS.C(358))))
                    {
                        barData += _A.GS.C(928);
                    }
                    else if (Netfile.IsL490Null() || Netfile.L490.Equals(_A.GS.C(369)))
                    {
                        barData += _A.GS.C(939);
                    }
                    else
                    {
                        barData += _A.GS.C(950);
                    }
                    string eFilerNumber = TaxApplication.eFilerNumber;
                    // The eFiler number is appended only when it is 5 characters, starts with a
                    // letter and has an integer tail. For example, "A1234" qualifies, while
                    // "12345" and "AB123" do not.
                    if (eFilerNumber.Length == 5)
                    {
                        try
                        {
                            if (Char.IsLetter(eFilerNumber.Substring(0, 1).ToCharArray()[0]))
                            {
                                int num;
                                if (Int32.TryParse(eFilerNumber.Substring(1), out num))
                                {
                                    barData += _A.GS.C(961) + eFilerNumber;
                                }
                            }
                        }
                        catch (Exception)
                        { }
                    }
                }

                // Each of these three Netfile flags appends its own marker only when it equals
                // _A.GS.C(393). Flags that are not set add nothing.
                if (GetString(Netfile, _A.GS.C(970)).Equals(_A.GS.C(393)))
                {
                    barData += _A.GS.C(979);
                }

                if (GetString(Netfile, _A.GS.C(990)).Equals(_A.GS.C(393)))
                {
                    barData += _A.GS.C(1001);
                }

                if (GetString(Netfile, _A.GS.C(1014)).Equals(_A.GS.C(393)))
                {
                    barData += _A.GS.C(1025);
                }


                if (NoIncome)
                {
                    barData += _A.GS.C(1038);
                }

                // The spouse income marker requires IsMaried, flag _A.GS.C(549) equal to
                // _A.GS.C(393), and zero spouse net income. GenIfSupportField(5522) decides only
                // when the _A.GS.C(1051) flag is set and the marital status is neither
                // _A.GS.C(369) nor _A.GS.C(372). Those two statuses force the marker.
                if (IsMaried)
                {
                    hst_gst = GetString(userInfo, _A.GS.C(549));
                    if (hst_gst.Equals(_A.GS.C(393)))
                    {
                        if (Zero(userInfo.SpouceNetIncome))
                        {
                            bool genSpouseIncome = true;

                            if (GetString(Netfile, _A.GS.C(1051)).Equals(_A.GS.C(393)))
                            {
                                genSpouseIncome = GenIfSupportField(5522);
                            }

                            if (userInfo.MaritalStatus.Equals(_A.GS.C(369)) ||
                                userInfo.MaritalStatus.Equals(_A.GS.C(372)))
                            {
                                genSpouseIncome = true;
                            }

                            if (genSpouseIncome)
                            {
                                barData += _A.GS.C(1066);
                            }
                        }
                    }
                }

                barData += _A.GS.C(221);
                // GenNetFile output of the federal table follows its section marker. The provincial table
                // gets a marker only when its output is non-empty.
                barData += GenNetFile(fedNetfileTab);

                // When b1 is nonzero and L371 is zero, the first marker is written. Otherwise,
                // only for ProvSymbol _A.GS.C(1108) with zero L5032 and nonzero L371, the
                // truncated L371 is written after its prefix. For example, 250.60 gives "250".
                double b1 = GetMultiValue(_A.GS.C(1079), _A.GS.C(1084));
                if (Nzero(b1) && Zero(Netfile.L371))
                {
                    barData += _A.GS.C(1097);
                }
                else
                {
                    if (ProvSymbol.Equals(_A.GS.C(1108)))
                    {
                        if (Zero(Netfile.L5032))
                        {
                            if (Nzero(Netfile.L371))
                            {
                                barData += _A.GS.C(1113) + (Int32)Netfile.L371;
                            }
                        }
                    }
                }

                //Page 1, GST/HST Information
                double gstAmount = GetMultiValue(_A.GS.C(1122), _A.GS.C(1137)) +
                                GetMultiValue(_A.GS.C(1148), _A.GS.C(1137));
                double hstAmount = GetMultiValue(_A.GS.C(1122), _A.GS.C(1163)) +
                                GetMultiValue(_A.GS.C(1148), _A.GS.C(1163));

                // Each amount is the sum of one code read from two sources. It is appended as a
                // truncated integer only when NzeroDol accepts it. For example, 123.75 is written
                // as "123".
                if (NzeroDol(gstAmount))
                {
                    barData += _A.GS.C(1174) + (Int32)gstAmount;
                }
                if (NzeroDol(hstAmount))
                {
                    barData += _A.GS.C(1185) + (Int32)hstAmount;
                }

                // The T1170 row is fetched at rowId with an as cast. Each marker is written only
                // when its L68xx amount is nonzero and the matching value is zero.
                TaxDataRep.T1170Row r = engMgr.DataCache.T1170.Rows[rowId] as TaxDataRep.T1170Row;
                if (Nzero(r.L6822))
                {
                    if (Zero(GetValue(_A.GS.C(1196), _A.GS.C(1227))))
                    {
                        barData += _A.GS.C(1242);
                    }
                }
                if (Nzero(r.L6824))
                {
                    if (Zero(GetValue(_A.GS.C(1263), _A.GS.C(1290))))
                    {
                        barData += _A.GS.C(1305);
                    }
                }
                // The three direct deposit strings are appended with their own prefixes, and only
                // when non-empty. An empty one adds neither its prefix nor its value.
                if (HasDirectDeposit())
                {
                    hst_gst = GetString(_A.GS.C(1326), _A.GS.C(1335));

                    if (hst_gst.Length != 0)
                    {
                        barData += _A.GS.C(1350) + hst_gst;
                    }

                    hst_gst = GetString(_A.GS.C(1326), _A.GS.C(1359));


                    if (hst_gst.Length != 0)
                    {
                        barData += _A.GS.C(1374) + hst_gst;
                    }

                    hst_gst = GetString(_A.GS.C(1326), _A.GS.C(1383));

                    if (hst_gst.Length != 0)
                    {
                        barData += _A.GS.C(1398) + hst_gst;
                    }
                }

                if ((int)TaxApplication.ProductVersion != 0)
                {
                    if (Nzero(GetValue(_A.GS.C(349), _A.GS.C(358))))
                    {
                        barData += _A.GS.C(1407) + ToDolCents(userTaxResult.Line484);
                        barData += _A.GS.C(1418) + ToDolCents(
                            GetValue(_A.GS.C(349), _A.GS.C(358)));

                        barData += _A.GS.C(1429) + GetString(_A.GS.C(349), _A.GS.C(1440))
                            + GetString(_A.GS.C(349), _A.GS.C(1453))
                            + GetString(_A.GS.C(349), _A.GS.C(1466));
                    }
                }

                string empLine = GenNetFile(provNetfileTab);

                if (empLine.Length != 0)
                {
                    barData += _A.GS.C(221);
                    barData += empLine;
                }

                // After the closing marker, the 4 added to the length counts the prefix itself.
                // For example, a 996-character body gets "1000", which matches the final length.
                // PadLeft never shortens, so a body of 9996 or more characters gets a prefix
                // longer than four digits.
                barData += _A.GS.C(242);
                String length = System.Convert.ToString(barData.Length + 4);
                length = length.PadLeft(4, '0');
                barData = barData.Insert(0, length);
                return barData;
            }
            catch (System.Exception exc)
            {
                engMgr.DisableNotification = false;
                throw exc;
            }
        }
        /* Validation against XSD */
        public static System.Xml.Schema.XmlSchemaSet T1135_XSD
        {
            // Each read builds a new schema set from six resources in the executing assembly,
            // named assemblyName plus a suffix. Add(null, reader) takes the target namespace from
            // each schema document. The NamespaceXSD locals are not used after they are assigned.
            get
            {
                Assembly myAssembly = Assembly.GetExecutingAssembly();
                System.Xml.Schema.XmlSchemaSet XSDmemoryStream = new System.Xml.Schema.XmlSchemaSet();

                System.Xml.XmlTextReader SampleXsdDoc = new System.Xml.XmlTextReader(
                    myAssembly.GetManifestResourceStream(assemblyName + _A.GS.C(1479)));
                System.Xml.Schema.XmlSchema NamespaceXSD = XSDmemoryStream.Add(null, SampleXsdDoc);

                SampleXsdDoc = new System.Xml.XmlTextReader(myAssembly.GetManifestResourceStream(
                    assemblyName + _A.GS.C(1566)));
                System.Xml.Schema.XmlSchema NamespaceXSD1 = XSDmemoryStream.Add(null, SampleXsdDoc);

                SampleXsdDoc = new System.Xml.XmlTextReader(myAssembly.GetManifestResourceStream(
                    assemblyName + _A.GS.C(1629)));
                System.Xml.Schema.XmlSchema NamespaceXSD2 = XSDmemoryStream.Add(null, SampleXsdDoc);

                SampleXsdDoc = new System.Xml.XmlTextReader(myAssembly.GetManifestResourceStream(
                    assemblyName + _A.GS.C(1686)));
                System.Xml.Schema.XmlSchema NamespaceXSD3 = XSDmemoryStream.Add(null, SampleXsdDoc);

                SampleXsdDoc = new System.Xml.XmlTextReader(myAssembly.GetManifestResourceStream(
                    assemblyName + _A.GS.C(1739)));
                System.Xml.Schema.XmlSchema NamespaceXSD4 = XSDmemoryStream.Add(null, SampleXsdDoc);

                SampleXsdDoc = new System.Xml.XmlTextReader(myAssembly.GetManifestResourceStream(
                    assemblyName + _A.GS.C(1764)));
                System.Xml.Schema.XmlSchema NamespaceXSD5 = XSDmemoryStream.Add(null, SampleXsdDoc);

                return XSDmemoryStream;
            }
        }

        /// <summary>
        /// All rules are checked and every failure adds one localized message. An empty collection
        /// means no rule failed. The row is the T1135 row at rowId.
        /// </summary>
        public StringCollection ValidateT1135()
        {
            var lineErrors = new StringCollection();

            TaxDataRep.T1135Row t1135row = engMgr.DataCache.T1135.Rows[rowId] as TaxDataRep.T1135Row;

            //* Question Part A or Part B 

            if (t1135row.IsAorBNull() || (
               !t1135row.AorB.Equals(_A.GS.C(1795)) &&
               !t1135row.AorB.Equals(_A.GS.C(1798))))
            {
                int index = lineErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T1135_AorB_notSet));
            }

            //* Question for indicating complete or partially complete
            if (t1135row.IsAorB2Null() || (
               !t1135row.AorB2.Equals(_A.GS.C(1795)) &&
               !t1135row.AorB2.Equals(_A.GS.C(1798))))
            {
                int index = lineErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T1135_AorB_notSet2));
            }

            if ((!t1135row.IsAorB2Null())
             && (!t1135row.IsAorBNull()))
            {
                // When both answers are present and AorB is _A.GS.C(1798), AorB2 must also be
                // _A.GS.C(1798). For example, AorB _A.GS.C(1798) with AorB2 _A.GS.C(1795) adds the
                // third message.
                if (t1135row.AorB.Equals(_A.GS.C(1798)))
                {
                    if (!t1135row.AorB2.Equals(_A.GS.C(1798)))
                    {
                        int index = lineErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T1135_AorB_notSet3));
                    }
                }
            }

            if (!t1135row.IsAorB2Null())
            {
                // For AorB2 _A.GS.C(1795), if any of the seven L*_4_5 amounts is nonzero, only the
                // mixed-parts check runs. The Part A detail checks run only when all seven are
                // zero.
                if (t1135row.AorB2.Equals(_A.GS.C(1795)))
                {
                    if (!Zero(t1135row.L1_4_5) || !Zero(t1135row.L2_4_5) ||
                        !Zero(t1135row.L3_4_5) || !Zero(t1135row.L4_4_5) ||
                        !Zero(t1135row.L5_4_5) || !Zero(t1135row.L6_4_5) ||
                        !Zero(t1135row.L7_4_5))
                    {
                        if (Nzero(t1135row.Revenu))
                        {
                            int index = lineErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T1135_A_B_Filled));
                        }
                    }
                    else
                    {
                        if (t1135row.IsRevenuNull() || Zero(t1135row.Revenu))
                        {
                            // A missing or zero income must be confirmed by an IncNil that starts
                            // with _A.GS.C(889). Without that, the income error is added. GorP and
                            // GPNil follow the same rule below.
                            if (t1135row.IsIncNilNull() || !t1135row.IncNil.StartsWith(_A.GS.C(889)))
                            {
                                int index = lineErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T1135_A_Income));
                            }
                        }

                        if (t1135row.IsGorPNull() || Zero(t1135row.GorP))
                        {
                            if (t1135row.IsGPNilNull() || !t1135row.GPNil.StartsWith(_A.GS.C(889)))
                            {
                                int index = lineErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T1135_A_GorP));
                            }
                        }

                        // The comparison is strict: a Revenu of exactly 250000 passes, and
                        // 250000.01 adds the over-limit message.
                        if (t1135row.Revenu > 250000)
                        {
                            int index = lineErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T1135_A_IncomeGT250K));
                        }

                        //* Must select at least one type of property....

                        if ((t1135row.IsA1Null() || !t1135row.A1.StartsWith(_A.GS.C(889))) &&
                            (t1135row.IsA2Null() || !t1135row.A2.StartsWith(_A.GS.C(889))) &&
                            (t1135row.IsA3Null() || !t1135row.A3.StartsWith(_A.GS.C(889))) &&
                            (t1135row.IsA4Null() || !t1135row.A4.StartsWith(_A.GS.C(889))) &&
                            (t1135row.IsA5Null() || !t1135row.A5.StartsWith(_A.GS.C(889))) &&
                            (t1135row.IsA6Null() || !t1135row.A6.StartsWith(_A.GS.C(889))) &&
                            (t1135row.IsA7Null() || !t1135row.A7.StartsWith(_A.GS.C(889))))
                        {
                            lineErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T1135_A_TypeProperty));
                        }

                        //* Must fill in at least one country...
                        if ((t1135row.IsCnt1Null() || t1135row.Cnt1.Length != 3) &&
                            (t1135row.IsCnt2Null() || t1135row.Cnt2.Length != 3) &&
                            (t1135row.IsCnt3Null() || t1135row.Cnt3.Length != 3))
                        {
                            lineErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T1135_A_CountryCode));
                        }
                    }
                }
            }
            if (!t1135row.IsAorB2Null())
            {
                if (t1135row.AorB2.Equals(_A.GS.C(1798)))
                {
                    // Part B needs at least one of these fourteen amounts to be nonzero. Any
                    // nonzero Part A revenue or GorP is reported as filling both parts.
                    if (Zero(t1135row.L1_4_5) && Zero(t1135row.L2_4_5) &&
                        Zero(t1135row.L3_4_5) && Zero(t1135row.L4_4_5) &&
                        Zero(t1135row.L5_4_5) && Zero(t1135row.L6_4_5) &&
                        Zero(t1135row.L7_4_5) && Zero(t1135row.L1_5_5) &&
                        Zero(t1135row.L2_6_5) && Zero(t1135row.L3_6_5) &&
                        Zero(t1135row.L4_6_5) && Zero(t1135row.L5_6_5) &&
                        Zero(t1135row.L6_6_5) && Zero(t1135row.L7_6_5))
                    {
                        lineErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T1135_B_Not_Filled));
                    }

                    if (Nzero(t1135row.Revenu) || Nzero(t1135row.GorP))
                    {
                        lineErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T1135_B_A_Filled));
                    }

                    // Each of the seven groups is checked by page prefix on T1135 and then through
                    // its AT table. The || stops at the first failure, so the table check runs
                    // only when the page check passes. The message carries the group's number
                    // string.
                    if (!CheckGroupConditions(_A.GS.C(1801)) ||
                         !CheckGroupConditions((DataTable)engMgr.DataCache.T1135_AT1))
                    {
                        lineErrors.Add(TaxEngineNLS.ErrorMessage1(MSGID.T1135_B_IncompleteLine, _A.GS.C(369)));
                    }

                    if (!CheckGroupConditions(_A.GS.C(1806)) ||
                        !CheckGroupConditions((DataTable)engMgr.DataCache.T1135_AT2))
                    {
                        lineErrors.Add(TaxEngineNLS.ErrorMessage1(MSGID.T1135_B_IncompleteLine, _A.GS.C(372)));
                    }

                    if (!CheckGroupConditions(_A.GS.C(1811)) ||
                        !CheckGroupConditions((DataTable)engMgr.DataCache.T1135_AT3))
                    {
                        lineErrors.Add(TaxEngineNLS.ErrorMessage1(MSGID.T1135_B_IncompleteLine, _A.GS.C(375)));
                    }

                    if (!CheckGroupConditions(_A.GS.C(1816)) ||
                        !CheckGroupConditions((DataTable)engMgr.DataCache.T1135_AT4))
                    {
                        lineErrors.Add(TaxEngineNLS.ErrorMessage1(MSGID.T1135_B_IncompleteLine, _A.GS.C(1821)));
                    }

                    if (!CheckGroupConditions(_A.GS.C(1824)) ||
                       !CheckGroupConditions((DataTable)engMgr.DataCache.T1135_AT5))
                    {
                        lineErrors.Add(TaxEngineNLS.ErrorMessage1(MSGID.T1135_B_IncompleteLine, _A.GS.C(1829)));
                    }

                    if (!CheckGroupConditions(_A.GS.C(1832)) ||
                        !CheckGroupConditions((DataTable)engMgr.DataCache.T1135_AT6))
                    {
                        lineErrors.Add(TaxEngineNLS.ErrorMessage1(MSGID.T1135_B_IncompleteLine, _A.GS.C(1837)));
                    }

                    if (!CheckGroupConditions(_A.GS.C(1840)) ||
                        !CheckGroupConditions((DataTable)engMgr.DataCache.T1135_AT7))
                    {
                        lineErrors.Add(TaxEngineNLS.ErrorMessage1(MSGID.T1135_B_IncompleteLine, _A.GS.C(1845)));
                    }
                }
            }

            // The certification name is required whichever answers were given. Null and empty are
            // treated alike.
            if (t1135row.Isc_pnameNull() || t1135row.c_pname.Length == 0)
            {
                lineErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T1135_CertNameRequire));
            }

            return lineErrors;
        }

        /// <summary>
        /// Scans rows 1 to 4 of the page. For each row it reads columns 3 to lastCol, where lastCol
        /// is 5 for _A.GS.C(1801) and 6 otherwise. A row with a nonzero amount needs both max
        /// values. A row without one needs both to be empty. For example, a row with zero amounts
        /// but maxVal "100" returns false.
        /// </summary>
        private bool CheckGroupConditions(string Page)
        {
            int K_maxRow;
            int lastCol;

            K_maxRow = 4;  // total of 4 rows...
            lastCol = 6;	//the last column to check content.
            if (Page.Equals(_A.GS.C(1801)))
            {
                lastCol = 5;
            }

            for (int row = 1; row <= K_maxRow; row++)
            {
                bool hasValue = false;

                for (int col = 3; col <= lastCol; col++)
                {
                    // Cell names come from _A.GS.C(1848) formatted with the column first and the
                    // row second, then prefixed with Page. The int cast truncates, so an amount of
                    // 0.5 counts as empty.
                    String name = String.Format(_A.GS.C(1848), col, row);
                    if ((int)GetValue((DataTable)engMgr.DataCache.T1135, Page + name) != 0)
                    {
                        hasValue = true;
                        break;
                    }
                }

                // Both max values are read as strings. Only their length is tested, so any
                // non-empty text counts as filled.
                String maxVal = GetString(_A.GS.C(1865), Page + _A.GS.C(1876) + row);
                String maxValFore = GetString(_A.GS.C(1865), Page + _A.GS.C(1883) + row);

                if (hasValue)
                {
                    if (maxVal.Length == 0 || maxValFore.Length == 0)
                    {
                        return false;
                    }
                }
                else
                {
                    if (maxVal.Length == 0 && maxValFore.Length == 0)
                    {
                        continue;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Applies the same per-row rule to each DataRow of the table. An amount counts when any of
        /// three non-null double columns passes NzeroDol. Null max value columns count as empty. A
        /// table with no rows returns true.
        /// </summary>
        private bool CheckGroupConditions(DataTable table)
        {
            foreach (DataRow r in table.Rows)
            {
                bool hasAmount = (!r.IsNull(_A.GS.C(1890)) && NzeroDol((double)r[_A.GS.C(1890)])) ||
                    (!r.IsNull(_A.GS.C(1899)) && NzeroDol((double)r[_A.GS.C(1899)])) ||
                    (!r.IsNull(_A.GS.C(1908)) && NzeroDol((double)r[_A.GS.C(1908)]));

                String maxVal = "", maxValFore = "";

                if (!r.IsNull(_A.GS.C(1917)))
                {
                    maxVal = r[_A.GS.C(1917)].ToString();
                }
                if (!r.IsNull(_A.GS.C(1926)))
                {
                    maxValFore = r[_A.GS.C(1926)].ToString();
                }

                if (hasAmount)
                {
                    if (maxVal.Length == 0 || maxValFore.Length == 0)
                    {
                        return false;
                    }
                }
                else
                {
                    if (maxVal.Length == 0 && maxValFore.Length == 0)
                    {
                        continue;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        #endregion
    } //**TaxFormProcessor
} //* ZenleRex.TaxEngine2018
