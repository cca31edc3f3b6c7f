/*
 * Turns T1135 foreign-property data into T1135XML record objects, serializes an object graph to an
 * XML string, and validates a document against the stored T1135 schema. Each record type has two
 * builders. One takes a T1135Row plus a prefix: it reads the name and country text from that row,
 * and reads the amounts from engMgr.DataCache.T1135 under names formed by joining a GS.C string
 * and the prefix. The other takes a typed attachment row and reads its Desc, Code and numbered Col
 * fields. Both builders set text and optional amounts only when they are non-empty or non-zero,
 * while the maximum amount is always written. Validation results pass through the static
 * validationMessages and validationErrors fields that ValidationHandler fills.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using A;

using static ZenleRex.TaxEngine2018.TaxDataRep;
using ZenleRex.TaxEngine2018;

namespace ZenleRex.TaxEngine2018
{
public abstract partial class TaxFormProcessor : NetfileEfileHandlerInterface
{
    /// <summary>
    /// Serializes pObject by its runtime type into an in-memory buffer, then decodes the bytes with
    /// the same encoding, so the returned string matches what the writer produced. pObject must not
    /// be null, because its GetType() picks the serializer.
    /// </summary>
    public static string SerializeT1135Object(Object pObject, System.Text.Encoding encode)
    {
        try
        {
            // Passing this set to Serialize replaces the serializer's default namespace
            // declarations, so the root declares exactly these six prefix and namespace pairs.
            // Adding or removing a pair changes the declarations that every serialized document
            // carries.
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();

            ns.Add(GS.C(2076), GS.C(2085));
            ns.Add(GS.C(2168), GS.C(2177));
            ns.Add(GS.C(2270), GS.C(2277));
            ns.Add(GS.C(2358), GS.C(2369));
            ns.Add(GS.C(2464), GS.C(2471));
            ns.Add(GS.C(2544), GS.C(2551));
           
            MemoryStream ms = new MemoryStream();

            System.Xml.Serialization.XmlSerializer serializer = new
            System.Xml.Serialization.XmlSerializer(pObject.GetType());

            // CustomXmlTextWriter writes straight into ms with the given encoding. Formatting and
            // Indentation must be set before Serialize, since they shape the text as it is
            // written.
            CustomXmlTextWriter writer = new CustomXmlTextWriter(ms, encode);


            // With indented formatting, each nesting level is pushed in by 8 indent characters, so
            // an element three levels deep starts 24 characters in.
            writer.Formatting = Formatting.Indented;
            writer.Indentation = 8;

            serializer.Serialize(writer, pObject, ns);

            // BaseStream is the same MemoryStream passed to the writer, so this cast holds.
            // ToArray copies every byte written, whatever the stream position.
            ms = (MemoryStream)writer.BaseStream;
            return encode.GetString(ms.ToArray());
        }
        catch (Exception)
        {
            // A bare throw keeps the original stack trace, so callers see the serializer's or
            // writer's exception unchanged.
            throw;
        }
    }

    /// <summary>
    /// Builds a Canadian-held foreign property record from a T1135Row. The prefix is appended to
    /// each GS.C name, so calls with different prefixes read different sets of columns for
    /// successive records.
    /// </summary>
    private TaxEngine2018.T1135XML.CanadianHeldForeignPropertyRecordType GenerateCompassT1135CanadianHeldForeignPropertyRecord(TaxDataRep.T1135Row dr, string prefix)
    {
        TaxEngine2018.T1135XML.CanadianHeldForeignPropertyRecordType res = new TaxEngine2018.T1135XML.CanadianHeldForeignPropertyRecordType();

        // GetString reads the text from dr itself. An empty result leaves the name element null
        // instead of creating an empty NameDescription.
        string S = this.GetString(dr, GS.C(2634) + prefix);
        if (S.Length > 0)
        {
            res.CanadianHeldForeignPropertySecurityDealerTrustCompanyName = new TaxEngine2018.T1135XML.NameDescription();
            res.CanadianHeldForeignPropertySecurityDealerTrustCompanyName.Value = S;
        }

        S = this.GetString(dr, GS.C(2645) + prefix);
        if (S.Length > 0)
        {
            res.CanadianHeldForeignPropertyCountryCode = S;
        }
        

        // Amounts come from engMgr.DataCache.T1135 rather than from dr, so the cache must already
        // hold values under these names. The maximum fair market value is written even when it is
        // 0, giving "0".
        res.CanadianHeldForeignPropertyMaximumYearlyFairMarketValueAmount = Convert.ToString((int)GetValue(this.engMgr.DataCache.T1135, GS.C(2656) + prefix));

        // Year-end value, income and gain or loss are optional. A result of 0 leaves the property
        // unset; any other value, including a negative loss such as -350, is written as its
        // decimal text "-350".
        int i = (int)GetValue(this.engMgr.DataCache.T1135, GS.C(2667) + prefix);
        if (i != 0)
        {
            res.CanadianHeldForeignPropertyYearEndFairMarketValueAmount = Convert.ToString(i);
        }

        i = (int)GetValue(this.engMgr.DataCache.T1135, GS.C(2678) + prefix);
        if (i != 0)
        {
            res.CanadianHeldForeignPropertyIncomeAmount = Convert.ToString(i);
        }

        i = (int)GetValue(this.engMgr.DataCache.T1135, GS.C(2689) + prefix);
        if (i != 0)
        {
            res.CanadianHeldForeignPropertyDispositionGainLossAmount = Convert.ToString(i);
        }

        return res;
    }

    /// <summary>
    /// Same mapping as the T1135Row overload, but for one T1135_AT7 row: Desc becomes the dealer or
    /// trust company name, Code the country, and Col1 to Col4 the four amounts.
    /// </summary>
    private TaxEngine2018.T1135XML.CanadianHeldForeignPropertyRecordType GenerateCompassT1135CanadianHeldForeignPropertyRecord(TaxDataRep.T1135_AT7Row dr)
    {
        TaxEngine2018.T1135XML.CanadianHeldForeignPropertyRecordType res = new TaxEngine2018.T1135XML.CanadianHeldForeignPropertyRecordType();

        // The null-checked typed accessors turn a DBNull Desc or Code into "", which the length
        // test then skips.
        string S = dr.IsDescNull() ? "" : dr.Desc;
        if (S.Length > 0)
        {
            res.CanadianHeldForeignPropertySecurityDealerTrustCompanyName = new TaxEngine2018.T1135XML.NameDescription();
            res.CanadianHeldForeignPropertySecurityDealerTrustCompanyName.Value = S;
        }

        S = dr.IsCodeNull() ? "" : dr.Code;
        if (S.Length > 0)
        {
            res.CanadianHeldForeignPropertyCountryCode = S;
        }
        
        // Col1 is read without an IsCol1Null check, so the row must carry a value there or the
        // typed accessor throws. The (int) cast drops any fraction, so 1200.75 would become "1200"
        // if the column is floating point.
        res.CanadianHeldForeignPropertyMaximumYearlyFairMarketValueAmount = Convert.ToString((int)dr.Col1);

        // A null Col2 is treated the same as 0, and both leave the year-end amount unset.
        int i = dr.IsCol2Null() ? 0 : (int)dr.Col2;
        if (i != 0)
        {
            res.CanadianHeldForeignPropertyYearEndFairMarketValueAmount = Convert.ToString(i);
        }

        i = dr.IsCol3Null() ? 0 : (int)dr.Col3;
        if (i != 0)
        {
            res.CanadianHeldForeignPropertyIncomeAmount = Convert.ToString(i);
        }

        i = dr.IsCol4Null() ? 0 : (int)dr.Col4;
        if (i != 0)
        {
            res.CanadianHeldForeignPropertyDispositionGainLossAmount = Convert.ToString(i);
        }

        return res;
    }
        
    /// <summary>
    /// Builds an other-foreign-property record from the T1135Row. It follows the Canadian-held
    /// builder, with cost amounts in place of fair market values and the GS.C names 2700 to 2755
    /// joined to prefix.
    /// </summary>
    private TaxEngine2018.T1135XML.OtherForeignPropertyRecordType GenerateCompassT1135OtherForeignPropertyRecord(TaxDataRep.T1135Row dr, string prefix)
    {
        TaxEngine2018.T1135XML.OtherForeignPropertyRecordType res = new TaxEngine2018.T1135XML.OtherForeignPropertyRecordType();

        string S = this.GetString(dr, GS.C(2700) + prefix);
        if (S.Length > 0)
        {
            res.OtherForeignPropertyDescription = new TaxEngine2018.T1135XML.NameDescription();
            res.OtherForeignPropertyDescription.Value = S;
        }

        S = this.GetString(dr, GS.C(2711) + prefix);
        if (S.Length > 0)
        {
            res.OtherForeignPropertyCountryCode = S;
        }
        

        // Maximum cost is always set, so a record built for an empty slot still carries "0" here.
        res.OtherForeignPropertyMaximumYearlyCostAmount = Convert.ToString((int)GetValue(this.engMgr.DataCache.T1135, GS.C(2722) + prefix));

        int i = (int)GetValue(this.engMgr.DataCache.T1135, GS.C(2733) + prefix);
        if (i != 0)
        {
            res.OtherForeignPropertyYearEndCostAmount = Convert.ToString(i);
        }

        // Income follows the same zero-means-absent rule as the year-end cost above it.
        i = (int)GetValue(this.engMgr.DataCache.T1135, GS.C(2744) + prefix);
        if (i != 0)
        {

            res.OtherForeignPropertyIncomeAmount = Convert.ToString(i);
        }

        i = (int)GetValue(this.engMgr.DataCache.T1135, GS.C(2755) + prefix);
        if (i != 0)
        {
            res.OtherForeignPropertyDispositionGainLossAmount = Convert.ToString(i);
        }

        return res;
    }

    /// <summary>
    /// Maps a T1135_AT6 row in this order: Desc to description, Code to country code, and Col1 to
    /// Col4 to maximum cost, year-end cost, income and gain or loss.
    /// </summary>
    private TaxEngine2018.T1135XML.OtherForeignPropertyRecordType GenerateCompassT1135OtherForeignPropertyRecord(TaxDataRep.T1135_AT6Row dr)
    {
        TaxEngine2018.T1135XML.OtherForeignPropertyRecordType res = new TaxEngine2018.T1135XML.OtherForeignPropertyRecordType();

        string S = dr.IsDescNull() ? "" : dr.Desc;
        if (S.Length > 0)
        {
            res.OtherForeignPropertyDescription = new TaxEngine2018.T1135XML.NameDescription();
            res.OtherForeignPropertyDescription.Value = S;
        }

        S = dr.IsCodeNull() ? "" : dr.Code;
        if (S.Length > 0)
        {
            res.OtherForeignPropertyCountryCode = S;
        }
        

        // As in the other attachment builders, Col1 has no null check and must hold a value.
        res.OtherForeignPropertyMaximumYearlyCostAmount = Convert.ToString((int)dr.Col1);

        int i = dr.IsCol2Null() ? 0 : (int)dr.Col2;
        if (i != 0)
        {
            res.OtherForeignPropertyYearEndCostAmount = Convert.ToString(i);
        }

        i = dr.IsCol3Null() ? 0 : (int)dr.Col3;
        if (i != 0)
        {

            res.OtherForeignPropertyIncomeAmount = Convert.ToString(i);
        }

        i = dr.IsCol4Null() ? 0 : (int)dr.Col4;
        if (i != 0)
        {
            res.OtherForeignPropertyDispositionGainLossAmount = Convert.ToString(i);
        }

        return res;
    }
        
    /// <summary>
    /// Builds a foreign real property record from the T1135Row under prefix, reading text from dr
    /// and amounts from the data cache like the builders above.
    /// </summary>
    private TaxEngine2018.T1135XML.ForeignRealPropertyRecordType GenerateCompassT1135ForeignRealPropertyRecord(TaxDataRep.T1135Row dr, string prefix)
    {
        TaxEngine2018.T1135XML.ForeignRealPropertyRecordType res = new TaxEngine2018.T1135XML.ForeignRealPropertyRecordType();

        string S = this.GetString(dr, GS.C(2766) + prefix);
        if (S.Length > 0)
        {
            res.ForeignRealPropertyDescription = new TaxEngine2018.T1135XML.NameDescription();
            res.ForeignRealPropertyDescription.Value = S;
        }

        S = this.GetString(dr, GS.C(2777) + prefix);
        if (S.Length > 0)
        {
            res.ForeignRealPropertyCountryCode = S;
        }

        // Always written; a cached value of 0 gives the element text "0".
        res.ForeignRealPropertyMaximumYearlyCostAmount = Convert.ToString((int)GetValue(this.engMgr.DataCache.T1135, GS.C(2788) + prefix));

        int i = (int)GetValue(this.engMgr.DataCache.T1135, GS.C(2799) + prefix);
        if (i != 0)
        {
            res.ForeignRealPropertyYearEndCostAmount = Convert.ToString(i);
        }

        i = (int)GetValue(this.engMgr.DataCache.T1135, GS.C(2810) + prefix);
        if (i != 0)
        {
            res.ForeignRealPropertyIncomeAmount = Convert.ToString(i);
        }

        // Gain or loss is kept when negative; only exactly 0 is left out.
        i = (int)GetValue(this.engMgr.DataCache.T1135, GS.C(2821) + prefix);
        if (i != 0)
        {
            res.ForeignRealPropertyDispositionGainLossAmount = Convert.ToString(i);
        }

        return res;

    }

    /// <summary>
    /// Maps a T1135_AT5 row into a foreign real property record with the same Desc, Code and Col1
    /// to Col4 layout as the AT6 and AT7 builders.
    /// </summary>
    private TaxEngine2018.T1135XML.ForeignRealPropertyRecordType GenerateCompassT1135ForeignRealPropertyRecord(TaxDataRep.T1135_AT5Row dr)
    {
        TaxEngine2018.T1135XML.ForeignRealPropertyRecordType res = new TaxEngine2018.T1135XML.ForeignRealPropertyRecordType();

        string S = dr.IsDescNull() ? "" : dr.Desc;
        if (S.Length > 0)
        {
            res.ForeignRealPropertyDescription = new TaxEngine2018.T1135XML.NameDescription();
            res.ForeignRealPropertyDescription.Value = S;
        }

        // An empty or null Code leaves the country code unset; any other text is copied as it
        // stands.
        S = dr.IsCodeNull() ? "" : dr.Code;
        if (S.Length > 0)
        {
            res.ForeignRealPropertyCountryCode = S;
        }

        res.ForeignRealPropertyMaximumYearlyCostAmount = Convert.ToString((int)dr.Col1);

        int i = dr.IsCol2Null() ? 0 : (int)dr.Col2;
        if (i != 0)
        {
            res.ForeignRealPropertyYearEndCostAmount = Convert.ToString(i);
        }

        i = dr.IsCol3Null() ? 0 : (int)dr.Col3;
        if (i != 0)
        {
            res.ForeignRealPropertyIncomeAmount = Convert.ToString(i);
        }

        i = dr.IsCol4Null() ? 0 : (int)dr.Col4;
        if (i != 0)
        {
            res.ForeignRealPropertyDispositionGainLossAmount = Convert.ToString(i);
        }

        return res;

    }
        
    /// <summary>
    /// Builds a non-resident trust interest record. Unlike the other types, it carries five
    /// amounts, adding capital received between income and gain or loss, so it reads five cached
    /// values.
    /// </summary>
    TaxEngine2018.T1135XML.NonResidentTrustInterestRecordType GenerateCompassT1135NonResidentTrustInterestRecord(TaxDataRep.T1135Row dr, string prefix)
    {
        TaxEngine2018.T1135XML.NonResidentTrustInterestRecordType res = new TaxEngine2018.T1135XML.NonResidentTrustInterestRecordType();

        string S = this.GetString(dr, GS.C(2832) + prefix);
        if (S.Length > 0)
        {
            res.NonResidentTrustInterestName = new TaxEngine2018.T1135XML.NameDescription();
            res.NonResidentTrustInterestName.Value = S;
        }

        S = this.GetString(dr, GS.C(2843) + prefix);
        if (S.Length > 0)
        {
            res.NonResidentTrustInterestCountryCode = S;
        }

        // Maximum cost is the only amount always written; the other four are added only when
        // non-zero.
        res.NonResidentTrustInterestMaximumYearlyCostAmount = Convert.ToString((int)GetValue(this.engMgr.DataCache.T1135, GS.C(2854) + prefix));


        int i = (int)GetValue(this.engMgr.DataCache.T1135, GS.C(2865) + prefix);
        if (i != 0)
        {
            res.NonResidentTrustInterestYearEndCostAmount = Convert.ToString(i);
        }

        i = (int)GetValue(this.engMgr.DataCache.T1135, GS.C(2876) + prefix);
        if (i != 0)
        {
            res.NonResidentTrustInterestIncomeReceivedAmount = Convert.ToString(i);
        }

        // Capital received is read under GS.C(2887). Its position must stay in step with the Col4
        // mapping in the AT4 overload, so both builders fill the same fields.
        i = (int)GetValue(this.engMgr.DataCache.T1135, GS.C(2887) + prefix);
        if (i != 0)
        {
            res.NonResidentTrustInterestCapitalReceivedAmount = Convert.ToString(i);
        }

        i = (int)GetValue(this.engMgr.DataCache.T1135, GS.C(2898) + prefix);
        if (i != 0)
        {
            res.NonResidentTrustInterestDispositionGainLossAmount = Convert.ToString(i);
        }

        return res;
    }
        
    /// <summary>
    /// Maps a T1135_AT4 row. Because this record has five amounts, it reads Col1 to Col5, where
    /// Col4 is capital received and Col5 is gain or loss.
    /// </summary>
    TaxEngine2018.T1135XML.NonResidentTrustInterestRecordType GenerateCompassT1135NonResidentTrustInterestRecord(TaxDataRep.T1135_AT4Row dr)
    {
        TaxEngine2018.T1135XML.NonResidentTrustInterestRecordType res = new TaxEngine2018.T1135XML.NonResidentTrustInterestRecordType();

        string S = dr.IsDescNull() ? "" : dr.Desc;
        if (S.Length > 0)
        {
            res.NonResidentTrustInterestName = new TaxEngine2018.T1135XML.NameDescription();
            res.NonResidentTrustInterestName.Value = S;
        }

        S = dr.IsCodeNull() ? "" : dr.Code;
        if (S.Length > 0)
        {
            res.NonResidentTrustInterestCountryCode = S;
        }

        res.NonResidentTrustInterestMaximumYearlyCostAmount = Convert.ToString((int)dr.Col1);


        int i = dr.IsCol2Null() ? 0 : (int)dr.Col2;
        if (i != 0)
        {
            res.NonResidentTrustInterestYearEndCostAmount = Convert.ToString(i);
        }

        i = dr.IsCol3Null() ? 0 : (int)dr.Col3;
        if (i != 0)
        {
            res.NonResidentTrustInterestIncomeReceivedAmount = Convert.ToString(i);
        }

        i = dr.IsCol4Null() ? 0 : (int)dr.Col4;
        if (i != 0)
        {
            res.NonResidentTrustInterestCapitalReceivedAmount = Convert.ToString(i);
        }

        // Col5 is null-checked like Col2 to Col4, so a missing gain or loss produces no element.
        i = dr.IsCol5Null() ? 0 : (int)dr.Col5;
        if (i != 0)
        {
            res.NonResidentTrustInterestDispositionGainLossAmount = Convert.ToString(i);
        }

        return res;
    }

    /// <summary>
    /// Builds a non-resident indebtedness record from the T1135Row under prefix, with a
    /// description, a country and four cost-style amounts.
    /// </summary>
    TaxEngine2018.T1135XML.NonResidentIndebtednessRecordType GenerateCompassT1135NonResidentIndebtednessRecord(TaxDataRep.T1135Row dr, string prefix)
    {
        TaxEngine2018.T1135XML.NonResidentIndebtednessRecordType res = new TaxEngine2018.T1135XML.NonResidentIndebtednessRecordType();

        string S = this.GetString(dr, GS.C(2909) + prefix);
        if (S.Length > 0)
        {
            res.NonResidentIndebtednessDescription = new TaxEngine2018.T1135XML.NameDescription();
            res.NonResidentIndebtednessDescription.Value = S;
        }

        S = this.GetString(dr, GS.C(2920) + prefix);
        if (S.Length > 0)
        {
            res.NonResidentIndebtednessCountryCode = S;
        }

        // Read from the data cache, not from dr, and always written.
        res.NonResidentIndebtednessMaximumYearlyCostAmount = Convert.ToString((int)GetValue(this.engMgr.DataCache.T1135, GS.C(2931) + prefix));

        int i = (int)GetValue(this.engMgr.DataCache.T1135, GS.C(2942) + prefix);
        if (i != 0)
        {
            res.NonResidentIndebtednessYearEndCostAmount = Convert.ToString(i);
        }

        i = (int)GetValue(this.engMgr.DataCache.T1135, GS.C(2953) + prefix);
        if (i != 0)
        {
            res.NonResidentIndebtednessIncomeAmount = Convert.ToString(i);
        }

        i = (int)GetValue(this.engMgr.DataCache.T1135, GS.C(2964) + prefix);
        if (i != 0)
        {
            res.NonResidentIndebtednessDispositionGainLossAmount = Convert.ToString(i);
        }

        return res;
    }

    /// <summary>
    /// Maps a T1135_AT3 row into an indebtedness record. Col1 to Col4 fill the fields in the same
    /// order as the T1135Row overload reads its four cached amounts.
    /// </summary>
    TaxEngine2018.T1135XML.NonResidentIndebtednessRecordType GenerateCompassT1135NonResidentIndebtednessRecord(TaxDataRep.T1135_AT3Row dr)
    {
        TaxEngine2018.T1135XML.NonResidentIndebtednessRecordType res = new TaxEngine2018.T1135XML.NonResidentIndebtednessRecordType();

        string S = dr.IsDescNull() ? "" : dr.Desc;
        if (S.Length > 0)
        {
            res.NonResidentIndebtednessDescription = new TaxEngine2018.T1135XML.NameDescription();
            res.NonResidentIndebtednessDescription.Value = S;
        }

        S = dr.IsCodeNull() ? "" : dr.Code;
        if (S.Length > 0)
        {
            res.NonResidentIndebtednessCountryCode = S;
        }

        res.NonResidentIndebtednessMaximumYearlyCostAmount = Convert.ToString((int)dr.Col1);

        int i = dr.IsCol2Null() ? 0 : (int)dr.Col2;
        if (i != 0)
        {
            res.NonResidentIndebtednessYearEndCostAmount = Convert.ToString(i);
        }

        i = dr.IsCol3Null() ? 0 : (int)dr.Col3;
        if (i != 0)
        {
            res.NonResidentIndebtednessIncomeAmount = Convert.ToString(i);
        }

        i = dr.IsCol4Null() ? 0 : (int)dr.Col4;
        if (i != 0)
        {
            res.NonResidentIndebtednessDispositionGainLossAmount = Convert.ToString(i);
        }
        return res;
    }

    /// <summary>
    /// Builds a non-resident corporation share record. The name read from dr becomes
    /// NonResidentCorporationName, and the four amounts come from the cache under GS.C 2997 to 3030
    /// joined to prefix.
    /// </summary>
    TaxEngine2018.T1135XML.NonResidentCorporationShareRecordType GenerateCompassT1135NonResidentCorporationShareRecord(TaxDataRep.T1135Row dr, string prefix)
    {
        TaxEngine2018.T1135XML.NonResidentCorporationShareRecordType res = new TaxEngine2018.T1135XML.NonResidentCorporationShareRecordType();

        string S = this.GetString(dr, GS.C(2975) + prefix);
        if (S.Length > 0)
        {
            res.NonResidentCorporationName = new TaxEngine2018.T1135XML.NameDescription();
            res.NonResidentCorporationName.Value = S;
        }

        S = this.GetString(dr, GS.C(2986) + prefix);
        if (S.Length > 0)
        {
            res.NonResidentCorporationCountryCode = S;
        }

        // The maximum cost is set unconditionally, so this record always holds at least one
        // amount.
        res.NonResidentCorporationShareMaximumYearlyCostAmount = Convert.ToString((int)GetValue(this.engMgr.DataCache.T1135, GS.C(2997) + prefix));

        int i = (int)GetValue(this.engMgr.DataCache.T1135, GS.C(3008) + prefix);
        if (i != 0)
        {
            res.NonResidentCorporationShareYearEndCostAmount = Convert.ToString(i);
        }

        i = (int)GetValue(this.engMgr.DataCache.T1135, GS.C(3019) + prefix);
        if (i != 0)
        {
            res.NonResidentCorporationShareIncomeAmount = Convert.ToString(i);
        }

        i = (int)GetValue(this.engMgr.DataCache.T1135, GS.C(3030) + prefix);
        if (i != 0)
        {
            res.NonResidentCorporationShareDispositionGainLossAmount = Convert.ToString(i);
        }

        return res;

    }

    /// <summary>
    /// Maps a T1135_AT2 row into a corporation share record with the same Desc, Code and Col1 to
    /// Col4 layout.
    /// </summary>
    TaxEngine2018.T1135XML.NonResidentCorporationShareRecordType GenerateCompassT1135NonResidentCorporationShareRecord(TaxDataRep.T1135_AT2Row dr)
    {
        TaxEngine2018.T1135XML.NonResidentCorporationShareRecordType res = new TaxEngine2018.T1135XML.NonResidentCorporationShareRecordType();

        string S = dr.IsDescNull() ? "" : dr.Desc;
        if (S.Length > 0)
        {
            res.NonResidentCorporationName = new TaxEngine2018.T1135XML.NameDescription();
            res.NonResidentCorporationName.Value = S;
        }

        S = dr.IsCodeNull() ? "" : dr.Code;
        if (S.Length > 0)
        {
            res.NonResidentCorporationCountryCode = S;
        }

        // Col1 must be non-null here, as in every attachment builder.
        res.NonResidentCorporationShareMaximumYearlyCostAmount = Convert.ToString((int)dr.Col1);

        int i = dr.IsCol2Null() ? 0 : (int)dr.Col2;
        if (i != 0)
        {
            res.NonResidentCorporationShareYearEndCostAmount = Convert.ToString(i);
        }

        i = dr.IsCol3Null() ? 0 : (int)dr.Col3;
        if (i != 0)
        {
            res.NonResidentCorporationShareIncomeAmount = Convert.ToString(i);
        }

        i = dr.IsCol4Null() ? 0 : (int)dr.Col4;
        if (i != 0)
        {
            res.NonResidentCorporationShareDispositionGainLossAmount = Convert.ToString(i);
        }

        return res;

    }

    /// <summary>
    /// Builds a foreign funds record, which has only three amounts: maximum held, year-end held and
    /// income, with no gain or loss field.
    /// </summary>
    TaxEngine2018.T1135XML.ForeignFundsRecordType GenerateCompassT1135ForeignFundsRecord(TaxDataRep.T1135Row dr, string prefix)
    {
        TaxEngine2018.T1135XML.ForeignFundsRecordType res = new TaxEngine2018.T1135XML.ForeignFundsRecordType();

        string S = this.GetString(dr, GS.C(3041) + prefix);
        if (S.Length > 0)
        {
            res.ForeignFundsBankEntityName = new TaxEngine2018.T1135XML.NameDescription();
            res.ForeignFundsBankEntityName.Value = S;
        }

        S = this.GetString(dr, GS.C(3052) + prefix);
        if (S.Length > 0)
        {
            res.ForeignFundsCountryCode = S;
        }

        // The maximum held amount is always set; the year-end and income values below are left out
        // when 0.
        res.ForeignFundsMaximumYearlyHeldAmount = Convert.ToString((int)GetValue(this.engMgr.DataCache.T1135, GS.C(3063) + prefix));

        int i = (int)GetValue(this.engMgr.DataCache.T1135, GS.C(3074) + prefix);
        if (i != 0)
        {
            res.ForeignFundsHeldYearEndAmount = Convert.ToString(i);
        }
        
        i = (int)GetValue(this.engMgr.DataCache.T1135, GS.C(3085) + prefix);
        if (i != 0)
        {
            res.ForeignFundsIncomeAmount = Convert.ToString(i);
        }

        return res;

    }

    /// <summary>
    /// Maps a T1135_AT1 row. Only Col1 to Col3 are read, since the funds record has no gain or loss
    /// field.
    /// </summary>
    TaxEngine2018.T1135XML.ForeignFundsRecordType GenerateCompassT1135ForeignFundsRecord(TaxDataRep.T1135_AT1Row dr)
    {
        TaxEngine2018.T1135XML.ForeignFundsRecordType res = new TaxEngine2018.T1135XML.ForeignFundsRecordType();

        string S = dr.IsDescNull() ? "" : dr.Desc;
        if (S.Length > 0)
        {
            res.ForeignFundsBankEntityName = new TaxEngine2018.T1135XML.NameDescription();
            res.ForeignFundsBankEntityName.Value = S;
        }

        S = dr.IsCodeNull() ? "" : dr.Code;
        if (S.Length > 0)
        {
            res.ForeignFundsCountryCode = S;
        }

        res.ForeignFundsMaximumYearlyHeldAmount = Convert.ToString((int)dr.Col1);

        int i = dr.IsCol2Null() ? 0 : (int)dr.Col2;
        if (i != 0)
        {
            res.ForeignFundsHeldYearEndAmount = Convert.ToString(i);
        }
        
        i = dr.IsCol3Null() ? 0 : (int)dr.Col3;
        if (i != 0)
        {
            res.ForeignFundsIncomeAmount = Convert.ToString(i);
        }

        return res;

    }

    /// <summary>
    /// Counts how many of four cached values under the given prefix are non-zero, giving a result
    /// from 0 to 4. Here prefix comes before each GS.C name, the opposite order from the record
    /// builders.
    /// </summary>
    private int CalcCompassT1135OtherPropertyReportCount(TaxDataRep.T1135Row dr, string prefix)
    {
        int count = 0;

        // Each test is independent, and a negative value also counts. For example, values 0, 500,
        // -20 and 0 give a count of 2.
        if ((int)GetValue(this.engMgr.DataCache.T1135, prefix + GS.C(3096)) != 0)
        {
            count++;
        }
        if ((int)GetValue(this.engMgr.DataCache.T1135, prefix + GS.C(3105)) != 0)
        {
            count++;
        }
        if ((int)GetValue(this.engMgr.DataCache.T1135, prefix + GS.C(3114)) != 0)
        {
            count++;
        }
        if ((int)GetValue(this.engMgr.DataCache.T1135, prefix + GS.C(3123)) != 0)
        {
            count++;
        }
        return count;
    }

    /// <summary>
    /// Counts the rows of t whose amount column NzeroDol judges non-zero. When itemValue is 0 it
    /// returns 0 at once, without reading the table.
    /// </summary>
    private int CalcCompassT1135OtherPropertyReportCount(int itemValue, DataTable t)
    {
        int count = 0;

        // A zero itemValue acts as a switch: even a table full of non-zero amounts yields 0.
        if (itemValue == 0)
        {
            return count;
        }
        foreach (DataRow dr in t.Rows)
        {
            double amt = 0;
            // A DBNull amount stays at 0 and is passed to NzeroDol like a stored zero. A non-null
            // value must be a boxed double, or the unboxing cast throws.
            if (!dr.IsNull(GS.C(1890)))
            {
                amt = (double)dr[GS.C(1890)];
            }

            // For example, amounts 100.0, null and 0.0 give a count of 1 if NzeroDol accepts only
            // the first.
            if (NzeroDol(amt))
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// Validates a document against the stored schema. The shared validationMessages and validationErrors values are reset first,
    /// so that ValidationHandler can collect messages and a count for this call. Because this state
    /// is static, two validations running at the same time would mix their results.
    /// </summary>
    public static void ValidateT1135(XmlDocument xdoc)
    {
        validationMessages = "";
        validationErrors = 0;
        // An exception from adding the schema or from validating is caught and dropped. The
        // outcome then rests only on what ValidationHandler counted before the exception.
        try
        {
            // Validate checks xdoc against the schemas in xdoc.Schemas, so the T1135 schema must
            // be added before the call below.
            xdoc.Schemas.Add(TaxFormProcessor.T1135_XSD);
            // With a handler supplied, each schema warning or error goes to ValidationHandler
            // instead of raising an exception, so all problems in the document are gathered in one
            // pass.
            xdoc.Validate(new ValidationEventHandler(ValidationHandler));
        }
        catch (Exception)
        {
        }
        // Only a positive count raises. The exception message is the text collected in
        // validationMessages, so callers receive every reported problem in one message.
        if (validationErrors > 0)
        {
            throw new Exception(validationMessages);
        }
    }
}
}
