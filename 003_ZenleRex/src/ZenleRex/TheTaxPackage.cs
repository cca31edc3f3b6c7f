namespace ZenleRex
{
    /// <summary>
    /// Names of the TP-1015.R3 (Schedule K) boxes QuebecTaxProcessor.ScheduleJChecksAndTP1015_R3 tests; each is the box's own name.
    /// </summary>
    internal static class TheTaxPackage
    {
        internal const string TP1015_R3_File = "TP1015_R3_File";
        internal const string _01_Full_Disability_Payment_D = "_01_Full_Disability_Payment_D";
        internal const string _02_Full_Disability_Payment_M = "_02_Full_Disability_Payment_M";
        internal const string _10_Childcare_Expenses = "_10_Childcare_Expenses";
        internal const string _10_Children_Childcare = "_10_Children_Childcare";
        internal const string _10_Children_Disability_and_Framily = "_10_Children_Disability_and_Framily";
        internal const string _10_Full_Disability_Payment = "_10_Full_Disability_Payment";
        internal const string _11_Childcare_Expenses = "_11_Childcare_Expenses";
        internal const string _11_Children_Childcare = "_11_Children_Childcare";
        internal const string _11_Children_Disability_and_Framily = "_11_Children_Disability_and_Framily";
        internal const string _11_Full_Disability_Payment = "_11_Full_Disability_Payment";
        internal const string _12_Childcare_Expenses = "_12_Childcare_Expenses";
        internal const string _12_Children_Childcare = "_12_Children_Childcare";
        internal const string _12_Children_Disability_and_Framily = "_12_Children_Disability_and_Framily";
        internal const string _12_Full_Disability_Payment = "_12_Full_Disability_Payment";
        internal const string _13_Childcare_Expenses = "_13_Childcare_Expenses";
        internal const string _13_Children_Childcare = "_13_Children_Childcare";
        internal const string _13_Children_Disability_and_Framily = "_13_Children_Disability_and_Framily";
        internal const string _13_Full_Disability_Payment = "_13_Full_Disability_Payment";
        internal const string _13_Full_Disability_and_Attendant_D = "_13_Full_Disability_and_Attendant_D";
        internal const string _14_Childcare_Expenses = "_14_Childcare_Expenses";
        internal const string _14_Children_Childcare = "_14_Children_Childcare";
        internal const string _14_Children_Disability_and_Framily = "_14_Children_Disability_and_Framily";
        internal const string _14_Full_Disability_Payment = "_14_Full_Disability_Payment";
        internal const string _15_Children_Childcare = "_15_Children_Childcare";
        internal const string _15_Children_Disability_and_Framily = "_15_Children_Disability_and_Framily";
        internal const string _15_Full_Disability_Payment = "_15_Full_Disability_Payment";
        internal const string _15_Permanent_Disability_D = "_15_Permanent_Disability_D";
        internal const string _16_Children_Childcare = "_16_Children_Childcare";
        internal const string _17_Children_Childcare = "_17_Children_Childcare";
        internal const string _20 = "_20";
        internal const string _20_Permanent_Disability_493_D = "_20_Permanent_Disability_493_D";
        internal const string _21_Permanent_Disability_M = "_21_Permanent_Disability_M";
        internal const string _24_Childcare_Expenses = "_24_Childcare_Expenses";
        internal const string _25_Childcare_Expenses = "_25_Childcare_Expenses";
        internal const string _26_Childcare_Expenses = "_26_Childcare_Expenses";
        internal const string _27_Childcare_Expenses = "_27_Childcare_Expenses";
        internal const string _28_Childcare_Expenses = "_28_Childcare_Expenses";
        internal const string _30_Closing_OK_C = "_30_Closing_OK_C";
        internal const string _38_Childcare_Expenses = "_38_Childcare_Expenses";
        internal const string _39_Childcare_Expenses = "_39_Childcare_Expenses";
        internal const string _3_Full_Disability_Payment = "_3_Full_Disability_Payment";
        internal const string _3_Full_Disability_Payment_D_2014 = "_3_Full_Disability_Payment_D_2014";
        internal const string _40_Childcare_Expenses = "_40_Childcare_Expenses";
        internal const string _42_Childcare_Expenses = "_42_Childcare_Expenses";
        internal const string _46_Childcare_Expenses = "_46_Childcare_Expenses";
        internal const string _46_Full_Disability_Payment = "_46_Full_Disability_Payment";
        internal const string _46_Full_Disability_Payment_D_2014 = "_46_Full_Disability_Payment_D_2014";
        internal const string _54_Childcare_Expenses = "_54_Childcare_Expenses";
        internal const string _5_Full_Disability_Payment = "_5_Full_Disability_Payment";
        internal const string _60 = "_60";
        internal const string _61 = "_61";
        internal const string _63_Children_Childcare_Amount = "_63_Children_Childcare_Amount";
        internal const string _64 = "_64";
        internal const string _64_Childcare_Expenses = "_64_Childcare_Expenses";
        internal const string _74_Children_Disability_Amount = "_74_Children_Disability_Amount";
        internal const string _75_Children_Disability_and_Framily = "_75_Children_Disability_and_Framily";
        internal const string _76_Children_Disability_and_Framily = "_76_Children_Disability_and_Framily";
        internal const string _7_Full_Disability_Payment = "_7_Full_Disability_Payment";
        internal const string _8_Childcare_Expenses = "_8_Childcare_Expenses";
        internal const string _8_Children_Disability_and_Framily = "_8_Children_Disability_and_Framily";
        internal const string _8_Full_Disability_Payment = "_8_Full_Disability_Payment";
        internal const string _9 = "_9";
        internal const string _9_Childcare_Expenses = "_9_Childcare_Expenses";
        internal const string _9_Children_Childcare = "_9_Children_Childcare";
        internal const string _9_Children_Disability_and_Framily = "_9_Children_Disability_and_Framily";
    }
}
