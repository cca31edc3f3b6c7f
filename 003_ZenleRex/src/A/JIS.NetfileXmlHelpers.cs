/*
 * Builds pieces of an XML declaration from the engine's tax data. FLI turns dependant rows into an
 * array of adult-child records. OLI builds a grouped block from a releves table: it first passes
 * the table through HLI, which may blank some rows in a copy, and runs WLI, which rewrites one
 * column of a table held by O. PLI walks a table of mapping rows and appends one element per
 * mapped value to the document root, choosing how to read and format each value from a kind
 * string. TLI, ALI and the two MDI overloads are small helpers, and the larger methods read state
 * held on the class (O, IR, MR, PSD, GLI) rather than taking it as parameters.
 */
using ZenleRex.TaxEngine2018.MRQXML;
using System;
using System.Data;
using System.Xml;
using ZenleRex.TaxEngine2018;

namespace A {
    public partial class JIS : RND {
        /// <summary>
        /// Fills adultChildren in row order from index 0, one entry per qualifying dependant, so
        /// the caller must size the array to at least the number of qualifying rows or the store
        /// throws IndexOutOfRangeException; slots past the last one filled are left as they were. A
        /// row qualifies when TE() is false, M has 8 characters, the year gap to PSD.E is at least
        /// 18, JN() is false, ISI(Q) holds and ZLI(K, D) holds.
        /// </summary>
        void FLI(TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur[] adultChildren)
        {
            int index = 0;
            foreach (TaxDataRep.GJM dependant in O.TS.Dependant.Rows) {
                if (dependant.TE()) {
                    continue;
                }
                // The switch has only case 8, so a dependant whose M is any other length is
                // skipped entirely.
                switch (dependant.M.Length) {
                    case 8:
                        // Convert.ToInt32 throws FormatException if the first four characters are
                        // not digits, and nothing here catches it.
                        int birthYear = Convert.ToInt32(dependant.M.Substring(0, 4));
                        // Only years are compared, not full dates: with M "20000315" the year is
                        // 2000, and with PSD.E 2018 the gap is 18, so the row passes whatever the
                        // month and day.
                        if (PSD.E - birthYear >= 18) {
                            if (!dependant.JN()) {
                                if (ISI(dependant.Q)) {
                                    if (ZLI(dependant.K, dependant.D)) {
                                        TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur child =
                                            new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur();
                                        child.A23 = DKI(dependant.D);
                                        child.A24 = DKI(dependant.K);
                                        if (!dependant.UE()) {
                                            // Z is copied only when it has exactly 9 characters;
                                            // otherwise A25 is left unset.
                                            if (dependant.Z.Length == 9) {
                                                child.A25 = dependant.Z;
                                            }
                                        }

                                        if (dependant.M.Length == 8) {
                                            child.A26 = EDI(dependant.M);
                                        }

                                        child.A27 = LLI(dependant.P);
                                        // The three-argument MDI returns an object that is cast
                                        // back with 'as', and that result replaces child before it
                                        // is stored.
                                        child = MDI(child, GMD.N(24406), dependant.Q) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur;
                                        adultChildren[index++] = child;
                                    }
                                }
                            }
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Left-pads one attribute on every node the XPath selects to four characters with zeros,
        /// so "7" becomes "0007" and "123" becomes "0123", while values of four or more characters
        /// are unchanged. The namespace prefix must be registered first or SelectNodes cannot
        /// resolve the prefixed path. A selected node without the attribute gives null from
        /// Attributes[...] and throws NullReferenceException.
        /// </summary>
        void TLI(XmlDocument document)
        {
            XmlNamespaceManager namespaces = new XmlNamespaceManager(document.NameTable);
            namespaces.AddNamespace(GMD.N(10522), GMD.N(24413));
            foreach (XmlNode node in document.SelectNodes(GMD.N(24476), namespaces)) {
                node.Attributes[GMD.N(24521)].InnerText = node.Attributes[GMD.N(24521)].InnerText.PadLeft(4, '0');
            }
        }

        /// <summary>
        /// Appends an element holding the formatted value only when ESI(value) holds. hasValue is
        /// set to true but never back to false, so one flag shared across many calls tells the
        /// caller whether any of them wrote an element.
        /// </summary>
        void MDI(XmlDocument document, XmlNode parent, string name, double value, ref bool hasValue)
        {
            if (ESI(value)) {
                hasValue = true;
                XmlNode element = document.CreateElement(name);
                element.InnerText = string.Format(GMD.N(3430), value);
                parent.AppendChild(element);
            }
        }

        /// <summary>
        /// Integer form: only zero is skipped, so negative values are still written.
        /// </summary>
        void MDI(XmlDocument document, XmlNode parent, string name, int value, ref bool hasValue)
        {
            if (value != 0) {
                hasValue = true;
                XmlNode element = document.CreateElement(name);
                element.InnerText = Convert.ToString(value);
                parent.AppendChild(element);
            }
        }

        /// <summary>
        /// Maps a table name to a section element name, where two pairs of tables share one name;
        /// an unmatched name gives an empty string.
        /// </summary>
        string ALI(string table)
        {
            if (table == GMD.N(1185) || table == GMD.N(5299)) {
                return GMD.N(24563);
            }

            if (table == GMD.N(24540) || table == GMD.N(5901)) {
                return GMD.N(24578);
            }

            if (table == GMD.N(24547)) {
                return GMD.N(24593);
            }

            if (table == GMD.N(24554)) {
                return GMD.N(24608);
            }

            if (table == GMD.N(15087)) {
                return GMD.N(24625);
            }

            return "";
        }

        /// <summary>
        /// When MR.UN is above zero, the caller gets the original table back unchanged. Otherwise
        /// it gets a copy in which the rows matching the filter have Z and R blanked, and the
        /// original table is never modified.
        /// </summary>
        DataTable HLI(QCNetfileDS.RelevesDataTable releves)
        {
            // Requires IR.TP_E to hold at least one row, since Rows[0] throws otherwise.
            DataRow firstRow = IR.TP_E.Rows[0];

            if (MR.UN > 0) {
                return releves;
            }

            // Copy duplicates both schema and data, and each copied row is cast to BYK, so the
            // copy must keep the typed row class; OLI also casts the result back to
            // RelevesDataTable.
            DataTable copy = releves.Copy();
            foreach (DataRow row in copy.Select(GMD.N(24642))) {
                QCNetfileDS.BYK releve = row as QCNetfileDS.BYK;
                releve.Z = "";
                releve.R = "";
            }

            // AcceptChanges marks the blanked rows as unchanged, so the copy carries no pending
            // edits.
            copy.AcceptChanges();
            return copy;
        }

        /// <summary>
        /// Recomputes column N(24954) of table N(5299) row by row from its N(5317) column through
        /// EMI, writing 0.0 where the source cell is null. Nothing is done unless O.WS finds both
        /// tables.
        /// </summary>
        void WLI()
        {
            DataTable firstTable = O.WS(GMD.N(1185));
            DataTable secondTable = O.WS(GMD.N(5299));
            if (firstTable == null || secondTable == null) {
                return;
            }

            // Loops to the larger row count, and indexes past the second table's rows are skipped
            // by the first test below.
            int count = firstTable.Rows.Count;
            if (count < secondTable.Rows.Count) {
                count = secondTable.Rows.Count;
            }

            for (int i = 0; i < count; i++) {
                try {
                    // The condition reads as i beyond the second table, or (IX does not match and
                    // the first table's row does not match). When IX matches, the first table is
                    // never read, so a second table longer than the first is still processed in
                    // full. For example, with 2 and 3 rows and IX not matching, i = 2 reads
                    // firstTable.Rows[2], which throws and is swallowed below.
                    if (i >= secondTable.Rows.Count || !IX.Equals(GMD.N(1214)) && !USI(firstTable.Rows[i][GMD.N(5541)].ToString()).Equals(GMD.N(1214)))
                        continue;
                    double zero = 0;
                    if (!secondTable.Rows[i].IsNull(secondTable.Columns[GMD.N(5317)])) {
                        // The unboxing cast requires the cell to hold a double; any other type
                        // throws InvalidCastException, which the catch absorbs.
                        O.KM(GMD.N(5299), GMD.N(24954), i, EMI((double) secondTable.Rows[i][GMD.N(5317)], zero));
                    } else {
                        O.KM(GMD.N(5299), GMD.N(24954), i, 0.0);
                    }
                }
                catch (Exception) {
                }
            }
        }

        /// <summary>
        /// Writes one element per releves row that yields a value, under a single block element
        /// nested as block, then section (from ALI), then for most sections a group named by the
        /// row's D. The element name comes from SDI(S), and the value is read according to the
        /// row's M kind.
        /// </summary>
        void OLI(XmlDocument document)
        {
            String rootPath = GMD.N(24967);
            QCNetfileDS.RelevesDataTable releves = HLI(GLI.Releves) as QCNetfileDS.RelevesDataTable;
            // WLI runs before any value below is read, so the column it recomputes is already in
            // place.
            WLI();
            // The block element is created once, detached, and is only appended to the document
            // when the first non-empty row needs a section.
            XmlNode relevesNode = document.CreateElement(GMD.N(25127));
            foreach (DataRow row in releves.Rows) {
                QCNetfileDS.BYK releve = row as QCNetfileDS.BYK;
                bool empty = true;
                XmlNode valueNode = document.CreateElement(SDI(releve.S));
                string kind = releve.M;
                if (kind == GMD.N(4458)) {
                    double amount = 0;
                    // T of -1 reads through VSI without an index, and any other T reads through
                    // XNI at that index.
                    if (releve.T == -1) {
                        amount = VSI(releve.Z, releve.R);
                    }
                    else {
                        amount = XNI(releve.Z, releve.R, releve.T);
                        // For one table and field pair, a value accepted by ISI is replaced by the
                        // sum of sixteen fields of IR.RL1O at the same index T.
                        if (ISI(amount)) {
                            if (releve.Z.Equals(GMD.N(5299))) {
                                if (releve.R.Equals(GMD.N(5328))) {
                                    amount = XNI(IR.RL1O, GMD.N(25147), releve.T);
                                    amount += XNI(IR.RL1O, GMD.N(25160), releve.T);
                                    amount += XNI(IR.RL1O, GMD.N(25173), releve.T);
                                    amount += XNI(IR.RL1O, GMD.N(25186), releve.T);
                                    amount += XNI(IR.RL1O, GMD.N(25199), releve.T);
                                    amount += XNI(IR.RL1O, GMD.N(25212), releve.T);
                                    amount += XNI(IR.RL1O, GMD.N(25225), releve.T);
                                    amount += XNI(IR.RL1O, GMD.N(25238), releve.T);
                                    amount += XNI(IR.RL1O, GMD.N(25251), releve.T);
                                    amount += XNI(IR.RL1O, GMD.N(25264), releve.T);
                                    amount += XNI(IR.RL1O, GMD.N(25277), releve.T);
                                    amount += XNI(IR.RL1O, GMD.N(25290), releve.T);
                                    amount += XNI(IR.RL1O, GMD.N(25303), releve.T);
                                    amount += XNI(IR.RL1O, GMD.N(25316), releve.T);
                                    amount += XNI(IR.RL1O, GMD.N(25329), releve.T);
                                    amount += XNI(IR.RL1O, GMD.N(25342), releve.T);
                                }
                            }
                        }
                    }

                    // Values rejected by SSI leave the row empty. Others are rounded half away
                    // from zero to two decimals, so 0.125 becomes 0.13 and -0.125 becomes -0.13.
                    if (!SSI(amount)) {
                        empty = false;
                        amount = Math.Round(amount, 2, MidpointRounding.AwayFromZero);
                        valueNode.InnerText = string.Format(GMD.N(3430), amount);
                    }
                }
                else if (kind == GMD.N(475)) {
                    // A flag is written only when the read text starts with N(995) or equals
                    // N(475), and the element then always holds N(475).
                    if (YNI(releve.Z, releve.R, releve.T).StartsWith(GMD.N(995)) || YNI(releve.Z, releve.R, releve.T).Equals(GMD.N(475))) {
                        empty = false;
                        valueNode.InnerText = GMD.N(475);
                    }
                }
                else if (kind == GMD.N(7217)) {
                    // Zero counts as no value.
                    if (CSI(releve.Z, releve.R, releve.T) != 0) {
                        empty = false;
                        valueNode.InnerText = Convert.ToString(CSI(releve.Z, releve.R, releve.T));
                    }
                }
                else if (kind == GMD.N(25142) || kind == GMD.N(7883)) {
                    string text = YNI(releve.Z, releve.R, releve.T);
                    if (text.Length != 0) {
                        empty = false;
                        valueNode.InnerText = text;
                    }
                }
 
                // A row that produced nothing is dropped, together with its unattached value
                // element.
                if (empty) {
                    continue;
                }

                string sectionName = ALI(releve.Z);
                string sectionPath = rootPath + GMD.N(10519) + sectionName;
                // Sections are looked up through the live document by XPath, so a section created
                // for an earlier row is found and reused once the block is attached.
                XmlNode sectionNode = document.SelectSingleNode(sectionPath);
                if (sectionNode == null) {
                    // The block is appended to the document element at most once, the first time
                    // rootPath resolves to nothing.
                    if (document.SelectSingleNode(rootPath) == null) {
                        document.DocumentElement.AppendChild(relevesNode);
                    }

                    sectionNode = document.CreateElement(sectionName);
                    relevesNode.AppendChild(sectionNode);
                }

                // Two section names take values directly. All others nest under a group element
                // named by D, which is created once per section and shared by later rows with the
                // same D.
                if (sectionName.Equals(GMD.N(24608)) || sectionName.Equals(GMD.N(24625))) {
                    sectionNode.AppendChild(valueNode);
                }
                else {
                    XmlNode groupNode = document.SelectSingleNode(sectionPath + GMD.N(10519) + releve.D);
                    if (groupNode == null) {
                        groupNode = document.CreateElement(releve.D);
                        sectionNode.AppendChild(groupNode);
                    }

                    groupNode.AppendChild(valueNode);
                }
            }
        }

        /// <summary>
        /// Emits flat elements under the document root from mapping rows, in two passes per row.
        /// First, a mapping whose N(25355) starts with N(452) and whose N(4498) is empty pulls its
        /// values from the matching detail rows. Otherwise, or when no detail row had a value, it
        /// is read directly from O by table (N(4498)), field (N(4442)) and index (N(25478)).
        /// amount, number and text are reused across iterations, and every branch assigns them
        /// before use.
        /// </summary>
        void PLI(DataTable mappings, DataTable details, XmlDocument document)
        {
            double amount = 0.0;
            int number = 0;
            string text = "";
            XmlElement root = document.DocumentElement;
            foreach (DataRow mapping in mappings.Rows) {
                bool handled = false;
                if (mapping[GMD.N(25355)].ToString().StartsWith(GMD.N(452))) {
                    if (mapping.IsNull(GMD.N(4498)) || mapping[GMD.N(4498)].ToString().Length == 0) {
                        // Substring(1) drops the first character of N(25355) to form the code used
                        // in the detail filter.
                        string code = mapping[GMD.N(25355)].ToString().Substring(1);
                        string format = "";
                        if (!mapping.IsNull(GMD.N(25366)))
                            if (mapping[GMD.N(25366)].ToString().Length != 0) {
                                format = mapping[GMD.N(25366)].ToString();
                            }
                        foreach (DataRow detail in details.Select(GMD.N(25377) + code)) {
                            // handled is set as soon as a detail has a field, even if that detail
                            // later writes nothing, so the mapping then skips the direct pass.
                            if (detail[GMD.N(4442)].ToString().Length != 0) {
                                handled = true;
                                string detailKind = detail[GMD.N(4449)].ToString();
                                if (detailKind == GMD.N(4458) || detailKind == GMD.N(4461)) {
                                    // object.Equals is true only when the cell holds an equal
                                    // string, so DBNull or any other value takes the XNI path.
                                    if (detail[GMD.N(4468)].Equals(GMD.N(4489))) {
                                        amount = VSI(detail[GMD.N(4498)].ToString(), detail[GMD.N(4442)].ToString());
                                    }
                                    else {
                                        amount = XNI(detail[GMD.N(4498)].ToString(), detail[GMD.N(4442)].ToString());
                                    }

                                    amount = Math.Round(amount, 2, MidpointRounding.AwayFromZero);
                                    if (!ISI(amount)) {
                                        continue;
                                    }

                                    // Rounded amounts below 0.015, which covers zero and all
                                    // negatives, are kept only when N(4509) equals N(12369); for
                                    // example, 0.01 or -5.00 are otherwise dropped.
                                    if (!(amount >= 0.015)) {
                                        if (!detail[GMD.N(4509)].ToString().Equals(GMD.N(12369))) {
                                            continue;
                                        }
                                    }

                                    // int.Parse throws FormatException on a non-integer N(4509),
                                    // and nothing in this method catches it. When WNI rejects the
                                    // number, the amount is still written only if N(4509) equals
                                    // N(12360) and ISI(MR.JR) holds.
                                    if (!WNI(int.Parse(detail[GMD.N(4509)].ToString()))) {
                                        if (!detail[GMD.N(4509)].ToString().Equals(GMD.N(12360))) {
                                            continue;
                                        }
                                        else {
                                            if (!ISI(MR.JR)) {
                                                continue;
                                            }
                                        }
                                    }

                                    XmlNode amountNode = document.CreateElement(SDI(mapping[GMD.N(25355)]));
                                    amountNode.InnerText = string.Format(GMD.N(3430), amount);
                                    root.AppendChild(amountNode);
                                }
                                else if (detailKind == GMD.N(7217)) {
                                    if (detail[GMD.N(4468)].Equals(GMD.N(4489))) {
                                        // The cast truncates toward zero, so 3.9 gives 3 and -2.7
                                        // gives -2.
                                        number = (int) VSI(detail[GMD.N(4498)].ToString(), detail[GMD.N(4442)].ToString());
                                    }
                                    else {
                                        number = CSI(detail[GMD.N(4498)].ToString(), detail[GMD.N(4442)].ToString());
                                    }

                                    if (number == 0) {
                                        continue;
                                    }
                                    if (!WNI(int.Parse(detail[GMD.N(4509)].ToString()))) continue;
                                    text = Convert.ToString(number);
                                    XmlNode numberNode = document.CreateElement(SDI(mapping[GMD.N(25355)]));
                                    numberNode.InnerText = text;

                                    // With format N(475), a count equal to N(1951) or N(478) is
                                    // written as N(475) instead of the number.
                                    if (format.Equals(GMD.N(475))) {
                                        if (text.Equals(GMD.N(1951)) || text.Equals(GMD.N(478))) {
                                            numberNode.InnerText = GMD.N(475);
                                        }
                                    }

                                    root.AppendChild(numberNode);
                                }
                                else if (detailKind == GMD.N(7220)) {
                                    text = YNI(detail[GMD.N(4498)].ToString(), detail[GMD.N(4442)].ToString());
                                    if (text.Length == 0) {
                                        continue;
                                    }

                                    XmlNode textNode = document.CreateElement(SDI(mapping[GMD.N(25355)]));
                                    textNode.InnerText = text;
                                    root.AppendChild(textNode);
                                }
                                else if (detailKind == GMD.N(1904)) {
                                    if (!WNI(int.Parse(detail[GMD.N(4509)].ToString()))) continue;
                                    string answer = YNI(detail[GMD.N(4498)].ToString(), detail[GMD.N(4442)].ToString()).ToUpper();
                                    if (TMI(detail[GMD.N(4498)].ToString(), detail[GMD.N(4442)].ToString())) {
                                        XmlNode yesNode = document.CreateElement(SDI(mapping[GMD.N(25355)]));
                                        yesNode.InnerText = GMD.N(475);
                                        root.AppendChild(yesNode);
                                    }
                                    else if (answer.Equals(GMD.N(7226))) {
                                        XmlNode noNode = document.CreateElement(SDI(mapping[GMD.N(25355)]));
                                        noNode.InnerText = GMD.N(478);
                                        root.AppendChild(noNode);
                                    }
                                }
                            }
                        }
                    }
                }

                if (handled) {
                    continue;
                }

                // The direct pass needs both a table and a field name, non-null and non-empty.
                if (mapping.IsNull(GMD.N(4498))) continue;
                if (mapping.IsNull(GMD.N(4442))) continue;
                if (!(mapping[GMD.N(4498)].ToString().Length != 0)) continue;
                if (!(mapping[GMD.N(4442)].ToString().Length != 0)) continue;
                // The kind comes from N(25366) when it is non-empty, falls back to N(25394), and
                // the mapping is skipped when both are empty.
                string kind = "";
                if (!mapping.IsNull(GMD.N(25366)))
                    if (mapping[GMD.N(25366)].ToString().Length != 0) {
                        kind = mapping[GMD.N(25366)].ToString();
                    }
                    else if (!mapping.IsNull(GMD.N(25394)) && mapping[GMD.N(25394)].ToString().Length != 0) {
                        kind = mapping[GMD.N(25394)].ToString();
                    }
                    else {
                        continue;
                    }
                else if (!mapping.IsNull(GMD.N(25394)) && mapping[GMD.N(25394)].ToString().Length != 0) {
                    kind = mapping[GMD.N(25394)].ToString();
                }
                else {
                    continue;
                }

                if (kind == GMD.N(22221) || kind == GMD.N(22231) || kind == GMD.N(7217)) {
                    // These direct casts throw InvalidCastException if a cell is DBNull or of
                    // another type, so N(25478) must hold an int. A count of zero writes nothing.
                    number = O.QM((string) mapping[GMD.N(4498)], (string) mapping[GMD.N(4442)], (int) mapping[GMD.N(25478)]);
                    if (number == 0) {
                        continue;
                    }

                    XmlNode integerNode = document.CreateElement(SDI(mapping[GMD.N(25355)]));
                    integerNode.InnerText = Convert.ToString(number);
                    root.AppendChild(integerNode);
                }
                else if (kind == GMD.N(4458) || kind == GMD.N(22226)) {
                    // A mode equal to N(25485) reads through O.RK with no index; anything else
                    // reads through O.VM at the mapping's index.
                    if (mapping[GMD.N(4468)].ToString().Equals(GMD.N(25485))) {
                        amount = O.RK((string) mapping[GMD.N(4498)], (string) mapping[GMD.N(4442)]);
                    }
                    else {
                        amount = O.VM((string) mapping[GMD.N(4498)], (string) mapping[GMD.N(4442)], (int) mapping[GMD.N(25478)]);
                    }

                    amount = Math.Round(amount, 2, MidpointRounding.AwayFromZero);
                    // Unlike the detail pass, this check has no lower bound, so small and negative
                    // rounded amounts are still written when ISI accepts them.
                    if (!ISI(amount) || !(amount > 0.015) && !(amount < 0.015)) {
                        continue;
                    }

                    XmlNode decimalNode = document.CreateElement(SDI(mapping[GMD.N(25355)]));
                    decimalNode.InnerText = string.Format(GMD.N(3430), amount);
                    root.AppendChild(decimalNode);
                }
                else if (kind == GMD.N(475)) {
                    // Three fields of table N(23639) are translated instead of flagged: N(499) or
                    // N(995) gives N(23526), and N(576) or N(7217) gives N(7217). Empty text or
                    // N(13193) writes nothing. Any other value still appends the element, with no
                    // text.
                    if (((string) mapping[GMD.N(4498)]).Equals(GMD.N(23639)) &&
                        (((string) mapping[GMD.N(4442)]).Equals(GMD.N(4867)) ||
                         ((string) mapping[GMD.N(4442)]).Equals(GMD.N(4993)) ||
                         ((string) mapping[GMD.N(4442)]).Equals(GMD.N(5041)))) {
                        string choice = O.CK((string) mapping[GMD.N(4498)], (string) mapping[GMD.N(4442)]);
                        if (choice.Length == 0 || choice.Equals(GMD.N(13193))) {
                            continue;
                        }
                        XmlNode choiceNode = document.CreateElement(SDI(mapping[GMD.N(25355)]));
                        if (choice.Equals(GMD.N(499)) || choice.Equals(GMD.N(995))) {
                            choiceNode.InnerText = GMD.N(23526);
                        }
                        else if (choice.Equals(GMD.N(576)) || choice.Equals(GMD.N(7217))) {
                            choiceNode.InnerText = GMD.N(7217);
                        }

                        root.AppendChild(choiceNode);
                        // continue keeps these fields out of the generic flag check below.
                        continue;
                    }

                    // Any exception from the casts, TMI or YNI leaves this mapping without an
                    // element and lets the loop go on.
                    try {
                        if (TMI((string) mapping[GMD.N(4498)], (string) mapping[GMD.N(4442)], (int) mapping[GMD.N(25478)]) ||
                            YNI((string) mapping[GMD.N(4498)], (string) mapping[GMD.N(4442)], (int) mapping[GMD.N(25478)])
                                .Equals(GMD.N(475))) {
                            XmlNode flagNode = document.CreateElement(SDI(mapping[GMD.N(25355)]));
                            flagNode.InnerText = GMD.N(475);
                            root.AppendChild(flagNode);
                        }
                    }
                    catch (Exception) {
                    }
                }
                else if (kind == GMD.N(15519)) {
                    text = O.CK((string) mapping[GMD.N(4498)], (string) mapping[GMD.N(4442)], (int) mapping[GMD.N(25478)]);
                    // Only 8-character text is passed to EDI, the same converter FLI applies to
                    // dependant M values.
                    if (text.Length != 8) {
                        continue;
                    }

                    XmlNode dateNode = document.CreateElement(SDI(mapping[GMD.N(25355)]));
                    dateNode.InnerText = EDI(text);
                    root.AppendChild(dateNode);
                }
                else if (kind == GMD.N(7883) || kind == GMD.N(25405) || kind == GMD.N(25412) ||
                         kind == GMD.N(25419) || kind == GMD.N(25426) || kind == GMD.N(25433) ||
                         kind == GMD.N(25438) || kind == GMD.N(25443) || kind == GMD.N(25448) ||
                         kind == GMD.N(25142) || kind == GMD.N(25453) || kind == GMD.N(24355)) {
                    text = O.CK((string) mapping[GMD.N(4498)], (string) mapping[GMD.N(4442)], (int) mapping[GMD.N(25478)]);
                    if (text.Length == 0) {
                        continue;
                    }

                    XmlNode plainNode = document.CreateElement(SDI(mapping[GMD.N(25355)]));
                    plainNode.InnerText = text;
                    root.AppendChild(plainNode);
                }
                else if (kind == GMD.N(25458)) {
                    text = O.CK((string) mapping[GMD.N(4498)], (string) mapping[GMD.N(4442)], (int) mapping[GMD.N(25478)]);
                    if (text.Length == 0) {
                        continue;
                    }

                    // The cast requires N(25494) to hold an int, and a limit of -1 or 0 falls back
                    // to 32.
                    int maxLength = (int) mapping[GMD.N(25494)];
                    if (maxLength == -1 || maxLength == 0) {
                        maxLength = 32;
                    }

                    XmlNode nameNode = document.CreateElement(SDI(mapping[GMD.N(25355)]));
                    nameNode.InnerText = DKI(text, maxLength);
                    root.AppendChild(nameNode);
                }
                else if (kind == GMD.N(25463)) {
                    text = O.CK((string) mapping[GMD.N(4498)], (string) mapping[GMD.N(4442)], (int) mapping[GMD.N(25478)]);
                    if (text.Length == 0) {
                        continue;
                    }

                    XmlNode codeNode = document.CreateElement(SDI(mapping[GMD.N(25355)]));
                    codeNode.InnerText = KKI(text);
                    root.AppendChild(codeNode);
                }
                else if (kind == GMD.N(25468)) {
                    text = O.CK((string) mapping[GMD.N(4498)], (string) mapping[GMD.N(4442)], (int) mapping[GMD.N(25478)]);
                    int parsed = 0;
                    // Requires exactly 9 characters that int.TryParse accepts. TryParse also
                    // allows a leading sign or surrounding whitespace, so "-12345678" passes while
                    // "12345678X" is skipped.
                    if (text.Length != 9 || !int.TryParse(text, out parsed)) {
                        continue;
                    }

                    XmlNode identifierNode = document.CreateElement(SDI(mapping[GMD.N(25355)]));
                    identifierNode.InnerText = KKI(text);
                    root.AppendChild(identifierNode);
                }
                else if (kind == GMD.N(25473)) {
                    string field = (string) mapping[GMD.N(4442)];
                    string table = (string) mapping[GMD.N(4498)];
                    text = O.CK(table, field, (int) mapping[GMD.N(25478)]);
                    if (text.Length < 1) {
                        continue;
                    }

                    int maxLength = (int) mapping[GMD.N(25494)];
                    if (maxLength == -1 || maxLength == 0) {
                        maxLength = 32;
                    }

                    XmlNode limitedNode = document.CreateElement(SDI(mapping[GMD.N(25355)]));
                    // Because && binds tighter than ||, three cases go through DKI: a field of
                    // N(913) containing N(25501), three fields of N(23639), and field N(15473) of
                    // N(20281).
                    if ((table.Equals(GMD.N(913)) && field.Contains(GMD.N(25501))) ||
                        (table.Equals(GMD.N(23639)) &&
                         (field.Equals(GMD.N(5030)) || field.Equals(GMD.N(5261)) || field.Equals(GMD.N(3881))) ||
                         table.Equals(GMD.N(20281)) &&
                         field.Equals(GMD.N(15473)))) {
                        text = DKI(text, maxLength);
                    }
                    else if ((table.Equals(GMD.N(23639)) && field.Equals(GMD.N(25510))) ||
                             (table.Equals(GMD.N(20281)) && field.Equals(GMD.N(25527)))) {
                        text = KKI(text);
                    }

                    // The cut to maxLength applies after DKI or KKI, so a 40-character result with
                    // the default limit keeps only its first 32 characters.
                    limitedNode.InnerText = text.Length > maxLength ? text.Substring(0, maxLength) : text;

                    root.AppendChild(limitedNode);
                }
            }
        }

        void BLI(XmlDocument document)
        {
        }
    }
}
