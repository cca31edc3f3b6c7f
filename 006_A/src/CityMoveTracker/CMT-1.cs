/*
 * Moves a household's people between an in-memory list and the PEOPLE, ATVT, VETERANS and PRIMARY
 * tables of the current tax form database. Person holds one individual's flags, amounts and ATVT
 * items. The static Load rebuilds a PeopleList from stored rows, and Save writes the list back.
 * Both go through the WriteValue helpers, which also update the database's mirror when there is
 * one. The shared Modified flag ties the two together: Load clears it, and a later Save reads it
 * to decide whether to blank the old rows first and recalculate the return afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MagicLibrary;
using NativeDB;
using FS;
using TaxFormImage;
using FormsManager;
using Pencils;
using PrintEngine;

namespace CityMoveTracker
{
    /// <summary>
    /// One individual on the return, stored as a table row. It has two name properties and many
    /// public fields that Load, Save and CopyFrom read and write directly.
    /// </summary>
    public class Person
    {
        private String _firstName;

        private String _lastName;

        /// <summary>
        /// Static, so it is one flag for every Person and every PeopleList rather than per
        /// instance; Load resets it and Save consults it.
        /// </summary>
        private static bool _modified;

        /// <summary>
        /// Sets the defaults a blank person starts with: an empty ATVT list, status "Aged", both QS
        /// flags true and dependantFName true. Fields not assigned here, such as the il amounts and
        /// the isVeteran, isResident, isPrimaryFiler and isExempt flags, keep the language defaults
        /// of 0 and false.
        /// </summary>
        public Person(String firstName, String lastName)
        {
            this.firstName = firstName;
            this.lastName = lastName;
            this.nonRes = "";
            // Each person gets its own ATVT list, so CopyFrom and Load can clear and refill it
            // without touching another person's items.
            this.atvt = new ATVTClass();
            this.investment1 = this.investment2 = 0;
            this.interest = this.dividend = 0;
            this.ess = this.ucp = this.dso = this.cso = 0;
            this.ilfiledjointmove = false;
            this.cotenantapportion = 0;
            this.occupation = "";
            this.status = "Aged";
            this.ssn = "";
            this.dependantID = "";
            this.dependantFName = true;
            this.dependantCounty = "";
            this.InQS = true;
            this.inQSWA = true;
            // A fresh ResidenceNWA for each person; Load only fills it when the row's NWA flag is
            // "Y", and Save uses its hasData to choose between writing values and writing zeros.
            this.resideNWA = new ResidenceNWA();
        }

        /// <summary>
        /// Indexed lookup table; the trailing comments mark positions 0 and 10, and the array holds
        /// 17 entries in all.
        /// </summary>
        public static String[] OCpallette = new String[]
        {
            "state_government",                            //0
            "beauty_culinary",
            "artbroadcasting",
            "law_protection",
            "social_services",
            "physical_sciences",
            "mathematics_and_science",
            "business_and_administration",
            "media_and_communication",
            "safety_and_protection",
            "social_and_human_services",             //10
            "community_services",
            "natural_resources_management",
            "public_administration_and_regulation",
            "facilities_and_mobile_equipment_maintenance",
            "essential_public_services",
            "others"
        };

        /// <summary>
        /// Also 17 entries, the same count as OCpallette; the last three are empty strings.
        /// </summary>
        public static String[] OCother = new String[] {
            "farm_nursery_and_greenhouse_workers",
            "structural_metal_and_material_moving_workers",
            "surveyors_cartographers_photogrammetrists_and_surveying_technicians",
            "animal_control_and_custodial_occupations",
            "skin_care_and_related_occupations",
            "fitness_occupations",
            "home_appliance_repairers",
            "librarians_curators_and_archivists",
            "counselors",
            "healthcare_diagnosing_or_treating_occupations",
            "clergy",
            "other_religious_workers",
            "detectives_and_criminal_investigators",
            "miscellaneous_funeral_service_workers",
            "",
            "",
            ""
        };

        public String firstName
        {
            get { return _firstName; }
            set { _firstName = value; }
        }

        public String lastName
        {
            get { return _lastName; }
            set { _lastName = value; }
        }

        /// <summary>
        /// Read-only access to the same list held in the public atvt field; Load and Save use this
        /// property, CopyFrom uses both.
        /// </summary>
        public ATVTClass ATVT
        {
            get { return atvt; }
        }

        public ATVTClass atvt;

        public bool InQS;

        public bool inQSWA;

        public ResidenceNWA resideNWA;

        public String nonRes;

        /// <summary>
        /// Plain amounts saved one per column; Load reads each with GetDouble and Save writes them
        /// back through WriteValue.
        /// </summary>
        public double investment1, investment2, interest, dividend, ess, ucp, dso, cso;

        public double ilpenalty, iloccupationpenalty, iloccupationcheck, iloccupationpenaltypaid, iloccupationother, ilqualified, cotenantapportion;

        public bool ilfiledjointmove;

        public String occupation;

        /// <summary>
        /// Load falls back to "Aged" when the stored STATUS is empty, matching the constructor
        /// default.
        /// </summary>
        public String status, ssn;

        public bool isVeteran;

        public String dependantID, dependantCounty;

        /// <summary>
        /// Load derives dependantFName rather than reading it: it is true exactly when dependantID
        /// is empty, so "" gives true and "123" gives false.
        /// </summary>
        public bool dependantFName, hasdependant;

        public bool isResident, isPrimaryFiler, isExempt;

        /// <summary>
        /// Makes this person a field-by-field copy of source. resideNWA is replaced with source's
        /// Clone() rather than shared. The ATVT list is kept as the same object but emptied and
        /// refilled with new ATVTItem instances built from source's values, so later edits to
        /// either person's items do not show in the other.
        /// </summary>
        public void CopyFrom(Person source)
        {
            firstName = source.firstName;
            lastName = source.lastName;
            nonRes = source.nonRes;
            dependantID = source.dependantID;
            dependantFName = source.dependantFName;
            investment1 = source.investment1;
            investment2 = source.investment2;
            cotenantapportion = source.cotenantapportion;
            interest = source.interest;
            dividend = source.dividend;
            ess = source.ess;
            ilfiledjointmove = source.ilfiledjointmove;
            ucp = source.ucp;
            dso = source.dso;
            cso = source.cso;
            iloccupationpenalty = source.iloccupationpenalty;
            InQS = source.InQS;
            iloccupationpenaltypaid = source.iloccupationpenaltypaid;
            inQSWA = source.inQSWA;
            iloccupationcheck = source.iloccupationcheck;
            resideNWA = source.resideNWA.Clone();
            occupation = source.occupation;
            status = source.status;
            ssn = source.ssn;
            dependantCounty = source.dependantCounty;
            ilpenalty = source.ilpenalty;
            iloccupationother = source.iloccupationother;
            ilqualified = source.ilqualified;
            isVeteran = source.isVeteran;
            hasdependant = source.hasdependant;
            isResident = source.isResident;
            isPrimaryFiler = source.isPrimaryFiler;
            isExempt = source.isExempt;

            atvt.Clear();

            int i = 0;

            // Rebuilds each item from its five values, so the copy holds its own ATVTItem objects
            // in source's order.
            while (i < source.ATVT.Count)
            {
                ATVTItem item = source.ATVT[i];

                atvt.Add(new ATVTItem(item.description, item.code, item.amount, item.amount2, item.amount3));

                i++;
            }
        }

        /// <summary>
        /// Every read and write in this class goes through whatever database TaxDatabase.Current
        /// returns at the time of the call.
        /// </summary>
        private static FormDatabase Database
        {
            get { return TaxDatabase.Current; }
        }

        public static bool Modified
        {
            get { return _modified; }
            set { _modified = value; }
        }

        /// <summary>
        /// Fills people from the database in two passes. The first pass adds one blank Person per
        /// PEOPLE row and then copies that row's columns into it. The second pass hands each ATVT
        /// row to a matching person. The list must start empty, because row i is read into
        /// people[i] and not into the newly added entries.
        /// </summary>
        public static void Load(PeopleList people)
        {
            System.GC.Collect();

            // Loaded data counts as unmodified, so a Save that follows with no edits skips the row
            // blanking and the recalculation.
            Modified = false;

            String name;

            int count = Database.GetRowCount("PEOPLE");

            // Records the stored row count through the row-less WriteValue overload, so the mirror
            // receives it too.
            WriteValue("COUNTS", "PEOPLE_COUNT", (object)count);

            int atvtCount;

            for (int i = 0; i < count; i++)
                people.Add(new Person("", ""));

            for (int i = 0; i < count; i++)
            {
                Person p = people[i];

                p.firstName = Database.GetValue("PEOPLE", "FIRST_NAME", i).ToString();
                p.lastName = Database.GetValue("PEOPLE", "LAST_NAME", i).ToString();
                p.investment1 = Database.GetDouble("PEOPLE", "INVESTMENT1", i);
                p.investment2 = Database.GetDouble("PEOPLE", "INVESTMENT2", i);
                p.isResident = Database.GetString("PEOPLE", "RESIDENT", i).Equals("Y");
                p.cotenantapportion = Database.GetDouble("PEOPLE", "COTENANT_APPORTION", i);
                p.ilpenalty = Database.GetDouble("PEOPLE", "IL_PENALTY", i);
                p.iloccupationpenalty = Database.GetDouble("PEOPLE", "IL_OCC_PENALTY", i);
                // The QS flags default to true: anything other than "N", including an empty cell,
                // loads as true. By contrast, RESIDENT, VETERAN and the other "Y" checks load as
                // true only for an exact "Y".
                p.InQS = !Database.GetString("PEOPLE", "IN_QS", i).Equals("N");
                p.iloccupationpenaltypaid = Database.GetDouble("PEOPLE", "IL_OCC_PENALTY_PAID", i);
                p.inQSWA = !Database.GetString("PEOPLE", "IN_QS_WA", i).Equals("N");
                p.iloccupationcheck = Database.GetDouble("PEOPLE", "IL_OCC_CHECK", i);
                p.iloccupationother = Database.GetDouble("PEOPLE", "IL_OCC_OTHER", i);
                p.ilqualified = Database.GetDouble("PEOPLE", "IL_QUALIFIED", i);
                p.interest = Database.GetDouble("PEOPLE", "INTEREST", i);
                p.dividend = Database.GetDouble("PEOPLE", "DIVIDEND", i);
                p.ess = Database.GetDouble("PEOPLE", "ESS", i);
                p.ilfiledjointmove = Database.GetString("PEOPLE", "IL_FILED_JOINT", i).Equals("Y");
                p.ucp = Database.GetDouble("PEOPLE", "UCP", i);
                p.dso = Database.GetDouble("PEOPLE", "DSO", i);
                p.cso = Database.GetDouble("PEOPLE", "CSO", i);
                p.hasdependant = Database.GetString("PEOPLE", "HAS_DEPENDANT", i).Equals("Y");
                p.isVeteran = Database.GetString("PEOPLE", "VETERAN", i).Equals("Y");
                p.isPrimaryFiler = Database.GetString("PEOPLE", "PRIMARY_FILER", i).Equals("Y");
                p.isExempt = Database.GetString("PEOPLE", "EXEMPT", i).Equals("Y");

                // The NWA detail columns are read only when the NWA flag is "Y"; otherwise
                // resideNWA keeps the constructor's empty instance with hasData false.
                if (Database.GetString("PEOPLE", "NWA", i).Equals("Y"))
                {
                    p.resideNWA.hasData = true;
                    p.resideNWA.value1 = Database.GetDouble("PEOPLE", "NWA_VALUE1", i);
                    p.resideNWA.option1 = Database.GetString("PEOPLE", "NWA_OPTION1", i).Equals("Y");
                    p.resideNWA.value2 = Database.GetDouble("PEOPLE", "NWA_VALUE2", i);
                    p.resideNWA.option2 = Database.GetString("PEOPLE", "NWA_OPTION2", i).Equals("Y");
                    p.resideNWA.value3 = Database.GetDouble("PEOPLE", "NWA_VALUE3", i);
                    p.resideNWA.value4 = Database.GetDouble("PEOPLE", "NWA_VALUE4", i);
                    p.resideNWA.value5 = Database.GetDouble("PEOPLE", "NWA_VALUE5", i);
                    p.resideNWA.option3 = Database.GetString("PEOPLE", "NWA_OPTION3", i).Equals("Y");
                    p.resideNWA.value6 = Database.GetDouble("PEOPLE", "NWA_VALUE6", i);
                    p.resideNWA.option4 = Database.GetString("PEOPLE", "NWA_OPTION4", i).Equals("Y");
                    p.resideNWA.value7 = Database.GetDouble("PEOPLE", "NWA_VALUE7", i);
                }

                p.status = Database.GetValue("PEOPLE", "STATUS", i).ToString();

                if (p.status.Length == 0)
                    p.status = "Aged";

                p.occupation = Database.GetValue("PEOPLE", "OCCUPATION", i).ToString();
                p.dependantID = Database.GetValue("PEOPLE", "DEPENDANT_ID", i).ToString();
                p.dependantFName = p.dependantID.Length == 0;
                p.dependantCounty = Database.GetValue("PEOPLE", "DEPENDANT_COUNTY", i).ToString();
                p.nonRes = Database.GetValue("PEOPLE", "NON_RES", i).ToString();
                p.ssn = Database.GetValue("PEOPLE", "SSN", i).ToString();
                // Empties the list so the ATVT pass below is its only source of items.
                p.ATVT.Clear();
            }

            atvtCount = Database.GetRowCount("ATVT");

            WriteValue("COUNTS", "ATVT_COUNT", (object)atvtCount);

            // Each ATVT row is given to the first person whose first name equals the row's
            // FIRST_NAME; last names are not compared. Rows with an empty name, or with no
            // matching person, are not loaded.
            for (int row = 0; row < atvtCount; row++)
            {
                name = Database.GetValue("ATVT", "FIRST_NAME", row).ToString();

                int j = 0;

                while (j < people.Count)
                {
                    if (name.Length != 0 && name.Equals(people[j].firstName))
                    {
                        double amount = Database.GetDouble("ATVT", "AMOUNT", row);
                        double amount2 = Database.GetDouble("ATVT", "AMOUNT2", row);
                        double amount3 = Database.GetDouble("ATVT", "AMOUNT3", row);

                        // A matching row whose AMOUNT is 0 is dropped and the search stops. Save
                        // likewise never writes zero-amount items.
                        if (amount == 0)
                            break;

                        String description = Database.GetValue("ATVT", "DESCRIPTION", row).ToString();
                        int code = Database.GetInt("ATVT", "CODE", row);

                        people[j].ATVT.Add(new ATVTItem(description, code, amount, amount2, amount3));
                        break;
                    }

                    j++;
                }
            }
        }

        /// <summary>
        /// Writes the list back inside a BeginUpdate/EndUpdate pair, then recalculates if Modified
        /// is set, then persists the whole database with TaxDatabase.Save. People are written to
        /// consecutive PEOPLE rows, and their non-zero ATVT items go to consecutive ATVT rows.
        /// Veterans and the primary filer are also copied into their own tables.
        /// </summary>
        public static void Save(PeopleList people)
        {
            System.GC.Collect();

            Database.BeginUpdate();

            int row, atvtRow;
            bool warned;
            int veteranCount;
            bool primaryFound;

            // When the list was edited, the listed columns of every existing row are blanked
            // first. Otherwise rows past the last one rewritten below, for example after a person
            // is removed, would keep their earlier values.
            if (Modified)
            {
                int count = Database.GetRowCount("PEOPLE");

                for (int i = 0; i < count; i++)
                {
                    WriteValue("PEOPLE", "FULL_NAME", i, "");
                    WriteValue("PEOPLE", "NON_RES", i, "");
                    WriteValue("PEOPLE", "FIRST_NAME", i, "");
                    WriteValue("PEOPLE", "LAST_NAME", i, "");
                    WriteValue("PEOPLE", "STATUS", i, "");
                    WriteValue("PEOPLE", "INVESTMENT1", i, "");
                    WriteValue("PEOPLE", "COTENANT_APPORTION", i, "");
                    WriteValue("PEOPLE", "IL_PENALTY", i, "");
                    WriteValue("PEOPLE", "IL_OCC_PENALTY_PAID", i, "");
                    // The QS and NWA flags here go to the main database only; the matching mirror
                    // writes happen per person further down.
                    Database.SetValue("PEOPLE", "IN_QS_WA", i, "");
                    WriteValue("PEOPLE", "IL_OCC_PENALTY", i, "");
                    Database.SetValue("PEOPLE", "IN_QS", i, "");
                    WriteValue("PEOPLE", "IL_OCC_OTHER", i, "");
                    WriteValue("PEOPLE", "IL_QUALIFIED", i, "");
                    WriteValue("PEOPLE", "INTEREST", i, "");
                    WriteValue("PEOPLE", "DIVIDEND", i, "");
                    WriteValue("PEOPLE", "ESS", i, "");
                    WriteValue("PEOPLE", "UCP", i, "");
                    WriteValue("PEOPLE", "DSO", i, "");
                    WriteValue("PEOPLE", "CSO", i, "");
                    WriteValue("PEOPLE", "OCCUPATION", i, "");
                    WriteValue("PEOPLE", "DEPENDANT_ID", i, "");
                    WriteValue("PEOPLE", "DEPENDANT_COUNTY", i, "");
                    WriteValue("PEOPLE", "SSN", i, "");
                    Database.SetValue("PEOPLE", "NWA", i, "");
                }

                count = Database.GetRowCount("ATVT");

                for (int i = 0; i < count; i++)
                {
                    WriteValue("ATVT", "FIRST_NAME", i, "");
                    WriteValue("ATVT", "LAST_NAME", i, "");
                    WriteValue("ATVT", "AMOUNT", i, 0d);
                    WriteValue("ATVT", "AMOUNT2", i, 0d);
                    WriteValue("ATVT", "AMOUNT3", i, 0d);
                    WriteValue("ATVT", "AMOUNT4", i, 0d);
                    WriteValue("ATVT", "DESCRIPTION", i, "");
                    WriteValue("ATVT", "CODE", i, "");
                    WriteValue("ATVT", "NON_RES", i, "");
                }
            }

            row = 0;
            atvtRow = 0;
            warned = false;
            veteranCount = 0;
            primaryFound = false;

            int index = 0;

            // A person is written only when both first and last name are non-empty. Skipped people
            // use no row, so the rows stay packed. For example, [Ann Lee, (no first name) Cole, Bo
            // Kim] fills rows 0 and 1.
            while (index < people.Count)
            {
                Person p = people[index];

                if (p.firstName.Length != 0 && p.lastName.Length != 0)
                {
                    WriteValue("PEOPLE", "FULL_NAME", row, String.Concat(p.firstName, " ", p.lastName));
                    WriteValue("PEOPLE", "FIRST_NAME", row, p.firstName);
                    WriteValue("PEOPLE", "LAST_NAME", row, p.lastName);
                    WriteValue("PEOPLE", "NON_RES", row, p.nonRes);
                    WriteValue("PEOPLE", "INVESTMENT1", row, p.investment1);
                    WriteValue("PEOPLE", "INVESTMENT2", row, p.investment2);
                    WriteValue("PEOPLE", "RESIDENT", row, p.isResident ? "Y" : "N");
                    WriteValue("PEOPLE", "COTENANT_APPORTION", row, p.cotenantapportion);
                    WriteValue("PEOPLE", "IL_PENALTY", row, p.ilpenalty);
                    WriteValue("PEOPLE", "IL_OCC_PENALTY_PAID", row, p.iloccupationpenaltypaid);

                    Database.SetValue("PEOPLE", "IN_QS_WA", row, p.inQSWA ? "Y" : "N");

                    // The mirror receives the opposite letter from the main database for IN_QS_WA,
                    // IN_QS and NWA. Both values are set explicitly on every save.
                    if (Database.HasMirror)
                        Database.Mirror.SetValue("PEOPLE", "IN_QS_WA", row, p.inQSWA ? "N" : "Y");

                    WriteValue("PEOPLE", "IL_OCC_CHECK", row, p.iloccupationcheck);
                    WriteValue("PEOPLE", "IL_OCC_PENALTY", row, p.iloccupationpenalty);

                    Database.SetValue("PEOPLE", "IN_QS", row, p.InQS ? "Y" : "N");

                    if (Database.HasMirror)
                        Database.Mirror.SetValue("PEOPLE", "IN_QS", row, p.InQS ? "N" : "Y");

                    WriteValue("PEOPLE", "IL_OCC_OTHER", row, p.iloccupationother);
                    WriteValue("PEOPLE", "IL_QUALIFIED", row, p.ilqualified);
                    WriteValue("PEOPLE", "INTEREST", row, p.interest);
                    WriteValue("PEOPLE", "DIVIDEND", row, p.dividend);
                    WriteValue("PEOPLE", "ESS", row, p.ess);
                    WriteValue("PEOPLE", "IL_FILED_JOINT", row, p.ilfiledjointmove ? "Y" : "N");
                    WriteValue("PEOPLE", "UCP", row, p.ucp);
                    WriteValue("PEOPLE", "DSO", row, p.dso);
                    WriteValue("PEOPLE", "CSO", row, p.cso);

                    Database.SetValue("PEOPLE", "HAS_DEPENDANT", row, p.hasdependant ? "Y" : "N");

                    // For HAS_DEPENDANT, VETERAN, PRIMARY_FILER and EXEMPT the mirror is written
                    // only when the flag is true, and then always with "N". When the flag is false
                    // the mirror's cell is left as it was.
                    if (Database.HasMirror && p.hasdependant)
                        Database.Mirror.SetValue("PEOPLE", "HAS_DEPENDANT", row, "N");

                    Database.SetValue("PEOPLE", "VETERAN", row, p.isVeteran ? "Y" : "N");

                    if (Database.HasMirror && p.isVeteran)
                        Database.Mirror.SetValue("PEOPLE", "VETERAN", row, "N");

                    // Veterans are numbered by veteranCount, their order among written people, not
                    // by their PEOPLE row.
                    if (p.isVeteran)
                    {
                        Database.SetValue("VETERANS", "VETERAN_FIRST_NAME", veteranCount, p.firstName);
                        Database.SetValue("VETERANS", "VETERAN_LAST_NAME", veteranCount, p.lastName);
                        veteranCount++;
                    }

                    Database.SetValue("PEOPLE", "PRIMARY_FILER", row, p.isPrimaryFiler ? "Y" : "N");

                    if (Database.HasMirror && p.isPrimaryFiler)
                        Database.Mirror.SetValue("PEOPLE", "PRIMARY_FILER", row, "N");

                    // PRIMARY holds a single name with no row index; if several people are flagged
                    // primary, the last one written in list order wins.
                    if (p.isPrimaryFiler)
                    {
                        Database.SetValue("PRIMARY", "PRIMARY_FIRST_NAME", (object)p.firstName);
                        Database.SetValue("PRIMARY", "PRIMARY_LAST_NAME", (object)p.lastName);
                        primaryFound = true;
                    }

                    Database.SetValue("PEOPLE", "EXEMPT", row, p.isExempt ? "Y" : "N");

                    if (Database.HasMirror && p.isExempt)
                        Database.Mirror.SetValue("PEOPLE", "EXEMPT", row, "N");

                    WriteValue("PEOPLE", "STATUS", row, p.status);
                    WriteValue("PEOPLE", "OCCUPATION", row, p.occupation);
                    WriteValue("PEOPLE", "DEPENDANT_ID", row, p.dependantID);
                    WriteValue("PEOPLE", "DEPENDANT_FNAME", row, p.dependantFName ? "Y" : "N");
                    WriteValue("PEOPLE", "DEPENDANT_COUNTY", row, p.dependantCounty);
                    WriteValue("PEOPLE", "SSN", row, p.ssn);

                    // Without NWA data the detail columns are overwritten with zeros and "N", so
                    // values from an earlier save do not survive.
                    if (p.resideNWA.hasData)
                    {
                        Database.SetValue("PEOPLE", "NWA", row, "Y");

                        if (Database.HasMirror)
                            Database.Mirror.SetValue("PEOPLE", "NWA", row, "N");

                        Database.SetValue("PEOPLE", "NWA_VALUE1", row, p.resideNWA.value1);
                        Database.SetValue("PEOPLE", "NWA_OPTION1", row, p.resideNWA.option1 ? "Y" : "N");
                        Database.SetValue("PEOPLE", "NWA_VALUE2", row, p.resideNWA.value2);
                        Database.SetValue("PEOPLE", "NWA_OPTION2", row, p.resideNWA.option2 ? "Y" : "N");
                        Database.SetValue("PEOPLE", "NWA_VALUE3", row, p.resideNWA.value3);
                        Database.SetValue("PEOPLE", "NWA_VALUE4", row, p.resideNWA.value4);
                        Database.SetValue("PEOPLE", "NWA_VALUE5", row, p.resideNWA.value5);
                        Database.SetValue("PEOPLE", "NWA_OPTION3", row, p.resideNWA.option3 ? "Y" : "N");
                        Database.SetValue("PEOPLE", "NWA_VALUE6", row, p.resideNWA.value6);
                        Database.SetValue("PEOPLE", "NWA_OPTION4", row, p.resideNWA.option4 ? "Y" : "N");
                        Database.SetValue("PEOPLE", "NWA_VALUE7", row, p.resideNWA.value7);
                    }
                    else
                    {
                        Database.SetValue("PEOPLE", "NWA", row, "N");

                        if (Database.HasMirror)
                            Database.Mirror.SetValue("PEOPLE", "NWA", row, "Y");

                        Database.SetValue("PEOPLE", "NWA_VALUE1", row, 0d);
                        Database.SetValue("PEOPLE", "NWA_OPTION1", row, "N");
                        Database.SetValue("PEOPLE", "NWA_VALUE2", row, 0d);
                        Database.SetValue("PEOPLE", "NWA_OPTION2", row, "N");
                        Database.SetValue("PEOPLE", "NWA_VALUE3", row, 0d);
                        Database.SetValue("PEOPLE", "NWA_VALUE5", row, 0d);
                        Database.SetValue("PEOPLE", "NWA_OPTION3", row, "N");
                        Database.SetValue("PEOPLE", "NWA_VALUE6", row, 0d);
                        Database.SetValue("PEOPLE", "NWA_OPTION4", row, "N");
                        Database.SetValue("PEOPLE", "NWA_VALUE7", row, 0d);
                    }

                    // Advanced only after a person's PEOPLE row is complete; ATVT rows use their
                    // own counter, atvtRow.
                    row++;

                    int j = 0;

                    while (j < p.ATVT.Count)
                    {
                        ATVTItem item = p.ATVT[j];

                        // ATVT rows 0 through 29 are filled in list order, so at most 30 items are
                        // stored across all people. Zero-amount items are skipped without using a
                        // row. From the 31st non-zero item on, items are dropped, and one
                        // TooManyATVTEntries warning is added for the whole save.
                        if (item.amount != 0 && atvtRow <= 29)
                        {
                            WriteValue("ATVT", "FIRST_NAME", atvtRow, p.firstName);
                            WriteValue("ATVT", "LAST_NAME", atvtRow, p.lastName);
                            WriteValue("ATVT", "AMOUNT", atvtRow, item.amount);
                            WriteValue("ATVT", "AMOUNT2", atvtRow, item.amount2);
                            WriteValue("ATVT", "AMOUNT3", atvtRow, item.amount3);
                            WriteValue("ATVT", "DESCRIPTION", atvtRow, item.description);
                            WriteValue("ATVT", "CODE", atvtRow, item.code);
                            WriteValue("ATVT", "NON_RES", atvtRow, p.nonRes);
                            atvtRow++;
                        }
                        else if (item.amount != 0 && !warned)
                        {
                            Database.AddMessage(MessageType.Warning, MessageCode.TooManyATVTEntries);
                            warned = true;
                        }

                        j++;
                    }
                }

                index++;
            }

            // Blanks the unused VETERANS rows up to index 4. With two veterans, rows 2, 3 and 4
            // are cleared; with five or more the loop does not run.
            for (int v = veteranCount; v < 5; v++)
            {
                Database.SetValue("VETERANS", "VETERAN_FIRST_NAME", v, "");
                Database.SetValue("VETERANS", "VETERAN_LAST_NAME", v, "");
            }

            // Clears PRIMARY when nobody in the written set is flagged, so a name from an earlier
            // save does not remain.
            if (!primaryFound)
            {
                Database.SetValue("PRIMARY", "PRIMARY_FIRST_NAME", (object)"");
                Database.SetValue("PRIMARY", "PRIMARY_LAST_NAME", (object)"");
            }

            Database.EndUpdate();

            // Recalculation runs after EndUpdate, so it works on the completed rows, and before
            // TaxDatabase.Save, so its results are persisted in the same save.
            if (Modified)
                ReturnCalculator.Recalculate();

            TaxDatabase.Save();

            System.GC.Collect();
        }

        /// <summary>
        /// Writes one cell to the main database and, when HasMirror is true, the same value to the
        /// mirror. Used for every column whose mirror copy is identical; flag columns with
        /// different mirror values are written separately in Save.
        /// </summary>
        private static void WriteValue(String table, String field, int row, object value)
        {
            Database.SetValue(table, field, row, value);

            if (Database.HasMirror)
                Database.Mirror.SetValue(table, field, row, value);
        }

        /// <summary>
        /// Same as the row-indexed overload, for single-value fields such as the COUNTS entries.
        /// </summary>
        private static void WriteValue(String table, String field, object value)
        {
            Database.SetValue(table, field, value);

            if (Database.HasMirror)
                Database.Mirror.SetValue(table, field, value);
        }
    }

    // A list of "Person" objects.
    public class PeopleList : System.Collections.CollectionBase
    {
        public PeopleList()
        {
        }

        /// <summary>
        /// Appends to the underlying list. The returned index is not used, so the list takes any
        /// Person, including null and duplicates.
        /// </summary>
        public virtual void Add(Person newPerson)
        {
            int index = List.Add(newPerson);
        }

        /// <summary>
        /// Read-only indexer; an out-of-range index throws from the underlying list, and assignment
        /// is not offered here.
        /// </summary>
        public virtual Person this[int index]
        {
            get { return (Person)List[index]; }
        }
    };
}
