using System;

namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// The engine's message texts. The message catalogue is not in the repository, so a message
    /// reads as its code followed by the values it is given; the form-name pieces are stand-ins.
    /// </summary>
    public static class TaxEngineNLS
    {
        public const string NADash = "-";
        public const string T2124FormName = "";
        public const string T2124BusFormName = "T2125 B";
        public const string T2124ComFormName = "T2125 C";
        public const string T2124ProFormName = "T2125 P";
        public const string T2124FishFormName = "T2125 F";
        public const string T2124IC = "IC";
        public const string T2124IC_COM = "IC_COM";
        public const string T2124IC_PRO = "IC_PRO";

        public static bool IsFrensh
        {
            get { return TaxApplication.taxFormLanguage == TaxFormLanguage.French; }
        }

        public static string ErrorMessage(MSGID id)
        {
            return id.ToString();
        }

        public static string ErrorMessage1(MSGID id, string value)
        {
            return Format(id, value);
        }

        public static string ErrorMessage2(MSGID id, string value1, string value2)
        {
            return Format(id, value1, value2);
        }

        public static string ErrorMessage3(MSGID id, string value1, string value2, string value3)
        {
            return Format(id, value1, value2, value3);
        }

        public static string AutoMessageDeduction(ZenleRex.TaxEngine2018.AUTOTEXTCODE code)
        {
            return code.ToString();
        }

        static string Format(MSGID id, params string[] values)
        {
            return id + " (" + String.Join(", ", values) + ")";
        }
    }
}
