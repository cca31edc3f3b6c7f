/*
 * Builds the Quebec netfile XML for one return by filling a TP1D object graph from the prepared
 * tax data, then serializing it. The graph holds the transmission header, declaration info, filer
 * identity and address, financial info, spouse, dependant lists and supporting forms. Financial
 * info and the spouse section each make a round trip: they are serialized to an XmlDocument,
 * extended by SerealizeTable and AddNode calls fed by the federal netfile table, and deserialized
 * back into the typed objects. When forTestCalc is false, each schedule that is not required is
 * passed to engMgr.ExcludeTable, and the finally block clears that list whether or not the build
 * succeeds. The finished document has type-name prefixes stripped, goes through FinishPhaseI, and
 * is validated before it is returned.
 */
using ZenleRex.TaxEngine2018.MRQXML;
using System;
using System.Globalization;
using System.Xml;
using System.Data;
using A;

namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// This is the class that calculates Quebec tax and carries out all processing and payment calculation 
    /// for Q1 and Quebec rates data.
    /// </summary>
    public partial class QuebecTaxProcessor : ProvincialTaxProcessor
    {
        /// <summary> Produce netfile xml using netfile dataset.</summary>
        /// <param name="W"></param>
        /// <param name="forTestCalc">
        /// This parameter was added on 19-1-2014.
        /// We need to calculate properly- it wont calculate, 
        /// coz we exclude/disable some of the forms and tables.
        /// We need to enable all tables.
        /// This parameter flag hints this function.
        /// </param>
        /// <param name="isEFileAmendment"></param>
        /// <returns> returns netfile xml doc.
        /// </returns>
        /// <exception cref="System.Exception">
        ///</exception>
        private XmlDocument ProduceQuebecNetfileXML(NetfileProgress W, bool forTestCalc, bool isEFileAmendment)
        {
            // There is no catch here; the try exists so the finally block can clear the exclusion
            // list even when serialization or validation throws part way through.
            try
            {
                // DSXML is only a local name for DS; most tables handed to SerealizeTable below
                // come from it, apart from the outputs of PrepareAnnexeETable and SaveQCAnnexeR.
                QCNetfileDS DSXML = DS;
                XmlDocument xmlDoc;
                string netNow, netDateNow, netTimeNow, NoTransmission;

                // The SIN is held as a number, so a leading zero is lost; it is converted to text
                // here and sent later as TP11.
                netNow = userInfo.SIN.ToString();
                // An eight-digit result gets one zero put back in front, so 12345678 becomes
                // "012345678"; shorter values are left as they are.
                if (netNow.Length == 8) { netNow = "0" + netNow; }
                // Both stamps use local time and are six characters each, year-month-day and
                // hour-minute-second, as the transmission header expects.
                netDateNow = DateTime.Now.ToString("yyMMdd");
                netTimeNow = DateTime.Now.ToString("HHmmss");
                // The transmission number is read once and reused only for Transmission.NoTransm.
                NoTransmission = this.Next_QC_ISA;

                #region Dec No. 
                // The declaration sequence number is 1 on every path; the branch below does not
                // change it.
                ushort netDecNo = 1;

                // ZenleRex builds advance DCN_Number by one on each call; other builds leave it
                // untouched.
                if (TaxApplication.ProductVersion == ProductVersionType.ZenleRex)
                {
                    // get the DCN Number
                    int DCN_X = this.DCN_Number;
                    // The stored counter is what changes here; netDecNo stays 1 either way.
                    this.DCN_Number = DCN_X + 1;
                }
                else
                {
                    // (set XML attribute) mrq-tpz total number of declarations is 1
                    netDecNo = 1;
                }

                #endregion

                // The root object gets a declaration and a transmission header; everything else
                // hangs off Declaration and is built up in place.
                TP1D qcNetfileDoc = new TP1D();
                TP1DDeclaration Declaration = new TP1DDeclaration();
                TP1DTransmission Transmission = new TP1DTransmission();

                // Date, number and time go into the header exactly as computed above, with no
                // further formatting.
                Transmission.DateTransm = netDateNow;
                Transmission.NoTransm = NoTransmission;
                Transmission.HeureTransm = netTimeNow;

                // PadLeft gives the four-character form, so 1 becomes "0001".
                Declaration.noSeqDecl = Convert.ToString(netDecNo).PadLeft(4, '0');

                qcNetfileDoc.Declaration = Declaration;
                qcNetfileDoc.Transmission = Transmission;


                // InfoDeclaration must exist before NoControleDecl, amendment flags, certification
                // codes and version are set on it.
                Declaration.InfoDeclaration = new TP1DDeclarationInfoDeclaration();

                Declaration.InfoDeclaration.NoControleDecl = new TP1DDeclarationInfoDeclarationNoControleDecl();
                // Only non-ZenleRex builds send a real preparer number; ZenleRex sends a fixed
                // all-zero value of the same twelve-character width.
                if (TaxApplication.ProductVersion != ProductVersionType.ZenleRex)
                {
                    Declaration.InfoDeclaration.NoControleDecl.NoPrep = TaxApplication.QCPreparerNumber;
                }
                else
                {
                    Declaration.InfoDeclaration.NoControleDecl.NoPrep = "000000000000";
                }

                // The software serial number comes from this processor instance, not from the
                // return data.
                Declaration.InfoDeclaration.NoSerieLogcl = this.SerialNumber;

                #region EFile amend???

                // The amendment block reads the first row of JB.QC_NETFILE directly, so that table
                // must hold at least one row when isEFileAmendment is true; an empty table throws
                // here.
                if (isEFileAmendment)
                {
                    TaxQCDataRep.QC_NETFILERow nfRow = JB.QC_NETFILE.Rows[0] as TaxQCDataRep.QC_NETFILERow;

                    //  Indicateur modification
                    //  06\IndAmend
                    Declaration.InfoDeclaration.IndAmend = indicateur.Item1;
                    // With XmlSerializer a value-type member that has a matching Specified flag is
                    // written only when the flag is true, so IndAmend would be dropped without
                    // this line.
                    Declaration.InfoDeclaration.IndAmendSpecified = true; //indicateur mod 

                    //  Description de la modification                
                    //  06\DescAmend
                    if (nfRow.RefDesc.Length > 0)
                    {
                        // A description is sent only when RefDesc has at least one character; an
                        // empty string leaves DescAmend unset.
                        Declaration.InfoDeclaration.DescAmend = nfRow.RefDesc;
                    }
                }

                #endregion

                // The partner identifier is looked up through GS.C rather than written inline.
                Declaration.InfoDeclaration.IdPartenaire = GS.C(23240);

                // Certification code and product identifier are five and six characters in both
                // branches; only the values differ by build.
                if (TaxApplication.ProductVersion != ProductVersionType.ZenleRex)
                {
                    Declaration.InfoDeclaration.CodeCertification = "00001";//Certification for studio rep -  07/ code certification
                    Declaration.InfoDeclaration.IdProduit = "990000";       //Product Identification - 08/ id produit
                }
                else
                {
                    // ZenleRex builds send zero-filled codes of the same widths as the other
                    // branch.
                    Declaration.InfoDeclaration.CodeCertification = "00000";//07/ code certification
                    Declaration.InfoDeclaration.IdProduit = "000000";       //Product Identification - 08/ id produit
                }

                // The software version comes from TaxFormProcessor, shared by all processors.
                Declaration.InfoDeclaration.NoVersionLogcl = TaxFormProcessor.CurrentVersion;   //version no   

                // Formulaire_TP1D and TP1D_Particulier must exist before any filer field below is
                // assigned.
                Declaration.Formulaire_TP1D = new TP1DDeclarationFormulaire_TP1D();
                Declaration.Formulaire_TP1D.TP1D_Particulier = new TP1DDeclarationFormulaire_TP1DTP1D_Particulier();

                // Email and the TP550/TP551 indicators are only written for ZenleRex builds; other
                // builds never set these three fields.
                if (TaxApplication.ProductVersion == ProductVersionType.ZenleRex)
                {
                    #region Studio Email /Client changed/EXCLUDED sec 1,2,3,4,5

                    //TP1D_Particulier\TP552
                    //email to be used for updateing/correcting a dec. Only applies to studio version.

                    if (!SB.IsemailNull())
                    {
                        if (SB.email.Length > 6)
                        {
                            if (SB.email.Length < 70)
                            {
                                Declaration.Formulaire_TP1D.TP1D_Particulier.TP552 = SB.email;
                            }
                        }
                    }

                    //TP1D_Particulier\TP550   
                    if (!SB.IsL550Null())
                    {
                        // Each indicator is set only when the stored flag is exactly "1"; any
                        // other text, including an empty one, leaves the field and its Specified
                        // flag unset.
                        if (SB.L550.Equals("1"))
                        {
                            // TP550 and its Specified flag must be set together for the value to
                            // be serialized.
                            Declaration.Formulaire_TP1D.TP1D_Particulier.TP550 = indicateur.Item1;
                            Declaration.Formulaire_TP1D.TP1D_Particulier.TP550Specified = true;
                        }
                    }

                    //TP1D_Particulier\TP551
                    if (!SB.IsL551Null())
                    {
                        if (SB.L551.Equals("1"))
                        {
                            // Same pattern as TP550, driven by L551.
                            Declaration.Formulaire_TP1D.TP1D_Particulier.TP551 = indicateur.Item1;
                            Declaration.Formulaire_TP1D.TP1D_Particulier.TP551Specified = true;
                        }
                    }

                    #endregion
                }//studio version option

                ///////////// FILER INFO

                // Taxpayer last name
                // Personal information
                Declaration.Formulaire_TP1D.TP1D_Particulier.TP1 =
                    this.MakeQCValidName(userInfo.LastName, 2, 30);


                // First name goes through the same MakeQCValidName call and arguments as the last
                // name above.
                Declaration.Formulaire_TP1D.TP1D_Particulier.TP2 =
                    this.MakeQCValidName(userInfo.FirstName, 2, 30);


                #region  If TP1D_PARTICULIER COMING DECEDENT
                // L551 is read here as text through GetString, independently of the typed check in
                // the ZenleRex block.
                string P551indicator = GetString(SB, "L551").ToString();
                // When the text equals the literal on this line, TP3, TP5 and TP10 are set in this
                // branch; any other value sets only TP10 from the INFO table.
                if (P551indicator.Equals("寧"))//coming decedent
                {
                    Declaration.Formulaire_TP1D.TP1D_Particulier.TP3 = indicateur.Item1;
                    Declaration.Formulaire_TP1D.TP1D_Particulier.TP3Specified = true;//YES /NO

                    // TP5 takes one literal when the user language is exactly "EN" and the other
                    // literal otherwise.
                    Declaration.Formulaire_TP1D.TP1D_Particulier.TP5 = userInfo.Language.Equals("EN") ? "寧" : "未";//EN/FR 

                    Declaration.Formulaire_TP1D.TP1D_Particulier.TP10 = "F";
                }
                else //live
                {
                    // TP10 is "M" when the INFO SEX text starts with "M" and "F" for anything
                    // else, including an empty value.
                    Declaration.Formulaire_TP1D.TP1D_Particulier.TP10 =
                        GetString("INFO", "SEX").StartsWith("M") ? "M" : "F";
                }
                #endregion

                // TP4 is copied straight from SB.Sex with no length or value check.
                Declaration.Formulaire_TP1D.TP1D_Particulier.TP4 = SB.Sex; // sex

                // Dates are converted only when they are exactly eight characters; other lengths
                // leave TP6 unset instead of sending a malformed date.
                if (userInfo.DateOfBirth.Length == 8)
                {
                    Declaration.Formulaire_TP1D.TP1D_Particulier.TP6 = ToQCDate(userInfo.DateOfBirth);
                }

                //FPJ_2
                if (!userInfo.IsAptNumbNull())
                {
                    // Apartment and street numbers are sent as typed, with no trimming or length
                    // limit here.
                    if (userInfo.AptNumb.Length > 0)
                    {
                        Declaration.Formulaire_TP1D.TP1D_Particulier.TP701 = userInfo.AptNumb;
                    }
                }

                if (!userInfo.IsStreetNumbNull())
                {
                    if (userInfo.StreetNumb.Length != 0)
                    {
                        Declaration.Formulaire_TP1D.TP1D_Particulier.TP702 = userInfo.StreetNumb;
                    }
                }

                // tp703 collects street name, PO box and rural route into a single address line.
                String tp703 = ""; //Combines Street  name/box po/rr

                if (!userInfo.IsStreetNameNull())
                {
                    if (userInfo.StreetName.Length != 0)
                    {
                        // MakeValidAddress is applied to each part separately before they are
                        // joined.
                        tp703 = MakeValidAddress(userInfo.StreetName);
                    }
                }

                // A single space separates the street name from whatever follows; PO box and rural
                // route are appended to each other without a separator.
                if (tp703.Length != 0)
                {
                    //COMBINES STREET / RURAL/ POBOX
                    tp703 = tp703 + " ";
                }

                if (!userInfo.IsPoBoxNull())
                {
                    if (userInfo.PoBox.Length != 0)
                    {
                        tp703 = tp703 + MakeValidAddress(userInfo.PoBox);
                    }
                }

                if (!userInfo.IsRRNull())
                {
                    if (userInfo.RR.Length != 0)
                    {
                        tp703 = tp703 + MakeValidAddress(userInfo.RR);
                    }
                }

                // An empty result becomes one space so the length checks below still have text to
                // work on.
                if (tp703.Length == 0)
                {
                    tp703 = " ";
                }

                // The cut to 50 characters happens before Trim, so trailing spaces count toward
                // the limit.
                if (tp703.Length > 50)
                {
                    tp703 = tp703.Substring(0, 50);  // ERR 330 Address at the line 'tag':FPJ_3 invalid entry'
                }

                // After trimming, the line is sent only when it has more than one character; the
                // lone space from above trims to empty and leaves TP703 unset, and so does a
                // one-letter street. Example: street "Rue X" with no box or route gives "Rue X "
                // and then "Rue X", which is sent.
                tp703 = tp703.Trim();
                if (tp703.Length > 1)
                {
                    Declaration.Formulaire_TP1D.TP1D_Particulier.TP703 = tp703;
                }

                // City uses a wider limit in MakeQCValidName than the names do.
                Declaration.Formulaire_TP1D.TP1D_Particulier.TP801 =
                    this.MakeQCValidName(userInfo.City, 2, 40);                               // FPJ_4

                // The province or territory goes through ProvForQC before it is stored.
                Declaration.Formulaire_TP1D.TP1D_Particulier.TP802 = ProvForQC(userInfo.ProvTerr);      // FPJ_5

                Declaration.Formulaire_TP1D.TP1D_Particulier.TP9 = userInfo.PostalCode;        // FPJ_6  - max=11
                // TP11 receives the zero-padded SIN built at the top of the method.
                Declaration.Formulaire_TP1D.TP1D_Particulier.TP11 = netNow;                     // FPJ_7  - max=12

                //FPJ_12_/ StatusCode of Client FPJ_8
                Declaration.Formulaire_TP1D.TP1D_Particulier.TP12 = (IsQcMaried) ? "未" : "寧";

                //FPJ_13
                if (!SB.IsLine13Null())
                {
                    // Line13 becomes TP13 only when it is an eight-character date.
                    if (SB.Line13.Length == 8)
                    {
                        Declaration.Formulaire_TP1D.TP1D_Particulier.TP13 = ToQCDate(SB.Line13);
                    }
                }

                //FPJ_14A
                if (!userInfo.IsPhoneHomeNull())
                {
                    // Only a ten-character home phone is sent; formatted numbers such as ones with
                    // dashes or spaces are skipped.
                    if (userInfo.PhoneHome.Length == 10)
                    {
                        Declaration.Formulaire_TP1D.TP1D_Particulier.TP498 = userInfo.PhoneHome;
                    }
                }

                //FPJ_14B
                if (!userInfo.IsDateOfDeathNull())
                {
                    // A date of death is sent only in the eight-character form that ToQCDate is
                    // given.
                    if (userInfo.DateOfDeath.Length == 8)
                    {
                        Declaration.Formulaire_TP1D.TP1D_Particulier.TP20 = ToQCDate(userInfo.DateOfDeath);
                    }
                }

                //FPJ_14C  Work Phone
                if (!userInfo.IsPhoneWorkNull())
                {
                    // The work phone follows the same ten-character rule, and its extension is
                    // considered only when the phone itself is sent.
                    if (userInfo.PhoneWork.Length == 10)
                    {
                        Declaration.Formulaire_TP1D.TP1D_Particulier.TP499 = userInfo.PhoneWork;

                        //FPJ_14D  extension work phone

                        if (!userInfo.IsPhExtNull())
                        {
                            if (userInfo.PhExt.Length != 0)
                            {
                                uint ext;
                                // uint.TryParse rejects signs, letters and empty text, so an
                                // extension such as "12a" is dropped rather than throwing.
                                if (uint.TryParse(userInfo.PhExt, out ext))
                                {
                                    Declaration.Formulaire_TP1D.TP1D_Particulier.TP4992 = ext;
                                    // The extension and its Specified flag are set together so the
                                    // number is serialized.
                                    Declaration.Formulaire_TP1D.TP1D_Particulier.TP4992Specified = true;
                                }
                            }
                        }
                    }
                }

                #region Support Field

                // The support-field set is reset and then seeded from the federal netfile table
                // before any SerealizeTable call; the same table is passed to every one of those
                // calls below.
                ResetSupportFieldSet();
                DataTable fedNetFileTable = GetFedNetFileTable();
                SetSupportFieldForTable(fedNetFileTable);

                #endregion

                #region Complete Filer XML

                // A fresh financial-info object is created so the few typed fields below can be
                // set before it is serialized into finXmlDoc.
                Declaration.Formulaire_TP1D.TP1D_Particulier.Informations_financieres =
                    new TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres();

                #region Ln 1. - 18. Revenu (Revenue)

                // The TP4811 to TP4813 fields are set only when Line479 is above 2.0; L4811 equal
                // to 1 sends TP4811 and TP4813, any other value sends TP4812.
                if (SB.Line479 > 2.0)
                {
                    if (SB.L4811 == 1)
                    {
                        Declaration.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP4811 = indicateur.Item1;
                        Declaration.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP4811Specified = true;

                        // L4813 is sent as its default string form, with no culture or decimal
                        // format applied.
                        Declaration.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP4813 = Convert.ToString(SB.L4813);
                    }
                    else
                    {
                        Declaration.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP4812 = indicateur.Item1;
                        Declaration.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP4812Specified = true;
                    }
                }

                //Ln 18. Death revenue F. 
                if (!SB.IsLine18_1Null())
                {
                    // TP1801 needs an eight-character Line18_1 date, and TP18 is only considered
                    // when that date is present.
                    if (SB.Line18_1.Length == 8)
                    {
                        Declaration.Formulaire_TP1D.TP1D_Particulier.TP1801 = ToQCDate(SB.Line18_1);

                        if (!SB.IsLine18Null())
                        {
                            // TP18 is taken only from a single character that is not "0" and
                            // parses as a digit, so the values that reach it are 1 to 9; "3" gives
                            // byte 3.
                            if (SB.Line18.Length == 1)
                            {
                                if (!SB.Line18.Equals("0"))
                                {
                                    int line18;
                                    if (int.TryParse(SB.Line18, out line18))
                                    {
                                        // Convert.ToByte cannot overflow here because the parsed
                                        // value is a single non-zero digit.
                                        byte val = Convert.ToByte(line18);
                                        Declaration.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP18 = val;
                                    }
                                }
                            }                            
                        }
                    }
                }
                //=======================//

                if (!SB.IsLine18_2Null())
                {
                    // Line18_2 is checked on its own, not tied to the Line18_1 block above.
                    if (SB.Line18_2.Length == 8)
                    {
                        Declaration.Formulaire_TP1D.TP1D_Particulier.TP1802 = ToQCDate(SB.Line18_2);
                    }
                }

                #endregion

                #region Serealize Financial Info XML in support field

                // Serialize Financial Info
                XmlDocument finXmlDoc = TaxFormProcessor.XmlDoc(SerializeObject(
                    Declaration.Formulaire_TP1D.TP1D_Particulier.Informations_financieres));

                //Support Fields
                if (!SB.IsLine19Null())
                {
                    // finXmlDoc, serialized from Informations_financieres just above, now holds
                    // the financial info; the nodes added below survive only because the document
                    // is deserialized back into that object after FinishFinancialInfo. Line19 is
                    // added as F9904 when Nzero, written with two decimals in the invariant
                    // culture, so 1234.5 becomes "1234.50" whatever the current culture.
                    if (Nzero(SB.Line19))
                    {
                        AddNode(finXmlDoc, "F9904", string.Format(CultureInfo.InvariantCulture, "{0:0.00}", SB.Line19));
                    }
                }

                // When NoIncome is true, F9907 is added as a literal value, not a computed amount.
                if (NoIncome)
                {
                    AddNode(finXmlDoc, "F9907", "寧");
                }

                // Imponet is the one table serialized into the financial info with no condition.
                SerealizeTable(DSXML.Imponet, fedNetFileTable, finXmlDoc);

                // LM3M is included only when the checkbox found through the two GS.C lookups is
                // checked; it is never excluded from the engine.
                if (IsChecked(GS.C(23443), GS.C(5384)))
                {
                    SerealizeTable(DSXML.LM3M, fedNetFileTable, finXmlDoc);
                }

                #region Annexe A / tuition transferred

                // Annexe A is serialized, then each JB.TP_A_D row with a non-empty first name,
                // non-empty last name and a non-zero Line65 becomes one tuition-transfer entry.
                if (RequireSA)
                {
                    SerealizeTable(DSXML.AnnexeA, fedNetFileTable, finXmlDoc);

                    int transferCount = 0;
                    // First pass only counts qualifying rows, so the array below is sized exactly
                    // and has no empty slots.
                    foreach (TaxQCDataRep.TP_A_DRow row in JB.TP_A_D.Rows)
                    {
                        if (!row.IsFnameNull() && !string.IsNullOrEmpty(row.Fname) &&
                            !row.IsLnameNull() && !string.IsNullOrEmpty(row.Lname) &&
                            Nzero(row.Line65))
                        {
                            transferCount++;
                        }
                    }

                    // With no qualifying rows this creates an empty array, not null.
                    Declaration.Formulaire_TP1D.TP1D_Frais_scolarite_transferes =
                        new TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_transferes[transferCount];

                    int transferIndex = 0;
                    // Second pass applies the same test in the same row order; the transferIndex
                    // bound keeps writes inside the array.
                    foreach (TaxQCDataRep.TP_A_DRow row in JB.TP_A_D.Rows)
                    {
                        if (!row.IsFnameNull() && !string.IsNullOrEmpty(row.Fname) &&
                            !row.IsLnameNull() && !string.IsNullOrEmpty(row.Lname) &&
                            Nzero(row.Line65) && transferIndex < transferCount)
                        {
                            TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_transferes ft =
                                new TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_transferes();

                            ft.A60 = MakeQCValidName(row.Lname);
                            ft.A61 = MakeQCValidName(row.Fname);

                            if (!row.IsCsinNull())
                            {
                                // A child SIN of 0 is treated as absent and A62 is left unset.
                                if (row.Csin != 0)
                                {
                                    ft.A62 = Convert.ToString(row.Csin);
                                }
                            }

                            if (!row.IsDobNull())
                            {
                                // Birth dates are sent only in the eight-character form.
                                if (row.Dob.Length == 8)
                                {
                                    ft.A63 = ToQCDate(row.Dob);
                                }
                            }

                            if (!row.IsRelNull())
                            {
                                if (row.Rel.Length != 0)
                                {
                                    ft.A64 = RelationCode(row.Rel);
                                }
                            }

                            // AddNode returns an object that replaces ft, and the cast back uses
                            // as, so a different returned type would store null in the array slot.
                            ft = AddNode(ft, GS.C(23456), row.Line65) as TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_transferes;
                            Declaration.Formulaire_TP1D.TP1D_Frais_scolarite_transferes[transferIndex++] = ft;
                        }
                    }
                }
                else if (!forTestCalc)
                {
                    // When Annexe A is not required and this is a real filing run, its four
                    // related tables are excluded from the engine; test runs keep every table
                    // active so the calculation stays complete.
                    this.engMgr.ExcludeTable(GS.C(23463));
                    this.engMgr.ExcludeTable(GS.C(23476));
                    this.engMgr.ExcludeTable(GS.C(23489));
                    this.engMgr.ExcludeTable(GS.C(23502));
                }

                #endregion

                #region Annexes B - R

                // Annexes B to R follow one rule: serialize the table when the schedule is
                // required, otherwise exclude its table unless this is a test calculation.
                if (RequireSB)
                {
                    SerealizeTable(DSXML.AnnexeB, fedNetFileTable, finXmlDoc);
                }
                else if (!forTestCalc)
                {
                    this.engMgr.ExcludeTable(GS.C(23515));
                }

                if (RequireSC)
                {
                    SerealizeTable(DSXML.AnnexeC, fedNetFileTable, finXmlDoc);
                }
                else if (!forTestCalc)
                {
                    this.engMgr.ExcludeTable(GS.C(15627));
                }

                if (RequireSE)
                {
                    // Annexe E clears the T691_1 fields before PrepareAnnexeETable builds the
                    // table that is serialized, so the clear has to come first.
                    ClearT691_1_Fields();
                    SerealizeTable(PrepareAnnexeETable(DSXML.AnnexeE), fedNetFileTable, finXmlDoc);
                }
                else if (!forTestCalc)
                {
                    this.engMgr.ExcludeTable(GS.C(23524));
                }

                if (RequireSD)
                {
                    SerealizeTable(DSXML.AnnexeD, fedNetFileTable, finXmlDoc);
                }
                else if (!forTestCalc)
                {
                    this.engMgr.ExcludeTable(GS.C(23533));
                }

                if (RequireSF)
                {
                    SerealizeTable(DSXML.AnnexeF, fedNetFileTable, finXmlDoc);
                }
                else if (!forTestCalc)
                {
                    this.engMgr.ExcludeTable(GS.C(23544));
                }

                if (RequireSG)
                {
                    SerealizeTable(DSXML.AnnexeG, fedNetFileTable, finXmlDoc);
                }
                else if (!forTestCalc)
                {
                    this.engMgr.ExcludeTable(GS.C(23553));
                }

                if (RequireSH)
                {
                    SerealizeTable(DSXML.AnnexeH, fedNetFileTable, finXmlDoc);
                }
                else if (!forTestCalc)
                {
                    this.engMgr.ExcludeTable(GS.C(23562));
                }

                if (RequireSK)
                {
                    // After Annexe K is serialized, TP_1015_R3_Processor works on the same
                    // finXmlDoc, so it sees the K values just added.
                    SerealizeTable(DSXML.AnnexeK, fedNetFileTable, finXmlDoc);
                    TP_1015_R3_Processor(finXmlDoc);
                }
                else if (!forTestCalc)
                {
                    this.engMgr.ExcludeTable(GS.C(23571));
                }

                if (RequireSL)
                {
                    SerealizeTable(DSXML.AnnexeL, fedNetFileTable, finXmlDoc);
                }
                else if (!forTestCalc)
                {
                    this.engMgr.ExcludeTable(GS.C(14981));
                }

                if (RequireSM)
                {
                    SerealizeTable(DSXML.AnnexeM, fedNetFileTable, finXmlDoc);
                }
                else if (!forTestCalc)
                {
                    this.engMgr.ExcludeTable(GS.C(23580));
                }

                if (RequireSN)
                {
                    SerealizeTable(DSXML.AnnexeN, fedNetFileTable, finXmlDoc);
                }
                else if (!forTestCalc)
                {
                    this.engMgr.ExcludeTable(GS.C(23589));
                }

                if (RequireSO)
                {
                    SerealizeTable(DSXML.AnnexeO, fedNetFileTable, finXmlDoc);
                }
                else if (!forTestCalc)
                {
                    this.engMgr.ExcludeTable(GS.C(23598));
                }

                if (RequireSI)
                {
                    SerealizeTable(DSXML.AnnexeI, fedNetFileTable, finXmlDoc);
                }
                else if (!forTestCalc)
                {
                    this.engMgr.ExcludeTable(GS.C(23607));
                }

                if (RequireSJ)
                {
                    SerealizeTable(DSXML.AnnexeJ, fedNetFileTable, finXmlDoc);
                    // The TPZ1029MD5 table is added when any of the three indexes 0, 1 or 2
                    // requires it, and only inside the Annexe J branch.
                    if (RequireTPZ1029MD5(0) || RequireTPZ1029MD5(1) || RequireTPZ1029MD5(2))
                    {
                        SerealizeTable(DSXML.TPZ1029MD5, fedNetFileTable, finXmlDoc);
                    }
                }
                else if (!forTestCalc)
                {
                    this.engMgr.ExcludeTable(GS.C(23616));
                }

                if (RequireSP_XML)
                {
                    // UpdateScheduleP50Code runs before Annexe P is serialized so the updated code
                    // is what gets written.
                    UpdateScheduleP50Code();
                    SerealizeTable(DSXML.AnnexeP, fedNetFileTable, finXmlDoc);
                }
                else if (!forTestCalc)
                {
                    // Schedule P excludes two tables named by literal strings instead of GS.C
                    // lookups; TP_LM34 is excluded again in the spouse section under the same
                    // condition.
                    this.engMgr.ExcludeTable("P50A");
                    this.engMgr.ExcludeTable("TP_LM34");
                }

                if (RequireSQ)
                {
                    SerealizeTable(DSXML.AnnexeQ, fedNetFileTable, finXmlDoc);
                }
                else if (!forTestCalc)
                {
                    this.engMgr.ExcludeTable(GS.C(23634));
                }

                if (RequireSR)
                {
                    // Annexe R serializes whatever SaveQCAnnexeR returns for the AnnexeR table,
                    // not the table itself.
                    SerealizeTable(SaveQCAnnexeR(DSXML.AnnexeR), fedNetFileTable, finXmlDoc);
                }
                else if (!forTestCalc)
                {
                    this.engMgr.ExcludeTable(GS.C(23643));
                }

                #endregion

                #region Annexe S / Transfert post-secondaire des majeures

                // Annexe S reads the first row of JB.TP_S, so that table must have a row whenever
                // RequireSS is true.
                if (RequireSS)
                {
                    SerealizeTable(DSXML.AnnexeS, fedNetFileTable, finXmlDoc);

                    TaxQCDataRep.TP_SRow sRow = JB.TP_S.Rows[0] as TaxQCDataRep.TP_SRow;

                    // Up to four transfer slots, Line20_1 to Line20_4, each count once when
                    // non-zero.
                    int postCount = 0;
                    if (Nzero(sRow.Line20_1))
                    {
                        postCount++;
                    }
                    if (Nzero(sRow.Line20_2))
                    {
                        postCount++;
                    }
                    if (Nzero(sRow.Line20_3))
                    {
                        postCount++;
                    }
                    if (Nzero(sRow.Line20_4))
                    {
                        postCount++;
                    }

                    // No array is created when all four amounts are zero, so the element stays
                    // unset.
                    if (postCount != 0)
                    {
                        Declaration.Formulaire_TP1D.TP1D_Transfert_enfant_majeur_post =
                            new TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post[postCount];

                        // Slots are filled in the same order as counted; for example, with only
                        // Line20_1 and Line20_3 non-zero the array has two entries, from set 1 and
                        // then set 3.
                        int np = 0;
                        if (Nzero(sRow.Line20_1))
                        {
                            TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post post =
                                new TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post();

                            // A missing last or first name is sent as an empty string instead of
                            // leaving the field unset.
                            post.S201 = !sRow.IsLname1Null() ? MakeQCValidName(sRow.Lname1) : "";
                            post.S202 = !sRow.IsFname1Null() ? MakeQCValidName(sRow.Fname1) : "";
                            if (!sRow.IsRel1Null())
                            {
                                post.S204 = RelationCode(sRow.Rel1);
                            }

                            // AddNode attaches the amount and returns the object that is stored;
                            // the cast back uses as, like the Annexe A entries.
                            post = AddNode(post, GS.C(23652), sRow.Line20_1) as TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post;
                            Declaration.Formulaire_TP1D.TP1D_Transfert_enfant_majeur_post[np++] = post;
                        }

                        if (Nzero(sRow.Line20_2))
                        {
                            TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post post =
                                new TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post();

                            post.S201 = !sRow.IsLname2Null() ? MakeQCValidName(sRow.Lname2) : "";
                            post.S202 = !sRow.IsFname2Null() ? MakeQCValidName(sRow.Fname2) : "";
                            if (!sRow.IsRel2Null())
                            {
                                post.S204 = RelationCode(sRow.Rel2);
                            }

                            post = AddNode(post, GS.C(23652), sRow.Line20_2) as TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post;
                            Declaration.Formulaire_TP1D.TP1D_Transfert_enfant_majeur_post[np++] = post;
                        }

                        if (Nzero(sRow.Line20_3))
                        {
                            TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post post =
                                new TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post();

                            post.S201 = !sRow.IsLname3Null() ? MakeQCValidName(sRow.Lname3) : "";
                            post.S202 = !sRow.IsFname3Null() ? MakeQCValidName(sRow.Fname3) : "";
                            if (!sRow.IsRel3Null())
                            {
                                post.S204 = RelationCode(sRow.Rel3);
                            }

                            post = AddNode(post, GS.C(23652), sRow.Line20_3) as TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post;
                            Declaration.Formulaire_TP1D.TP1D_Transfert_enfant_majeur_post[np++] = post;
                        }

                        if (Nzero(sRow.Line20_4))
                        {
                            TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post post =
                                new TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post();

                            post.S201 = !sRow.IsLname4Null() ? MakeQCValidName(sRow.Lname4) : "";
                            post.S202 = !sRow.IsFname4Null() ? MakeQCValidName(sRow.Fname4) : "";
                            if (!sRow.IsRel4Null())
                            {
                                post.S204 = RelationCode(sRow.Rel4);
                            }

                            post = AddNode(post, GS.C(23652), sRow.Line20_4) as TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post;
                            Declaration.Formulaire_TP1D.TP1D_Transfert_enfant_majeur_post[np++] = post;
                        }
                    }
                }
                else if (!forTestCalc)
                {
                    this.engMgr.ExcludeTable(GS.C(23659));
                }

                #endregion

                #region Annexe T / Frais d'examen

                if (RequireST)
                {
                    SerealizeTable(DSXML.AnnexeT, fedNetFileTable, finXmlDoc);

                    // The exam-fees element is created only when XB.Line68 is non-zero, even when
                    // Annexe T itself is required.
                    if (Nzero(XB.Line68))
                    {
                        Declaration.Formulaire_TP1D.TP1D_Frais_scolarite_examen =
                            new TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_examen();

                        // AddNode's result replaces the new instance, so the names and relation
                        // are set afterwards on the returned object.
                        Declaration.Formulaire_TP1D.TP1D_Frais_scolarite_examen =
                            AddNode(Declaration.Formulaire_TP1D.TP1D_Frais_scolarite_examen, GS.C(23668), XB.Line68)
                            as TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_examen;

                        Declaration.Formulaire_TP1D.TP1D_Frais_scolarite_examen.T681 = MakeQCValidName(XB.Lname);
                        Declaration.Formulaire_TP1D.TP1D_Frais_scolarite_examen.T682 = MakeQCValidName(XB.Fname);
                        // The relation code goes through RelationCode like every other relation in
                        // this method.
                        Declaration.Formulaire_TP1D.TP1D_Frais_scolarite_examen.T684 = RelationCode(XB.Rel);
                    }
                }
                else if (!forTestCalc)
                {
                    this.engMgr.ExcludeTable(GS.C(23675));
                }

                #endregion

                #region Other forms

                // The remaining forms are serialized when required but never excluded from the
                // engine when they are not.
                if (RequireLM53)
                {
                    SerealizeTable(DSXML.LM53, fedNetFileTable, finXmlDoc);
                }

                if (RequireSV)
                {
                    SerealizeTable(DSXML.AnnexeV, fedNetFileTable, finXmlDoc);
                }

                if (RequireTP232_1)
                {
                    SerealizeTable(DSXML.TP232_1, fedNetFileTable, finXmlDoc);
                }

                // Each TP59 copy is paired with its TP64_3 table, and UpdateTP64_3 runs with the
                // same index before that table is serialized.
                if (RequireTP59(0))
                {
                    SerealizeTable(DSXML.TP59, fedNetFileTable, finXmlDoc);
                    UpdateTP64_3(0);
                    SerealizeTable(DSXML.TP64_3, fedNetFileTable, finXmlDoc);
                }

                if (RequireTP59(1))
                {
                    SerealizeTable(DSXML.TP59_2, fedNetFileTable, finXmlDoc);
                    UpdateTP64_3(1);
                    SerealizeTable(DSXML.TP64_3_2, fedNetFileTable, finXmlDoc);
                }

                if (RequireTP75_2)
                {
                    SerealizeTable(DSXML.TP75_2, fedNetFileTable, finXmlDoc);
                }

                if (RequireTP752_HA)
                {
                    SerealizeTable(DSXML.TP752_HA, fedNetFileTable, finXmlDoc);
                }

                if (RequireTP776_1_ND)
                {
                    SerealizeTable(DSXML.TP776_1_ND, fedNetFileTable, finXmlDoc);
                }

                if (RequireTP78)
                {
                    SerealizeTable(DSXML.TP78, fedNetFileTable, finXmlDoc);
                }

                if (RequireTP274)
                {
                    SerealizeTable(DSXML.TP274, fedNetFileTable, finXmlDoc);
                }

                if (RequireTP78_4)
                {
                    SerealizeTable(DSXML.TP78_4, fedNetFileTable, finXmlDoc);
                }

                // For these forms the table goes into finXmlDoc first, then the following call
                // fills the typed section on Formulaire_TP1D.
                if (RequireTP1029_9(0))
                {
                    SerealizeTable(DSXML.TP1029_9, fedNetFileTable, finXmlDoc);
                    FillTP1029_9Form(Declaration.Formulaire_TP1D);
                }

                if (RequireTP1029_RV(0))
                {
                    SerealizeTable(DSXML.TP1029_RV, fedNetFileTable, finXmlDoc);
                    FinishQCRevenue(Declaration.Formulaire_TP1D);
                }

                if (RequireTP1029_RV(1))
                {
                    SerealizeTable(DSXML.TP1029_RV2, fedNetFileTable, finXmlDoc);
                    FillRenoVertForms(Declaration.Formulaire_TP1D);
                }

                if (RequireTP1029_AE(0))
                {
                    SerealizeTable(DSXML.TP1029_AE, fedNetFileTable, finXmlDoc);
                    FillWastewaterForm(Declaration.Formulaire_TP1D);
                }

                if (RequireTP1029_AE(1))
                {
                    SerealizeTable(DSXML.TP1029_AE2, fedNetFileTable, finXmlDoc);
                    FillTP1DWastewaterParticipants(Declaration.Formulaire_TP1D);
                }

                if (RequireTP1029_RE(0))
                {
                    SerealizeTable(DSXML.TP1029_RE, fedNetFileTable, finXmlDoc);
                    // The description helper writes into finXmlDoc with the matching index,
                    // between serializing the table and building the typed section.
                    AppendTP1029_REDescription(0, finXmlDoc);
                    BuildTP1029_RESection(Declaration.Formulaire_TP1D);
                }

                if (RequireTP1029_RE(1))
                {
                    SerealizeTable(DSXML.TP1029_RE2, fedNetFileTable, finXmlDoc);
                    AppendTP1029_REDescription(1, finXmlDoc);
                    BuildTP1029_RE2Section(Declaration.Formulaire_TP1D);
                }

                // TP1029_TM is gated on a value read through GetValue being non-zero, not on a
                // Require flag.
                if (Nzero(GetValue(GS.C(23684), GS.C(15006))))
                {
                    SerealizeTable(DSXML.TP1029_TM, fedNetFileTable, finXmlDoc);
                }

                if (RequireTP1029_BF)
                {
                    SerealizeTable(DSXML.TP1029_BF, fedNetFileTable, finXmlDoc);
                }

                if (RequireTP776_42)
                {
                    SerealizeTable(DSXML.TP776_42, fedNetFileTable, finXmlDoc);
                }

                if (RequireVD358)
                {
                    SerealizeTable(DSXML.VD358, fedNetFileTable, finXmlDoc);
                }

                // TP965_32 is included when SB.Line287_2 is non-zero.
                if (Nzero(SB.Line287_2))
                {
                    SerealizeTable(DSXML.TP965_32, fedNetFileTable, finXmlDoc);
                }

                #endregion

                // FinishFinancialInfo is the last change to finXmlDoc; the document is
                // deserialized into Informations_financieres right after, and nothing written to
                // it later would be kept.
                FinishFinancialInfo(finXmlDoc);

                //SERIALIZE - Informations_financieres
                Declaration.Formulaire_TP1D.TP1D_Particulier.Informations_financieres =
                    DeserializeObject(finXmlDoc,
                    new System.Xml.Serialization.XmlSerializer(typeof(
                    TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres)))
                    as TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres;

                #endregion

                #region FIX Indicateur

                //fix indicateur = 1

                if (Declaration.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.F9917.Equals("1"))
                {
                    // 06-10-2014
                    Declaration.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.F9917 = indicateur.Item1;
                }

                #endregion

                #endregion

                #region quebec Spouse \Fiche Conjoint F_TP1D_CONJOINT
                // The spouse section is built only when IsQcMaried is true; otherwise
                // TP1D_Conjoint stays null.
                if (IsQcMaried)
                {
                    Declaration.Formulaire_TP1D.TP1D_Conjoint =
                        new TP1DDeclarationFormulaire_TP1DTP1D_Conjoint();

                    Declaration.Formulaire_TP1D.TP1D_Conjoint.TP31 = this.MakeQCValidName(userInfo.SpouseLastName,
                                                                                        2, 30);
                    Declaration.Formulaire_TP1D.TP1D_Conjoint.TP32 = this.MakeQCValidName(userInfo.SpouseFirstName,
                                                                                        2, 30); 

                    // Spouse date of birth and Line37 both need the eight-character form before
                    // ToQCDate is called.
                    if (userInfo.SpouseDOB.Length == 8)
                    {
                        Declaration.Formulaire_TP1D.TP1D_Conjoint.TP36 = this.ToQCDate(userInfo.SpouseDOB);
                    }

                    if (!SB.IsLine37Null())
                    {
                        if (SB.Line37.Length == 8)
                        {
                            Declaration.Formulaire_TP1D.TP1D_Conjoint.TP37 = this.ToQCDate(SB.Line37);
                        }
                    }

                    // A spouse SIN of 0 means none; an eight-digit one is zero-padded the same way
                    // as the filer's.
                    if (userInfo.SpouseSIN != 0)
                    {
                        string spSIN = Convert.ToString(userInfo.SpouseSIN);
                        if (spSIN.Length == 8)
                        {
                            spSIN = "0" + spSIN;
                        }

                        Declaration.Formulaire_TP1D.TP1D_Conjoint.TP41 = spSIN;
                    }

                    if (!userInfo.IsSpouseSelfEmployedNull())
                    {
                        // TP50 is set only when the self-employed flag is exactly "1".
                        if (userInfo.SpouseSelfEmployed.Equals("1"))
                        {
                            Declaration.Formulaire_TP1D.TP1D_Conjoint.TP50 = indicateur.Item1;
                        }
                    }

                    if (!SB.IsLine52Null())
                    {
                        // A Line52 of two or more characters sets TP52 and writes "1" back into
                        // SB.Line52N; every other case, null included, writes an empty string, so
                        // Line52N is always reassigned here.
                        if (SB.Line52.Length >= 2)
                        {
                            Declaration.Formulaire_TP1D.TP1D_Conjoint.TP52 = "寧";
                            SB.Line52N = "1";

                        }
                        else
                        {
                            SB.Line52N = "";
                        }
                    }
                    else
                    {
                        SB.Line52N = "";
                    }

                    // The spouse object makes the same round trip as the financial info, using
                    // xmlDoc, which is overwritten again when the full document is built.
                    xmlDoc = TaxFormProcessor.XmlDoc(SerializeObject(Declaration.Formulaire_TP1D.TP1D_Conjoint));
                    // Same exclusion of TP_LM34 as in the schedule P branch, under the same
                    // conditions.
                    if (!this.RequireSP_XML && !forTestCalc)
                    {
                        this.engMgr.ExcludeTable("TP_LM34"); //SP                  
                    }
                    SerealizeTable(DSXML.Spouse, fedNetFileTable, xmlDoc);
                    SerealizeTable(DSXML.SpouseLnk, fedNetFileTable, xmlDoc);

                    // The Xpfd variant runs on the spouse document after both spouse tables are
                    // serialized into it.
                    TP_1015_R3_ProcessorXpfd(xmlDoc);//with xmlDoc

                    // F9908 is added with no non-zero check, so an empty amount is sent as "0.00".
                    AddNode(xmlDoc, "F9908", string.Format(CultureInfo.InvariantCulture, "{0:0.00}", SB.Line51));

                    // The deserialized object replaces TP1D_Conjoint, so the typed values set
                    // above reach the output only through the round trip.
                    Declaration.Formulaire_TP1D.TP1D_Conjoint =
                        DeserializeObject(xmlDoc,
                        new System.Xml.Serialization.XmlSerializer(typeof(TP1DDeclarationFormulaire_TP1DTP1D_Conjoint)))
                        as TP1DDeclarationFormulaire_TP1DTP1D_Conjoint;
                }
                #endregion

                #region Quebec Designated child / Enfant designe  'TP1D_ENFANT_DESIGNE'

                //Designated child / Enfant designe  section

                string qcFirstName = GetString("P50A", "Child_Fname");
                // The designated child is built from the P50A table even when that table was
                // excluded above; both names must be non-blank after trimming.
                string qcLastName = GetString("P50A", "Child_Lname");
                if (qcFirstName.Trim().Length != 0 && qcLastName.Trim().Length != 0)
                {
                    Declaration.Formulaire_TP1D.TP1D_Enfant_designe =
                        new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_designe();

                    Declaration.Formulaire_TP1D.TP1D_Enfant_designe.P50 = MakeQCValidName(qcLastName);

                    Declaration.Formulaire_TP1D.TP1D_Enfant_designe.P501 = MakeQCValidName(qcFirstName);

                    string sin = GetString("P50A", "Child_Csin");
                    // The child SIN is copied only when it is exactly nine characters, with no
                    // padding.
                    if (sin.Length == 9)
                    {
                        Declaration.Formulaire_TP1D.TP1D_Enfant_designe.P51 = sin;
                    }
                }

                #endregion

                #region Quebec Eligible Children / Enfant admissible 'TP1D_ENFANT_ADMISSIBLE' ##

                // The dependant lists below share one pattern: a count property sizes the array,
                // and a helper fills it. A count of 0 leaves the element unset, and the helper
                // must fill every slot the count allows.
                int enfantAdmissible = DependantMinorCount;
                if (enfantAdmissible != 0)
                {
                    // lets build it up
                    Declaration.Formulaire_TP1D.TP1D_Enfant_admissible = new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible[enfantAdmissible];
                    Add_EligbleCandidates(Declaration.Formulaire_TP1D.TP1D_Enfant_admissible);
                }

                #endregion

                #region Quebec NonEligible-childCare Costs/ Garde Non Admissibles 'TP1D_ENFANT_FRAIS_GARDE'

                // Child-care entries are added only when Annexe C is required and
                // ChildCareChildCount is non-zero.
                if (RequireSC)
                {
                    int childCost = this.ChildCareChildCount;
                    if (childCost != 0)
                    {
                        // lets build it up
                        Declaration.Formulaire_TP1D.TP1D_Enfant_frais_garde =
                            new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde[childCost];

                        AddChildCareChildren(Declaration.Formulaire_TP1D.TP1D_Enfant_frais_garde);
                    }
                }

                #endregion

                #region Quebec Minor Children/ Enfant mineur  'TP1D_ENFANT_MINEUR'

                // The minor-children array is sized from DependantMinor, not from the
                // DependantMinorCount used for eligible children.
                int minorChild = this.DependantMinor;
                if (minorChild != 0)
                {
                    Declaration.Formulaire_TP1D.TP1D_Enfant_mineur =
                        new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur[minorChild];

                    BuildEnfantMineurList(Declaration.Formulaire_TP1D.TP1D_Enfant_mineur);
                }

                #endregion

                #region Quebec Other Dependants /Autres personnes a charge 'TP1D_AUTRES_PERSONNES_CHARGE'

                int dependant = this.DependantCount;
                if (dependant != 0)
                {
                    // lets build it up
                    Declaration.Formulaire_TP1D.TP1D_Autres_personnes_charge =
                        new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge[dependant];

                    Add_Dependants(Declaration.Formulaire_TP1D.TP1D_Autres_personnes_charge);
                }

                #endregion

                #region Quebec Adult Children / Enfant majeur 'TP1D_ENFANT_MAJEUR'

                int majorChild = this.AdultDependantCount;
                if (majorChild != 0)
                {
                    Declaration.Formulaire_TP1D.TP1D_Enfant_majeur =
                        new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur[majorChild];

                    BuildEnfantMajeurList(Declaration.Formulaire_TP1D.TP1D_Enfant_majeur);
                }

                #endregion

                #region Primary caregivers for senior/ Aidant naturel aine 'TP1D_AIDANT_NATUREL'

                int careGiver = HostedCaregiverCount;
                if (careGiver != 0)
                {
                    // lets build it up
                    Declaration.Formulaire_TP1D.TP1D_Aidant_naturel =
                        new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel[careGiver];
                    AddHostedCaregivers(Declaration.Formulaire_TP1D.TP1D_Aidant_naturel);
                }

                #endregion

                #region Quebec Live-in senior/ Aidant naturel-Non heberge 'TP1D_AIDANT_NATUREL_NON_HEBERGE'

                int careGiver64 = NonHostedCaregiverCount;

                if (careGiver64 != 0)
                {
                    // lets build it up
                    Declaration.Formulaire_TP1D.TP1D_Aidant_naturel_non_heberge =
                        new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge[careGiver64];

                    AddNonHostedCaregivers(Declaration.Formulaire_TP1D.TP1D_Aidant_naturel_non_heberge);
                }

                #endregion

                #region Subsidies child /Enfants subventionnes 'TP1D_ENFANTS_SUBVENTIONNES_ANNEXE_I'

                int subsidie = Line31EntryCount;

                if (subsidie != 0)
                {
                    // Subsidized-child entries need both a non-zero Line31EntryCount and a
                    // non-zero Line434.
                    if (Nzero(SB.Line434))
                    {
                        // lets get it going
                        Declaration.Formulaire_TP1D.TP1D_Enfants_subventionnes_annexe_i =
                            new TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i[subsidie];
                        Add_ChildCareEntities(Declaration.Formulaire_TP1D.TP1D_Enfants_subventionnes_annexe_i);
                    }
                }

                #endregion

                #region People with physical and mental disabilities /Personnes atteintes d'incapacite significative 'TP1D_PERSONNE_INCAPACITE_SIGNIFICATIVE'

                // Up to four disability entries, keyed by Line14 and Line14_1 to Line14_3; each
                // non-empty one counts once.
                int incapacite = 0;

                if (!PB.IsLine14Null())
                {
                    if (PB.Line14.Length != 0)
                    {
                        incapacite++; // c2 ;
                    }
                }

                if (!PB.IsLine14_1Null())
                {
                    if (PB.Line14_1.Length != 0)
                    {
                        incapacite++; // c3 
                    }
                }

                if (!PB.IsLine14_2Null())
                {
                    if (PB.Line14_2.Length != 0)
                    {
                        incapacite++; // c4 
                    }
                }

                if (!PB.IsLine14_3Null())
                {
                    if (PB.Line14_3.Length != 0)
                    {
                        incapacite++; // c5 
                    }
                }


                // With no entries the array is never created, and none of the fill blocks below
                // run because each repeats its own non-empty test.
                if (incapacite != 0)
                {
                    // lets build it up
                    Declaration.Formulaire_TP1D.TP1D_Personne_incapacite_significative =
                        new TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative[incapacite];
                }


                // nn advances only in blocks that pass the same test used for counting, so it
                // stays inside the array; for example, if only Line14_1 and Line14_3 are set, slot
                // 0 comes from set 1 and slot 1 from set 3.
                int nn = 0;
                if (!PB.IsLine14Null())
                {
                    if (PB.Line14.Length != 0)
                    {
                        TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative pi =
                            new TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative();

                        if (!PB.IsLine10Null())
                        {
                            if (PB.Line10.Length != 0)
                            {
                                pi.O10 = RelationCode(PB.Line10);
                            }
                        }

                        if (!PB.IsLine12Null())
                        {
                            if (PB.Line12.Length != 0)
                            {
                                pi.O12 = PB.Line12;
                            }
                        }

                        pi.O14 = PB.Line14; //c2  

                        // A Line16 value of 0 is treated as absent; any other value is sent as its
                        // string form.
                        if (PB.Line16 != 0)
                        {
                            pi.O16 = Convert.ToString(PB.Line16);
                        }

                        // Each entry's date goes in only when it is exactly eight characters.
                        if (!PB.IsLine18Null())
                        {
                            if (PB.Line18.Length == 8)
                            {
                                pi.O18 = ToQCDate(PB.Line18);
                            }
                        }

                        Declaration.Formulaire_TP1D.TP1D_Personne_incapacite_significative[nn++] = pi;
                    }
                }

                if (!PB.IsLine14_1Null())
                {
                    if (PB.Line14_1.Length != 0)
                    {
                        // The second entry reads the _1 fields and follows the same rules as the
                        // first.
                        TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative pi = new TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative();

                        if (!PB.IsLine10_1Null())
                        {
                            if (PB.Line10_1.Length != 0)
                            {
                                pi.O10 = RelationCode(PB.Line10_1);
                            }
                        }

                        if (!PB.IsLine12_1Null())
                        {
                            if (PB.Line12_1.Length != 0)
                            {
                                pi.O12 = PB.Line12_1;
                            }
                        }

                        pi.O14 = PB.Line14_1;

                        if (PB.Line16_1 != 0)
                        {
                            pi.O16 = Convert.ToString(PB.Line16_1);
                        }

                        if (!PB.IsLine18_1Null())
                        {
                            if (PB.Line18_1.Length == 8)
                            {
                                pi.O18 = ToQCDate(PB.Line18_1);
                            }
                        }

                        Declaration.Formulaire_TP1D.TP1D_Personne_incapacite_significative[nn++] = pi;
                    }
                }

                if (!PB.IsLine14_2Null())
                {
                    if (PB.Line14_2.Length != 0)
                    {
                        // The third entry reads the _2 fields.
                        TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative pi = new TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative();

                        if (!PB.IsLine10_2Null())
                        {
                            if (PB.Line10_2.Length != 0)
                            {
                                pi.O10 = RelationCode(PB.Line10_2);
                            }
                        }

                        if (!PB.IsLine12_2Null())
                        {
                            if (PB.Line12_2.Length != 0)
                            {
                                pi.O12 = PB.Line12_2;
                            }
                        }

                        pi.O14 = PB.Line14_2;

                        if (PB.Line16_2 != 0)
                        {
                            pi.O16 = Convert.ToString(PB.Line16_2);
                        }

                        if (!PB.IsLine18_2Null())
                        {
                            if (PB.Line18_2.Length == 8)
                            {
                                pi.O18 = ToQCDate(PB.Line18_2);
                            }
                        }

                        Declaration.Formulaire_TP1D.TP1D_Personne_incapacite_significative[nn++] = pi;
                    }
                }

                if (!PB.IsLine14_3Null())
                {
                    if (PB.Line14_3.Length != 0)
                    {
                        // The fourth entry reads the _3 fields.
                        TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative pi = new TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative();

                        if (!PB.IsLine10_3Null())
                        {
                            if (PB.Line10_3.Length != 0)
                            {
                                pi.O10 = RelationCode(PB.Line10_3);
                            }
                        }

                        if (!PB.IsLine12_3Null())
                        {
                            if (PB.Line12_3.Length != 0)
                            {
                                pi.O12 = PB.Line12_3;
                            }
                        }

                        pi.O14 = PB.Line14_3;

                        if (PB.Line16_3 != 0)
                        {
                            pi.O16 = Convert.ToString(PB.Line16_3);
                        }

                        if (!PB.IsLine18_3Null())
                        {
                            if (PB.Line18_3.Length == 8)
                            {
                                pi.O18 = ToQCDate(PB.Line18_3);
                            }
                        }

                        Declaration.Formulaire_TP1D.TP1D_Personne_incapacite_significative[nn++] = pi;
                    }
                }
                #endregion

                #region Quebec Ex Spouse /Ex conjoint 'TP1D_EX_CONJOINT'

                // The ex-spouse array is sized from SchoolExpenseChildCount and filled by
                // AddSchoolExpenseChildren.
                int exconj = SchoolExpenseChildCount; // Spousal Support payments

                if (exconj != 0)
                {
                    // lets build it up
                    Declaration.Formulaire_TP1D.TP1D_ExConjoint =
                        new TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint[exconj];
                    AddSchoolExpenseChildren(Declaration.Formulaire_TP1D.TP1D_ExConjoint);
                }

                #endregion



                #region Quebec Supplementary Schedule/Annexe #-Like "Annexe F to Q / Annexe I to Q"

                // The supporting forms get the progress object W, passed in from the caller.
                AddNetfileSupportingForms(Declaration.Formulaire_TP1D, W);

                #endregion

                // The whole graph is serialized, then three text replacements run over the full
                // XML string, values included, in this order. For example,
                // "TP1DDeclarationFormulaire_TP1D" loses "TP1DDeclaration" first and then "TP1D",
                // ending as "Formulaire_". Removing the longest pattern first keeps the shorter
                // ones from splitting it.
                xmlDoc = TaxFormProcessor.XmlDoc(SerializeObject(qcNetfileDoc).Replace("TP1DDeclaration", "").Replace("Declaration", "").Replace("TP1D", ""));

                // FinishPhaseI works on the stripped document and runs before validation, so
                // validation sees its changes.
                FinishPhaseI(xmlDoc);

                try
                {
                    //net file
                    Validate(xmlDoc);
                }
                catch (Exception ex)
                {
                    // Any validation error is rethrown as a plain Exception whose message is a
                    // GS.C text followed by the original message; the original is not attached as
                    // the inner exception.
                    throw new Exception(GS.C(2057) + ex.Message);
                }

                // The validated document is returned, and the finally block still runs before the
                // caller gets it.
                return xmlDoc;
            }
            finally
            {
                // added 26-1-2014, need to hint <Table Active="true" Name="AnnexeJ" />
                if (!forTestCalc)
                {
                    // Exclusions are added only when forTestCalc is false, so they are cleared
                    // under the same condition; running in finally means a failure part way
                    // through does not leave tables excluded.
                    this.engMgr.ClearExcludeList();
                }
            }
        }

    }
}
