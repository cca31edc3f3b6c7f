using AppKit;
using ZenleRex.TaxEngine2018;

namespace ElbeNor
{
    /// <summary>
    /// What the pages of the interview wizard share: the month lists, whether the spouse's amounts
    /// are asked, the Quebec processor made for a new spouse return, enabling the controls of a box
    /// and checking a name.
    /// </summary>
    public static class WizardController
    {
        public static readonly string[] ENGLISH_MONTHS = { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };
        public static readonly string[] FRENCH_MONTHS = { "janvier", "février", "mars", "avril", "mai", "juin", "juillet", "août", "septembre", "octobre", "novembre", "décembre" };
        public static readonly string[] s_EnglishMonth = ENGLISH_MONTHS;
        public static readonly string[] s_FrenchMonth = FRENCH_MONTHS;

        // With an empty first entry, so the month's number is its index.
        public static readonly string[] MonthEnglish = WithBlank(ENGLISH_MONTHS);
        public static readonly string[] MonthFrench = WithBlank(FRENCH_MONTHS);

        /// <summary>
        /// True when the pages ask for the spouse's amounts as well.
        /// </summary>
        public static bool _showSpouse;

        /// <summary>
        /// The Quebec processor made for the spouse return of a new Quebec return.
        /// </summary>
        public static TmpQuebecTaxProcessor CurrentTmpQuebecProcessor;

        static string[] WithBlank(string[] months)
        {
            string[] list = new string[months.Length + 1];
            list[0] = "";
            months.CopyTo(list, 1);
            return list;
        }

        /// <summary>
        /// Enables or disables every control in the box (and in the views inside it).
        /// </summary>
        public static void SetBoxEnable(NSView box, bool enable)
        {
            foreach (NSView view in box.Subviews)
            {
                NSControl control = view as NSControl;
                if (control != null)
                    control.Enabled = enable;
                SetBoxEnable(view, enable);
            }
        }

        /// <summary>
        /// A name is valid when it holds only letters, spaces, hyphens, apostrophes and periods.
        /// </summary>
        public static bool IsValid(string name)
        {
            foreach (char c in name)
                if (!char.IsLetter(c) && c != ' ' && c != '-' && c != '\'' && c != '.')
                    return false;
            return true;
        }
    }
}
