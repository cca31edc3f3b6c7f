/*
 * Builds the complete TP1D declaration as an XmlDocument. A transmission header and declaration
 * info are filled first. The TP1D_Particulier, TP1D_Conjoint and many array sections of
 * Formulaire_TP1D are then taken from CI, MR, JR, AR and IR and from flag properties of JIS.
 * Informations_financieres and TP1D_Conjoint are each serialized to an XmlDocument, the enabled qs
 * tables are merged into it through PLI with the shared TD1_CN table, and the result is
 * deserialized back onto the object, so every merge must happen between those two steps. Finally
 * the whole TP1D object is serialized, three substrings are stripped, and the result goes through
 * TLI and INI before it is returned, while O.KK and O.DK report disabled annexes unless E is true.
 */
using System;
using System.Data;
using System.Xml;
using System.Xml.Serialization;

using ZenleRex.TaxEngine2018;

namespace A
{
    public partial class JIS : RND
    {
        #region T1 Methods

        /// <summary>
        /// Returns the finished document. C is used only by the CKI call near the end. When E is
        /// true, every O.KK report of a disabled annex and the closing O.DK call are suppressed.
        /// When N is true, IndAmend and DescAmend are added from the first row of IR.QC_NETFILE.
        /// Most inputs are read from fields and properties of JIS rather than from parameters, so
        /// that state must be set before this runs.
        /// </summary>
        private XmlDocument PBI(LSD C, bool E, bool N)
        {
            // The try has only a finally block. Exceptions pass to the caller, but O.DK still runs
            // when E is false, whether the build succeeds or fails.
            try
            {
                // qs supplies every table merged by PLI below. Each merge picks a different table
                // of this one object, such as Imponet, AnnexeA or TP59.
                ZenleRex.TaxEngine2018.QCNetfileDS qs = GLI;
                string yy;
                {
                    // CI.E is an int, so its decimal text can be shorter than a fixed width. The
                    // test below adds the GMD.N(208) prefix only when that text has exactly 8
                    // characters.
                    int xx = CI.E;
                    yy = xx.ToString();
                }
                // Example: 12345678 has length 8 and gets the prefix, while 123456789 is left as
                // is. The result is later written to TP11.
                if (yy.Length == 8)
                {
                    yy = GMD.N(208) + yy;
                }

                // Date and time come from two separate reads of DateTime.Now. Each is formatted
                // with a pattern string from GMD.N and goes into DateTransm and HeureTransm.
                string ss = DateTime.Now.ToString(GMD.N(2068));
                string mm = DateTime.Now.ToString(GMD.N(23307));

                // XLI supplies NoTransm unchanged.
                string nn = XLI;
                ushort pp = (ushort)1;

                string ssssys;
                if (SSD.WI != 0)
                {
                    ssssys = SSD.TI + SSD.QI;
                }
                else
                {
                    ssssys = GMD.N(23324) + Convert.ToString(CJI++);
                }

                // t1 is the root object serialized in full at the end. dd and tt become its
                // Declaration and Transmission parts, and every section built below hangs off dd.
                ZenleRex.TaxEngine2018.MRQXML.TP1D t1 =
                    new ZenleRex.TaxEngine2018.MRQXML.TP1D();

                ZenleRex.TaxEngine2018.MRQXML.TP1DDeclaration dd =
                    new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclaration();

                ZenleRex.TaxEngine2018.MRQXML.TP1DTransmission tt =
                    new ZenleRex.TaxEngine2018.MRQXML.TP1DTransmission();

                tt.DateTransm = ss;
                tt.NoTransm = nn;
                tt.HeureTransm = mm;

                // pp is 1, so Convert.ToString gives "1" and PadLeft(4, '0') makes "0001". A value
                // with four or more digits would pass through unpadded.
                dd.noSeqDecl = Convert.ToString(pp).PadLeft(4, '0');

                t1.Declaration = dd;
                t1.Transmission = tt;

                dd.InfoDeclaration =
                    new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationInfoDeclaration();

                dd.InfoDeclaration.NoControleDecl =
                    new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationInfoDeclarationNoControleDecl();
                
                // SSD.WI chooses between two sets of identifiers. When it is nonzero, NoPrep comes
                // from SSD.TI and CodeCertification and IdProduit use one pair of GMD.N values.
                // When it is zero, fixed GMD.N values are used and the TP550, TP551 and TP552
                // block further down also runs.
                if ( SSD.WI != 0 )
                {
                    dd.InfoDeclaration.NoControleDecl.NoPrep =
                    SSD.TI;
                }
                else
                {
                    dd.InfoDeclaration.NoControleDecl.NoPrep =
                    GMD.N(23335);
                }

                dd.InfoDeclaration.NoSerieLogcl = OJI;

                // N adds the IndAmend data. The first row of IR.QC_NETFILE is read, so that table
                // must hold at least one row or the Rows indexer throws. DescAmend is set only
                // when the row's NI text is non-empty.
                if (N)
                {
                    TaxQCDataRep.IWK TP_IRED =
                        IR.QC_NETFILE.Rows[0] as
                        TaxQCDataRep.IWK;

                    // IndAmendSpecified is set together with the value because XmlSerializer
                    // writes an optional value-type member only when its Specified flag is true.
                    // The same pairing recurs for TP550, TP551, TP3, TP4811, TP4812 and TP4992.
                    dd.InfoDeclaration.IndAmend =
                        ZenleRex.TaxEngine2018.MRQXML.indicateur.Item1;
                    dd.InfoDeclaration.IndAmendSpecified = true;

                    if (TP_IRED.NI.Length > 0)
                    {
                        dd.InfoDeclaration.DescAmend = TP_IRED.NI;
                    }                    
                }

                // IdPartenaire is a single GMD.N constant and does not depend on SSD.WI.
                dd.InfoDeclaration.IdPartenaire = GMD.N(23346);

                if (SSD.WI != 0)
                {
                    dd.InfoDeclaration.CodeCertification = GMD.N(23379);
                    dd.InfoDeclaration.IdProduit = GMD.N(23400);
                }
                else
                {
                    dd.InfoDeclaration.CodeCertification = GMD.N(23433);
                    dd.InfoDeclaration.IdProduit = GMD.N(23454);
                }

                dd.InfoDeclaration.NoVersionLogcl = BIS.DNI;

                // Formulaire_TP1D and TP1D_Particulier must exist before the field assignments
                // below. Every other section of Formulaire_TP1D is created only when its data is
                // present.
                dd.Formulaire_TP1D =
                    new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1D();

                dd.Formulaire_TP1D.TP1D_Particulier =
                    new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Particulier();

                if (SSD.WI == 0)
                {
                    if (!MR.EMI())
                    {
                        // TP552 takes MR.UF only when its length is 7 to 69 characters. A
                        // 6-character value is ignored, as is one of 70 or more, so TP552 is left
                        // unset rather than truncated.
                        if (MR.UF.Length > 6)
                        {
                            if (MR.UF.Length < 70)
                            {
                                dd.Formulaire_TP1D.TP1D_Particulier.TP552 =
                                    MR.UF;
                            }
                        }
                    }

                    if (!MR.SMI())
                    {
                        // TP550 and TP551 are set only when the source text equals GMD.N(499)
                        // exactly, since string Equals is ordinal and case-sensitive. Any other
                        // value leaves the flag unspecified, so it is omitted from the XML.
                        if (MR.QF.Equals(GMD.N(499)))
                        {
                            dd.Formulaire_TP1D.TP1D_Particulier.TP550 =
                            ZenleRex.TaxEngine2018.MRQXML.indicateur.Item1;
                            dd.Formulaire_TP1D.TP1D_Particulier.TP550Specified = true;
                        }
                    }

                    if (!MR.KMI())
                    {
                        if (MR.VF.Equals(GMD.N(499)))
                        {
                            dd.Formulaire_TP1D.TP1D_Particulier.TP551 =
                            ZenleRex.TaxEngine2018.MRQXML.indicateur.Item1;
                            dd.Formulaire_TP1D.TP1D_Particulier.TP551Specified = true;
                        }
                    }
                }

                // TP1 and TP2 pass through DKI with the arguments 2 and 30, as do TP31 and TP32 in
                // the TP1D_Conjoint block.
                dd.Formulaire_TP1D.TP1D_Particulier.TP1 =
                    DKI(CI.S, 2, 30);

                dd.Formulaire_TP1D.TP1D_Particulier.TP2 =
                    DKI(CI.N, 2, 30);

                // tt10 is looked up by YNI on MR. When it equals GMD.N(475), TP3 is set, TP5 is
                // chosen by comparing CI.HI with GMD.N(640), and TP10 gets GMD.N(7217). Otherwise
                // only TP10 is set: GMD.N(23526) when a second YNI lookup starts with GMD.N(995),
                // and GMD.N(7217) in all other cases.
                string tt10 = YNI(MR, GMD.N(23487));

                if (tt10.Equals(GMD.N(475)))
                {
                    dd.Formulaire_TP1D.TP1D_Particulier.TP3 =
                        ZenleRex.TaxEngine2018.MRQXML.indicateur.Item1;

                    dd.Formulaire_TP1D.TP1D_Particulier.TP3Specified = true;

                    dd.Formulaire_TP1D.TP1D_Particulier.TP5 =
                        CI.HI.Equals(GMD.N(640)) ?
                        GMD.N(475) : GMD.N(478);

                    dd.Formulaire_TP1D.TP1D_Particulier.TP10 =
                        GMD.N(7217);
                }
                else
                {
                    dd.Formulaire_TP1D.TP1D_Particulier.TP10 =
                        YNI(GMD.N(23494), GMD.N(23515)).
                        StartsWith(GMD.N(995)) ?
                        GMD.N(23526) : GMD.N(7217);
                }

                dd.Formulaire_TP1D.TP1D_Particulier.TP4 =
                    MR.D;

                // EDI converts a date only when its source has exactly 8 characters; any other
                // length, including empty, leaves TP6 unset. TP13, TP20, TP36, TP37, TP1801,
                // TP1802, A63 and O18 follow the same rule.
                if (CI.KI.Length == 8)
                {
                    dd.Formulaire_TP1D.TP1D_Particulier.TP6 =
                        EDI(CI.KI);
                }

                // TP701 and TP702 copy CI.A and CI.T unchanged. Each is guarded by its CI check
                // method and a non-empty test.
                if (!CI.ES())
                {
                    if (CI.A.Length > 0)
                    {
                        dd.Formulaire_TP1D.TP1D_Particulier.TP701 =
                        CI.A;
                    }
                }

                if (!CI.CS())
                {
                    if( CI.T.Length != 0 )
                    {
                        dd.Formulaire_TP1D.TP1D_Particulier.TP702 =
                        CI.T;
                    }
                }

                // ll joins up to three parts. It starts with KKI(CI.W) and adds the GMD.N(224)
                // separator only if that first part is non-empty. KKI(CI.U) and KKI(CI.Q) are then
                // appended directly, with no separator between them.
                string ll = "";

                if (!CI.MS())
                {
                    if (CI.W.Length != 0)
                    {
                        ll = KKI(CI.W);
                    }
                }

                if (ll.Length != 0)
                {
                    ll += GMD.N(224);
                }

                if (!CI.PS())
                {
                    if (CI.U.Length != 0)
                    {
                        ll += KKI(CI.U);
                    }
                }

                if (!CI.LS())
                {
                    if (CI.Q.Length != 0)
                    {
                        ll += KKI(CI.Q);
                    }
                }

                // When no part was present, ll becomes the separator string alone. ll is then cut
                // to 50 characters, trimmed, and kept as TP703 only if more than one character
                // remains. Example: parts totalling 63 characters keep the first 50, and any
                // spaces at the ends of those 50 are then trimmed.
                if (ll.Length == 0)
                {
                    ll = GMD.N(224);
                }

                if (ll.Length > 50)
                {
                    ll = ll.Substring(0, 50);
                }

                ll = ll.Trim();

                if (ll.Length > 1)
                {
                    dd.Formulaire_TP1D.TP1D_Particulier.TP703 =
                        ll;
                }

                dd.Formulaire_TP1D.TP1D_Particulier.TP801 =
                    DKI(CI.V, 2, 40);
                
                // TP802 is CDI applied to CI.CI. TP9 copies CI.II, and TP11 is the CI.E text built
                // at the top.
                dd.Formulaire_TP1D.TP1D_Particulier.TP802 =
                    CDI(CI.CI);

                dd.Formulaire_TP1D.TP1D_Particulier.TP9 =
                    CI.II;

                dd.Formulaire_TP1D.TP1D_Particulier.TP11 =
                    yy;

                // AJI true gives TP12 the value GMD.N(478), false gives GMD.N(475). The same flag
                // later decides whether TP1D_Conjoint is built at all.
                dd.Formulaire_TP1D.TP1D_Particulier.TP12 =
                    AJI ? GMD.N(478) : GMD.N(475);

                if (!MR.CA())
                {
                    if (MR.T.Length == 8)
                    {
                        dd.Formulaire_TP1D.TP1D_Particulier.TP13 =
                        EDI(MR.T);
                    }
                }

                // TP498 and TP499 are copied only when exactly 10 characters long; shorter or
                // longer values are dropped, not padded or cut.
                if (!CI.FM())
                {
                    if (CI.DI.Length == 10)
                    {
                        dd.Formulaire_TP1D.TP1D_Particulier.TP498 =
                        CI.DI;
                    }
                }

                if (!CI.PM())
                {
                    if (CI.FI.Length == 8)
                    {
                        dd.Formulaire_TP1D.TP1D_Particulier.TP20 =
                        EDI(CI.FI);
                    }
                }

                if (!CI.AM())
                {
                    if (CI.ZI.Length == 10)
                    {
                        dd.Formulaire_TP1D.TP1D_Particulier.TP499 =
                            CI.ZI;

                        // TP4992 is filled only after TP499 has been set. It is parsed from CI.RI
                        // as an unsigned integer, so "42" gives 42. Values like "-1", "4.2" or
                        // anything above UInt32.MaxValue fail TryParse and leave TP4992
                        // unspecified.
                        if (!CI.WM())
                        {
                            if (CI.RI.Length != 0)
                            {
                                uint q4992 = 0;

                                if (System.UInt32.TryParse(CI.RI, out q4992))
                                {
                                    dd.Formulaire_TP1D.TP1D_Particulier.TP4992 =
                                    q4992;

                                    dd.Formulaire_TP1D.TP1D_Particulier.TP4992Specified =
                                    true;
                                }
                            }
                        }
                    }
                }

                // TNI runs first, then VMI builds TD1_CN and ANI receives it. That one table is
                // given to every PLI merge below, for both Informations_financieres and
                // TP1D_Conjoint, so these three calls must come before any merge.
                TNI();

                DataTable TD1_CN =
                    VMI();

                ANI(TD1_CN);

                // Informations_financieres is created here so that TP4811 to TP4813 and TP18 can
                // be set on the object before it is serialized into dz1.
                dd.Formulaire_TP1D.TP1D_Particulier.Informations_financieres =
                    new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres();

                // MR.BF must exceed 2.00 for either branch to run. Example: BF 2.5 with YF 1 sets
                // TP4811 and writes MR.ET as text into TP4813. BF 2.5 with YF 0 sets only TP4812,
                // and BF 2.0 sets neither.
                if (MR.BF > 2.00F)
                {
                    if (MR.YF == 1)
                    {
                        dd.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP4811 =
                            ZenleRex.TaxEngine2018.MRQXML.indicateur.Item1;

                        dd.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP4811Specified =
                            true;

                        dd.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP4813 =
                            Convert.ToString(MR.ET);
                    }
                    else
                    {
                        dd.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP4812 =
                            ZenleRex.TaxEngine2018.MRQXML.indicateur.Item1;

                        dd.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP4812Specified =
                            true;
                    }
                }

                // TP18 is filled only when TP1801 was set and MR.B is a single character, not
                // equal to GMD.N(208), that parses as an integer. A one-character string parses
                // only as a digit 0 to 9, so Convert.ToByte cannot overflow here; "7" gives 7.
                int vv = 0;

                byte cc = 0;

                if (!MR.ZA())
                {
                    if (MR.O.Length == 8)
                    {
                        dd.Formulaire_TP1D.TP1D_Particulier.TP1801 =
                        EDI(MR.O);

                        if (!MR.AA())
                        {
                            if (MR.B.Length == 1)
                            {
                                if (!MR.B.Equals(GMD.N(208)))
                                {
                                    vv = 0;

                                    if (Int32.TryParse(MR.B,
                                        out vv))
                                    {
                                        cc = Convert.ToByte(vv);

                                        dd.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP18 =
                                        cc;
                                    }
                                }
                            }
                        }
                    }
                }

                if (!MR.FA())
                {
                    if (MR.P.Length == 8)
                    {
                        dd.Formulaire_TP1D.TP1D_Particulier.TP1802 =
                        EDI(MR.P);
                    }
                }

                // From here Informations_financieres is edited as XML: ZDI serializes the object
                // to text and BIS.DDI loads it into dz1. The MDI calls and every PLI merge below
                // edit dz1. The property is later replaced by deserializing dz1, so any direct
                // change to the object made in between would be overwritten.
                XmlDocument dz1 = BIS.DDI(ZDI(dd.Formulaire_TP1D.TP1D_Particulier.Informations_financieres));

                // A value for MR.L is written into dz1 under the name GMD.N(23529), formatted with
                // the pattern GMD.N(3430). This happens only when MR.WA() is false and ISI accepts
                // MR.L.
                if (!MR.WA())
                {
                    if (ISI(MR.L))
                    {
                        MDI(dz1, GMD.N(23529), String.Format(GMD.N(3430), MR.L));
                    }
                }

                // When JMI is true, the GMD.N(23538) entry is written into dz1 with the value
                // GMD.N(475).
                if (JMI)
                {
                    MDI(dz1, GMD.N(23538), GMD.N(475));
                }

                // Imponet is the only table merged without a condition. Every other merge below
                // depends on a flag, a helper check or ISI on a value.
                PLI(qs.Imponet, TD1_CN, dz1);

                if (TMI(GMD.N(23549), GMD.N(5490)))
                {
                    PLI(qs.LM3M, TD1_CN, dz1);
                }

                // MQI enables AnnexeA. The AnnexeA table is merged, and
                // TP1D_Frais_scolarite_transferes is built from IR.TP_A_D in two passes over the
                // same rows.
                if (MQI)
                {
                    PLI(qs.AnnexeA, TD1_CN, dz1);

                    // The first pass counts rows that pass all five filters: P() false, S
                    // non-empty, L() false, M non-empty, and ISI(R) true.
                    int lz1 = 0;

                    foreach (TaxQCDataRep.NOK TP_A_D_ELEMENT in IR.TP_A_D.Rows)
                    {
                        if (!TP_A_D_ELEMENT.P())
                        {
                            if (!string.IsNullOrEmpty(TP_A_D_ELEMENT.S))
                            {
                                if (!TP_A_D_ELEMENT.L())
                                {
                                    if (!string.IsNullOrEmpty(TP_A_D_ELEMENT.M))
                                    {
                                        if (ISI(TP_A_D_ELEMENT.R))
                                        {
                                            lz1++;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The array gets exactly lz1 slots. With no qualifying rows it is an empty
                    // array, not null, and the second pass adds nothing.
                    dd.Formulaire_TP1D.TP1D_Frais_scolarite_transferes =
                        new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_transferes[lz1];

                    int kz2 = 0;

                    // The second pass repeats the same filters in the same row order, so
                    // qualifying rows fill slots 0 to lz1-1 in turn. The kz2 < lz1 test keeps the
                    // index inside the array.
                    foreach (TaxQCDataRep.NOK TP_A_D_ELEMENT in IR.TP_A_D.Rows)
                    {
                        if (!TP_A_D_ELEMENT.P())
                        {
                            if (!string.IsNullOrEmpty(TP_A_D_ELEMENT.S))
                            {
                                if (!TP_A_D_ELEMENT.L())
                                {
                                    if (!string.IsNullOrEmpty(TP_A_D_ELEMENT.M))
                                    {
                                        if (ISI(TP_A_D_ELEMENT.R))
                                        {
                                            if (kz2 < lz1)
                                            {
                                                ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_transferes TD1_A
                                                    = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_transferes();

                                                // A60 and A61 take M and S through DKI. A62 is
                                                // written only when Q() is false and K is nonzero,
                                                // A63 only for an 8-character D, and A64 (through
                                                // LLI) only for a non-empty Z.
                                                TD1_A.A60 =
                                                    DKI(TP_A_D_ELEMENT.M);

                                                TD1_A.A61 =
                                                    DKI(TP_A_D_ELEMENT.S);

                                                if (!TP_A_D_ELEMENT.Q())
                                                {
                                                    if (TP_A_D_ELEMENT.K != 0)
                                                    {
                                                        TD1_A.A62 =
                                                            TP_A_D_ELEMENT.K.ToString();
                                                    }
                                                }

                                                if (!TP_A_D_ELEMENT.CI())
                                                {
                                                    if (TP_A_D_ELEMENT.D.Length == 8)
                                                    {
                                                        TD1_A.A63 =
                                                        EDI(TP_A_D_ELEMENT.D);
                                                    }
                                                }

                                                if (!TP_A_D_ELEMENT.EI())
                                                {
                                                    if (TP_A_D_ELEMENT.Z.Length != 0)
                                                    {
                                                        TD1_A.A64 =
                                                            LLI(TP_A_D_ELEMENT.Z);
                                                    }
                                                }

                                                // MDI stores R under GMD.N(23562) and returns the
                                                // object. It is cast back to the entry type before
                                                // being placed in the array.
                                                TD1_A =
                                                    MDI(TD1_A, GMD.N(23562), TP_A_D_ELEMENT.R) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_transferes;

                                                dd.Formulaire_TP1D.TP1D_Frais_scolarite_transferes[kz2++] =
                                                    TD1_A;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (!E)
                {
                    // With AnnexeA disabled and E false, four GMD.N values are reported through
                    // O.KK. Each other disabled annex from A to T reports one value, except
                    // AnnexeP, which reports two.
                    O.KK(GMD.N(23569));
                    O.KK(GMD.N(23582));
                    O.KK(GMD.N(23595));
                    O.KK(GMD.N(23608));
                }

                if (DQI)
                {
                    PLI(qs.AnnexeB, TD1_CN, dz1);
                }
                else if (!E)
                {
                    O.KK(GMD.N(23621));
                }

                // TQI enables AnnexeC here and later also decides whether TP1D_Enfant_frais_garde
                // is built.
                if (TQI)
                {
                    PLI(qs.AnnexeC, TD1_CN, dz1);
                }
                else if (!E)
                {
                    O.KK(GMD.N(15733));
                }

                // ULI must run before the AnnexeE merge. The merge uses the table PQI returns for
                // qs.AnnexeE rather than qs.AnnexeE itself.
                if (WQI)
                {
                    ULI();

                    PLI(PQI(qs.AnnexeE), TD1_CN, dz1);
                }
                else if (!E)
                {
                    O.KK(GMD.N(23630));
                }

                if (XPI)
                {
                    PLI(qs.AnnexeD, TD1_CN, dz1);
                }
                else if (!E)
                {
                    O.KK(GMD.N(23639));
                }

                if (UQI)
                {
                    PLI(qs.AnnexeF, TD1_CN, dz1);
                }
                else if (!E)
                {
                    O.KK(GMD.N(23650));
                }

                if (QLI)
                {
                    PLI(qs.AnnexeG, TD1_CN, dz1);
                }
                else if (!E)
                {
                    O.KK(GMD.N(23659));
                }

                if (YQI)
                {
                    PLI(qs.AnnexeH, TD1_CN, dz1);
                }
                else if (!E)
                {
                    O.KK(GMD.N(23668));
                }

                if (AVI)
                {
                    PLI(qs.AnnexeK, TD1_CN, dz1);
                    // WVI works on dz1 after the AnnexeK data has been merged into it.
                    WVI(dz1);
                }
                else if (!E)
                {
                    O.KK(GMD.N(23677));
                }

                if (JVI)
                {
                    PLI(qs.AnnexeL, TD1_CN, dz1);
                }
                else if (!E)
                {
                    O.KK(GMD.N(15087));
                }

                if (VVI)
                {
                    PLI(qs.AnnexeM, TD1_CN, dz1);
                }
                else if (!E)
                {
                    O.KK(GMD.N(23686));
                }

                if (XVI)
                {
                    PLI(qs.AnnexeN, TD1_CN, dz1);
                }
                else if (!E)
                {
                    O.KK(GMD.N(23695));
                }

                if (CGI)
                {
                    PLI(qs.AnnexeO, TD1_CN, dz1);
                }
                else if (!E)
                {
                    O.KK(GMD.N(23704));
                }

                if (LOI)
                {
                    PLI(qs.AnnexeI, TD1_CN, dz1);
                }
                else if (!E)
                {
                    O.KK(GMD.N(23713));
                }

                // KVI merges AnnexeJ. TPZ1029MD5 is also merged when DVI(0), DVI(1) or DVI(2) is
                // true, and || stops at the first true check, so later DVI calls may not run.
                if (KVI)
                {
                    PLI(qs.AnnexeJ, TD1_CN, dz1);

                    if (DVI(0) || DVI(1) || DVI(2))
                    {
                        PLI(qs.TPZ1029MD5, TD1_CN, dz1);
                    }
                }
                else if (!E)
                {
                    O.KK(GMD.N(23722));
                }

                // MGI must run before the Annexe P merge.
                if (SGI)
                {
                    MGI();

                    PLI(qs.AnnexeP, TD1_CN, dz1);
                }
                else if (!E)
                {
                    // Two values are reported when AnnexeP is disabled. The second is the same
                    // GMD.N(17206) value that the TP1D_Conjoint block reports when SGI is false.
                    O.KK(GMD.N(23731));
                    O.KK(GMD.N(17206));
                }

                if (ZGI)
                {
                    PLI(qs.AnnexeQ, TD1_CN, dz1);
                }
                else if (!E)
                {
                    O.KK(GMD.N(23740));
                }

                if (FGI)
                {
                    // FGI merges the table TGI returns for qs.AnnexeR, not AnnexeR directly.
                    PLI(TGI(qs.AnnexeR), TD1_CN, dz1);
                }  
                else if (!E)
                {
                    O.KK(GMD.N(23749));
                }  

                // HGI merges AnnexeS and then builds TP1D_Transfert_enfant_majeur_post from the
                // first row of IR.TP_S, which must exist. Up to four entries are made, one for
                // each of B, L, U and Q that ISI accepts.
                if (HGI)
                {
                    PLI(qs.AnnexeS, TD1_CN, dz1);

                    TaxQCDataRep.ZPK TP_S =
                        IR.TP_S.Rows[0] as TaxQCDataRep.ZPK;

                    // xz counts the accepted values so the array is sized exactly. With none
                    // accepted, the array is left unset.
                    int xz = 0;

                    if (ISI(TP_S.B))
                    {
                        xz++;
                    }

                    if (ISI(TP_S.L))
                    {
                        xz++;
                    }

                    if (ISI(TP_S.U))
                    {
                        xz++;
                    }

                    if (ISI(TP_S.Q))
                    {
                        xz++;
                    }

                    if (xz != 0)
                    {
                        dd.Formulaire_TP1D.TP1D_Transfert_enfant_majeur_post =
                            new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post[xz];

                        // Entries are stored in the fixed order B, L, U, Q, with wz3 as the next
                        // free slot. Example: if only L and Q are accepted, xz is 2, the L entry
                        // goes to index 0 and the Q entry to index 1.
                        int wz3 = 0;

                        if (ISI(TP_S.B))
                        {
                            ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post TD1_S
                                = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post();

                            // The first entry copies CI and V unchanged, while the other three
                            // pass their values through DKI. Each field becomes an empty string
                            // when its check method (MN, IN and so on) returns true. S204 is set
                            // through LLI only when its check returns false.
                            TD1_S.S201 =
                            TP_S.MN() ? "" :
                            TP_S.CI;

                            TD1_S.S202 =
                            TP_S.IN() ? "" :
                            TP_S.V;

                            if (!TP_S.DN())
                            {
                                TD1_S.S204 =
                                    LLI(TP_S.II);
                            }

                            // MDI stores the accepted value under GMD.N(23758), and the returned
                            // object is cast back to the entry type before being stored.
                            TD1_S =
                                MDI(TD1_S, GMD.N(23758), TP_S.B) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post;

                            dd.Formulaire_TP1D.TP1D_Transfert_enfant_majeur_post[wz3++] =
                                TD1_S;
                        }

                        if (ISI(TP_S.L))
                        {
                            ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post TD1_S
                                = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post();

                            TD1_S.S201 =
                            TP_S.TN() ? "" :
                            DKI(TP_S.NI);

                            TD1_S.S202 =
                            TP_S.RN() ? "" :
                            DKI(TP_S.EI);

                            if (!TP_S.HN())
                            {
                                TD1_S.S204 =
                                    LLI(TP_S.MI);
                            }

                            TD1_S =
                                MDI(TD1_S, GMD.N(23758), TP_S.L) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post;

                            dd.Formulaire_TP1D.TP1D_Transfert_enfant_majeur_post[wz3++] =
                                TD1_S;
                        }

                        if (ISI(TP_S.U))
                        {
                            ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post TD1_S
                                = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post();

                            TD1_S.S201 =
                            TP_S.CS() ? "" :
                            DKI(TP_S.FI);

                            TD1_S.S202 =
                            TP_S.XN() ? "" :
                            DKI(TP_S.RI);

                            if (!TP_S.ES())
                            {
                                TD1_S.S204 =
                                    LLI(TP_S.TI);
                            }

                            TD1_S =
                                MDI(TD1_S, GMD.N(23758), TP_S.U) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post;

                            dd.Formulaire_TP1D.TP1D_Transfert_enfant_majeur_post[wz3++] =
                                TD1_S;
                        }

                        if (ISI(TP_S.Q))
                        {
                            ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post TD1_S
                                = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post();

                            TD1_S.S201 =
                            TP_S.ZS() ? "" :
                            DKI(TP_S.HI);

                            TD1_S.S202 =
                            TP_S.MS() ? "" :
                            DKI(TP_S.AI);

                            if (!TP_S.FS())
                            {
                                TD1_S.S204 =
                                    LLI(TP_S.WI);
                            }

                            TD1_S =
                                MDI(TD1_S, GMD.N(23758), TP_S.Q) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post;

                            dd.Formulaire_TP1D.TP1D_Transfert_enfant_majeur_post[wz3++] =
                                TD1_S;
                        }
                    }
                }
                else if (!E)
                {
                    O.KK(GMD.N(23765));
                }

                // PGI merges AnnexeT. When ISI accepts AR.HI, TP1D_Frais_scolarite_examen is
                // created and AR.HI is stored on it through MDI. T681 and T682 are then filled
                // through DKI, and T684 through LLI, on the object MDI returned.
                if (PGI)
                {
                    PLI(qs.AnnexeT, TD1_CN, dz1);

                    if (ISI(AR.HI))
                    {
                        dd.Formulaire_TP1D.TP1D_Frais_scolarite_examen =
                            new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_examen();

                        dd.Formulaire_TP1D.TP1D_Frais_scolarite_examen =
                            MDI(dd.Formulaire_TP1D.TP1D_Frais_scolarite_examen, GMD.N(23774), AR.HI) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_examen;

                        dd.Formulaire_TP1D.TP1D_Frais_scolarite_examen.T681 =
                            DKI(AR.UI);

                        dd.Formulaire_TP1D.TP1D_Frais_scolarite_examen.T682 =
                            DKI(AR.QI);

                        dd.Formulaire_TP1D.TP1D_Frais_scolarite_examen.T684 =
                            LLI(AR.VI);
                    }
                }
                else if (!E)
                {
                    O.KK(GMD.N(23781));
                }

                // The merges from here through TP965_32 have no else branch, so a disabled one is
                // never reported through O.KK.
                if (UVI)
                {
                    PLI(qs.LM53, TD1_CN, dz1);
                }

                if (CPI)
                {
                    PLI(qs.AnnexeV, TD1_CN, dz1);
                }

                if (NPI)
                {
                    PLI(qs.TP232_1, TD1_CN, dz1);
                }

                // FBI(0) and FBI(1) select two parallel sets. In each, TP59 is merged, HBI runs
                // for the same index, and then TP64_3 is merged, so HBI's work falls between the
                // two merges.
                if (FBI(0))
                {
                    PLI(qs.TP59, TD1_CN, dz1);
                    HBI(0);
                    PLI(qs.TP64_3, TD1_CN, dz1);
                }

                if (FBI(1))
                {
                    PLI(qs.TP59_2, TD1_CN, dz1);
                    HBI(1);
                    PLI(qs.TP64_3_2, TD1_CN, dz1);
                }

                if (TPI)
                {
                    PLI(qs.TP75_2, TD1_CN, dz1);
                }

                if (IWI)
                {
                    PLI(qs.TP752_HA, TD1_CN, dz1);
                }

                if (POI)
                {
                    PLI(qs.TP776_1_ND, TD1_CN, dz1);
                }

                if (WPI)
                {
                    PLI(qs.TP78, TD1_CN, dz1);
                }

                if (SWI)
                {
                    PLI(qs.TP274, TD1_CN, dz1);
                }

                if (RPI)
                {
                    PLI(qs.TP78_4, TD1_CN, dz1);
                }

                // GOI, ZOI, PWI and XWI each take an index. A true check merges the matching qs
                // table into dz1 and then runs a helper that receives Formulaire_TP1D.
                if (GOI(0))
                {
                    PLI(qs.TP1029_9, TD1_CN, dz1);
                    YOI(dd.Formulaire_TP1D);
                }

                if (ZOI(0))
                {
                    PLI(qs.TP1029_RV, TD1_CN, dz1);
                    AOI(dd.Formulaire_TP1D);
                }

                if (ZOI(1))
                {
                    PLI(qs.TP1029_RV2, TD1_CN, dz1);
                    HOI(dd.Formulaire_TP1D);
                }

                if (PWI(0))
                {
                    PLI(qs.TP1029_AE, TD1_CN, dz1);
                    UWI(dd.Formulaire_TP1D);
                }

                if (PWI(1))
                {
                    PLI(qs.TP1029_AE2, TD1_CN, dz1);
                    QWI(dd.Formulaire_TP1D);
                }

                if (XWI(0))
                {
                    // For XWI, EOI receives the index and dz1 between the merge and the
                    // Formulaire_TP1D helper, so it runs on the XML that already holds the merged
                    // table.
                    PLI(qs.TP1029_RE, TD1_CN, dz1);
                    EOI(0, dz1);
                    NOI(dd.Formulaire_TP1D);
                }

                if (XWI(1))
                {
                    PLI(qs.TP1029_RE2, TD1_CN, dz1);
                    EOI(1, dz1);
                    SOI(dd.Formulaire_TP1D);
                }

                // TP1029_TM is merged only when ISI accepts the value XNI returns for the two
                // GMD.N keys.
                if (ISI(XNI(GMD.N(23790), GMD.N(15112))))
                {
                    PLI(qs.TP1029_TM, TD1_CN, dz1);
                }

                if (ZWI)
                {
                    PLI(qs.TP1029_BF, TD1_CN, dz1);
                }

                if (DPI)
                {
                    PLI(qs.TP776_42, TD1_CN, dz1);
                }

                if (ZBI)
                {
                    PLI(qs.VD358, TD1_CN, dz1);
                }

                // TP965_32 is merged when ISI accepts MR.OM rather than on a flag property.
                if (ISI(MR.OM))
                {
                    PLI(qs.TP965_32, TD1_CN, dz1);
                }

                // OLI is the last step applied to dz1. After it, KDI deserializes dz1 with an
                // XmlSerializer for the Informations_financieres type, and the result, cast with
                // as, replaces the object on TP1D_Particulier.
                OLI(dz1);

                dd.Formulaire_TP1D.TP1D_Particulier.Informations_financieres =
                    KDI(dz1, new XmlSerializer(typeof(ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres))) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres;

                ZenleRex.TaxEngine2018.MRQXML.indicateur ii =
                    dd.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.F9917;

                if (ii.Equals(GMD.N(1951)))
                {
                    dd.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.F9917 =
                        ZenleRex.TaxEngine2018.MRQXML.indicateur.Item1;
                }

                // AJI builds TP1D_Conjoint the same way as Informations_financieres. Fields are
                // set on a new object, which is serialized into fx4. qs.Spouse and qs.SpouseLnk
                // are merged with TD1_CN, OVI and MDI edit fx4, and KDI turns fx4 back into the
                // object.
                if (AJI)
                {
                    dd.Formulaire_TP1D.TP1D_Conjoint =
                    new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Conjoint();

                    dd.Formulaire_TP1D.TP1D_Conjoint.TP31 =
                        DKI(CI.QI, 2, 30);
                    
                    dd.Formulaire_TP1D.TP1D_Conjoint.TP32 =
                        DKI(CI.UI, 2, 30);

                    if (CI.VI.Length == 8)
                    {
                        dd.Formulaire_TP1D.TP1D_Conjoint.TP36 =
                        EDI(CI.VI);
                    }

                    if (!MR.WH())
                    {
                        if (MR.RI.Length == 8)
                        {
                            dd.Formulaire_TP1D.TP1D_Conjoint.TP37 =
                            EDI(MR.RI);
                        }
                    }

                    // CI.JI becomes TP41 only when nonzero, under the same rule as CI.E: text of
                    // exactly 8 characters gets the GMD.N(208) prefix.
                    if (CI.JI != 0)
                    {
                        string gx8 = Convert.ToString(CI.JI);

                        if (gx8.Length == 8)
                        {
                            gx8 = GMD.N(208) + gx8;
                        }

                        dd.Formulaire_TP1D.TP1D_Conjoint.TP41 =
                            gx8;
                    }

                    if (!CI.KD())
                    {
                        // TP50 is set only when CI.KD() is false and CI.SE equals GMD.N(761).
                        if (CI.SE.Equals(GMD.N(761)))
                        {
                            dd.Formulaire_TP1D.TP1D_Conjoint.TP50 =
                            ZenleRex.TaxEngine2018.MRQXML.indicateur.Item1;
                        }
                    }

                    // MR.DI is written in both branches, so it never keeps an earlier value. It
                    // gets GMD.N(499) when MR.AH() is false and MR.ZI has at least two characters,
                    // and TP52 is then set too; otherwise it gets an empty string.
                    if (!MR.AH() && MR.ZI.Length >= 2)
                    {
                        dd.Formulaire_TP1D.TP1D_Conjoint.TP52 =
                            GMD.N(475);

                        MR.DI = GMD.N(499);
                    }
                    else
                    {
                        MR.DI = "";
                    }

                    XmlDocument fx4 = BIS.DDI(
                        ZDI(
                            dd.Formulaire_TP1D.TP1D_Conjoint
                        )
                    );

                    // When SGI is false and E is false, the report made for disabled AnnexeP is
                    // made again here.
                    if (!(SGI) && !E)
                    {
                        O.KK(GMD.N(17206));
                    }

                    // Spouse and SpouseLnk are merged into fx4 before OVI runs and before MDI
                    // writes MR.MI, formatted with GMD.N(3430) as MR.L was for dz1.
                    PLI(qs.Spouse, TD1_CN, fx4);
                    PLI(qs.SpouseLnk, TD1_CN, fx4);
                    OVI(fx4);

                    MDI(
                        fx4, GMD.N(23809),
                        String.Format(GMD.N(3430), MR.MI)
                    );

                    dd.Formulaire_TP1D.TP1D_Conjoint =
                        KDI(fx4,
                        new XmlSerializer(
                        typeof(ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Conjoint))) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Conjoint;
                }

                // TP1D_Enfant_designe is built only when both YNI lookups give non-blank text
                // after trimming. P50 and P501 take those values through DKI. P51 is set only when
                // the third lookup has exactly 9 characters.
                string jx9 = YNI(GMD.N(23731), GMD.N(23818));

                string kx0 = YNI(GMD.N(23731), GMD.N(23835));

                if (jx9.Trim().Length != 0)
                {
                    if (kx0.Trim().Length != 0)
                    {
                        dd.Formulaire_TP1D.TP1D_Enfant_designe =
                            new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_designe();

                        dd.Formulaire_TP1D.TP1D_Enfant_designe.P50 =
                            DKI(kx0);

                        dd.Formulaire_TP1D.TP1D_Enfant_designe.P501 =
                            DKI(jx9);

                        string lx1 =
                            YNI(GMD.N(23731), GMD.N(14595));

                        if (lx1.Length == 9)
                        {
                            dd.Formulaire_TP1D.TP1D_Enfant_designe.P51 =
                                lx1;
                        }
                    }
                }

                // mx2 is reused for each section count. A count of zero leaves the section unset;
                // otherwise an array of that size is created and handed to the helper that fills
                // it.
                int mx2 = ILI;

                if (mx2 != 0)
                {
                    dd.Formulaire_TP1D.TP1D_Enfant_admissible =
                        new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible[mx2];
                    
                    ELI(dd.Formulaire_TP1D.TP1D_Enfant_admissible);
                }

                // TP1D_Enfant_frais_garde needs TQI to be true as well as a nonzero JBI.
                if (TQI)
                {
                    mx2 = JBI;

                    if (mx2 != 0)
                    {
                        dd.Formulaire_TP1D.TP1D_Enfant_frais_garde =
                            new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde[mx2];
                        
                        UBI(dd.Formulaire_TP1D.TP1D_Enfant_frais_garde);
                    }
                }

                mx2 = KLI;

                if (mx2 != 0)
                {
                    dd.Formulaire_TP1D.TP1D_Enfant_mineur =
                        new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur[mx2];
                    
                    DLI(dd.Formulaire_TP1D.TP1D_Enfant_mineur);
                }

                mx2 = NLI;

                if (mx2 != 0)
                {
                    dd.Formulaire_TP1D.TP1D_Autres_personnes_charge =
                        new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge[mx2];
                    
                    SLI(dd.Formulaire_TP1D.TP1D_Autres_personnes_charge);
                }

                mx2 = RLI;

                if (mx2 != 0)
                {
                    dd.Formulaire_TP1D.TP1D_Enfant_majeur =
                    new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur[mx2];
                    
                    FLI(dd.Formulaire_TP1D.TP1D_Enfant_majeur);
                }

                mx2 = QBI;

                if (mx2 != 0)
                {
                    dd.Formulaire_TP1D.TP1D_Aidant_naturel =
                        new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel[mx2];
                    GBI(dd.Formulaire_TP1D.TP1D_Aidant_naturel);
                }

                mx2 = VBI;

                if (mx2 != 0)
                {
                    dd.Formulaire_TP1D.TP1D_Aidant_naturel_non_heberge =
                        new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge[mx2];
                    XBI(dd.Formulaire_TP1D.TP1D_Aidant_naturel_non_heberge);
                }

                mx2 = YBI;

                if (mx2 != 0)
                {
                    // Even with a nonzero YBI, this section is built only when ISI accepts MR.HZ.
                    if (ISI(MR.HZ))
                    {
                        dd.Formulaire_TP1D.TP1D_Enfants_subventionnes_annexe_i =
                            new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i[mx2];
                        
                        CLI(dd.Formulaire_TP1D.TP1D_Enfants_subventionnes_annexe_i);
                    }
                }

                // gx8r counts the JR entries that pass their check method and have a non-empty key
                // value (Z, MI, FI, OI), so TP1D_Personne_incapacite_significative is sized
                // exactly.
                int gx8r = 0;

                if (!JR.ME())
                {
                    if (JR.Z.Length != 0)
                    {
                        gx8r++;
                    }
                }

                if (!JR.JN())
                {
                    if (JR.MI.Length != 0)
                    {
                        gx8r++;
                    }
                }


                if (!JR.SS() )
                {
                    if ( JR.FI.Length != 0 )
                    {
                        gx8r ++;
                    }
                }

                if (!JR.OS())
                {
                    if (JR.OI.Length != 0)
                    {
                        gx8r++;
                    }
                }

                // With a count of zero the array stays unset. The four blocks below use the same
                // tests, so none of them writes into it in that case.
                if (gx8r != 0)
                {
                    dd.Formulaire_TP1D.TP1D_Personne_incapacite_significative =
                        new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative[gx8r];
                }

                // hx1 is the next free slot, and entries land in the order Z, MI, FI, OI, skipping
                // any that failed. Example: with only MI and OI present, the array has two slots,
                // MI at index 0 and OI at index 1.
                int hx1 = 0;

                if (!JR.ME())
                {
                    if (JR.Z.Length != 0)
                    {
                        // Each entry fills O10 through LLI, O12 unchanged, and O14 from the key
                        // value. O16 is written as text only when its number is nonzero, and O18
                        // through EDI only for an 8-character date. The other three blocks repeat
                        // this pattern with their own JR members.
                        ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative xy0 =
                            new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative();

                        if (!JR.GI())
                        {
                            if (JR.S.Length != 0)
                            {
                                xy0.O10 = LLI(JR.S);
                            }
                        }

                        if (!JR.YI())
                        {
                            if (JR.M.Length != 0)
                            {
                                xy0.O12 = JR.M;
                            }
                        }

                        xy0.O14 = JR.Z;

                        if (JR.A != 0)
                        {
                            xy0.O16 = JR.A.ToString();
                        }

                        if (!JR.HE())
                        {
                            if (JR.W.Length == 8)
                            {
                                xy0.O18 = EDI(JR.W);
                            }
                        }

                        dd.Formulaire_TP1D.TP1D_Personne_incapacite_significative[hx1++] =
                            xy0;
                    }
                }

                if (!JR.JN())
                {
                    if (JR.MI.Length != 0)
                    {
                        ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative ix2 =
                            new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative();

                        if (!JR.AN())
                        {
                            if (JR.EI.Length != 0)
                            {
                                ix2.O10 = LLI(JR.EI);
                            }
                        }

                        if (!JR.WN())
                        {
                            if (JR.NI.Length != 0)
                            {
                                ix2.O12 = JR.NI;
                            }
                        }

                        ix2.O14 = JR.MI;

                        if (JR.KI != 0)
                        {
                            ix2.O16 = JR.KI.ToString();
                        }

                        if (!JR.GN())
                        {
                            if (JR.DI.Length == 8)
                            {
                                ix2.O18 = EDI(JR.DI);
                            }
                        }

                        dd.Formulaire_TP1D.TP1D_Personne_incapacite_significative[hx1++] =
                            ix2;
                    }
                }

                if (!JR.SS())
                {
                    if (JR.FI.Length != 0)
                    {
                        ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative mx3 =
                            new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative();

                        if (!JR.YN())
                        {
                            if (JR.ZI.Length != 0)
                            {
                                mx3.O10 = LLI(JR.ZI);
                            }
                        }

                        if (!JR.IS())
                        {
                            if (JR.RI.Length != 0)
                            {
                                mx3.O12 = JR.RI;
                            }
                        }

                        mx3.O14 = JR.FI;

                        if (JR.TI != 0)
                        {
                            mx3.O16 = JR.TI.ToString();
                        }

                        if (!JR.RS())
                        {
                            if (JR.AI.Length == 8)
                            {
                                mx3.O18 = EDI(JR.AI);
                            }
                        }

                        dd.Formulaire_TP1D.TP1D_Personne_incapacite_significative[hx1++] =
                            mx3;
                    }
                }

                if (!JR.OS())
                {
                    if (JR.OI.Length != 0)
                    {
                        ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative URK =
                            new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative();

                        if (!JR.TS())
                        {
                            if (JR.HI.Length != 0)
                            {
                                URK.O10 = LLI(JR.HI);
                            }
                        }

                        if (!JR.HS())
                        {
                            if (JR.WI.Length != 0)
                            {
                                URK.O12 = JR.WI;
                            }
                        }

                        URK.O14 = JR.OI;

                        if (JR.PI != 0)
                        {
                            URK.O16 = JR.PI.ToString();
                        }

                        if (!JR.JS())
                        {
                            if (JR.BI.Length == 8)
                            {
                                URK.O18 = EDI(JR.BI);
                            }
                        }

                        dd.Formulaire_TP1D.TP1D_Personne_incapacite_significative[hx1++] =
                            URK;
                    }
                }

                // TP1D_ExConjoint is sized by BBI and filled by LBI.
                mx2 = BBI;

                if (mx2 != 0)
                {
                    dd.Formulaire_TP1D.TP1D_ExConjoint =
                        new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint[mx2];

                    LBI(dd.Formulaire_TP1D.TP1D_ExConjoint);
                }

                // CKI receives the finished Formulaire_TP1D together with C, the only use of that
                // parameter.
                CKI(dd.Formulaire_TP1D, C);

                // The whole t1 object is serialized by ZDI, three substrings given by GMD.N are
                // removed with Replace, and the remaining text is loaded into t1z by BIS.DDI.
                XmlDocument t1z = BIS.DDI(ZDI(t1)
                    .Replace(GMD.N(23852), "")
                    .Replace(GMD.N(23885), "")
                    .Replace(GMD.N(23910), ""));

                // TLI works on t1z before INI runs.
                TLI(t1z);

                // An exception from INI is rethrown as a plain Exception whose message is
                // GMD.N(2163) followed by the original message. The original exception object, its
                // type and stack trace are not kept as InnerException.
                try
                {
                    this.INI(t1z);
                }
                catch (Exception t1w)
                {
                    throw new Exception(GMD.N(2163) +
                        t1w.Message);
                }

                // t1z is returned only after INI completes without throwing.
                return t1z;
            }
            finally
            {
                // This runs on success and on any exception, so O.DK follows the O.KK reports
                // above whenever E is false.
                if (!E)
                {
                    O.DK();
                }
            }
        }

        #endregion
    }
}
