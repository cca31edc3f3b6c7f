/*
 * Holds static state for a partial class: two delegate fields and many rectangular string tables,
 * with one public table, SpouseInc, and an empty constructor. The fields are static, so every
 * instance and every static member share the same references. No field is initialized here, so
 * each one stays null until some code assigns it.
 */
using System.Runtime.CompilerServices;

#pragma warning disable

namespace ZenleRex
{
    public partial class T1AdditionalInputManager
    {
        /// <summary>
        /// These handler fields start null, so invoking either one before it is assigned throws a
        /// NullReferenceException.
        /// </summary>
        private static ProcessShowInfoEventHandler ProcessShowInfo_;
        private static ProcessShowInfo2EventHandler ProcessShowInfo2_;

        /// <summary>
        /// Each table is a two-dimensional string array indexed [row, column]. Its row and column
        /// counts are fixed once the array is created, so growing a table means allocating a new
        /// array and assigning it.
        /// </summary>
        private static string[,] receipts;
        private static string[,] gifts;
        private static string[,] split;
        private static string[,] property;
        private static string[,] appendix;
        private static string[,] mortgage;
        private static string[,] amt;
        private static string[,] ami;
        private static string[,] work;
        private static string[,] RESP;
        private static string[,] AFVA;
        private static string[,] osc;
        private static string[,] fcsocltrb;
        private static string[,] additionalTable1;
        private static string[,] additionalTable2;
        private static string[,] additionalTable3;
        /// <summary>
        /// SpouseInc is the only public field, so code outside the class can read it or replace it
        /// directly. Because it is static, a replacement is seen by every caller.
        /// </summary>
        public static string[,] SpouseInc;
        private static string[,] MajorCapitalCost;

        /// <summary>
        /// Each receipts-prefixed field is a separate array reference, so filling receipts fills
        /// none of these.
        /// </summary>
        private static string[,] receiptsF;

        private static string[,] receiptsJ;
        private static string[,] receiptsW;
        private static string[,] receiptsC;
        private static string[,] receiptsS;
        private static string[,] receiptsH;

        private static string[,] receiptsP;

        private static string[,] receiptsY;
        private static string[,] receiptsQ;
        private static string[,] receiptsX;
        private static string[,] receiptsG;
        private static string[,] receiptsU;
        private static string[,] receiptsR;
        private static string[,] receiptsK;
        private static string[,] receiptsB;

        private static string[,] receiptsD;
        private static string[,] receiptsV;
        private static string[,] receiptsN;

        private static string[,] receiptsO;

        private static string[,] receiptsI;
        private static string[,] receiptsZ;
        private static string[,] receiptsA;
        private static string[,] receiptsE;
        private static string[,] receiptsT;
        private static string[,] receiptsM;

        /// <summary>
        /// The gifts-prefixed tables are likewise separate references from gifts and from each
        /// other.
        /// </summary>
        private static string[,] giftsF;
        private static string[,] giftsJ;
        private static string[,] giftsW;
        private static string[,] giftsC;
        private static string[,] giftsS;
        private static string[,] giftsL;
        private static string[,] giftsH;
        private static string[,] giftsB;

        private static string[,] giftsY;
        private static string[,] giftsQ;
        private static string[,] giftsX;
        private static string[,] giftsG;
        private static string[,] giftsU;
        private static string[,] giftsR;
        private static string[,] giftsK;

        private static string[,] giftsP;

        private static string[,] giftsD;
        private static string[,] giftsV;
        private static string[,] giftsN;

        private static string[,] giftsO;

        private static string[,] giftsI;
        private static string[,] giftsZ;
        private static string[,] giftsA;
        private static string[,] giftsE;
        private static string[,] giftsT;
        private static string[,] giftsM;

        /// <summary>
        /// This further group of gifts tables is separate from the single-suffix gifts tables
        /// above.
        /// </summary>
        private static string[,] giftsFC;
        private static string[,] giftsJC;
        private static string[,] giftsWC;
        private static string[,] giftsCC;
        private static string[,] giftsSC;
        private static string[,] giftsHC;

        private static string[,] giftsYC;
        private static string[,] giftsXC;
        private static string[,] giftsGC;

        /// <summary>
        /// The constructor does no work, so creating an instance neither allocates nor resets any
        /// of the shared tables.
        /// </summary>
        public T1AdditionalInputManager()
        {
        }
    }
}
