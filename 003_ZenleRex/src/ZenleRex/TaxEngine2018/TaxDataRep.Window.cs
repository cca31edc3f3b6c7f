using System;
using System.Data;

namespace ZenleRex.TaxEngine2018
{
    // The tables and columns that 006's window reads and writes by name (the return's settings,
    // the letter to the client, the member service's upload and mass print), and the code the
    // window's pension split optimizer runs T1032 under (MF).
    public partial class TaxDataRep
    {
        public Letter_to_clientDataTable letter_to_client { get; private set; }
        public MassFormDataTable MassForm { get; private set; }
        public SettingsDataTable Settings { get; private set; }
        public UploadDataTable Upload { get; private set; }

        public partial class Letter_to_clientDataTable : TypedTable<Letter_to_clientRow> { public Letter_to_clientDataTable() : base("letter_to_client") { AddColumns(this, typeof(string), "1"); } }

        public partial class MassFormDataTable : TypedTable<MassFormRow> { public MassFormDataTable() : base("MassForm") { } }

        public partial class SettingsDataTable : TypedTable<SettingsRow> { public SettingsDataTable() : base("Settings") { } }

        public partial class UploadDataTable : TypedTable<UploadRow> { public UploadDataTable() : base("Upload") { } }

        public partial class Letter_to_clientRow : TypedRow { internal Letter_to_clientRow(DataRowBuilder builder) : base(builder) { } }

        public partial class MassFormRow : TypedRow
        {
            internal MassFormRow(DataRowBuilder builder) : base(builder) { }
            public string LastAccessTime { get => Get<string>(); set => Set(value); }
            public int MassPrint { get => Get<int>(); set => Set(value); }
            public string Stralias { get => Get<string>(); set => Set(value); }
        }

        public partial class SettingsRow : TypedRow
        {
            internal SettingsRow(DataRowBuilder builder) : base(builder) { }
            public int AtLeastOneSlip { get => Get<int>(); set => Set(value); }
            public string CurrentQuestion { get => Get<string>(); set => Set(value); }
            public string FirstName { get => Get<string>(); set => Set(value); }
            public string LastName { get => Get<string>(); set => Set(value); }
            public int LinkID { get => Get<int>(); set => Set(value); }
            public double OldBalDue { get => Get<double>(); set => Set(value); }
            public string SpouseFirstName { get => Get<string>(); set => Set(value); }
        }

        public partial class T1032Row
        {
            public string MF { get => Get<string>(); set => Set(value); }
            public bool IsMFNull() => Null("MF");
        }

        public partial class UploadRow : TypedRow
        {
            internal UploadRow(DataRowBuilder builder) : base(builder) { }
            public string DataCheck { get => Get<string>(); set => Set(value); }
        }
    }
}
