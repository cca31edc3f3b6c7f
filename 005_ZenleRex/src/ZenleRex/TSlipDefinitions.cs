
/*
 * Holds shared lookup data: string codes for Canadian provinces and territories, plus many static
 * string tables of the same shape. The codes are constants and need no setup. The tables are
 * allocated by static initializers but left empty here, so whatever fills them must run before any
 * reader looks up a cell. Nothing in this class links the codes to the tables.
 */
namespace ZenleRex
{
  public partial class TSlipDefinitions
  {
    /// <summary>
    /// The codes are strings, not numbers, so compare them as text. Because they are const, their
    /// values are compiled into every caller, so changing one means rebuilding its callers.
    /// </summary>
    public const string Newfoundland_And_Labrador = "1";
    public const string Prince_Edward_Island = "2";
    public const string Nova_Scotia = "3";
    public const string New_Brunswick = "4";
    public const string Quebec = "5";
    public const string Ontario = "6";
    public const string Manitoba = "7";
    public const string Saskatchewan = "8";
    public const string Alberta = "9";
    public const string British_Columbia = "10";
    public const string Yukon = "11";
    public const string Northwest_Territories = "12";
    /// <summary>
    /// The sequence jumps from 12 to 14, so a code can't be worked out from its place in this list.
    /// Counting Nunavut as the thirteenth entry gives 13, but its code is 14.
    /// </summary>
    public const string Nunavut = "14";
    public const string ZZ = "19";


    /// <summary>
    /// Every table has LibGlobals.SCHEDULE_FIELD_COUNT rows of five columns, and all cells start as
    /// null, so a reader must handle null in rows never filled. These arrays are static and not
    /// readonly, so every caller shares them and any assignment replaces the table for the whole
    /// process.
    /// </summary>
    internal static string[,] W = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    /// <summary>
    /// Each table has the same shape as W and is indexed [row, column], with row below
    /// LibGlobals.SCHEDULE_FIELD_COUNT and column from 0 to 4. Any index outside these ranges
    /// throws IndexOutOfRangeException.
    /// </summary>
    internal static string[,] C = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    internal static string[,] S = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    internal static string[,] L = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    internal static string[,] B = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    internal static string[,] Q = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];

    internal static string[,] U = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];

    internal static string[,] R = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];

    internal static string[,] K = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];

    internal static string[,] P = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];

    internal static string[,] D = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];

    internal static string[,] V = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];

    internal static string[,] N = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];

    internal static string[,] O = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];

    internal static string[,] Z = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];

    internal static string[,] A = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];

    internal static string[,] E = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];

    internal static string[,] T = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];

    internal static string[,] M = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];

    /// <summary>
    /// From here on the tables follow the same pattern. Each one is a separate array, so filling
    /// one leaves the cells of the others null.
    /// </summary>
    internal static string[,] FJ = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    internal static string[,] JJ = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    internal static string[,] WJ = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    internal static string[,] CJ = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    internal static string[,] SJ = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    internal static string[,] HJ = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    internal static string[,] BJ = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    internal static string[,] YJ = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    internal static string[,] QJ = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    internal static string[,] XJ = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    internal static string[,] GJ = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    internal static string[,] UJ = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    internal static string[,] RJ = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    internal static string[,] KJ = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    internal static string[,] PJ = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    internal static string[,] DJ = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    internal static string[,] VJ = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    internal static string[,] NJ = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    internal static string[,] OJ = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    internal static string[,] IJ = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
    /// <summary>
    /// Like each table above, ZJ is allocated once per process by its static initializer. If the
    /// field is reassigned, code that reads it afterward sees the new array, but code that kept a
    /// reference to the old array still sees the old one.
    /// </summary>
    internal static string[,] ZJ = new string[LibGlobals.SCHEDULE_FIELD_COUNT, 5];
  }
}
