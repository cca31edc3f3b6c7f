namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The numbered message texts of the Quebec checks; hidden strings (see README).
    /// </summary>
    internal static class TXT
    {
        internal static readonly string _96 = ZenleRex.HiddenString.Placeholder(96);
        internal static readonly string _128 = ZenleRex.HiddenString.Placeholder(128);
        internal static readonly string _129 = ZenleRex.HiddenString.Placeholder(129);
        internal static readonly string _145 = ZenleRex.HiddenString.Placeholder(145);
        internal static readonly string _251 = ZenleRex.HiddenString.Placeholder(251);
        internal static readonly string _1715 = ZenleRex.HiddenString.Placeholder(1715);
        internal static readonly string _1716 = ZenleRex.HiddenString.Placeholder(1716);
        internal static readonly string _16270 = ZenleRex.HiddenString.Placeholder(16270);
        internal static readonly string _16271 = ZenleRex.HiddenString.Placeholder(16271);
        internal static readonly string _16272 = ZenleRex.HiddenString.Placeholder(16272);
        internal static readonly string _16273 = ZenleRex.HiddenString.Placeholder(16273);
        internal static readonly string _16274 = ZenleRex.HiddenString.Placeholder(16274);
        internal static readonly string _16285 = ZenleRex.HiddenString.Placeholder(16285);
        internal static readonly string _16286 = ZenleRex.HiddenString.Placeholder(16286);
        internal static readonly string _16287 = ZenleRex.HiddenString.Placeholder(16287);
        internal static readonly string _16288 = ZenleRex.HiddenString.Placeholder(16288);
        internal static readonly string _16289 = ZenleRex.HiddenString.Placeholder(16289);
        internal static readonly string _16404 = ZenleRex.HiddenString.Placeholder(16404);
        internal static readonly string _36309 = ZenleRex.HiddenString.Placeholder(36309);
        internal static readonly string _51153 = ZenleRex.HiddenString.Placeholder(51153);
        internal static readonly string _58501 = ZenleRex.HiddenString.Placeholder(58501);
        internal static readonly string _59166 = ZenleRex.HiddenString.Placeholder(59166);
        internal static readonly string _59169 = ZenleRex.HiddenString.Placeholder(59169);
        internal static readonly string _59171 = ZenleRex.HiddenString.Placeholder(59171);
        internal static readonly string _59173 = ZenleRex.HiddenString.Placeholder(59173);
        internal static readonly string _59178 = ZenleRex.HiddenString.Placeholder(59178);
        internal static readonly string _59179 = ZenleRex.HiddenString.Placeholder(59179);
        internal static readonly string _59180 = ZenleRex.HiddenString.Placeholder(59180);
        internal static readonly string _59181 = ZenleRex.HiddenString.Placeholder(59181);
        internal static readonly string _59183 = ZenleRex.HiddenString.Placeholder(59183);
        internal static readonly string _59184 = ZenleRex.HiddenString.Placeholder(59184);
        internal static readonly string _59185 = ZenleRex.HiddenString.Placeholder(59185);
        internal static readonly string _59186 = ZenleRex.HiddenString.Placeholder(59186);
        internal static readonly string _59187 = ZenleRex.HiddenString.Placeholder(59187);
        internal static readonly string _59188 = ZenleRex.HiddenString.Placeholder(59188);
        internal static readonly string _59191 = ZenleRex.HiddenString.Placeholder(59191);
        internal static readonly string _59192 = ZenleRex.HiddenString.Placeholder(59192);
        internal static readonly string _83517 = ZenleRex.HiddenString.Placeholder(83517);
    }
}
