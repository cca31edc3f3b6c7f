using System;
using System.Data;

namespace ZenleRex.TaxEngine2018
{
    public partial class QCNetfileDS
    {
        public partial class AnnexeARow : TypedRow { internal AnnexeARow(DataRowBuilder builder) : base(builder) { } }

        public partial class AnnexeBRow : TypedRow { internal AnnexeBRow(DataRowBuilder builder) : base(builder) { } }

        public partial class AnnexeCRow : TypedRow { internal AnnexeCRow(DataRowBuilder builder) : base(builder) { } }

        public partial class AnnexeDRow : TypedRow { internal AnnexeDRow(DataRowBuilder builder) : base(builder) { } }

        public partial class AnnexeERow : TypedRow
        {
            internal AnnexeERow(DataRowBuilder builder) : base(builder) { }
            public string _Table { get => Get<string>(); set => Set(value); }
            public string Col { get => Get<string>(); set => Set(value); }
        }

        public partial class AnnexeFRow : TypedRow
        {
            internal AnnexeFRow(DataRowBuilder builder) : base(builder) { }
            public string _Table { get => Get<string>(); set => Set(value); }
            public string Col { get => Get<string>(); set => Set(value); }
        }

        public partial class AnnexeGRow : TypedRow { internal AnnexeGRow(DataRowBuilder builder) : base(builder) { } }

        public partial class AnnexeHRow : TypedRow { internal AnnexeHRow(DataRowBuilder builder) : base(builder) { } }

        public partial class AnnexeIRow : TypedRow { internal AnnexeIRow(DataRowBuilder builder) : base(builder) { } }

        public partial class AnnexeJRow : TypedRow { internal AnnexeJRow(DataRowBuilder builder) : base(builder) { } }

        public partial class AnnexeKRow : TypedRow { internal AnnexeKRow(DataRowBuilder builder) : base(builder) { } }

        public partial class AnnexeLRow : TypedRow { internal AnnexeLRow(DataRowBuilder builder) : base(builder) { } }

        public partial class AnnexeMRow : TypedRow { internal AnnexeMRow(DataRowBuilder builder) : base(builder) { } }

        public partial class AnnexeNRow : TypedRow { internal AnnexeNRow(DataRowBuilder builder) : base(builder) { } }

        public partial class AnnexeORow : TypedRow { internal AnnexeORow(DataRowBuilder builder) : base(builder) { } }

        public partial class AnnexePRow : TypedRow { internal AnnexePRow(DataRowBuilder builder) : base(builder) { } }

        public partial class AnnexeQRow : TypedRow { internal AnnexeQRow(DataRowBuilder builder) : base(builder) { } }

        public partial class AnnexeRRow : TypedRow
        {
            internal AnnexeRRow(DataRowBuilder builder) : base(builder) { }
            public string _Table { get => Get<string>(); set => Set(value); }
            public string Col { get => Get<string>(); set => Set(value); }
            public double ID { get => Get<double>(); set => Set(value); }
        }

        public partial class AnnexeSRow : TypedRow { internal AnnexeSRow(DataRowBuilder builder) : base(builder) { } }

        public partial class AnnexeTRow : TypedRow { internal AnnexeTRow(DataRowBuilder builder) : base(builder) { } }

        public partial class AnnexeVRow : TypedRow { internal AnnexeVRow(DataRowBuilder builder) : base(builder) { } }

        public partial class ImponetRow : TypedRow { internal ImponetRow(DataRowBuilder builder) : base(builder) { } }

        public partial class LM3MRow : TypedRow { internal LM3MRow(DataRowBuilder builder) : base(builder) { } }

        public partial class LM53Row : TypedRow { internal LM53Row(DataRowBuilder builder) : base(builder) { } }

        public partial class RelevesRow : TypedRow
        {
            internal RelevesRow(DataRowBuilder builder) : base(builder) { }
            public string _Table { get => Get<string>(); set => Set(value); }
            public string Col { get => Get<string>(); set => Set(value); }
            public string Case { get => Get<string>(); set => Set(value); }
            public int row { get => Get<int>(); set => Set(value); }
            public string TIA01 { get => Get<string>(); set => Set(value); }
            public string TIA02 { get => Get<string>(); set => Set(value); }
        }

        public partial class SpouseRow : TypedRow { internal SpouseRow(DataRowBuilder builder) : base(builder) { } }

        public partial class SpouseLnkRow : TypedRow { internal SpouseLnkRow(DataRowBuilder builder) : base(builder) { } }

        public partial class TP1029_9Row : TypedRow { internal TP1029_9Row(DataRowBuilder builder) : base(builder) { } }

        public partial class TP1029_AERow : TypedRow { internal TP1029_AERow(DataRowBuilder builder) : base(builder) { } }

        public partial class TP1029_AE2Row : TypedRow { internal TP1029_AE2Row(DataRowBuilder builder) : base(builder) { } }

        public partial class TP1029_BFRow : TypedRow { internal TP1029_BFRow(DataRowBuilder builder) : base(builder) { } }

        public partial class TP1029_RERow : TypedRow { internal TP1029_RERow(DataRowBuilder builder) : base(builder) { } }

        public partial class TP1029_RE2Row : TypedRow { internal TP1029_RE2Row(DataRowBuilder builder) : base(builder) { } }

        public partial class TP1029_RVRow : TypedRow { internal TP1029_RVRow(DataRowBuilder builder) : base(builder) { } }

        public partial class TP1029_RV2Row : TypedRow { internal TP1029_RV2Row(DataRowBuilder builder) : base(builder) { } }

        public partial class TP1029_TMRow : TypedRow { internal TP1029_TMRow(DataRowBuilder builder) : base(builder) { } }

        public partial class TP232_1Row : TypedRow { internal TP232_1Row(DataRowBuilder builder) : base(builder) { } }

        public partial class TP274Row : TypedRow { internal TP274Row(DataRowBuilder builder) : base(builder) { } }

        public partial class TP59Row : TypedRow { internal TP59Row(DataRowBuilder builder) : base(builder) { } }

        public partial class TP59_2Row : TypedRow { internal TP59_2Row(DataRowBuilder builder) : base(builder) { } }

        public partial class TP64_3Row : TypedRow { internal TP64_3Row(DataRowBuilder builder) : base(builder) { } }

        public partial class TP64_3_2Row : TypedRow { internal TP64_3_2Row(DataRowBuilder builder) : base(builder) { } }

        public partial class TP75_2Row : TypedRow { internal TP75_2Row(DataRowBuilder builder) : base(builder) { } }

        public partial class TP752_HARow : TypedRow { internal TP752_HARow(DataRowBuilder builder) : base(builder) { } }

        public partial class TP776_1_NDRow : TypedRow { internal TP776_1_NDRow(DataRowBuilder builder) : base(builder) { } }

        public partial class TP776_42Row : TypedRow { internal TP776_42Row(DataRowBuilder builder) : base(builder) { } }

        public partial class TP78Row : TypedRow { internal TP78Row(DataRowBuilder builder) : base(builder) { } }

        public partial class TP78_4Row : TypedRow { internal TP78_4Row(DataRowBuilder builder) : base(builder) { } }

        public partial class TP80Row : TypedRow { internal TP80Row(DataRowBuilder builder) : base(builder) { } }

        public partial class TP965_32Row : TypedRow { internal TP965_32Row(DataRowBuilder builder) : base(builder) { } }

        public partial class TPZ1029MD5Row : TypedRow { internal TPZ1029MD5Row(DataRowBuilder builder) : base(builder) { } }

        public partial class VD358Row : TypedRow { internal VD358Row(DataRowBuilder builder) : base(builder) { } }
    }
}
