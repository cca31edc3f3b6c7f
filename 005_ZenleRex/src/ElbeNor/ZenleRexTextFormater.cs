using Foundation;

namespace ElbeNor
{
    /// <summary>
    /// The formatter of a text field that takes at most MaxLength characters of one kind (digits
    /// only for INT_ONLY).
    /// </summary>
    public class ZenleRexTextFormater : NSFormatter
    {
        public ZenleRexTextFormater(int maxLength, ZenleRexTextFormaterType type)
        {
            MaxLength = maxLength;
            Type = type;
        }

        public int MaxLength { get; private set; }

        public ZenleRexTextFormaterType Type { get; private set; }
    }
}
