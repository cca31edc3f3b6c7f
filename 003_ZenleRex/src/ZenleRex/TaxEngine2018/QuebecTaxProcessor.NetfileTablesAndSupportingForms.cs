/*
 * Turns Quebec return data into MRQ netfile output and tidies related claim values. SerealizeTable
 * walks a form-definition table row by row. It reads each row's value either through matching rows
 * of a field table or directly from the table and field that the row names. Non-empty results
 * become flat XML elements under the document root, in row order. AddNetfileSupportingForms asks
 * the engine manager for per-page processors of four kinds and gathers the supporting forms they
 * generate into the declaration. ClearT691_1_Fields revokes two flags by income rules, and
 * RequireSG reports whether any of eight amounts is nonzero.
 */
using System;
using System.Data;
using System.Xml;
using A;
using ZenleRex.TaxEngine2018.MRQXML;

namespace ZenleRex.TaxEngine2018
{
    //------------------------------------------------------------------------------
    // <summary>
    //    A class used to process and store user specific provincial tax
    //    data. All Provincial Tax Processors must inherit
    //    from ProvincialTaxProcessor.
    // </summary>
    //------------------------------------------------------------------------------
    public partial class QuebecTaxProcessor : ProvincialTaxProcessor
    {
        /********************************************************************************
         *   SerealizeTable
         *  Generate the Province Record
         * This is a record of the final form to MRQ
         * There are several internal provincial forms
         *  so examine each one
         * ******************************************************************************/
        private void SerealizeTable(DataTable formTable, DataTable fieldTable, XmlDocument document)
        {
            // These three holders are shared by every branch and reused across rows; each branch
            // assigns them before it reads them, so no value carries over from an earlier row or
            // field.
            double amount = 0;
            int number = 0;
            string text = "";
            // Every element produced below is appended directly under this root, so the output is
            // flat and its order follows the order of rows in formTable and then of matching field
            // rows.
            XmlElement root = document.DocumentElement;
            // Each form row yields at most one element in the fallback path, but it can yield
            // several through the field-table path when several field rows match.
            foreach (DataRow formRow in formTable.Rows)
            {
                // Set as soon as any matching field row has a non-empty GS.C(4336) value, even if
                // that field is later skipped; the fallback path below then does not run for this
                // row.
                bool handled = false;
                /*
                 * For the TP_D table, only one record access by element
                 * take this record and test it, generating a relationship to the
                 * users data as neccesary
                 * */
                if (formRow[GS.C(25249)].ToString().StartsWith(GS.C(346))
                    && (formRow.IsNull(GS.C(4392)) || formRow[GS.C(4392)].ToString().Length == 0))
                {
                    // The key is the element value without its first character; for example, a
                    // value of length 5 gives a 4-character key that is appended to the
                    // GS.C(25271) filter text for DataTable.Select.
                    string fieldKey = formRow[GS.C(25249)].ToString().Substring(1);
                    // any options for this preferred representation
                    string option = "";
                    // The option comes from column GS.C(25260) and stays empty when that column is
                    // null or blank; only the integer branch reads it.
                    if (formRow.IsNull(GS.C(25260)) == false)
                    {
                        if (formRow[GS.C(25260)].ToString().Length > 0)
                            option = formRow[GS.C(25260)].ToString();
                    }
                    // Select returns only the rows that match the built filter expression; with no
                    // match the loop body never runs and the row falls through to the fallback
                    // path.
                    foreach (DataRow fieldRow in fieldTable.Select(GS.C(25271) + fieldKey))
                    {
                        // Field rows with an empty GS.C(4336) value are ignored entirely and do
                        // not mark the form row as handled.
                        if (fieldRow[GS.C(4336)].ToString().Length > 0)
                        {
                            handled = true;
                            // The branch is chosen by the field type in column GS.C(4343); a type
                            // that matches none of the branches produces no element but still
                            // counts as handled.
                            string fieldType = fieldRow[GS.C(4343)].ToString();
                            if (fieldType == GS.C(4352) || fieldType == GS.C(4355))
                            {
                                /*********************** Money 2 decimals Numeric********************************************/
                                if (fieldRow[GS.C(4362)].Equals(GS.C(4383)))
                                    amount = GetMultiValue(fieldRow[GS.C(4392)].ToString(), fieldRow[GS.C(4336)].ToString());
                                else
                                    amount = GetValue(fieldRow[GS.C(4392)].ToString(), fieldRow[GS.C(4336)].ToString());
                                // Rounding uses MidpointRounding.AwayFromZero, so 0.125, which is
                                // exact in binary, becomes 0.13 rather than the banker's 0.12
                                // before the zero and threshold tests.
                                amount = Math.Round(amount, 2, MidpointRounding.AwayFromZero);
                                // A value that Nzero reports as zero is dropped, so zero amounts
                                // never appear in the output.
                                if (Nzero(amount) == false)
                                    continue;
                                // Amounts below 0.015 after rounding, including every negative
                                // amount and 0.01, are kept only for the line whose GS.C(4403)
                                // value equals GS.C(12263).
                                if (amount < 0.015)
                                {
                                    if (fieldRow[GS.C(4403)].ToString().Equals(GS.C(12263)) == false)
                                        continue;
                                }
                                // GS.C(4403) must hold an integer string; otherwise int.Parse
                                // throws FormatException, and nothing here catches it. An
                                // unsupported line is still emitted only when it is GS.C(12254)
                                // and SB.Line452 is nonzero.
                                if (GenIfSupportField(int.Parse(fieldRow[GS.C(4403)].ToString())) == false)
                                {
                                    if (fieldRow[GS.C(4403)].ToString().Equals(GS.C(12254)) == false)
                                        continue;
                                    if (Nzero(SB.Line452) == false)
                                        continue;
                                }
                                // The element name is derived from the form row's GS.C(25249)
                                // value, not from the field row, so all field rows matched by one
                                // form row share one element name.
                                XmlNode moneyNode = document.CreateElement(ElemName(formRow[GS.C(25249)]));
                                // The amount is formatted with the GS.C(3324) format string after
                                // rounding, so the formatted text reflects at most two decimals.
                                moneyNode.InnerText = string.Format(GS.C(3324), amount);
                                root.AppendChild(moneyNode);
                                /**********************************************************************/
                            }
                            else if (fieldType == GS.C(7111))
                            {
                                /********************** integer numeric**********************************************/
                                if (fieldRow[GS.C(4362)].Equals(GS.C(4383)))
                                    number = (int)GetMultiValue(fieldRow[GS.C(4392)].ToString(), fieldRow[GS.C(4336)].ToString());
                                else
                                    number = GetInt(fieldRow[GS.C(4392)].ToString(), fieldRow[GS.C(4336)].ToString());
                                // Zero is skipped. A multi-value result is cast to int, which
                                // truncates toward zero; 3.9 becomes 3, and 0.7 becomes 0 and is
                                // skipped.
                                if (number == 0)
                                    continue;
                                // Unlike the money branch, an unsupported line here has no
                                // exception and is always skipped.
                                if (GenIfSupportField(int.Parse(fieldRow[GS.C(4403)].ToString())) == false)
                                    continue;
                                // The element text is the plain decimal integer; the option check
                                // below may replace it.
                                text = Convert.ToString(number);
                                XmlNode integerNode = document.CreateElement(ElemName(formRow[GS.C(25249)]));
                                integerNode.InnerText = text;
                                // When the row's option equals GS.C(369), an integer whose text is
                                // GS.C(1845) or GS.C(372) is written as GS.C(369) instead; other
                                // numbers keep their digits.
                                if (option.Equals(GS.C(369)))
                                {
                                    if (text.Equals(GS.C(1845)) || text.Equals(GS.C(372)))
                                        integerNode.InnerText = GS.C(369);
                                }
                                root.AppendChild(integerNode);
                                /**********************************************************************/
                            }
                            else if (fieldType == GS.C(7114))
                            {
                                /********************************* text anything goes********************************/
                                text = GetString(fieldRow[GS.C(4392)].ToString(), fieldRow[GS.C(4336)].ToString());
                                // Empty strings are not written, so text fields without content
                                // produce no element.
                                if (text.Length == 0)
                                    continue;
                                XmlNode stringNode = document.CreateElement(ElemName(formRow[GS.C(25249)]));
                                stringNode.InnerText = text;
                                root.AppendChild(stringNode);
                                /**********************************************************************/
                            }
                            else if (fieldType == GS.C(1798))
                            {
                                /***************************** Boolean********************/
                                if (GenIfSupportField(int.Parse(fieldRow[GS.C(4403)].ToString())) == false)
                                    continue;
                                // The raw answer is upper-cased so that the comparison with
                                // GS.C(7120) below is not sensitive to case.
                                string answer = GetString(fieldRow[GS.C(4392)].ToString(), fieldRow[GS.C(4336)].ToString()).ToUpper();
                                // A checked field always wins and writes GS.C(369); only when it
                                // is not checked does the upper-cased answer decide whether
                                // GS.C(372) is written.
                                if (IsChecked(fieldRow[GS.C(4392)].ToString(), fieldRow[GS.C(4336)].ToString()) == true)
                                {
                                    XmlNode trueNode = document.CreateElement(ElemName(formRow[GS.C(25249)]));
                                    trueNode.InnerText = GS.C(369);
                                    root.AppendChild(trueNode);
                                } else
                                if (answer.Equals(GS.C(7120)))
                                {
                                    // Neither checked nor equal to GS.C(7120) means no element at
                                    // all, so an unanswered boolean is omitted rather than written
                                    // as false.
                                    XmlNode falseNode = document.CreateElement(ElemName(formRow[GS.C(25249)]));
                                    falseNode.InnerText = GS.C(372);
                                    root.AppendChild(falseNode);
                                }

                                /**************************************************************/
                            }
                        }
                    }
                }
                // Fallback path: used when the row did not qualify for the field-table path or
                // none of its field rows had a GS.C(4336) value. The row must name a table in
                // GS.C(4392) and a field in GS.C(4336).
                if (!handled)
                {
                    // Both null and empty-string values in the table and field columns cause the
                    // row to be skipped silently.
                    if (formRow.IsNull(GS.C(4392)) == false)
                    {
                        if (formRow.IsNull(GS.C(4336)) == false)
                        {
                            if (formRow[GS.C(4392)].ToString().Length > 0)
                            {
                                if (formRow[GS.C(4336)].ToString().Length > 0)
                                {
                                    // The data type comes from GS.C(25260) first and falls back to
                                    // GS.C(25288); a row with neither is skipped by the continue
                                    // below.
                                    string dataType = "";
                                    if (formRow.IsNull(GS.C(25260)) == false)
                                    {
                                        if (formRow[GS.C(25260)].ToString().Length > 0)
                                            dataType = formRow[GS.C(25260)].ToString();
                                    }
                                    if (dataType.Length == 0)
                                    {
                                        if (formRow.IsNull(GS.C(25288)) == true || formRow[GS.C(25288)].ToString().Length == 0)
                                            continue;
                                        dataType = formRow[GS.C(25288)].ToString();
                                    }
                                    // The casts in this and the later branches need GS.C(4392) and
                                    // GS.C(4336) to hold strings and GS.C(25372) to hold a boxed
                                    // int; any other content throws InvalidCastException, which is
                                    // caught only in the boolean branch.
                                    if (dataType == GS.C(22125) || dataType == GS.C(22115) || dataType == GS.C(7111))
                                    {
                                        /****************** Numeric **********************/
                                        number = engMgr.GetInt((string)formRow[GS.C(4392)], (string)formRow[GS.C(4336)], (int)formRow[GS.C(25372)]);
                                        // Zero values are omitted, just as in the field-table
                                        // integer branch.
                                        if (number == 0)
                                            continue;
                                        XmlNode numberNode = document.CreateElement(ElemName(formRow[GS.C(25249)]));
                                        numberNode.InnerText = Convert.ToString(number);
                                        root.AppendChild(numberNode);
                                        /********************************************************/
                                    }
                                    else if (dataType == GS.C(4352) || dataType == GS.C(22120))
                                    {
                                        /******************** Money 2 decimals Numeric********************/
                                        if (formRow[GS.C(4362)].ToString().Equals(GS.C(25379)))
                                            amount = engMgr.GetMultiValue((string)formRow[GS.C(4392)], (string)formRow[GS.C(4336)]);
                                        else
                                            amount = engMgr.GetValue((string)formRow[GS.C(4392)], (string)formRow[GS.C(4336)], (int)formRow[GS.C(25372)]);
                                        // Same away-from-zero rounding as above; the multi-value
                                        // lookup is chosen when GS.C(4362) reads GS.C(25379), and
                                        // it takes no GS.C(25372) index.
                                        amount = Math.Round(amount, 2, MidpointRounding.AwayFromZero);
                                        if (Nzero(amount) == false || (amount <= 0.015 && amount >= 0.015))
                                            continue;
                                        XmlNode valueNode = document.CreateElement(ElemName(formRow[GS.C(25249)]));
                                        valueNode.InnerText = string.Format(GS.C(3324), amount);
                                        root.AppendChild(valueNode);
                                        /********************************************************************/
                                    }
                                    else if (dataType == GS.C(369))
                                    {
                                        /***************Boolean **********************************/
                                        if (((string)formRow[GS.C(4392)]).Equals(GS.C(23533)))
                                        {
                                            // For table GS.C(23533), three specific fields carry a
                                            // choice string rather than a checkbox; they are
                                            // mapped here, and the generic boolean handling is
                                            // bypassed by the continue at the end.
                                            if (((string)formRow[GS.C(4336)]).Equals(GS.C(4761))
                                                || ((string)formRow[GS.C(4336)]).Equals(GS.C(4887))
                                                || ((string)formRow[GS.C(4336)]).Equals(GS.C(4935)))
                                            {
                                                string choice = engMgr.GetString((string)formRow[GS.C(4392)], (string)formRow[GS.C(4336)]);
                                                // An empty choice or GS.C(13087) produces nothing
                                                // for this row.
                                                if (choice.Length == 0 || choice.Equals(GS.C(13087)))
                                                    continue;
                                                XmlNode choiceNode = document.CreateElement(ElemName(formRow[GS.C(25249)]));
                                                // GS.C(393) and GS.C(889) both become GS.C(23420),
                                                // and GS.C(470) and GS.C(7111) both become
                                                // GS.C(7111); any other choice still appends the
                                                // element, with empty text.
                                                if (choice.Equals(GS.C(393)) || choice.Equals(GS.C(889)))
                                                    choiceNode.InnerText = GS.C(23420);
                                                else
                                                if (choice.Equals(GS.C(470)) || choice.Equals(GS.C(7111)))
                                                    choiceNode.InnerText = GS.C(7111);
                                                root.AppendChild(choiceNode);
                                                continue;
                                            }
                                        }
                                        // Only a checked value, or a string equal to GS.C(369),
                                        // writes an element; otherwise nothing is written, so
                                        // false booleans never appear.
                                        XmlNode checkedNode;
                                        // Any exception from the lookups or casts in the condition
                                        // is swallowed, and the row is skipped; the catch gives no
                                        // other handling.
                                        try
                                        {
                                            if (IsChecked((string)formRow[GS.C(4392)], (string)formRow[GS.C(4336)], 
                                                (int)formRow[GS.C(25372)]) ||
                                                GetString((string)formRow[GS.C(4392)], (string)formRow[GS.C(4336)], (int)formRow[GS.C(25372)])
                                                .Equals(GS.C(369)))
                                            {
                                                checkedNode = document.CreateElement(ElemName(formRow[GS.C(25249)]));
                                                checkedNode.InnerText = GS.C(369);
                                                root.AppendChild(checkedNode);
                                            }
                                            /****************************************************************/
                                        }
                                        catch (Exception)
                                        {
                                            continue;
                                        }
                                    }
                                    else if (dataType == GS.C(15413))
                                    {
                                        /********************* dates *******************/
                                        text = engMgr.GetString((string)formRow[GS.C(4392)], (string)formRow[GS.C(4336)], (int)formRow[GS.C(25372)]);
                                        // Only 8-character values are converted by ToQCDate; any
                                        // other length, including empty, drops the date.
                                        if (text.Length != 8)
                                            continue;
                                        XmlNode dateNode = document.CreateElement(ElemName(formRow[GS.C(25249)]));
                                        dateNode.InnerText = ToQCDate(text);
                                        root.AppendChild(dateNode);
                                    }
                                    else if (dataType == GS.C(7777)
                                        || dataType == GS.C(25299)
                                        || dataType == GS.C(25306)
                                        || dataType == GS.C(25313)
                                        || dataType == GS.C(25320)
                                        || dataType == GS.C(25327)
                                        || dataType == GS.C(25332)
                                        || dataType == GS.C(25337)
                                        || dataType == GS.C(25342)
                                        || dataType == GS.C(25036)
                                        || dataType == GS.C(25347)
                                        || dataType == GS.C(24249))
                                    {
                                        /******************* almost any text for QC forms ************/
                                        text = engMgr.GetString((string)formRow[GS.C(4392)], (string)formRow[GS.C(4336)], (int)formRow[GS.C(25372)]);
                                        // One shared branch covers twelve text data types; each is
                                        // written unchanged when non-empty.
                                        if (text.Length == 0)
                                            continue;
                                        XmlNode textNode = document.CreateElement(ElemName(formRow[GS.C(25249)]));
                                        textNode.InnerText = text;
                                        root.AppendChild(textNode);
                                        /****************************************************/
                                    }
                                    else if (dataType == GS.C(25352))
                                    {
                                        /********************* processed names *******************/
                                        text = engMgr.GetString((string)formRow[GS.C(4392)], (string)formRow[GS.C(4336)], (int)formRow[GS.C(25372)]);
                                        if (text.Length == 0)
                                            continue;
                                        // The maximum length comes from column GS.C(25388), which
                                        // must hold an int. Both -1 and 0 mean "no limit given"
                                        // and become 32, which is passed to MakeQCValidName.
                                        int maxLength = (int)formRow[GS.C(25388)];
                                        if (maxLength == -1 || maxLength == 0)
                                            maxLength = 32; // default max length
                                        XmlNode nameNode = document.CreateElement(ElemName(formRow[GS.C(25249)]));
                                        nameNode.InnerText = MakeQCValidName(text, maxLength);
                                        root.AppendChild(nameNode);
                                        /**********************************************/
                                    }
                                    else if (dataType == GS.C(25357))
                                    {
                                        /********************* processed address *******************/
                                        text = engMgr.GetString((string)formRow[GS.C(4392)], (string)formRow[GS.C(4336)], (int)formRow[GS.C(25372)]);
                                        // Empty addresses are skipped; non-empty ones are passed
                                        // through MakeValidAddress before they are written.
                                        if (text.Length == 0)
                                            continue;
                                        XmlNode addressNode = document.CreateElement(ElemName(formRow[GS.C(25249)]));
                                        addressNode.InnerText = MakeValidAddress(text);
                                        root.AppendChild(addressNode);
                                    }
                                    else if (dataType == GS.C(25362))
                                    {
                                        /************* Social insurance number *********/
                                        text = engMgr.GetString((string)formRow[GS.C(4392)], (string)formRow[GS.C(4336)], (int)formRow[GS.C(25372)]);
                                        // The value must be exactly 9 characters that parse as an
                                        // int; nine digits always fit, since 999999999 is below
                                        // int.MaxValue. The original text is written, not
                                        // sinNumber, so leading zeros such as 012345678 are kept.
                                        int sinNumber = 0;
                                        if (text.Length != 9 || int.TryParse(text, out sinNumber) == false)
                                            continue;
                                        XmlNode sinNode = document.CreateElement(ElemName(formRow[GS.C(25249)]));
                                        sinNode.InnerText = MakeValidAddress(text);
                                        root.AppendChild(sinNode);
                                    }
                                    else if (dataType == GS.C(25367))
                                    {
                                        /********************** text limited to a maximum length *********/
                                        string fieldName = (string)formRow[GS.C(4336)];
                                        // tableName and fieldName are kept in locals because they
                                        // both pick the lookup and choose which cleanup applies
                                        // below.
                                        string tableName = (string)formRow[GS.C(4392)];
                                        text = engMgr.GetString(tableName, fieldName, (int)formRow[GS.C(25372)]);
                                        if (text.Length < 1)
                                            continue;
                                        // Same default as the names branch: -1 or 0 becomes 32
                                        // characters.
                                        int maxLength = (int)formRow[GS.C(25388)];
                                        if (maxLength == -1 || maxLength == 0)
                                            maxLength = 32; // default max length
                                        XmlNode limitedNode = document.CreateElement(ElemName(formRow[GS.C(25249)]));
                                        // Certain table and field pairs get name cleanup and
                                        // certain others get address cleanup; every other pair is
                                        // written as read. Cleanup runs before the length limit is
                                        // applied.
                                        if ((tableName.Equals(GS.C(807)) && fieldName.Contains(GS.C(25395)))
                                            || (tableName.Equals(GS.C(23533)) &&
                                            (fieldName.Equals(GS.C(4924)) || fieldName.Equals(GS.C(5155)) || fieldName.Equals(GS.C(3775))))
                                            || (tableName.Equals(GS.C(20175)) && fieldName.Equals(GS.C(15367)))
                                            )
                                            text = MakeQCValidName(text, maxLength);
                                        else
                                        if ((tableName.Equals(GS.C(23533)) && fieldName.Equals(GS.C(25404)))
                                            || (tableName.Equals(GS.C(20175)) && fieldName.Equals(GS.C(25421)))
                                            )
                                            text = MakeValidAddress(text);
                                        // Text longer than the limit is cut to its first maxLength
                                        // characters; for example, 40 characters with a limit of
                                        // 32 keeps characters 0 to 31.
                                        limitedNode.InnerText = (text.Length <= maxLength)? text  : text.Substring(0, maxLength);
                                        root.AppendChild(limitedNode);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /*********************** OPTIONAL functions for MRQ generate ***************************/
        /* ***************************
         * MRQ_OptionalCalculations
         * ****************************/
        private void MRQ_OptionalCalculations(XmlDocument document)
        {
        }

        //------------------------------------------------------------------------------
        // netfile MRQ specific additional supporting forms
        //------------------------------------------------------------------------------
        private void AddNetfileSupportingForms(TP1DDeclarationFormulaire_TP1D declaration, NetfileProgress progress)
        {
            // Capacity equals the total number of pages the four loops visit, namely 6, 6, 18 and
            // T776COUNT; each page adds at most one form, so count can never run past the end of
            // the array.
            object[] forms = new object[6 + 6 + 18 + TaxFormT776Processor.T776COUNT];
            // count is both the number of forms collected so far and the next free slot in the
            // forms array.
            int count = 0;
            // One sequence counter is shared by all four loops, so forms are numbered 1, 2, 3 and
            // so on in the order they are generated. Being a byte, it wraps after 255.
            byte sequence = 1;
            //------------------------------------------------
            for (int page = 18; page < 24; page++)
            {
                // Pages 18 to 23 of the GS.C(40) processors are tried as business processors; the
                // `as` cast yields null for a processor of another type, so such pages are
                // skipped.
                TaxFormT2124Processor businessProcessor = engMgr.GetProcessor(GS.C(40), page) as TaxFormT2124Processor;
                if (businessProcessor != null)
                {
                    // Only processors that report SFD records produce a form, and only those forms
                    // advance the sequence and the progress indicator.
                    if (businessProcessor.HasSFDRecords)
                    {
                        TP1DDeclarationFormulaire_TP1DFederales businessForm = new TP1DDeclarationFormulaire_TP1DFederales();
                        forms[count++] = businessForm;
                        // The newly created form is stored first and then passed to the processor
                        // with the current sequence number, which is then incremented; the return
                        // value is not used here.
                        businessProcessor.GenerateQCXMLNetfileSFD(businessForm, sequence++);
                        progress.NewStep();
                    }
                }
            }
            for (int page = 0; page < 6; page++)
            {
                // Farm processors come from GS.C(55) pages 0 to 5 and follow the same pattern as
                // business processors, continuing the shared sequence.
                TaxFormT2042Processor farmProcessor = engMgr.GetProcessor(GS.C(55), page) as TaxFormT2042Processor;
                if (farmProcessor != null)
                {
                    if (farmProcessor.HasSFDRecords)
                    {
                        TP1DDeclarationFormulaire_TP1DFederales farmForm = new TP1DDeclarationFormulaire_TP1DFederales();
                        forms[count++] = farmForm;
                        farmProcessor.GenerateQCXMLNetfileSFD(farmForm, sequence++);
                        progress.NewStep();
                    }
                }
            }
            //------------------------------------------------
            for (int page = 0; page < 18; page++)
            {
                // Pages 0 to 17 of the same GS.C(40) processor set are tried as TP80 processors;
                // the range does not overlap the business pages 18 to 23.
                TP80Processor tp80Processor = engMgr.GetProcessor(GS.C(40), page) as TP80Processor;
                if (tp80Processor != null)
                {
                    if (tp80Processor.HasSFDRecords)
                    {
                        TP1DDeclarationFormulaire_TP1DTP_80 tp80Form = new TP1DDeclarationFormulaire_TP1DTP_80();
                        // Unlike the business and farm loops, the form returned by the generator
                        // is what gets stored.
                        tp80Form = tp80Processor.GenerateQCXMLNetfileSFD(tp80Form, sequence++);
                        forms[count++] = tp80Form;
                        progress.NewStep();
                    }
                }
            }
            for (int page = 0; page < TaxFormT776Processor.T776COUNT; page++)
            {
                // One TP128 processor per page up to T776COUNT, looked up under GS.C(25432); the
                // returned form is stored directly.
                TP128Processor tp128Processor = engMgr.GetProcessor(GS.C(25432), page) as TP128Processor;
                if (tp128Processor != null)
                {
                    if (tp128Processor.HasSFDRecords)
                    {
                        TP1DDeclarationFormulaire_TP1DTP_128 tp128Form = new TP1DDeclarationFormulaire_TP1DTP_128();
                        forms[count++] = (tp128Processor).GenerateQCXMLNetfileSFD(tp128Form, sequence++);
                        progress.NewStep();
                    }
                }
            }

            // With no generated forms, Donnees_Financieres_Choisies is left untouched; otherwise
            // it receives an exact-length array, so it holds no empty trailing slots.
            if (count > 0)
            {
                object[] chosen = new object[count];
                for (int index = 0; index < count; index++)
                    chosen[index] = forms[index];
                declaration.Donnees_Financieres_Choisies = chosen;
            }
        }

        private string RelationCode(string fileName)
        {
                // The given name is returned unchanged.
                return fileName;
        }

        private bool ValidSelectionType(string selectionType)
        {
            // Returns true only when the selection type equals one of these sixteen constants; any
            // other value, including null, gives false.
            if (selectionType == GS.C(6097)
                || selectionType == GS.C(6114)
                || selectionType == GS.C(6125)
                || selectionType == GS.C(6132)
                || selectionType == GS.C(6141)
                || selectionType == GS.C(6168)
                || selectionType == GS.C(6193)
                || selectionType == GS.C(6210)
                || selectionType == GS.C(15922)
                || selectionType == GS.C(15935)
                || selectionType == GS.C(15946)
                || selectionType == GS.C(15961)
                || selectionType == GS.C(15972)
                || selectionType == GS.C(15983)
                || selectionType == GS.C(15996)
                || selectionType == GS.C(16007))
                    return true;
            return false;
        }

        /// <summary>
        /// Runs four checks in order on flags GS.C(1816) and GS.C(6264) of table GS.C(4845). Each
        /// later check reads the flags as earlier checks left them, so reordering them can change
        /// which flags survive.
        /// </summary>
        public void ClearT691_1_Fields()
        {

            // If Line221 or Line232 is nonzero, both flags are cleared when set to 1; flags
            // holding any other value are left as they are.
            if (NzeroDol(userNetIncome.Line221) == true || NzeroDol(userNetIncome.Line232) == true)
            {
                if (GetValue(GS.C(4845), GS.C(1816)) == 1)
                    SetValue(GS.C(4845), GS.C(1816), 0);
                if (GetValue(GS.C(4845), GS.C(6264)) == 1)
                    SetValue(GS.C(4845), GS.C(6264), 0);
            }
            // Flag GS.C(6264) is also revoked when Line224 is nonzero.
            if (GetValue(GS.C(4845), GS.C(6264)) == 1)
            {
                if (NzeroDol(userNetIncome.Line224) == true)
                    SetValue(GS.C(4845), GS.C(6264), 0);  // cannot claim !! revoke
            }
            if (GetValue(GS.C(4845), GS.C(6264)) == 1)
            {
                // Each line is truncated to int before the sum. For example, with Line224 0,
                // Line232 300.60 and Line232_5 300.10 the result is 300 - 300 = 0, so the flag is
                // kept.
                if ((int)userNetIncome.Line224 + (int)userNetIncome.Line232 - (int)userNetIncome.Line232_5 > 0)
                    SetValue(GS.C(4845), GS.C(6264), 0);  // cannot claim !! revoke
            }
            // Flag GS.C(1816) is revoked only when the GS.C(5889) value is zero and the truncated
            // Line232 minus Line232_5 is positive.
            if (ZeroDol(GetValue(GS.C(4845), GS.C(5889))) == true)
            {
                if (GetValue(GS.C(4845), GS.C(1816)) == 1)
                {
                    if ((int)userNetIncome.Line232 - (int)userNetIncome.Line232_5 > 0)
                        SetValue(GS.C(4845), GS.C(1816), 0);  // cannot claim !! revoke
                }
            }
        }

        /// <summary>
        /// True if any of eight values is nonzero: one on JB.TP_G, one on the capital-gain data and
        /// six on Schedule 3. They are checked in order and the first nonzero value ends the check.
        /// </summary>
        public bool RequireSG {
            get
            {
                // Each nested test continues only while the value so far is zero; the innermost
                // return gives the result for the eighth value.
                if (Nzero(GetValue(JB.TP_G, GS.C(25443))) == false)
                {
                    if (Nzero(GetValue(engMgr.DataCache.UserCapitalGain, GS.C(4997))) == false)
                    {
                        if (Nzero(GetValue(engMgr.DataCache.UserSchedule3, GS.C(25456))) == false)
                        {
                            if (Nzero(GetValue(engMgr.DataCache.UserSchedule3, GS.C(13358))) == false)
                            {
                                if (Nzero(GetValue(engMgr.DataCache.UserSchedule3, GS.C(25471))) == false)
                                {
                                    if (Nzero(GetValue(engMgr.DataCache.UserSchedule3, GS.C(25486))) == false)
                                    {
                                        if (Nzero(GetValue(engMgr.DataCache.UserSchedule3, GS.C(13735))) == false)
                                            return Nzero(GetValue(engMgr.DataCache.UserSchedule3, GS.C(13720))); 
                                    }
                                }
                            }
                        }
                    }
                }
                // Reached whenever any of the first seven values is nonzero.
                return true;
            }
        }

        //------------------------------------------------------------------------------
    }
}
