/*
 * Prepares return data for XML output and exposes persisted identifiers. RGF turns each marked
 * entry of four lookup tables into a numbered form object on the declaration, OBF clears flag
 * fields, and VBF computes a chain of row totals into XH.YR. UO brackets QYF between B.GL/EO and
 * IO/B.GL and temporarily overrides BF.R, M.A and C.KF, filling BF.R from LQF's dependant sum.
 * FQF, NQF and RQF keep counters and a two-digit prefix in ApplicationStorage, so reading FQF
 * changes stored state. WQF maps keys to codes, and GQF finds a dependant by a composite key.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using ZenleRex.TaxEngine2018;
using ZenleRex.TaxEngine2018.MRQXML;

namespace A
{
    public partial class HVR : OKW
    {
        /// <summary>
        /// Output order is fixed: entries 18–23 of table 146, then entries 0–5 of table 161, then
        /// entries 0–17 of table 146, then the INW.OA rental entries. Only entries whose DO is true
        /// are emitted, and each gets the next sequence number. With two federal, one other and one
        /// rental entry marked, sequences run 1, 2, 3, 4 and four forms are stored.
        /// </summary>
        private void RGF(TP1DDeclarationFormulaire_TP1D declaration, GNW progress)
        {
            // Capacity covers every entry that the four loops below can mark for output.
            object[] forms = new object[6 + 6 + 18 + Math.Max(0, INW.OA)];
            // count is both the next free slot and the number of forms collected so far.
            int count = 0;
            byte sequence = 1;
            for (int index = 18; index < 24; index++)
            {
                // Indices 18–23 of table 146 are read as YNW here, while indices 0–17 of the same
                // table are read as YKW in the third loop.
                YNW federalEntry = B.LW(SRW.R(146), index) as YNW;
                if (federalEntry != null)
                {
                    if (federalEntry.DO)
                    {
                        TP1DDeclarationFormulaire_TP1DFederales federalForm = new TP1DDeclarationFormulaire_TP1DFederales();
                        // The form is stored before WVF fills it, and WVF's return value is not
                        // used in this loop.
                        forms[count++] = federalForm;
                        federalEntry.WVF(federalForm, sequence++);
                        progress.K();
                    }
                }
            }
            for (int index = 0; index < 6; index++)
            {
                PNW otherEntry = B.LW(SRW.R(161), index) as PNW;
                if (otherEntry != null)
                {
                    if (otherEntry.DO)
                    {
                        TP1DDeclarationFormulaire_TP1DFederales federalForm = new TP1DDeclarationFormulaire_TP1DFederales();
                        forms[count++] = federalForm;
                        otherEntry.WVF(federalForm, sequence++);
                        progress.K();
                    }
                }
            }
            for (int index = 0; index < 18; index++)
            {
                YKW statementEntry = B.LW(SRW.R(146), index) as YKW;
                if (statementEntry != null)
                {
                    if (statementEntry.DO)
                    {
                        TP1DDeclarationFormulaire_TP1DTP_80 statementForm = new TP1DDeclarationFormulaire_TP1DTP_80();
                        // Here the object returned by WVF replaces the new form and is the one
                        // stored.
                        statementForm = statementEntry.WVF(statementForm, sequence++);
                        forms[count++] = statementForm;
                        progress.K();
                    }
                }
            }
            for (int index = 0; index < INW.OA; index++)
            {
                KMG rentalEntry = B.LW(SRW.R(25538), index) as KMG;
                if (rentalEntry != null)
                {
                    if (rentalEntry.DO)
                    {
                        TP1DDeclarationFormulaire_TP1DTP_128 rentalForm = new TP1DDeclarationFormulaire_TP1DTP_128();
                        forms[count++] = rentalEntry.WVF(rentalForm, sequence++);
                        progress.K();
                    }
                }
            }
            // When nothing was marked, Donnees_Financieres_Choisies keeps whatever value it
            // already had.
            if (count != 0)
            {
                // Copies only the filled slots, so the declaration gets an array with no trailing
                // nulls.
                object[] chosen = new object[count];
                for (int index = 0; index < count; index++)
                {
                    chosen[index] = forms[index];
                }
                declaration.Donnees_Financieres_Choisies = chosen;
            }
        }
        private string IBF(string value)
        {
            return value;
        }
        /// <summary>
        /// Matches the same sixteen keys as the first two groups in WQF.
        /// </summary>
        private bool ABF(string key)
        {
            return key == SRW.R(6203)
                || key == SRW.R(6220)
                || key == SRW.R(6231)
                || key == SRW.R(6238)
                || key == SRW.R(6247)
                || key == SRW.R(6274)
                || key == SRW.R(6299)
                || key == SRW.R(6316)
                || key == SRW.R(16078)
                || key == SRW.R(16102)
                || key == SRW.R(16089)
                || key == SRW.R(16113)
                || key == SRW.R(16028)
                || key == SRW.R(16041)
                || key == SRW.R(16052)
                || key == SRW.R(16067);
        }
        /// <summary>
        /// Each check reads a field of table 4951 with FTF and, if it equals 1.0, writes 0.0 with
        /// TLF. Flags are only cleared here, never set. Field 6370 is cleared if LTF(M.RF) or
        /// LTF(M.DF) holds, if LTF(M.WF) holds, or if M.WF + M.DF − M.MF is positive. For example,
        /// WF = 0, DF = 500 and MF = 200 give 300, which clears it.
        /// </summary>
        public void OBF()
        {
            if (LTF(M.RF) || LTF(M.DF))
            {
                if (FTF(SRW.R(4951), SRW.R(1922)) == 1.0)
                {
                    TLF(SRW.R(4951), SRW.R(1922), 0.0);
                }
                if (FTF(SRW.R(4951), SRW.R(6370)) == 1.0)
                {
                    TLF(SRW.R(4951), SRW.R(6370), 0.0);
                }
            }
            if (FTF(SRW.R(4951), SRW.R(6370)) == 1.0 && LTF(M.WF))
            {
                TLF(SRW.R(4951), SRW.R(6370), 0.0);
            }
            if (FTF(SRW.R(4951), SRW.R(6370)) == 1.0 && (M.WF + M.DF - M.MF > 0.0))
            {
                TLF(SRW.R(4951), SRW.R(6370), 0.0);
            }
            // Field 1922 is cleared here only when WTF accepts field 5995 and M.DF exceeds M.MF.
            if (WTF(FTF(SRW.R(4951), SRW.R(5995))))
            {
                if (FTF(SRW.R(4951), SRW.R(1922)) == 1.0 && M.DF - M.MF > 0.0)
                {
                    TLF(SRW.R(4951), SRW.R(1922), 0.0);
                }
            }
        }
        /// <summary>
        /// True as soon as any of the eight fields passes TTF. The checks run in order and stop at
        /// the first match.
        /// </summary>
        public bool CBF
        {
            get
            {
                if (TTF(FTF(UH.TP_G, SRW.R(25549))))
                {
                    return true;
                }
                if (TTF(FTF(B.XT.UserCapitalGain, SRW.R(5103))))
                {
                    return true;
                }
                if (TTF(FTF(B.XT.UserSchedule3, SRW.R(25562))))
                {
                    return true;
                }
                if (TTF(FTF(B.XT.UserSchedule3, SRW.R(13464))))
                {
                    return true;
                }
                if (TTF(FTF(B.XT.UserSchedule3, SRW.R(25577))))
                {
                    return true;
                }
                if (TTF(FTF(B.XT.UserSchedule3, SRW.R(25592))))
                {
                    return true;
                }
                if (TTF(FTF(B.XT.UserSchedule3, SRW.R(13841))))
                {
                    return true;
                }
                return TTF(FTF(B.XT.UserSchedule3, SRW.R(13826)));
            }
        }
        /// <summary>
        /// Needs row 0 of the TP_G, UserSchedule3 and UserCapitalGain tables and row Q of T2017. An
        /// empty table or a row of another type makes the method throw.
        /// </summary>
        private void VBF()
        {
            TaxQCDataRep.HDG e = UH.TP_G.Rows[0] as TaxQCDataRep.HDG;
            TaxDataRep.BOL r = B.XT.UserSchedule3.Rows[0] as TaxDataRep.BOL;
            TaxDataRep.GOL s = B.XT.UserCapitalGain.Rows[0] as TaxDataRep.GOL;
            TaxDataRep.AIL t = B.XT.T2017.Rows[Q] as TaxDataRep.AIL;
            e.D = t.JF + t.DF;
            e.Z = LLF(t.HF + t.XF, e.U);
            e.MF = t.S + t.GF;
            e.CF = r.VG;
            // e.R must be computed before e.L, which adds it in. The RL16 term is field 5317 minus
            // field 16437, and e.DF below adds field 16437 back.
            e.R = VTF(UH.RL3, SRW.R(1269)) + VTF(B.XT.T5013, SRW.R(25611)) + (VTF(UH.RL16, SRW.R(5317)) - VTF(UH.RL16, SRW.R(16437))) + VTF(UH.RL25, SRW.R(15249));
            e.L = s.XR + r.HL + r.TT + r.DG + r.AG + e.R + e.T;
            e.S = e.L - e.W;
            e.E = e.S - e.U;
            e.P = e.D - e.Z;
            e.B = e.E + e.P;
            e.KF = e.O - (e.C + e.V);
            e.TF = e.KF + e.FF + e.RF;
            // Resets the four split totals so values from an earlier run do not carry over when
            // TTF(r.CF) fails.
            e.TN = 0.0;
            e.GN = 0.0;
            e.WN = 0.0;
            e.JN = 0.0;
            if (TTF(r.CF))
            {
                // The else-if repeats the same test, so exactly one of the two branches runs. DF
                // and IF go to TN/GN unless XLF flags field 25624, in which case they go to WN/JN.
                if (!XLF(r, SRW.R(25624)))
                {
                    e.TN = r.DF;
                    e.GN = r.IF;
                }
                else if (XLF(r, SRW.R(25624)))
                {
                    e.WN = r.DF;
                    e.JN = r.IF;
                }
                // XF and AF are split the same way, steered by field 25647.
                if (!XLF(r, SRW.R(25647)))
                {
                    e.TN += r.XF;
                    e.GN += r.AF;
                }
                else if (XLF(r, SRW.R(25647)))
                {
                    e.WN += r.XF;
                    e.JN += r.AF;
                }
            }
            e.UF = r.IF + r.AF + r.O + r.C + e.SF;
            e.DF = VTF(UH.RL16, SRW.R(16437)) + VTF(UH.RL25, SRW.R(15260));
            e.ZF = e.UF + e.DF + e.XF;
            e.YF = e.ZF - e.PF;
            e.IF = e.BF - e.MF;
            e.AF = e.YF + e.IF;
            e.OF = e.B + e.TF + e.AF;
            e.VF = e.OF - e.CF;
            e.FN = e.VF + e.KN;
            // A zero or negative result from JLF stores 0.0 in XH.YR. Only a positive one is kept.
            e.RN = JLF(e.FN, 0.5);
            if (e.RN > 0.0)
            {
                XH.YR = e.RN;
                return;
            }
            XH.YR = 0.0;
        }
        /// <summary>
        /// Builds the dataset once and caches it in the static UJ. UJ is assigned before the merge,
        /// so if deserialization throws, later reads return the unmerged, empty instance.
        /// </summary>
        public static QCNetfileDS KQF
        {
            get
            {
                if (UJ != null)
                {
                    return UJ;
                }
                UJ = new QCNetfileDS();
                UJ.RemotingFormat = SerializationFormat.Binary;
                BinaryFormatter binaryFormatter = new BinaryFormatter();
                // The resource name is WVR.ERF followed by a fixed suffix.
                Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(WVR.ERF + SRW.R(25670));
                UJ.Merge((DataSet)binaryFormatter.Deserialize(manifestResourceStream));
                return UJ;
            }
        }
        /// <summary>
        /// Each read advances and stores the counter, so two reads give different values. With no
        /// stored text the counter is 1. Text that does not parse is replaced with a random value
        /// from 1 to 9998, and the new value is stored either way.
        /// </summary>
        public string FQF
        {
            get
            {
                int counter = 1;
                string storedText = ApplicationStorage.C(SRW.R(25737));
                if (!string.IsNullOrEmpty(storedText))
                {
                    if (int.TryParse(storedText, out counter))
                    {
                        counter++;
                    }
                    else
                    {
                        Random random = new Random();
                        counter = random.Next(1, 9999);
                    }
                }
                string counterText = Convert.ToString(counter);
                ApplicationStorage.V(SRW.R(25737), counterText);
                string paddedText = GGF(counterText, 9, '0');
                // Drops the first two characters of GGF's nine-wide result and puts the NQF prefix
                // in their place.
                return paddedText = NQF + paddedText.Substring(2);
            }
        }
        /// <summary>
        /// A stored prefix is used only if it has exactly two characters and parses to 10–99. For
        /// example, "07" and "AB" both fall back to the default from SRW.R(4374), which is returned
        /// without that check.
        /// </summary>
        public string NQF
        {
            get
            {
                string storedPrefix = ApplicationStorage.C(SRW.R(25750));
                string candidate;
                if (storedPrefix == null || storedPrefix.Length != 2)
                {
                    candidate = SRW.R(4374);
                }
                else
                {
                    candidate = storedPrefix;
                }
                string prefix = candidate;
                int prefixNumber = 0;
                if (int.TryParse(prefix, out prefixNumber) && prefixNumber > 9 && prefixNumber < 100)
                {
                    return prefix;
                }
                return SRW.R(4374);
            }
        }
        /// <summary>
        /// Reading returns the stored number plus a prefix-derived offset. The first read stores
        /// 111111 and returns it plus that offset.
        /// </summary>
        public int RQF
        {
            get
            {
                string storedText = ApplicationStorage.C(SRW.R(25771));
                if (storedText == null || storedText.Equals(string.Empty))
                {
                    int initialNumber = 111111;
                    int initialPrefix = 0;
                    // If the offset text does not parse, initialPrefix stays 0. The value stored
                    // is then 111111 either way.
                    if (int.TryParse(NQF + SRW.R(211), out initialPrefix))
                    {
                        initialNumber += initialPrefix;
                    }
                    ApplicationStorage.V(SRW.R(25771), Convert.ToString(initialNumber - initialPrefix));
                    return initialNumber;
                }
                int number;
                // Non-numeric stored text gives a random value from 111111 to 999998 plus the
                // offset, or plus 11000000. This value is not stored, so the next read picks a new
                // one.
                if (!int.TryParse(storedText, out number))
                {
                    Random random = new Random();
                    number = random.Next(111111, 999999);
                    int randomPrefix = 0;
                    if (int.TryParse(NQF + SRW.R(211), out randomPrefix))
                    {
                        number += randomPrefix;
                    }
                    else
                    {
                        number += 11000000;
                    }
                    return number;
                }
                int prefixNumber = 0;
                if (int.TryParse(NQF + SRW.R(211), out prefixNumber))
                {
                    number += prefixNumber;
                }
                else
                {
                    number += 11000000;
                }
                return number;
            }
            // Keeps the last eight characters, or left-pads to eight with '0', then replaces the
            // first two characters with SRW.R(683). For example, 12345 becomes "00012345" and is
            // stored as SRW.R(683) + "012345". The getter adds its offset to whatever this stores.
            set
            {
                string text = Convert.ToString(value);
                if (text.Length > 8)
                {
                    text = text.Substring(text.Length - 8);
                }
                else if (text.Length < 8)
                {
                    text = text.PadLeft(8, '0');
                }
                text = SRW.R(683) + text.Substring(2);
                ApplicationStorage.V(SRW.R(25771), Convert.ToString(text));
            }
        }
        /// <summary>
        /// XH.VJ is set only when UFF returns false and CJ is not empty. Otherwise it keeps its
        /// previous value.
        /// </summary>
        public void TQF()
        {
            if (!XH.UFF())
            {
                if (XH.CJ.Length != 0)
                {
                    XH.VJ = SRW.R(25784) + XH.CJ;
                }
            }
        }
        /// <summary>
        /// Sums MEF(W) over dependants that pass neither ZN nor YN, have a birth text L and are
        /// aged six or less relative to TNW.N. They must also be born after TNW.N, pass JR, or have
        /// P not equal to SRW.R(478). A year after TNW.N gives a negative age, which still counts.
        /// </summary>
        private double LQF
        {
            get
            {
                double result = 0.0;
                foreach (DataRow dataRow in B.XT.Dependant.Rows)
                {
                    TaxDataRep.SYL dependant = dataRow as TaxDataRep.SYL;
                    if (dependant == null)
                    {
                        continue;
                    }
                    if (!dependant.ZN() && !dependant.YN())
                    {
                        string dateText = dependant.L;
                        double amount = MEF(dependant.W);
                        if (dateText.Length != 0)
                        {
                            // The first four characters of L must be digits. Otherwise Substring
                            // or ToInt32 throws.
                            int year = Convert.ToInt32(dateText.Substring(0, 4));
                            int age = TNW.N - year;
                            if (year > TNW.N || dependant.JR() || !dependant.P.Equals(SRW.R(478)))
                            {
                                if (age <= 6)
                                {
                                    result += amount;
                                }
                            }
                        }
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Temporarily changes BF.R, M.A and C.KF while the XML is built, then restores them, also
        /// when QYF throws.
        /// </summary>
        public override XmlDocument UO(GNW progress, bool firstOption, bool secondOption)
        {
            XmlDocument result;
            try
            {
                B.GL = true;
                EO();
                TQF();
                // Also runs when ZS is NaN, since only a negative ZS skips the reset. YS is not
                // restored afterwards.
                if (!(XH.ZS < 0.0))
                {
                    XH.YS = 0.0;
                }
                double savedR = BF.R;
                double savedA = M.A;
                // BF.R is replaced by the LQF sum. M.A is set to 10.0 only when that sum passes
                // TTF and M.A passes GTF.
                if (GTF(BF.R))
                {
                    BF.R = LQF;
                    if (TTF(BF.R) && GTF(M.A))
                    {
                        M.A = 10.0;
                    }
                }
                double savedKF = C.KF;
                // C.KF is zeroed only when none of the five MH fields passes TTF.
                if (!TTF(MH.M) && !TTF(MH.Q) && !TTF(MH.A) && !TTF(MH.O) && !TTF(MH.SF))
                {
                    C.KF = 0.0;
                }
                try
                {
                    result = QYF(progress, firstOption, secondOption);
                }
                finally
                {
                    BF.R = savedR;
                    M.A = savedA;
                    C.KF = savedKF;
                }
            }
            finally
            {
                // Runs even when EO, TQF or QYF throws, so B.GL never stays true.
                IO();
                B.GL = false;
            }
            return result;
        }
        /// <summary>
        /// Both outputs are reset to empty strings. The first dependant, in row order, that passes
        /// neither MN nor YN and whose S + SRW.R(224) + W equals key supplies W and S. If none
        /// matches, both stay empty.
        /// </summary>
        private void GQF(string key, ref string wValue, ref string sValue)
        {
            wValue = "";
            sValue = "";
            foreach (DataRow dataRow in B.XT.Dependant.Rows)
            {
                TaxDataRep.SYL dependant = dataRow as TaxDataRep.SYL;
                if (dependant == null)
                {
                    continue;
                }
                if (!dependant.MN() && !dependant.YN())
                {
                    if (key.Equals(dependant.S + SRW.R(224) + dependant.W))
                    {
                        wValue = dependant.W;
                        sValue = dependant.S;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Thirty-one keys in seven groups map to one code per group, and any other key, including
        /// null, gives an empty string. The first two groups are the keys ABF accepts.
        /// </summary>
        private string WQF(string key)
        {
            if (key == SRW.R(6203)
                || key == SRW.R(6220)
                || key == SRW.R(6231)
                || key == SRW.R(6238)
                || key == SRW.R(6247)
                || key == SRW.R(6274)
                || key == SRW.R(6299)
                || key == SRW.R(6316))
            {
                return SRW.R(475);
            }
            if (key == SRW.R(16078)
                || key == SRW.R(16102)
                || key == SRW.R(16089)
                || key == SRW.R(16113)
                || key == SRW.R(16028)
                || key == SRW.R(16041)
                || key == SRW.R(16052)
                || key == SRW.R(16067))
            {
                return SRW.R(478);
            }
            if (key == SRW.R(15749)
                || key == SRW.R(15762)
                || key == SRW.R(15771)
                || key == SRW.R(15784))
            {
                return SRW.R(481);
            }
            if (key == SRW.R(15793)
                || key == SRW.R(15802)
                || key == SRW.R(15813)
                || key == SRW.R(15834))
            {
                return SRW.R(1927);
            }
            if (key == SRW.R(15853)
                || key == SRW.R(15888))
            {
                return SRW.R(1935);
            }
            if (key == SRW.R(15923)
                || key == SRW.R(15944)
                || key == SRW.R(15967)
                || key == SRW.R(15990))
            {
                return SRW.R(1951);
            }
            if (key == SRW.R(16011))
            {
                return SRW.R(25789);
            }
            return "";
        }
    }
}
