namespace ZenleRex.Graphics
{
    /// <summary>
    /// The form component for a text field (its id is TaxFormComponent.TaxFormTextId).
    /// </summary>
    public abstract class TaxFormText : TaxFormComponent
    {
        /// <summary>
        /// The mod-10 (Luhn) check of a social insurance number: from the right, every second digit
        /// is doubled, the digits of the products and of the other digits are summed, and the sum
        /// must end in 0.
        /// </summary>
        public static bool CheckMod10(int sin)
        {
            if (sin < 0)
                return false;
            string digits = sin.ToString("D9");
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
            {
                int d = (digits[digits.Length - 1 - i] - '0') * (i % 2 + 1);
                sum += d / 10 + d % 10;
            }
            return sum % 10 == 0;
        }
    }
}
